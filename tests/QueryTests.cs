/*
 * Checks how ndam moves through a query structure that the host links together: from a statement
 * to its query and view query, from a query to its tables, sub-queries and values, and from a
 * statement to its join statements and memory tree.
 */
using openaccess;
using Xunit;
using static ConditionTests;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class QueryTests
{
    [Fact]
    public void WalksTheQueryTree()
    {
        int stmt = Statement(("ID", XO_TYPE_INTEGER, 1));
        int query = host_new(0, 0, K_QUERY, DAM_SELECT, 0, 0, "Q");
        // Both dam_getQuery and damex_getQuery return the query linked through L_QUERY, and the
        // query type is the num argument given to host_new.
        host_link(stmt, L_QUERY, query);
        Assert.Equal((query, query, DAM_SELECT), (ndam.dam_getQuery(stmt), ndam.damex_getQuery(stmt), ndam.damex_getQueryType(query)));

        host_new(query, TABLES, K_TABLE, 0, 0, 0, "EMP");
        // D is a table whose L_REF link points at sub, so damex_isTableSubQuery returns that query
        // for D and 0 for EMP. damex_getTableByNum looks tables up by their num argument, 0 or 1.
        int derived = host_new(query, TABLES, K_TABLE, 1, 0, 0, "D");
        int sub = host_new(query, ITEMS, K_QUERY, DAM_SELECT, 0, 0, "SUB");
        host_link(derived, L_REF, sub);
        Assert.Equal("EMP,D", Walk(ndam.damex_getFirstTable(query), () => ndam.damex_getNextTable(query)));
        Assert.Equal(derived, ndam.damex_getTableByNum(query, 1));
        Assert.Equal((sub, 0), (ndam.damex_isTableSubQuery(derived), ndam.damex_isTableSubQuery(ndam.damex_getTableByNum(query, 0))));
        // sub sits in query's ITEMS list and finds query as its parent; the top query has no
        // parent and gives 0.
        Assert.Equal((query, 0), (ndam.damex_getParentQuery(sub), ndam.damex_getParentQuery(query)));

        int cases = host_new(0, 0, K_LIST, 0, 0, 0, null);
        host_new(cases, ITEMS, K_LIST, 0, 0, 0, "WHEN 1");
        host_new(cases, ITEMS, K_LIST, 0, 0, 0, "WHEN 2");
        Assert.Equal("WHEN 1,WHEN 2", Walk(ndam.damex_getFirstCaseElem(cases), () => ndam.damex_getNextCaseElem(cases)));
        // The value has no column, so its text has an empty name, then the integer type code and
        // the length 4 set by Val.
        Val(query, VALUES, 0, 10);
        Assert.Equal("c:/4/4=10", Walk(ndam.damex_getFirstTableQueryVal(query), () => ndam.damex_getNextTableQueryVal(query)));

        host_new(stmt, JOINS, K_STMT, 0, 0, 0, "EMP stmt");
        int dept = host_new(stmt, JOINS, K_STMT, 1, 0, 0, "DEPT stmt");
        Assert.Equal(dept, ndam.dam_getTableStmt(stmt, 1));
        // The same call serves as both first and next, and returns 0 after the last statement. The
        // second pass yields the same sequence, so reaching the end restarts the walk.
        for (int pass = 0; pass < 2; pass++)
            Assert.Equal("EMP stmt,DEPT stmt", Walk(ndam.dam_getNextJoinStmt(stmt), () => ndam.dam_getNextJoinStmt(stmt)));

        int view = host_new(0, 0, K_QUERY, DAM_SELECT, 0, 0, "VIEW");
        host_link(stmt, L_VIEW, view);
        Assert.Equal(view, ndam.dam_getViewQuery(stmt));
        // Asking for the memory tree a second time returns the same K_TREE handle.
        int tree = ndam.dam_getMemTree(stmt);
        Assert.Equal((K_TREE, tree), (host_get(tree, 0), ndam.dam_getMemTree(stmt)));
    }
}
