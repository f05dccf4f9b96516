/*
 * Builds insert rows, an update set and expression lists by hand, then walks each one with ndam's
 * first/next cursor pairs. The rendered text joins rows or items with "," and values within a row
 * with "; ".
 */
using openaccess;
using Xunit;
using static ConditionTests;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class ValueTests
{
    [Fact]
    public void ReadsInsertAndUpdateValues()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1), ("NAME", XO_TYPE_WCHAR, 1));
        int id = ndam.dam_getColByNum(stmt, 1), name = ndam.dam_getColByNum(stmt, 2);
        int rows = host_new(0, 0, K_LIST, 0, 0, 0, null);
        // Each pass adds a statement insert row holding ID and NAME, plus an ID-only row in a
        // standalone list for the damex variants.
        for (int i = 1; i <= 2; i++)
        {
            int row = host_new(stmt, INSERTS, K_ROW, 0, 0, 0, null);
            Val(row, VALUES, id, i);
            Val(row, VALUES, name, "n" + i);
            Val(host_new(rows, ITEMS, K_ROW, 0, 0, 0, null), VALUES, id, i);
        }
        Assert.Equal("c:ID/4/4=1; c:NAME/-8/2=n1,c:ID/4/4=2; c:NAME/-8/2=n2", Walk(ndam.dam_getFirstInsertRow(stmt), () => ndam.dam_getNextInsertRow(stmt)));
        Assert.Equal("c:ID/4/4=1,c:ID/4/4=2", Walk(ndam.damex_getFirstInsertRow(rows), () => ndam.damex_getNextInsertRow(rows)));
        int first = ndam.dam_getFirstInsertRow(stmt);
        Assert.Equal("c:ID/4/4=1,c:NAME/-8/2=n1", Walk(ndam.dam_getFirstValueSet(stmt, first), () => ndam.dam_getNextValueSet(stmt)));
        // This call restarts the value-set cursor, so the next call returns the second value,
        // NAME.
        ndam.dam_getFirstValueSet(stmt, first);
        Assert.Equal(name, ndam.dam_getColToSet(ndam.dam_getNextValueSet(stmt)));

        int set = host_new(0, 0, K_ROW, 0, 0, 0, null);
        Val(set, VALUES, name, "Zed");
        host_link(stmt, L_UPDATE, set);
        // The update row keeps ID from the insert row and takes NAME from the linked update set.
        // The next assertion shows the original row stays unchanged.
        Assert.Equal("c:ID/4/4=1; c:NAME/-8/3=Zed", Text(ndam.dam_getUpdateRow(stmt, first)));
        Assert.Equal("c:ID/4/4=1; c:NAME/-8/2=n1", Text(first));
        Assert.Equal(set, ndam.dam_getUpdateRowAsExp(stmt));

        int exps = host_new(0, 0, K_LIST, 0, 0, 0, null);
        // Items made with column 0 render with an empty name.
        Val(exps, ITEMS, 0, 3L);
        int last = Val(exps, ITEMS, 0, "x");
        Assert.Equal("c:/-5/8=3,c:/-8/1=x", Walk(ndam.dam_getFirstValExp(exps), () => ndam.dam_getNextValExp(exps)));
        Assert.Equal("c:/-5/8=3,c:/-8/1=x", Walk(ndam.damex_getFirstValExp(exps), () => ndam.damex_getNextValExp(exps)));
        Assert.Equal(XO_TYPE_WCHAR, ndam.dam_getValueTypeOfExp(ndam.dam_getMemTree(stmt), exps, last));

        int query = host_new(0, 0, K_QUERY, DAM_INSERT, 0, 0, null);
        // The insert-row cursor was last reset to the first row, so dam_getNextInsertRow yields
        // the second row, n2.
        Assert.Equal("c:ID/4/4=2,c:NAME/-8/2=n2", Walk(ndam.damex_getFirstInsertValueExp(query, ndam.dam_getNextInsertRow(stmt)), () => ndam.damex_getNextInsertValueExp(query)));
        ndam.dam_freeVal(last);
        // A freed value renders as "freed".
        Assert.Equal("freed", Text(last));
    }
}
