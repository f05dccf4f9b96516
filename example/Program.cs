// A provider answering SELECT ID, NAME, SALARY, HIRED FROM EMP WHERE SALARY > 1000, on the
// stand-in for the host engine (stubs/dam).
using System;
using openaccess;
using static DamHost;
using static oanet.sql.OaSqlConstants;

static class Program
{
    static void Main()
    {
        // The host's part: the statement, its columns, and the condition on SALARY.
        int stmt = Statement(("ID", XO_TYPE_INTEGER, DAM_COL_IN_RESULT), ("NAME", XO_TYPE_WCHAR, DAM_COL_IN_RESULT),
            ("SALARY", XO_TYPE_DOUBLE, DAM_COL_IN_RESULT | DAM_COL_IN_CONDITION), ("HIRED", XO_TYPE_TIMESTAMP, DAM_COL_IN_RESULT));
        int where = host_new(stmt, CONDLISTS, K_CONDLIST, 0, 0, 0, null);
        int cond = host_new(where, ITEMS, K_COND, SQL_OP_GREATER, 0, 0, null);
        host_link(cond, L_REF, ndam.dam_getColByNum(stmt, 3));
        Val(cond, VALUES, 0, 1000.0);

        // The provider's part: walk the result columns, then build the rows that meet the condition.
        for (int col = ndam.dam_getFirstCol(stmt, DAM_COL_IN_RESULT); col != 0; col = ndam.dam_getNextCol(stmt))
            Console.WriteLine("column " + Text(col));
        var data = new (int id, string name, double salary, DateTime hired)[]
        {
            (1, "Ann", 1500.0, new DateTime(2019, 4, 1)), (2, "Bob", 900.0, new DateTime(2020, 9, 15)), (3, "Zoë", 2100.5, new DateTime(2021, 1, 10, 9, 30, 0)),
        };
        foreach (var e in data)
        {
            int row = ndam.dam_allocRow(stmt);
            ndam.dam_addIntValToRow(stmt, row, ndam.dam_getColByNum(stmt, 1), e.id, 4);
            ndam.dam_addWCharValToRow(stmt, row, ndam.dam_getColByNum(stmt, 2), e.name, XO_NTS);
            ndam.dam_addDoubleValToRow(stmt, row, ndam.dam_getColByNum(stmt, 3), e.salary, 8);
            DateTime hired = e.hired;
            ndam.dam_addTimeStampValToRow(stmt, row, ndam.dam_getColByNum(stmt, 4), ref hired, 40);
            if (ndam.dam_isTargetRow(stmt, row) == DAM_TRUE)
                ndam.dam_addRowToTable(stmt, row);
            else
                ndam.dam_freeRow(row);
        }

        // What the engine holds now.
        Console.Write("rows in the result:\n" + Text(stmt, ROWS));
    }
}
