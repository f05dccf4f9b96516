/*
 * Checks how the ndam column calls pick columns from a statement, a table and a free-standing
 * column list, all built on the host side with Statement and host_new. Each walk goes through Walk
 * from ConditionTests, so an expected string is the column names joined by commas in the order the
 * calls return them.
 */
using openaccess;
using Xunit;
using static ConditionTests;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class ColumnTests
{
    [Fact]
    public void ReadsTheQueryColumnsByUsage()
    {
        // A is a result column only, B a condition column only, C is both and D has no usage bits,
        // so each filter below yields a different subset of the same four columns.
        int stmt = Statement(("A", XO_TYPE_INTEGER, DAM_COL_IN_RESULT), ("B", XO_TYPE_INTEGER, DAM_COL_IN_CONDITION),
            ("C", XO_TYPE_INTEGER, DAM_COL_IN_RESULT | DAM_COL_IN_CONDITION), ("D", XO_TYPE_INTEGER, 0));
        // The expectations show DAM_COL_IN_SCHEMA returns every column, including D, while
        // DAM_COL_IN_USE returns the union of result and condition columns and leaves D out.
        Assert.Equal("A,B,C,D", Walk(ndam.dam_getFirstCol(stmt, DAM_COL_IN_SCHEMA), () => ndam.dam_getNextCol(stmt)));
        Assert.Equal("A,C", Walk(ndam.dam_getFirstCol(stmt, DAM_COL_IN_RESULT), () => ndam.dam_getNextCol(stmt)));
        Assert.Equal("B,C", Walk(ndam.dam_getFirstCol(stmt, DAM_COL_IN_CONDITION), () => ndam.dam_getNextCol(stmt)));
        Assert.Equal("A,B,C", Walk(ndam.dam_getFirstCol(stmt, DAM_COL_IN_USE), () => ndam.dam_getNextCol(stmt)));
        // Column numbers run from 1 to 4 here, so number 9 finds nothing and the call returns the
        // 0 handle.
        Assert.Equal(0, ndam.dam_getColByNum(stmt, 9));
    }

    [Fact]
    public void ComparesColumnsAndWalksTablesAndColumnLists()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1), ("NAME", XO_TYPE_CHAR, 1));
        int table = host_new(stmt, TABLES, K_TABLE, 0, 0, 0, "EMP");
        int id = host_new(table, COLS, K_COL, 1, XO_TYPE_INTEGER, DAM_COL_IN_RESULT, "ID");
        int dept = host_new(table, COLS, K_COL, 2, XO_TYPE_INTEGER, DAM_COL_IN_CONDITION, "DEPT");
        // Statement column 1 and table column 1 share the name ID and compare equal; NAME, number
        // 2, does not match ID.
        Assert.Equal(DAM_TRUE, ndam.dam_compareCol(ndam.dam_getColByNum(stmt, 1), id));
        Assert.Equal(DAM_FALSE, ndam.dam_compareCol(ndam.dam_getColByNum(stmt, 2), id));

        // The damex_ calls take a table handle in place of a statement, and only DEPT carries the
        // condition bit.
        Assert.Equal("DEPT", Walk(ndam.damex_getFirstCol(table, DAM_COL_IN_CONDITION), () => ndam.damex_getNextCol(table)));
        Assert.Equal(dept, ndam.damex_getColByNum(table, 2));
        // Only the first list item is linked to the table column ID through L_REF; that linked
        // item reports as correlated, while the table's own ID column does not.
        int list = host_new(0, 0, K_LIST, 0, 0, 0, null);
        host_link(host_new(list, ITEMS, K_COL, 1, XO_TYPE_INTEGER, 0, "OUTER_ID"), L_REF, id);
        host_new(list, ITEMS, K_COL, 2, XO_TYPE_INTEGER, 0, "X");
        Assert.Equal("OUTER_ID,X", Walk(ndam.damex_getFirstColInList(list), () => ndam.damex_getNextColInList(list)));
        Assert.Equal(DAM_TRUE, ndam.damex_isCorrelatedCol(ndam.damex_getFirstColInList(list)));
        Assert.Equal(DAM_FALSE, ndam.damex_isCorrelatedCol(id));
    }
}
