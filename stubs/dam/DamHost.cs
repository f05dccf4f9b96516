// Stand-in for the host engine: the host_* calls of stubs/dam/dam.c, by which the tests and the
// example do the host's part (set up a statement, read back what the library wrote).
using System;
using System.Runtime.InteropServices;
using System.Text;
using static oanet.sql.OaSqlConstants;

internal static class DamHost
{
    // Kinds of object.
    public const int K_CONN = 1, K_STMT = 2, K_COL = 3, K_ALIAS = 4, K_ROW = 5, K_VAL = 6, K_ROWSET = 7, K_COND = 8,
        K_CONDLIST = 9, K_SET = 10, K_QUERY = 11, K_TABLE = 12, K_LIST = 13, K_TREE = 14, K_OPT = 15, K_TEXT = 16,
        K_SCHEMAOBJ = 17, K_FREED = 18;
    // The lists an object holds.
    public const int COLS = 0, ROWS = 1, OUTROWS = 2, CONDLISTS = 3, INSERTS = 4, COMMENTS = 5, SCHEMA = 6, JOINS = 7,
        ERRORS = 8, OPTIONS = 9, VALUES = 10, TABLES = 11, SETS = 12, ITEMS = 13;
    // The single links an object holds.
    public const int L_REF = 0, L_UP = 1, L_QUERY = 2, L_VIEW = 3, L_INPUT = 4, L_UPDATE = 5;

    [DllImport("dam")] public static extern int host_new(int parent, int slot, int kind, int num, int type, int usage, [MarshalAs(UnmanagedType.LPWStr)] string name);
    [DllImport("dam")] public static extern void host_link(int obj, int link, int target);
    [DllImport("dam")] public static extern int host_val(int parent, int slot, int target, int type, byte[] data, int len);
    [DllImport("dam")] public static extern int host_schema(int stmt, int listType, int kind, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] values);
    [DllImport("dam")] public static extern int host_count(int obj, int slot);
    [DllImport("dam")] public static extern int host_get(int obj, int what);
    [DllImport("dam")] static extern int host_text(int obj, int slot, byte[] buf, int size);

    /// <summary>The text of obj (slot -1) or of each object in its list slot, a line each.</summary>
    public static string Text(int obj, int slot = -1)
    {
        var buf = new byte[1 << 16];
        return Encoding.UTF8.GetString(buf, 0, Math.Min(host_text(obj, slot, buf, buf.Length), buf.Length));
    }

    /// <summary>A new statement with its columns, given as name, XO type and usage bits, numbered from 1.</summary>
    public static int Statement(params (string name, int type, int usage)[] cols)
    {
        int stmt = host_new(0, 0, K_STMT, 0, 0, 0, null);
        for (int i = 0; i < cols.Length; i++)
            host_new(stmt, COLS, K_COL, i + 1, cols[i].type, cols[i].usage, cols[i].name);
        return stmt;
    }

    /// <summary>A value for col in parent's list slot: an int, a long, a double or a string (as wide units).</summary>
    public static int Val(int parent, int slot, int col, object value)
    {
        switch (value)
        {
            case int i: return host_val(parent, slot, col, XO_TYPE_INTEGER, BitConverter.GetBytes(i), 4);
            case long l: return host_val(parent, slot, col, XO_TYPE_BIGINT, BitConverter.GetBytes(l), 8);
            case double d: return host_val(parent, slot, col, XO_TYPE_DOUBLE, BitConverter.GetBytes(d), 8);
            case string s: return host_val(parent, slot, col, XO_TYPE_WCHAR, Encoding.Unicode.GetBytes(s + "\0"), XO_NTS);
            default: return host_val(parent, slot, col, XO_TYPE_INTEGER, null, XO_NULL_DATA);
        }
    }
}
