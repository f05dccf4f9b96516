/*
 * Checks how the ndam row calls store values in rows and where the finished rows land: the
 * statement's result rows, its output rows, or a row set joined to another row. The expected
 * strings are host text, one prefix:name/type/length=value entry per value, joined by "; ". Each
 * row in a statement list ends with a newline.
 */
using System;
using openaccess;
using Xunit;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class RowTests
{
    [Fact]
    public void BuildsResultRowsOfEveryType()
    {
        // There is one column per XO type, and all of them go into a single row, so one text line
        // shows each type's code, stored length and printed value.
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1), ("NAME", XO_TYPE_CHAR, 1), ("BIG", XO_TYPE_BIGINT, 1), ("S", XO_TYPE_SMALLINT, 1),
            ("T", XO_TYPE_TINYINT, 1), ("B", XO_TYPE_BIT, 1), ("F", XO_TYPE_REAL, 1), ("D", XO_TYPE_DOUBLE, 1), ("BIN", XO_TYPE_BINARY, 1),
            ("W", XO_TYPE_WCHAR, 1), ("TS", XO_TYPE_TIMESTAMP, 1));
        int row = ndam.dam_allocRow(stmt);
        Func<int, int> col = n => ndam.dam_getColByNum(stmt, n);
        // The 250 milliseconds reappear below as the nine-digit fraction .250000000.
        var ts = new DateTime(2021, 3, 3, 14, 5, 9, 250);
        Assert.Equal(DAM_SUCCESS, ndam.dam_addIntValToRow(stmt, row, col(1), 42, 4));
        ndam.dam_addCharValToRow(stmt, row, col(2), "Ann", XO_NTS);
        // 1L << 40 is 1099511627776, which fits only in the 8-byte BIGINT.
        ndam.dam_addBigIntValToRow(stmt, row, col(3), 1L << 40, 8);
        ndam.dam_addShortValToRow(stmt, row, col(4), -7, 2);
        // Tinyint 200 prints as 200, not as a negative number, and bit true prints as 1.
        ndam.dam_addTinyintValToRow(stmt, row, col(5), 200, 1);
        ndam.dam_addBitValToRow(stmt, row, col(6), true, 1);
        ndam.dam_addFloatValToRow(stmt, row, col(7), 1.5f, 4);
        ndam.dam_addDoubleValToRow(stmt, row, col(8), 2.25, 8);
        // Binary values print as lowercase hex, so the two bytes read "cafe". The wide "Zoë" with
        // XO_NTS records length 3, a count of characters and not bytes.
        ndam.dam_addBinaryValToRow(stmt, row, col(9), new byte[] { 0xCA, 0xFE }, 2);
        ndam.dam_addWCharValToRow(stmt, row, col(10), "Zoë", XO_NTS);
        // Length 40 is ten 32-bit fields, the size of the native _xo_tm.
        ndam.dam_addTimeStampValToRow(stmt, row, col(11), ref ts, 40);
        Assert.Equal(DAM_SUCCESS, ndam.dam_addRowToTable(stmt, row));
        Assert.Equal("c:ID/4/4=42; c:NAME/1/3=Ann; c:BIG/-5/8=1099511627776; c:S/5/2=-7; c:T/-6/1=200; c:B/-7/1=1; c:F/7/4=1.5; c:D/8/8=2.25; "
            + "c:BIN/-2/2=cafe; c:W/-8/3=Zoë; c:TS/11/40=2021-03-03 14:05:09.250000000\n", Text(stmt, ROWS));
    }
}

public class RowRuleTests
{
    [Fact]
    public void EachAddressingFormLandsOnItsTarget()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1), ("NAME", XO_TYPE_CHAR, 1));
        // The entry prefix shows how each value was addressed. "a" is the alias with number 1, "x"
        // a column handle passed to a damex_ call, and "r" a result column number, which stands in
        // the name slot as r:2.
        int alias = host_new(stmt, ITEMS, K_ALIAS, 1, 0, 0, "ALIAS_ID");
        int row = ndam.damex_allocRow(stmt), id = ndam.dam_getColByNum(stmt, 1), name = ndam.dam_getColByNum(stmt, 2);
        ndam.dam_addColAliasIntValToRow(stmt, row, alias, 1, 4);
        ndam.damex_addIntColValToRow(stmt, row, id, 2, 4);
        ndam.damex_addIntResValToRow(stmt, row, 2, 3, 4);
        ndam.dam_addColAliasCharValToRow(stmt, row, alias, "a", XO_NTS);
        ndam.damex_addCharColValToRow(stmt, row, name, "b", XO_NTS);
        ndam.damex_addWCharResValToRow(stmt, row, 1, "c", XO_NTS);
        Assert.Equal(DAM_SUCCESS, ndam.damex_addRowToTable(stmt, row));
        Assert.Equal("a:ALIAS_ID/4/4=1; x:ID/4/4=2; r:2/4/4=3; a:ALIAS_ID/1/1=a; x:NAME/1/1=b; r:1/-8/1=c\n", Text(stmt, ROWS));
        // A 0 column handle is rejected with DAM_FAILURE.
        Assert.Equal(DAM_FAILURE, ndam.dam_addIntValToRow(stmt, row, 0, 1, 4));
    }

    [Fact]
    public void LengthsTellTerminatedExplicitAndNullApart()
    {
        // XO_NTS measures up to the terminator, giving 7, and an explicit 3 cuts the value to
        // "Ann". XO_NULL_DATA stores NULL with length -1 whatever the data, and a null string with
        // XO_NTS is stored as NULL too. Binary length 2 keeps only the first two bytes. Every
        // entry takes the type of the call that added it, not the CHAR type of the column.
        int stmt = Statement(("NAME", XO_TYPE_CHAR, 1));
        int row = ndam.dam_allocRow(stmt), name = ndam.dam_getColByNum(stmt, 1);
        ndam.dam_addCharValToRow(stmt, row, name, "Annabel", XO_NTS);
        ndam.dam_addCharValToRow(stmt, row, name, "Annabel", 3);
        ndam.dam_addCharValToRow(stmt, row, name, "Annabel", XO_NULL_DATA);
        ndam.dam_addWCharValToRow(stmt, row, name, null, XO_NTS);
        ndam.dam_addBinaryValToRow(stmt, row, name, new byte[] { 1, 2, 3 }, 2);
        ndam.dam_addIntValToRow(stmt, row, name, 5, XO_NULL_DATA);
        // Text on a row that was never added has no trailing newline.
        Assert.Equal("c:NAME/1/7=Annabel; c:NAME/1/3=Ann; c:NAME/1/-1=NULL; c:NAME/-8/-1=NULL; c:NAME/-2/2=0102; c:NAME/4/-1=NULL", Text(row));
    }

    [Fact]
    public void CopyRowCopiesValuesAndFreeRowFrees()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1));
        int row = ndam.dam_allocRow(stmt);
        ndam.dam_addIntValToRow(stmt, row, ndam.dam_getColByNum(stmt, 1), 9, 4);
        // The copy is taken before the original is freed and keeps the value. The freed row prints
        // "freed" and cannot be added to the table.
        int copy = ndam.dam_copyRow(stmt, row);
        ndam.dam_freeRow(row);
        Assert.Equal(("c:ID/4/4=9", "freed"), (Text(copy), Text(row)));
        Assert.Equal(DAM_FAILURE, ndam.dam_addRowToTable(stmt, row));
    }
}

public class ProcedureAndRowSetTests
{
    [Fact]
    public void ProcedureRowsGoToTheOutput()
    {
        // The input row is built on the host and linked through L_INPUT, and dam_getInputRow
        // returns that row.
        int stmt = Statement(("IN_ID", XO_TYPE_INTEGER, 0), ("OUT_NAME", XO_TYPE_CHAR, DAM_COL_IN_OUTPUT));
        int input = host_new(stmt, ITEMS, K_ROW, 0, 0, 0, null);
        Val(input, VALUES, ndam.dam_getColByNum(stmt, 1), 7);
        host_link(stmt, L_INPUT, input);
        Assert.Equal("c:IN_ID/4/4=7", Text(ndam.dam_getInputRow(stmt)));
        for (int i = 0; i < 2; i++)
        {
            // Output rows go to OUTROWS, not ROWS, in the order they are added.
            int row = ndam.dam_allocOutputRow(stmt);
            ndam.dam_addCharValToRow(stmt, row, ndam.dam_getFirstCol(stmt, DAM_COL_IN_OUTPUT), "n" + i, XO_NTS);
            Assert.Equal(DAM_SUCCESS, ndam.dam_addOutputRow(stmt, row));
        }
        Assert.Equal("c:OUT_NAME/1/2=n0\nc:OUT_NAME/1/2=n1\n", Text(stmt, OUTROWS));
    }

    [Fact]
    public void RowSetsHoldTheirRowsAndJoinToARow()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1));
        // The joined outer row prints its own values, then join{...} with the set's rows in order,
        // separated by " | ". Once the set is freed, its handle reports K_FREED and joining it
        // fails.
        int set = ndam.dam_allocRowSet(stmt), outer = ndam.dam_allocRow(stmt);
        for (int i = 1; i <= 2; i++)
        {
            int row = ndam.dam_allocRow(stmt);
            ndam.dam_addIntValToRow(stmt, row, ndam.dam_getColByNum(stmt, 1), i, 4);
            Assert.Equal(DAM_SUCCESS, ndam.dam_addRowToRowSet(set, row));
        }
        ndam.dam_addIntValToRow(stmt, outer, ndam.dam_getColByNum(stmt, 1), 0, 4);
        Assert.Equal(DAM_SUCCESS, ndam.dam_addJoinRowSet(set, outer));
        Assert.Equal("c:ID/4/4=0 join{c:ID/4/4=1 | c:ID/4/4=2}", Text(outer));
        ndam.dam_freeRowSet(set);
        Assert.Equal(K_FREED, host_get(set, 0));
        Assert.Equal(DAM_FAILURE, ndam.dam_addJoinRowSet(set, outer));
    }
}
