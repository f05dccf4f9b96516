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
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1), ("NAME", XO_TYPE_CHAR, 1), ("BIG", XO_TYPE_BIGINT, 1), ("S", XO_TYPE_SMALLINT, 1),
            ("T", XO_TYPE_TINYINT, 1), ("B", XO_TYPE_BIT, 1), ("F", XO_TYPE_REAL, 1), ("D", XO_TYPE_DOUBLE, 1), ("BIN", XO_TYPE_BINARY, 1),
            ("W", XO_TYPE_WCHAR, 1), ("TS", XO_TYPE_TIMESTAMP, 1));
        int row = ndam.dam_allocRow(stmt);
        Func<int, int> col = n => ndam.dam_getColByNum(stmt, n);
        var ts = new DateTime(2021, 3, 3, 14, 5, 9, 250);
        Assert.Equal(DAM_SUCCESS, ndam.dam_addIntValToRow(stmt, row, col(1), 42, 4));
        ndam.dam_addCharValToRow(stmt, row, col(2), "Ann", XO_NTS);
        ndam.dam_addBigIntValToRow(stmt, row, col(3), 1L << 40, 8);
        ndam.dam_addShortValToRow(stmt, row, col(4), -7, 2);
        ndam.dam_addTinyintValToRow(stmt, row, col(5), 200, 1);
        ndam.dam_addBitValToRow(stmt, row, col(6), true, 1);
        ndam.dam_addFloatValToRow(stmt, row, col(7), 1.5f, 4);
        ndam.dam_addDoubleValToRow(stmt, row, col(8), 2.25, 8);
        ndam.dam_addBinaryValToRow(stmt, row, col(9), new byte[] { 0xCA, 0xFE }, 2);
        ndam.dam_addWCharValToRow(stmt, row, col(10), "Zoë", XO_NTS);
        ndam.dam_addTimeStampValToRow(stmt, row, col(11), ref ts, 40);
        Assert.Equal(DAM_SUCCESS, ndam.dam_addRowToTable(stmt, row));
        Assert.Equal("c:ID/4/4=42; c:NAME/1/3=Ann; c:BIG/-5/8=1099511627776; c:S/5/2=-7; c:T/-6/1=200; c:B/-7/1=1; c:F/7/4=1.5; c:D/8/8=2.25; "
            + "c:BIN/-2/2=cafe; c:W/-8/3=Zoë; c:TS/11/40=2021-02-03 14:05:09.250000000\n", Text(stmt, ROWS));
    }
}
