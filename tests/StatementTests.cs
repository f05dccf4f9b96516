/*
 * Exercises statement-level ndam calls against objects built with DamHost helpers: comment
 * iteration, per-statement and per-column provider values, option setting, DDL dispatch, error
 * clearing and array type building.
 */
using openaccess;
using Xunit;
using static DamHost;
using static oanet.sql.OaSqlConstants;

public class StatementTests
{
    [Fact]
    public void ReadsTheCommentsInOrder()
    {
        int stmt = Statement();
        host_new(stmt, COMMENTS, K_TEXT, 0, 0, 0, "/* first */");
        host_new(stmt, COMMENTS, K_TEXT, 0, 0, 0, "-- Zoë 😀 ünïcode");
        // dam_getFirstComment starts the cursor and dam_getNextComment advances it. Past the last
        // comment it returns null, and a statement without comments gives null at once. Non-ASCII
        // text survives the round trip unchanged.
        Assert.Equal("/* first */", ndam.dam_getFirstComment(stmt));
        Assert.Equal("-- Zoë 😀 ünïcode", ndam.dam_getNextComment(stmt));
        Assert.Null(ndam.dam_getNextComment(stmt));
        Assert.Null(ndam.dam_getFirstComment(Statement()));
    }

    [Fact]
    public void KeepsProviderValuesPerStatementAndColumn()
    {
        // A second statement shows that a value set on one statement does not leak into another.
        int stmt = Statement(("A", XO_TYPE_INTEGER, 1), ("B", XO_TYPE_INTEGER, 1)), other = Statement();
        ndam.dam_setIP_hstmt(stmt, 111);
        ndam.dam_setIP_hstmt(other, 222);
        Assert.Equal(DAM_SUCCESS, ndam.dam_setIP_hcol(stmt, ndam.dam_getColByNum(stmt, 1), 333));
        ndam.dam_setIP_hcol(stmt, ndam.dam_getColByNum(stmt, 2), 444);
        Assert.Equal((111, 222), (ndam.dam_getIP_hstmt(stmt), ndam.dam_getIP_hstmt(other)));
        Assert.Equal((333, 444), (ndam.dam_getIP_hcol(stmt, ndam.dam_getColByNum(stmt, 1)), ndam.dam_getIP_hcol(stmt, ndam.dam_getColByNum(stmt, 2))));
    }

    [Fact]
    public unsafe void HandsRequestsToTheEngine()
    {
        int conn = host_new(0, 0, K_CONN, 0, 0, 0, null), stmt = Statement(), list = host_new(stmt, CONDLISTS, K_CONDLIST, 0, 0, 0, null);
        Assert.Equal(DAM_SUCCESS, ndam.dam_setOption(DAM_CONN_OPTION, conn, DAM_CONN_OPTION_CASE_IN_STRINGS, DAM_PROCESSING_ON));
        Assert.Equal(DAM_SUCCESS, ndam.dam_setOption(DAM_STMT_OPTION, stmt, DAM_STMT_OPTION_DISTINCT, 1));
        Assert.Equal(DAM_SUCCESS, ndam.dam_setOption(DAM_STMT_OPTION, stmt, DAM_STMT_OPTION_DISTINCT, 0));
        Assert.Equal(DAM_SUCCESS, ndam.dam_setOption(DAM_CONDLIST_OPTION, list, DAM_CONDLIST_OPTION_EVALUATION, 1));
        // Each option is recorded as an "option=value" line on its target. The statement holds
        // only "3=0", so setting DISTINCT again replaced the earlier value instead of adding a
        // line.
        Assert.Equal(("3=1\n", "3=0\n", "1=1\n"), (Text(conn, OPTIONS), Text(stmt, OPTIONS), Text(list, OPTIONS)));
        // Option kind 4 fails, and so does a connection option aimed at a statement handle.
        Assert.Equal(DAM_FAILURE, ndam.dam_setOption(4, stmt, 1, 1));
        Assert.Equal(DAM_FAILURE, ndam.dam_setOption(DAM_CONN_OPTION, stmt, 1, 1));

        ndam.dam_addRowToTable(stmt, ndam.dam_allocRow(stmt));
        ndam.dam_addRowToTable(stmt, ndam.dam_allocRow(stmt));
        // rows starts at -1, so the assertion proves dam_ip_ddl wrote the count: the two rows
        // added above give 2. Slot 1 of the statement then holds DAM_CREATE_TABLE.
        int rows = -1;
        Assert.Equal(DAM_SUCCESS, ndam.dam_ip_ddl(conn, stmt, DAM_CREATE_TABLE, &rows));
        Assert.Equal((2, DAM_CREATE_TABLE), (rows, host_get(stmt, 1)));
        // DAM_SELECT and DAM_PROCEDURE are refused as DDL kinds.
        Assert.Equal(DAM_FAILURE, ndam.dam_ip_ddl(conn, stmt, DAM_SELECT, &rows));
        Assert.Equal(DAM_FAILURE, ndam.dam_ip_ddl(conn, stmt, DAM_PROCEDURE, &rows));

        host_new(conn, ERRORS, K_TEXT, 0, 0, 0, "connection lost");
        host_new(stmt, ERRORS, K_TEXT, 0, 0, 0, "bad value");
        // One call empties the error lists of both the connection and the statement.
        ndam.dam_clearError(conn, stmt);
        Assert.Equal((0, 0), (host_count(conn, ERRORS), host_count(stmt, ERRORS)));

        // An array type is the base type OR-ed with XO_TYPE_ARRAY, and different base types stay
        // distinct afterwards.
        Assert.Equal(XO_TYPE_ARRAY | XO_TYPE_INTEGER, ndam.xo_make_array_type(XO_TYPE_INTEGER));
        Assert.NotEqual(ndam.xo_make_array_type(XO_TYPE_WCHAR), ndam.xo_make_array_type(XO_TYPE_WVARCHAR));
    }
}
