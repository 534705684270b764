/*
 * Tests the property set wrapper. It covers synchronizing with a set definition, the typed SetAt
 * overloads, the read-only data list and each data item's settings. It also covers the
 * value-and-unit pair, automatic property data, an extended anchor and a display theme rule.
 * NewSet synchronizes a set against definitions 1 and 2 whose data type is first set to Text. That
 * way a SetAt call is seen to change the type of only the property it targets. Setters pairs each
 * SetAt overload with the data type it must leave behind.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

public class PropertySetTests
{
    /// <summary>A property set synchronized with a set definition of text definitions 1 and 2.</summary>
    private static PropertySet NewSet()
    {
        PropertySetDefinition setDefinition = Native.SetDefinition(1, 2);
        foreach (PropertyDefinition definition in setDefinition.Definitions)
        {
            // Text differs from every type Setters produces, so any change of type is visible.
            definition.DataType = DataType.Text;
        }
        PropertySet set = Native.New<PropertySet>("AecDbPropertySet");
        // No object is passed here, whereas SynchronizeGivesOnePropertyPerDefinition passes one.
        set.Synchronize(setDefinition, null);
        return set;
    }

    /// <summary>
    /// A double gives Real, with or without a unit. An int gives Integer, and a bool gives
    /// TrueFalse.
    /// </summary>
    public static TheoryData<Action<PropertySet, int>, DataType> Setters => new()
    {
        { (set, id) => set.SetAt(id, 2.5), DataType.Real },
        { (set, id) => set.SetAt(id, 2.5, new UnitType()), DataType.Real },
        { (set, id) => set.SetAt(id, 4), DataType.Integer },
        { (set, id) => set.SetAt(id, true), DataType.TrueFalse },
    };

    [Fact]
    public void SynchronizeGivesOnePropertyPerDefinition()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(3, 4, 5);
        // Only the middle definition is made Real. The check below expects the other two to be
        // Integer.
        setDefinition.Definitions[1].DataType = DataType.Real;
        using PropertyDataFormat dbObject = Native.New<PropertyDataFormat>("AecDbScheduleDataFormat");
        using PropertySet set = Native.New<PropertySet>("AecDbPropertySet");
        set.Synchronize(setDefinition, dbObject);
        PropertySetData[] data = set.PropertySetData.Cast<PropertySetData>().ToArray();
        Assert.Equal(new[] { 3, 4, 5 }, data.Select(d => d.Id));
        Assert.Equal(new[] { DataType.Integer, DataType.Real, DataType.Integer }, data.Select(d => d.DataType));
        // Freshly synchronized properties hold no value yet.
        Assert.All(data, d => Assert.True(d.IsUnspecified));
        // The object passed to Synchronize must be stored on the native set as its Object.
        Assert.Equal(dbObject.UnmanagedObject, Host.Read(set.UnmanagedObject, "Object"));
    }

    [Theory]
    [MemberData(nameof(Setters))]
    public void SetAtSetsThePropertyOfThatId(Action<PropertySet, int> setAt, DataType type)
    {
        using PropertySet set = NewSet();
        // Id 2 is the second property, at index 1. The first property, id 1, must stay Text and
        // unspecified.
        setAt(set, 2);
        Assert.Equal(type, set.PropertySetData[1].DataType);
        Assert.False(set.PropertySetData[1].IsUnspecified);
        Assert.Equal(DataType.Text, set.PropertySetData[0].DataType);
        Assert.True(set.PropertySetData[0].IsUnspecified);
    }

    [Theory]
    [MemberData(nameof(Setters))]
    public void SetAtAnIdTheSetDoesNotHoldThrows(Action<PropertySet, int> setAt, DataType type)
    {
        using PropertySet set = NewSet();
        // No property holds id 9, so the call throws and no property takes the setter's data type.
        Assert.Throws<InvalidOperationException>(() => setAt(set, 9));
        Assert.All(set.PropertySetData.Cast<PropertySetData>(), d => Assert.NotEqual(type, d.DataType));
    }

    [Fact]
    public void SetAtWithAUnitGivesThePropertyThatUnit()
    {
        using PropertySet set = NewSet();
        using var unit = new UnitType();
        Host.Seed(unit.UnmanagedObject, "Name", "Meters");
        // The unit given with the value must reach the property. It is read back by name through a
        // new UnitType wrapper that the using disposes.
        set.SetAt(1, 2.5, unit);
        using UnitType read = set.PropertySetData[0].UnitType;
        Assert.Equal("Meters", Host.Read(read.UnmanagedObject, "Name"));
    }

    [Fact]
    public void UpdateAutoIncrementPropertiesAndUpdateReferencingAttributesReturn()
    {
        using PropertySet set = NewSet();
        // Both calls only have to return without throwing on a synchronized set.
        set.UpdateAutoIncrementProperties();
        set.UpdateReferencingAttributes();
    }

    [Fact]
    public void TheDataListGivesCountIndexerIndexOfAndEnumeration()
    {
        using PropertySet set = NewSet();
        PropertySetDataCollection data = set.PropertySetData;
        // This is a separate wrapper over the second item with autoDelete false. IndexOf and
        // Contains must find it by native pointer.
        var second = (PropertySetData)RXObject.Create(data[1].UnmanagedObject, false);
        Assert.Equal(2, data.Count);
        Assert.Equal(new[] { 1, 2 }, data.Cast<PropertySetData>().Select(d => d.Id));
        Assert.Equal(1, data.IndexOf(second));
        Assert.True(data.Contains(second));
        using PropertySetData outsider = Native.New<PropertySetData>("AecProperty");
        Assert.Equal(-1, data.IndexOf(outsider));
        Assert.False(data.Contains(outsider));
        Native.AssertEnumerates(data, data[0], second);
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(2)]
    public void TheDataIndexerOutOfRangeThrows(int index)
    {
        using PropertySet set = NewSet();
        Assert.Throws<ArgumentOutOfRangeException>(() => set.PropertySetData[index]);
    }

    [Fact]
    public void EveryMutatorOfTheDataListThrows()
    {
        using PropertySet set = NewSet();
        PropertySetDataCollection data = set.PropertySetData;
        // The list is also reached through the non-generic IList, whose mutators must throw the
        // same way and which must report IsReadOnly.
        IList list = data;
        PropertySetData item = data[0];
        Assert.Throws<NotSupportedException>(() => data.Add(item));
        Assert.Throws<NotSupportedException>(() => data.Insert(0, item));
        Assert.Throws<NotSupportedException>(() => data.Remove(item));
        Assert.Throws<NotSupportedException>(() => data.RemoveAt(0));
        Assert.Throws<NotSupportedException>(() => data.Clear());
        Assert.Throws<NotSupportedException>(() => data[0] = item);
        Assert.Throws<NotSupportedException>(() => list.Add(item));
        Assert.Throws<NotSupportedException>(() => list.Insert(0, item));
        Assert.Throws<NotSupportedException>(() => list.Remove(item));
        Assert.Throws<NotSupportedException>(() => list[0] = item);
        Assert.True(list.IsReadOnly);
        // None of the rejected calls may change the count of 2.
        Assert.Equal(2, data.Count);
    }

    [Fact]
    public void DataCopyToCopiesFromTheStartIndex()
    {
        using PropertySet set = NewSet();
        var array = new PropertySetData[3];
        // In a three-slot array starting at 1, slot 0 stays null and slots 1 and 2 take ids 1 and
        // 2.
        set.PropertySetData.CopyTo(array, 1);
        Assert.Null(array[0]);
        Assert.Equal(new[] { 1, 2 }, array.Skip(1).Select(d => d.Id));
    }

    [Theory]
    [InlineData(2, -1)]
    [InlineData(2, 2)]
    [InlineData(3, 2)]
    public void DataCopyToChecksItsArguments(int length, int start)
    {
        using PropertySet set = NewSet();
        Native.AssertCopyToRejects(set.PropertySetData, typeof(object), (length, start));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DataSettingsReadBack(bool on)
    {
        using PropertySet set = NewSet();
        PropertySetData data = set.PropertySetData[0];
        using var unit = new UnitType();
        Host.Seed(unit.UnmanagedObject, "Name", "Feet");
        data.Id = 8;
        data.DataType = DataType.AlphaIncrement;
        // IsUnspecified follows the run's bool, so it is checked both ways.
        data.IsUnspecified = on;
        data.UnitType = unit;
        Assert.Equal(8, data.Id);
        Assert.Equal(DataType.AlphaIncrement, data.DataType);
        Assert.Equal(on, data.IsUnspecified);
        using (UnitType read = data.UnitType)
        {
            Assert.Equal("Feet", Host.Read(read.UnmanagedObject, "Name"));
        }
        // After null is set, the getter still returns a UnitType wrapper, but one with no name
        // stored.
        data.UnitType = null;
        using (UnitType read = data.UnitType)
        {
            Assert.Null(Host.Read(read.UnmanagedObject, "Name"));
        }
    }

    [Fact]
    public void DataClearFieldDataClearsContainsFields()
    {
        using PropertySet set = NewSet();
        PropertySetData data = set.PropertySetData[0];
        // ContainsFields is seeded on the native data item and cleared through the wrapper.
        Host.Seed(data.UnmanagedObject, "ContainsFields", true);
        Assert.True(data.ContainsFields);
        data.ClearFieldData();
        Assert.False(data.ContainsFields);
    }

    [Fact]
    public void ValueUnitPairKeepsBothAndDisposesTheUnitOnce()
    {
        // The unit is not put in a using, because the pair disposes it, and IsDisposed afterwards
        // shows that it did.
        var unit = new UnitType();
        var pair = new PropertyValueUnitPair(2.5, unit);
        Assert.Equal(2.5, pair.Value);
        Assert.Same(unit, pair.UnitType);
        pair.Dispose();
        Assert.True(unit.IsDisposed);
        // A null unit is accepted and stays null.
        using var withoutUnit = new PropertyValueUnitPair("text", null);
        Assert.Null(withoutUnit.UnitType);
    }

    [Fact]
    public void AutomaticPropertyDataKeepsItsClassAndSourceNames()
    {
        var data = new AutomaticPropertyData("AecDbWall", "Length");
        Assert.Equal("AecDbWall", data.ClassName);
        Assert.Equal("Length", data.SourceName);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ExtendedAnchorSettingsReadBack(bool on)
    {
        using var anchor = Native.New<AnchorExtendedTagToEntity>("AecDbAnchorExtendedTagToEnt");
        anchor.ForceHorizontal = on;
        anchor.AllowIndependentUpdate = !on;
        Assert.Equal(on, anchor.ForceHorizontal);
        Assert.Equal(!on, anchor.AllowIndependentUpdate);
    }

    [Fact]
    public void DisplayThemeRuleGivesThePropertyDefinitionIdSet()
    {
        using var rule = Native.New<DisplayThemeScheduleDataRule>("AecDisplayThemeScheduleDataRule");
        // Only the id is read back. The bool argument is not checked.
        rule.SetPropertyDefinitionId(14, true);
        Assert.Equal(14, rule.PropertyDefinitionId);
    }
}
