using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

public class PropertyDataFormatTests
{
    private static PropertyDataFormat NewFormat() =>
        (PropertyDataFormat)RXObject.Create(Host.Create("AecDbScheduleDataFormat"), true);

    [Theory]
    [InlineData(RoundingType.RoundOff, 1.0)]
    [InlineData(RoundingType.RoundUp, 1.25)]
    [InlineData(RoundingType.RoundDown, 1.0)]
    public void DoRoundOffRoundsToAMultipleOfRoundOffUnderTheMode(RoundingType mode, double expected)
    {
        using PropertyDataFormat format = NewFormat();
        format.RoundOff = 0.25;
        format.RoundingMode = mode;
        Assert.Equal(expected, format.DoRoundOff(1.1), 10);
    }
}
