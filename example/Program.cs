// The host's part first: it makes native objects through the stand-in and wraps them. Then the
// library is used as a plug-in would use it, and what it reads back is printed.
using System;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

static T Wrap<T>(string nativeClass) where T : RXObject => (T)RXObject.Create(Host.Create(nativeClass), true);

// A property set definition with two property definitions.
PropertySetDefinition setDefinition = Wrap<PropertySetDefinition>("AecDbPropertySetDef");
PropertyDefinition width = Wrap<PropertyDefinition>("AecPropertyDef");
width.Id = 1;
width.DataType = DataType.Real;
PropertyDefinition count = Wrap<PropertyDefinition>("AecPropertyDef");
count.Id = 2;
count.DataType = DataType.Integer;
setDefinition.Definitions.Add(width);
Console.WriteLine($"definitions: {setDefinition.Definitions.Add(count)}");

// A property set synchronized with it and given values.
PropertySet set = Wrap<PropertySet>("AecDbPropertySet");
set.Synchronize(setDefinition, null);
set.SetAt(1, 2.5);
set.SetAt(2, 7);
foreach (PropertySetData data in set.PropertySetData)
{
    Console.WriteLine($"property {data.Id}: {data.DataType}, unspecified {data.IsUnspecified}");
}

// A property data format rounding a value.
PropertyDataFormat format = Wrap<PropertyDataFormat>("AecDbScheduleDataFormat");
format.RoundOff = 0.25;
format.RoundingMode = RoundingType.RoundUp;
Console.WriteLine($"1.1 rounded up to 0.25: {format.DoRoundOff(1.1)}");

// A schedule table style with two columns and a sorting.
ScheduleTableStyle style = Wrap<ScheduleTableStyle>("AecDbScheduleTableStyle");
ScheduleTableStyleColumn first = Wrap<ScheduleTableStyleColumn>("AecScheduleTableStyleColumn");
first.PropertyId = 1;
ScheduleTableStyleColumn second = Wrap<ScheduleTableStyleColumn>("AecScheduleTableStyleColumn");
second.PropertyId = 2;
style.Columns.Add(first);
Console.WriteLine($"second column at index {style.Columns.Add(second)}");
ScheduleTableSorting sorting = Wrap<ScheduleTableSorting>("AecScheduleTableSorting");
sorting.SortOrder = SortOrder.Descending;
style.Sortings.Add(sorting);
foreach (ScheduleTableStyleColumn column in style.Columns)
{
    Console.WriteLine($"column for property {column.PropertyId}");
}
Console.WriteLine($"sorting: {style.Sortings[0].SortOrder}");
