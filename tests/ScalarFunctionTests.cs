/*
 * Checks scalar_function in its constructor and SetObjInfo shapes, read back through its two
 * GetObjInfo overloads. The longer overload returns an extra int, mapAsColumn, before the constant
 * value.
 */
using System.Text;
using oanet.sql;
using Xunit;

public class ScalarFunctionTests
{
    [Fact]
    public void DescribesAScalarFunctionInEachShape()
    {
        var f = new scalar_function("UPPER", 1, "upper_impl", OaSqlConstants.XO_TYPE_CHAR, 20, 0, 0, 1);
        // name starts as "old" but reads back as "UPPER", so GetObjInfo replaces a builder's
        // content instead of appending to it.
        StringBuilder name = new StringBuilder("old"), impl = new StringBuilder();
        f.GetObjInfo(name, out int constant, impl, out int resType, out int len, out int prec, out int scale, out int args);
        Assert.Equal(("UPPER", 1, "upper_impl", 1, 20, 0, 0, 1), (name.ToString(), constant, impl.ToString(), resType, len, prec, scale, args));

        f.SetObjInfo("ABS", 7, 0, "abs_impl", OaSqlConstants.XO_TYPE_INTEGER, 10, 10, 0, 1);
        f.GetObjInfo(name, out int mapAsColumn, out constant, impl, out resType, out len, out prec, out scale, out args);
        // Result types come back as numeric codes: 1 for XO_TYPE_CHAR above and 4 for
        // XO_TYPE_INTEGER here.
        Assert.Equal(("ABS", 7, "abs_impl", 4, 10, 10, 1), (name.ToString(), mapAsColumn, impl.ToString(), resType, len, prec, args));
    }

    [Fact]
    public void ShorterSetShapesResetTheValuesTheyDoNotTake()
    {
        var f = new scalar_function("F", 5, 1, "f", OaSqlConstants.XO_TYPE_DOUBLE, 8, 15, 2, 3);
        // The eight-argument SetObjInfo takes no mapAsColumn and resets it to 0. GetObjInfo
        // accepts null builders.
        f.SetObjInfo("G", 0, "g", OaSqlConstants.XO_TYPE_DOUBLE, 8, 15, 2, 3);
        f.GetObjInfo(null, out int mapAsColumn, out _, null, out _, out int len, out _, out _, out _);
        Assert.Equal((0, 8), (mapAsColumn, len));

        // In the five-argument shape, the last value is the argument count. Length, precision and
        // scale read back as -1, and the null implementation name empties the "stale" builder.
        f.SetObjInfo("H", 0, null, OaSqlConstants.XO_TYPE_DOUBLE, 2);
        var impl = new StringBuilder("stale");
        f.GetObjInfo(null, out _, out _, impl, out _, out len, out int prec, out int scale, out int args);
        Assert.Equal(("", -1, -1, -1, 2), (impl.ToString(), len, prec, scale, args));
    }
}
