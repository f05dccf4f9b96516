/*
 * host_schema adds schema objects of a given kind, from a string array in constructor field order,
 * to the statement's list for a given list type. dam_getSchemaObjectList fetches that list. Its
 * first/next calls return schemaobj_* objects, not handles, and null at the end; the test casts
 * each object by kind and reads it through GetObjInfo.
 */
using System.Collections.Generic;
using System.Text;
using oanet.sql;
using openaccess;
using Xunit;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class SchemaListTests
{
    [Fact]
    public void WalksSchemaObjectsOfEveryKind()
    {
        int stmt = Statement();
        // Numeric fields are passed as strings and null marks a missing value. The seven objects
        // of different kinds share one list and come back in the order they were added.
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_TABLE, new[] { "q", "o", "EMP", "TABLE", null, null, null, "staff" });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_COLUMN, new[] { null, "o", "EMP", "NAME", "-8", "WCHAR", "40", null, null, null, "1", null, null, "=", null, "0", "r" });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_STAT, new[] { null, null, "EMP", "1", null, "IX", "3", "1", "NAME", "A", "100", "4", "ID > 0" });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_FKEY, new[] { null, null, "DEPT", "ID", null, null, "EMP", "DEPT_ID", "1", "2", "3", "FK", "PK" });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_PROC, new[] { null, null, "P", "2", "1", null, "1", null, "r" });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_PROC_COLUMN, new[] { null, null, "P", "ARG", "1", "4", "INTEGER", "10", "4", null, "10", "1", null, null });
        host_schema(stmt, DAMOBJ_TYPE_TABLE, DAMOBJ_TYPE_PKEY, new[] { null, null, "EMP", "ID", "1", "PK_EMP" });
        int list = ndam.dam_getSchemaObjectList(stmt, DAMOBJ_TYPE_TABLE);
        var objs = new List<object>();
        for (object o = ndam.dam_getFirstSchemaObject(list); o != null; o = ndam.dam_getNextSchemaObject(list)) objs.Add(o);
        Assert.Equal(7, objs.Count);

        StringBuilder a = new StringBuilder(), b = new StringBuilder(), c = new StringBuilder(), d = new StringBuilder();
        ((schemaobj_table)objs[0]).GetObjInfo(a, null, b, c, d, null, null, null);
        // The null table path reads back as an empty string, which leaves the trailing space.
        Assert.Equal("q EMP TABLE ", $"{a} {b} {c} {d}");
        a.Clear(); b.Clear();
        ((schemaobj_column)objs[1]).GetObjInfoEx(a, null, b, null, out short type, null, out int maxLen, out int prec, out _, out _, out short nullable, out _, null, null, out _, out _, null);
        // In GetObjInfoEx, the null column qualifier reads as the text OA_NULL_VALUE, and the null
        // precision reads as -1.
        Assert.Equal(("OA_NULL_VALUE", "EMP", -8, 40, -1, 1), (a.ToString(), b.ToString(), type, maxLen, prec, nullable));
        a.Clear(); b.Clear(); c.Clear();
        ((schemaobj_stat)objs[2]).GetObjInfo(null, null, a, out short nonUnique, null, null, out short statType, out _, null, b, out int card, out _, c);
        // The numeric strings "1", "3" and "100" come back parsed as numbers, and the filter
        // condition comes back as given.
        Assert.Equal(("EMP", 1, 3, "A", 100, "ID > 0"), (a.ToString(), nonUnique, statType, b.ToString(), card, c.ToString()));
        Assert.Equal("DEPT_ID", ((schemaobj_fkey)objs[3]).getFKColumnName());
        ((schemaobj_proc)objs[4]).GetObjInfo(null, null, null, out int ins, out int outs, out int sets, out _, null, null);
        // The null result-set count reads back as -1, and a null proc column scale below reads
        // back as -1 as well.
        Assert.Equal((2, 1, -1), (ins, outs, sets));
        ((schemaobj_proccolumn)objs[5]).GetObjInfo(null, null, null, null, out _, out _, null, out int length, out _, out short scale, out _, out _, null, null);
        Assert.Equal((10, -1), (length, scale));
        a.Clear();
        ((schemaobj_pkey)objs[6]).GetObjInfo(null, null, null, null, out short seq, a);
        Assert.Equal((1, "PK_EMP"), (seq, a.ToString()));

        // An empty catalog list exists but has no first object, while a list type never added
        // gives the 0 handle.
        host_schema(stmt, DAMOBJ_TYPE_CATALOG, DAMOBJ_TYPE_CATALOG, new string[0]);
        Assert.Null(ndam.dam_getFirstSchemaObject(ndam.dam_getSchemaObjectList(stmt, DAMOBJ_TYPE_CATALOG)));
        Assert.Equal(0, ndam.dam_getSchemaObjectList(stmt, DAMOBJ_TYPE_SCHEMA));
    }

    [Fact]
    public void SearchPatternObjectsHavePatternCharactersInTheirNames()
    {
        int stmt = Statement();
        // The pattern characters count only in the name. "EMP%" and "FIRST_NAME", with % and
        // underscore, are search patterns. The third table has a % only in its remarks and is not
        // one.
        host_schema(stmt, 1, DAMOBJ_TYPE_TABLE, new[] { null, null, "EMP%", null, null, null, null, null });
        host_schema(stmt, 1, DAMOBJ_TYPE_COLUMN, new[] { null, null, "EMP", "FIRST_NAME", "1", null, null, null, null, null, null, null, null, null, null, null, null });
        host_schema(stmt, 1, DAMOBJ_TYPE_TABLE, new[] { null, null, "EMP", "SYSTEM_TABLE", null, null, null, "50% off" });
        int list = ndam.dam_getSchemaObjectList(stmt, 1);
        Assert.Equal(DAM_TRUE, ndam.dam_isSearchPatternObject(ndam.dam_getFirstSchemaObject(list)));
        Assert.Equal(DAM_TRUE, ndam.dam_isSearchPatternObject(ndam.dam_getNextSchemaObject(list)));
        Assert.Equal(DAM_FALSE, ndam.dam_isSearchPatternObject(ndam.dam_getNextSchemaObject(list)));
        // null gives DAM_FALSE, while an object that is not a schema object, such as a plain
        // string, throws InvalidCastException.
        Assert.Equal(DAM_FALSE, ndam.dam_isSearchPatternObject(null));
        Assert.Throws<System.InvalidCastException>(() => ndam.dam_isSearchPatternObject("EMP%"));
    }
}
