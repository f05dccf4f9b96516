/*
 * Checks that each schema object type returns the values it was built with through getters that
 * fill caller-supplied StringBuilders and out parameters. It also pins how a null string field
 * reads back: GetObjInfo gives empty text, while GetObjInfoEx gives the text OA_NULL_VALUE. Null
 * builder arguments stand for fields a check does not read.
 */
using System.Text;
using oanet.sql;
using Xunit;

public class SchemaObjectTests
{
    /// <summary>
    /// Returns n new, empty builders. b is rebuilt before each object, so one object's text never
    /// shows up in the next object's assertions.
    /// </summary>
    static StringBuilder[] Builders(int n)
    {
        var b = new StringBuilder[n];
        for (int i = 0; i < n; i++) b[i] = new StringBuilder();
        return b;
    }

    [Fact]
    public void SchemaObjectsReadBackWithNullAsEmptyOrMarker()
    {
        var b = Builders(5);
        var column = new schemaobj_column("q", "o", "EMP", "NAME", OaSqlConstants.XO_TYPE_VARCHAR, "VARCHAR", 40, 0, 0, 0, 1, 0, null, "=", 0, 0, "remark", 77);
        column.GetObjInfo(b[0], b[1], b[2], b[3], out short type, b[4], out int maxLen, out _, out _, out _, out short nullable, out _, null, null, out _, out _, null);
        // The test expects 12 as the type read back for XO_TYPE_VARCHAR. The 77 passed last to the
        // constructor comes back as the search object handle.
        Assert.Equal(("EMP", "NAME", 12, "VARCHAR", 40, 1, 77), (b[2].ToString(), b[3].ToString(), type, b[4].ToString(), maxLen, nullable, column.getDamSearchObjHandle()));
        var ud = new StringBuilder();
        // ud lines up with the null thirteenth constructor argument, and GetObjInfo yields that
        // null as empty text.
        column.GetObjInfo(null, null, null, null, out _, null, out _, out _, out _, out _, out _, out _, ud, null, out _, out _, null);
        Assert.Equal("", ud.ToString());
        // The same null field read through GetObjInfoEx comes back as OA_NULL_VALUE, so the Ex
        // getter tells null apart from empty text.
        column.GetObjInfoEx(null, null, null, null, out _, null, out _, out _, out _, out _, out _, out _, ud, null, out _, out _, null);
        Assert.Equal("OA_NULL_VALUE", ud.ToString());

        b = Builders(2);
        // The null second field becomes OA_NULL_VALUE in the Ex getter, while the non-null "q"
        // passes through unchanged.
        new schemaobj_pkey("q", null, "EMP", "ID", 1, "PK_EMP").GetObjInfoEx(b[0], b[1], null, null, out short seq, null);
        Assert.Equal(("q", "OA_NULL_VALUE", 1), (b[0].ToString(), b[1].ToString(), seq));

        b = Builders(2);
        new schemaobj_fkey(null, null, "DEPT", "ID", null, null, "EMP", "DEPT_ID", 1, 2, 3, "FK", null)
            .GetObjInfo(null, null, b[0], null, null, null, b[1], null, out _, out short upd, out short del, null, null);
        // The 2 and 3 given after the sequence number come back as upd and del.
        Assert.Equal(("DEPT", "EMP", 2, 3), (b[0].ToString(), b[1].ToString(), upd, del));

        b = Builders(2);
        new schemaobj_proc(null, null, "P", 2, 1, 0, 1, null, "r").GetObjInfoEx(null, b[0], b[1], out int ins, out int outs, out _, out _, null, null);
        Assert.Equal(("OA_NULL_VALUE", "P", 2, 1), (b[0].ToString(), b[1].ToString(), ins, outs));

        b = Builders(2);
        new schemaobj_proccolumn(null, null, "P", "ARG", 1, 4, "INTEGER", 10, 4, 0, 10, 1, null, null)
            .GetObjInfo(null, null, b[0], b[1], out short colType, out short dataType, null, out int prec, out _, out _, out _, out _, null, null);
        Assert.Equal(("P", "ARG", 1, 4, 10), (b[0].ToString(), b[1].ToString(), colType, dataType, prec));

        b = Builders(4);
        new schemaobj_table("q", null, "EMP", "TABLE", null, null, null, "all staff", 5).GetObjInfo(b[0], b[1], b[2], b[3], null, null, null, null);
        // Without the Ex getter, the table's null second field reads back as "".
        Assert.Equal(("q", "", "EMP", "TABLE"), (b[0].ToString(), b[1].ToString(), b[2].ToString(), b[3].ToString()));

        b = Builders(3);
        new schemaobj_stat(null, null, "EMP", 0, null, "IX_NAME", 3, 1, "NAME", "A", 100, 4, null, 6)
            .GetObjInfo(b[0], null, b[1], out short nonUnique, null, b[2], out short statType, out short seqInIndex, null, null, out int card, out int pages, null);
        // The stat object's null first field also reads back as "".
        Assert.Equal(("", "EMP", "IX_NAME", 0, 3, 1, 100, 4), (b[0].ToString(), b[1].ToString(), b[2].ToString(), nonUnique, statType, seqInIndex, card, pages));
    }
}
