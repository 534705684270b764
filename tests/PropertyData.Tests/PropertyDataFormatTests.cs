/*
 * Checks the PropertyDataFormat wrapper over a native schedule data format. It covers DoRoundOff
 * under each rounding mode and confirms that each setter's value comes back from its getter. Each
 * test builds its format through NewFormat and disposes it with using.
 */
using System;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

public class PropertyDataFormatTests
{
    /// <summary>
    /// RXObject.Create is called with autoDelete true, so disposing the wrapper also deletes the
    /// native format.
    /// </summary>
    private static PropertyDataFormat NewFormat() =>
        (PropertyDataFormat)RXObject.Create(Host.Create("AecDbScheduleDataFormat"), true);

    [Theory]
    [InlineData(RoundingType.RoundOff, 1.0)]
    [InlineData(RoundingType.RoundUp, 1.25)]
    [InlineData(RoundingType.RoundDown, 1.0)]
    public void DoRoundOffRoundsToAMultipleOfRoundOffUnderTheMode(RoundingType mode, double expected)
    {
        using PropertyDataFormat format = NewFormat();
        // With RoundOff 0.25, the value 1.1 is 4.4 steps and lies between 1.0 and 1.25. RoundOff
        // takes the nearest multiple, 1.0. RoundUp takes the next one up, 1.25. RoundDown takes
        // the one below, 1.0.
        format.RoundOff = 0.25;
        format.RoundingMode = mode;
        // The third argument compares to 10 decimal places, so floating-point noise in the
        // multiply and divide does not fail the test.
        Assert.Equal(expected, format.DoRoundOff(1.1), 10);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void EverySettingReadsBackWhatWasSet(bool on)
    {
        using PropertyDataFormat format = NewFormat();
        using var unit = new UnitType();
        format.Case = CaseType.CaseTitle;
        format.Units = UnitsType.Fractional;
        format.Precision = 6;
        format.Separator = SeparatorType.Space;
        format.Fraction = FractionType.Diagonal;
        // Flags alternate between on and !on. Over the two runs each flag is checked both true and
        // false, and two neighbouring flags cannot be swapped without a failure.
        format.LeadingZeros = on;
        format.TrailingZeros = !on;
        format.ZeroFeet = on;
        format.ZeroInches = !on;
        format.RoundOff = 0.125;
        format.ZeroPadding = 7;
        format.SeparatorComma = SeparatorType.None;
        format.RoundingMode = RoundingType.RoundUp;
        format.Scale = 2.5;
        format.BuiltinType = (BuiltInType)8;
        format.UnitType = unit;
        Assert.Equal(CaseType.CaseTitle, format.Case);
        Assert.Equal(UnitsType.Fractional, format.Units);
        Assert.Equal(6, format.Precision);
        Assert.Equal(SeparatorType.Space, format.Separator);
        Assert.Equal(FractionType.Diagonal, format.Fraction);
        Assert.Equal(on, format.LeadingZeros);
        Assert.Equal(!on, format.TrailingZeros);
        Assert.Equal(on, format.ZeroFeet);
        Assert.Equal(!on, format.ZeroInches);
        Assert.Equal(0.125, format.RoundOff);
        Assert.Equal(7, format.ZeroPadding);
        Assert.Equal(SeparatorType.None, format.SeparatorComma);
        Assert.Equal(RoundingType.RoundUp, format.RoundingMode);
        Assert.Equal(2.5, format.Scale);
        Assert.Equal((BuiltInType)8, format.BuiltinType);
        // The native object must hold the very unit pointer given, compared as an IntPtr.
        Assert.Equal(unit.UnmanagedObject, Host.Read(format.UnmanagedObject, "UnitType")); // write-only
    }
}
