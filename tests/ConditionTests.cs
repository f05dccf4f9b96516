/*
 * Builds condition lists on the host side and checks how ndam reads them back and judges rows
 * against them. Cond puts one condition into a list, and Row makes an unadded row with an ID and a
 * NAME. Walk is shared with the other test classes through using static, and turns any first/next
 * pair of calls into a comma-joined list of host texts.
 */
using System.Collections.Generic;
using openaccess;
using Xunit;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class ConditionTests
{
    /// <summary>
    /// The walk starts at first and calls next until it returns 0; if first is already 0, the
    /// result is the empty string.
    /// </summary>
    internal static string Walk(int first, System.Func<int> next)
    {
        var items = new List<string>();
        for (int h = first; h != 0; h = next()) items.Add(Text(h));
        return string.Join(",", items);
    }

    /// <summary>
    /// The operator travels in host_new's num argument, the column is tied to the condition through
    /// L_REF, and Val types the value by its C# type. A null value adds no value at all, which the
    /// ISNULL cases depend on; name only labels the condition in Text output.
    /// </summary>
    static int Cond(int list, int col, int op, object value, string name = null)
    {
        int cond = host_new(list, ITEMS, K_COND, op, 0, 0, name);
        host_link(cond, L_REF, col);
        if (value != null) Val(cond, VALUES, col, value);
        return cond;
    }

    /// <summary>
    /// Columns 1 and 2 are taken by number, so the statement must list ID first and NAME second.
    /// The row is never added to the table; callers hand it straight to the evaluation calls.
    /// </summary>
    static int Row(int stmt, int id, string name)
    {
        int row = ndam.dam_allocRow(stmt);
        ndam.dam_addIntValToRow(stmt, row, ndam.dam_getColByNum(stmt, 1), id, 4);
        ndam.dam_addWCharValToRow(stmt, row, ndam.dam_getColByNum(stmt, 2), name, XO_NTS);
        return row;
    }

    [Fact]
    public void ReadsAndEvaluatesTheSearchConditions()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 2), ("NAME", XO_TYPE_WCHAR, 2));
        int id = ndam.dam_getColByNum(stmt, 1), name = ndam.dam_getColByNum(stmt, 2);
        int where = host_new(stmt, CONDLISTS, K_CONDLIST, 0, 0, 0, null);
        // Two of the three conditions are on ID, so the restriction list for id holds them in the
        // order they were added and leaves out the NAME condition.
        Cond(where, id, SQL_OP_GREATER, 5, "ID>5");
        Cond(where, name, SQL_OP_LIKE, "A%", "NAME LIKE A%");
        Cond(where, id, SQL_OP_SMALLER, 9, "ID<9");

        int restriction = ndam.dam_getRestrictionList(stmt, id);
        Assert.Equal("ID>5,ID<9", Walk(ndam.dam_getFirstCond(stmt, restriction), () => ndam.dam_getNextCond(stmt, restriction)));
        Assert.Equal(id, ndam.dam_getColInCond(ndam.dam_getFirstCond(stmt, restriction)));

        // The set's type goes in through host_new's num argument. damex_getSetOfConditionLists
        // finds it by that type and returns 0 for UNION, which no set here has. Once the set is
        // freed, host_get reports the handle as K_FREED.
        int query = host_new(0, 0, K_QUERY, DAM_SELECT, 0, 0, null);
        int set = host_new(query, SETS, K_SET, SQL_SET_CONDLIST_INTERSECT, 0, 0, null);
        host_new(set, ITEMS, K_CONDLIST, 0, 0, 0, "L1");
        host_new(set, ITEMS, K_CONDLIST, 0, 0, 0, "L2");
        int found = ndam.damex_getSetOfConditionLists(query, SQL_SET_CONDLIST_INTERSECT);
        Assert.Equal("L1,L2", Walk(ndam.dam_getFirstCondList(found), () => ndam.dam_getNextCondList(found)));
        Assert.Equal(0, ndam.damex_getSetOfConditionLists(query, SQL_SET_CONDLIST_UNION));
        Assert.Equal(DAM_SUCCESS, ndam.dam_freeSetOfConditionList(found));
        Assert.Equal(K_FREED, host_get(found, 0));

        // All conditions in one list must hold: ID 7 with Ann passes ID>5, LIKE A% and ID<9. Bob
        // fails the LIKE. ID 9 fails ID<9 even though Ann matches.
        Assert.Equal(DAM_TRUE, ndam.dam_isTargetRow(stmt, Row(stmt, 7, "Ann")));
        Assert.Equal(DAM_FALSE, ndam.dam_isTargetRow(stmt, Row(stmt, 7, "Bob")));
        Assert.Equal(DAM_FALSE, ndam.dam_isTargetRowForConditionList(stmt, Row(stmt, 9, "Ann"), where));

        // The index columns come back in list order, NAME then ID, and not sorted by column
        // number.
        int index = host_new(0, 0, K_LIST, 0, 0, 0, "IX");
        host_new(index, ITEMS, K_COL, 2, XO_TYPE_WCHAR, 0, "NAME");
        host_new(index, ITEMS, K_COL, 1, XO_TYPE_INTEGER, 0, "ID");
        Assert.Equal("NAME,ID", Walk(ndam.dam_getFirstIndexCol(index), () => ndam.dam_getNextIndexCol(index)));
    }

    [Fact]
    public void OperatorsNullsAndAlternativeListsEvaluate()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 2), ("NAME", XO_TYPE_WCHAR, 2));
        int id = ndam.dam_getColByNum(stmt, 1), name = ndam.dam_getColByNum(stmt, 2);
        // Each call builds a new one-condition list that is not attached to stmt. It uses ID for
        // int values and NAME for anything else, null included, and returns the verdict for a new
        // row.
        System.Func<int, object, int, string, int> eval = (op, value, rowId, rowName) =>
        {
            int list = host_new(0, 0, K_CONDLIST, 0, 0, 0, null);
            Cond(list, value is int ? id : name, op, value);
            return ndam.dam_isTargetRowForConditionList(stmt, Row(stmt, rowId, rowName), list);
        };
        // The operator bits combine. SMALLER|EQUAL accepts 5 against 5 where SMALLER alone rejects
        // it, and EQUAL|NOT accepts 6 against 5.
        Assert.Equal(DAM_TRUE, eval(SQL_OP_SMALLER | SQL_OP_EQUAL, 5, 5, "x"));
        Assert.Equal(DAM_FALSE, eval(SQL_OP_SMALLER, 5, 5, "x"));
        Assert.Equal(DAM_TRUE, eval(SQL_OP_EQUAL | SQL_OP_NOT, 5, 6, "x"));
        // Wide strings outside ASCII compare equal. "abc" > "b" is false, so the ordering goes by
        // characters from the start and not by length. In "_o%", the underscore takes exactly one
        // character, so "Bob" matches and "Bb" does not.
        Assert.Equal(DAM_TRUE, eval(SQL_OP_EQUAL, "Zoë", 1, "Zoë"));
        Assert.Equal(DAM_FALSE, eval(SQL_OP_GREATER, "b", 1, "abc"));
        Assert.Equal(DAM_TRUE, eval(SQL_OP_LIKE, "_o%", 1, "Bob"));
        Assert.Equal(DAM_FALSE, eval(SQL_OP_LIKE, "_o%", 1, "Bb"));
        // A null NAME satisfies ISNULL and fails EQUAL against "x"; ISNULL|NOT holds for a
        // non-null name.
        Assert.Equal(DAM_TRUE, eval(SQL_OP_ISNULL, null, 1, null));
        Assert.Equal(DAM_FALSE, eval(SQL_OP_EQUAL, "x", 1, null));
        Assert.Equal(DAM_TRUE, eval(SQL_OP_ISNULL | SQL_OP_NOT, null, 1, "x"));

        // With no condition lists on stmt, every row is a target. Each of the two lists added next
        // holds one condition. ID 2 passes although it fails the first list, and ID 3 fails both,
        // so the lists act as alternatives.
        Assert.Equal(DAM_TRUE, ndam.dam_isTargetRow(stmt, Row(stmt, 1, "x")));
        Cond(host_new(stmt, CONDLISTS, K_CONDLIST, 0, 0, 0, null), id, SQL_OP_EQUAL, 1);
        Cond(host_new(stmt, CONDLISTS, K_CONDLIST, 0, 0, 0, null), id, SQL_OP_EQUAL, 2);
        Assert.Equal(DAM_TRUE, ndam.dam_isTargetRow(stmt, Row(stmt, 2, "x")));
        Assert.Equal(DAM_FALSE, ndam.dam_isTargetRow(stmt, Row(stmt, 3, "x")));
    }
}
