/*
 * Exercises the property set definition wrapper, its list of property definitions, and each kind
 * of property definition. Native.SetDefinition(ids) gives a set definition whose definitions carry
 * those ids, as the id checks show. Listed seeds a native definition, adds it to a set definition
 * and returns it as read back from that list, so each kind is tested in the form a plug-in
 * receives. List tests follow ownership by native pointer. After Add, Insert or the indexer set,
 * disposing the caller's wrapper must leave the native definition in the list. After a rejected
 * call, the definition must stay with its own wrapper.
 */
using System;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

public class PropertyDefinitionTests
{
    /// <summary>A definition of that native class as a plug-in gets it back from a set definition's list.</summary>
    private static T Listed<T>(string nativeClass, string seedName = null, object seedValue = null) where T : PropertyDefinition
    {
        IntPtr pointer = Host.Create(nativeClass);
        // Only a bool or a string seed is put on the native object. With the default null, neither
        // type pattern matches and nothing is seeded.
        switch (seedValue)
        {
            case bool b: Host.Seed(pointer, seedName, b); break;
            case string s: Host.Seed(pointer, seedName, s); break;
        }
        // The set definition is not disposed here, because the definition returned is read from
        // its list.
        PropertySetDefinition setDefinition = Native.New<PropertySetDefinition>("AecDbPropertySetDef");
        // The wrapper is made with autoDelete true and then added, so the list takes over the
        // native definition.
        setDefinition.Definitions.Add((PropertyDefinition)RXObject.Create(pointer, true));
        // The indexer returns a wrapper of the class the list picks for the native object, and the
        // cast to T checks that class.
        return (T)setDefinition.Definitions[0];
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void SetDefinitionSettingsReadBack(bool on)
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition();
        // AppliesToAll and IsVisible take opposite values, so a mix-up between the two is caught.
        // IsWriteable is checked only as true.
        setDefinition.AppliesToAll = on;
        setDefinition.IsVisible = !on;
        setDefinition.IsWriteable = true;
        Assert.Equal(on, setDefinition.AppliesToAll);
        Assert.Equal(!on, setDefinition.IsVisible);
        Assert.True(setDefinition.IsWriteable);
    }

    [Fact]
    public void IsStyleBasedAndClassificationFilterComeFromTheHost()
    {
        // IsStyleBased and the filter are put on the native side with Host.Seed and only read
        // through the wrapper.
        IntPtr filter = Host.Create("AecClassificationArray");
        using PropertySetDefinition setDefinition = Native.SetDefinition();
        Host.Seed(setDefinition.UnmanagedObject, "IsStyleBased", true);
        Host.Seed(setDefinition.UnmanagedObject, "ClassificationFilter", filter);
        Assert.True(setDefinition.IsStyleBased);
        // Disposing this collection wrapper at the end of the block must not delete the native
        // filter it wraps.
        using (ClassificationCollection collection = setDefinition.ClassificationFilter)
        {
            // The collection wraps the same native filter pointer that was seeded.
            Assert.Equal(filter, collection.UnmanagedObject);
        }
        Assert.True(Native.IsLive(filter)); // the set definition keeps its filter
    }

    /// <summary>
    /// The other set holds {1,2}, {1,3} or {1}. Only {1,2} matches the set definition of 1 and 2.
    /// {1,3} differs in one id, and {1} is shorter.
    /// </summary>
    [Theory]
    [InlineData(new[] { 1, 2 }, true)]
    [InlineData(new[] { 1, 3 }, false)]
    [InlineData(new[] { 1 }, false)]
    public void IsEquivalentWhenHoldingTheSameDefinitions(int[] otherIds, bool equivalent)
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2);
        using PropertySetDefinition other = Native.SetDefinition(otherIds);
        Assert.Equal(equivalent, setDefinition.IsEquivalent(other));
    }

    [Fact]
    public void AddReturnsTheCountAndTakesOverTheDefinition()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1);
        // Native.New gives an owning wrapper outside any list. Its pointer is kept so the
        // definition can be found after the wrapper is disposed.
        PropertyDefinition definition = Native.New<PropertyDefinition>("AecPropertyDef");
        IntPtr pointer = definition.UnmanagedObject;
        // Add returns the new count, 2 after the one seeded definition, not the new index 1.
        Assert.Equal(2, setDefinition.Definitions.Add(definition));
        Assert.Equal(2, setDefinition.Definitions.Count);
        // Disposing the caller's wrapper after Add must not delete the native definition, since
        // the list still returns that pointer at index 1.
        definition.Dispose();
        Assert.Equal(pointer, setDefinition.Definitions[1].UnmanagedObject);
    }

    /// <summary>
    /// Index 2 equals Count and appends. Indexes 0 and 1 insert before existing entries. In every
    /// case the count becomes 3 and the new pointer sits at the index asked.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void InsertPutsTheDefinitionAtAnIndexFromZeroToCount(int index)
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2);
        PropertyDefinition definition = Native.New<PropertyDefinition>("AecPropertyDef");
        IntPtr pointer = definition.UnmanagedObject;
        setDefinition.Definitions.Insert(index, definition);
        definition.Dispose();
        Assert.Equal(3, setDefinition.Definitions.Count);
        Assert.Equal(pointer, setDefinition.Definitions[index].UnmanagedObject);
    }

    [Fact]
    public void TheIndexerSetReplacesTheDefinitionAtThatIndexAndTakesItOver()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2);
        PropertyDefinition definition = Native.New<PropertyDefinition>("AecPropertyDef");
        IntPtr pointer = definition.UnmanagedObject;
        // Setting the id to 9 before the replacement lets the id check show that definition 2 is
        // gone and the new one holds index 1.
        definition.Id = 9;
        setDefinition.Definitions[1] = definition;
        definition.Dispose();
        Assert.Equal(pointer, setDefinition.Definitions[1].UnmanagedObject);
        Assert.Equal(new[] { 1, 9 }, setDefinition.Definitions.Cast<PropertyDefinition>().Select(d => d.Id));
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(2)]
    public void AnIndexOutOfRangeThrowsAndLeavesTheDefinitionToItsWrapper(int index)
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2);
        // One collection wrapper serves every call, so the count check sees the state after all
        // four rejected calls.
        PropertyDefinitionCollection definitions = setDefinition.Definitions;
        PropertyDefinition definition = Native.New<PropertyDefinition>("AecPropertyDef");
        // With two entries, -1 and 2 are out of range for get, set and RemoveAt.
        Assert.Throws<ArgumentOutOfRangeException>(() => definitions[index]);
        Assert.Throws<ArgumentOutOfRangeException>(() => definitions[index] = definition);
        Assert.Throws<ArgumentOutOfRangeException>(() => definitions.RemoveAt(index));
        // Insert accepts an index up to Count. So 2 becomes 3 to stay out of range, while -1 is
        // used as it is.
        Assert.Throws<ArgumentOutOfRangeException>(() => definitions.Insert(index < 0 ? index : index + 1, definition));
        Assert.Equal(2, definitions.Count);
        // After the rejected set and Insert, the definition still belongs to its wrapper, so
        // disposing that wrapper deletes the native object.
        IntPtr pointer = definition.UnmanagedObject;
        definition.Dispose();
        Assert.False(Native.IsLive(pointer));
    }

    [Fact]
    public void IndexOfContainsAndRemoveFindADefinitionByItsNativeObject()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2, 3);
        PropertyDefinitionCollection definitions = setDefinition.Definitions;
        // This is a second wrapper over the list's second native object, with autoDelete false, so
        // it deletes nothing. Because it is a different managed object, finding it shows that
        // lookup goes by native pointer.
        var second = (PropertyDefinition)RXObject.Create(definitions[1].UnmanagedObject, false);
        using PropertyDefinition outsider = Native.New<PropertyDefinition>("AecPropertyDef");
        Assert.Equal(1, definitions.IndexOf(second));
        Assert.True(definitions.Contains(second));
        Assert.Equal(-1, definitions.IndexOf(outsider));
        Assert.False(definitions.Contains(outsider));
        // Removing a definition the list does not hold leaves the list as it was and does not
        // throw.
        definitions.Remove(outsider);
        Assert.Equal(3, definitions.Count);
        definitions.Remove(second);
        Assert.Equal(new[] { 1, 3 }, definitions.Cast<PropertyDefinition>().Select(d => d.Id));
    }

    [Fact]
    public void RemoveAtAndClearEmptyTheList()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(1, 2, 3);
        // RemoveAt(0) shifts the rest down, so ids 1, 2, 3 become 2, 3.
        setDefinition.Definitions.RemoveAt(0);
        Assert.Equal(new[] { 2, 3 }, setDefinition.Definitions.Cast<PropertyDefinition>().Select(d => d.Id));
        setDefinition.Definitions.Clear();
        Assert.Empty(setDefinition.Definitions);
    }

    [Fact]
    public void EnumerationGivesEachDefinitionInOrder()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(4, 5);
        PropertyDefinitionCollection definitions = setDefinition.Definitions;
        // Enumeration must give the same items the indexer gives, and the id check confirms the
        // order 4 then 5.
        Native.AssertEnumerates(definitions, definitions[0], definitions[1]);
        Assert.Equal(new[] { 4, 5 }, definitions.Cast<PropertyDefinition>().Select(d => d.Id));
    }

    [Fact]
    public void CopyToCopiesFromTheStartIndex()
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(4, 5);
        // In a four-slot array starting at 1, the two definitions land in slots 1 and 2, and slots
        // 0 and 3 stay null.
        var array = new PropertyDefinition[4];
        setDefinition.Definitions.CopyTo(array, 1);
        Assert.Null(array[0]);
        Assert.Equal(new[] { 4, 5 }, array.Skip(1).Take(2).Select(d => d.Id));
        Assert.Null(array[3]);
        // Copying an empty list into an empty array at index 0 must not throw, even though 0 is
        // not a valid index of that array.
        Native.SetDefinition().Definitions.CopyTo(new PropertyDefinition[0], 0);
    }

    /// <summary>
    /// The cases are a negative start, a start of 2 in a two-slot array, and a start of 2 in a
    /// three-slot array, which leaves one slot for two items. Each must be rejected.
    /// </summary>
    [Theory]
    [InlineData(2, -1)]
    [InlineData(2, 2)]
    [InlineData(3, 2)]
    public void CopyToChecksItsArguments(int length, int start)
    {
        using PropertySetDefinition setDefinition = Native.SetDefinition(4, 5);
        Native.AssertCopyToRejects(setDefinition.Definitions, typeof(object), (length, start));
    }

    [Theory]
    [InlineData("AecPropertyDef", typeof(PropertyDefinition))]
    [InlineData("AecPropertyDefAnchor", typeof(PropertyDefinitionAnchor))]
    [InlineData("AecPropertyDefClassification", typeof(PropertyDefinitionClassification))]
    [InlineData("AecPropertyDefFormula", typeof(PropertyDefinitionFormula))]
    [InlineData("AecPropertyDefGraphic", typeof(PropertyDefinitionGraphic))]
    [InlineData("AecPropertyDefLocation", typeof(PropertyDefinitionLocation))]
    [InlineData("AecPropertyDefProject", typeof(PropertyDefinitionProject))]
    public void EachKindComesBackFromTheListAsItsOwnClass(string nativeClass, Type type)
    {
        // Each native class must come back wrapped in its matching managed class, not the base
        // PropertyDefinition.
        Assert.IsType(type, Listed<PropertyDefinition>(nativeClass));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DefinitionSettingsReadBack(bool on)
    {
        PropertyDefinition definition = Listed<PropertyDefinition>("AecPropertyDef");
        using var unit = new UnitType();
        // DisplayOrder is seeded on the native object and only read back through the wrapper.
        Host.Seed(definition.UnmanagedObject, "DisplayOrder", 6);
        definition.Id = 7;
        definition.DataType = DataType.List;
        definition.Automatic = on;
        definition.DefaultIsUnspecified = !on;
        definition.IsLocked = on;
        definition.IsReadOnly = !on;
        definition.IsVisible = on;
        definition.UnitType = unit;
        Assert.Equal(7, definition.Id);
        Assert.Equal(DataType.List, definition.DataType);
        Assert.Equal(on, definition.Automatic);
        Assert.Equal(!on, definition.DefaultIsUnspecified);
        Assert.Equal(on, definition.IsLocked);
        Assert.Equal(!on, definition.IsReadOnly);
        Assert.Equal(on, definition.IsVisible);
        Assert.Equal(6, definition.DisplayOrder);
        Assert.Equal(unit.UnmanagedObject, Host.Read(definition.UnmanagedObject, "UnitType"));
        // Setting null must clear the stored unit pointer to zero, not leave the old unit in
        // place.
        definition.UnitType = null;
        Assert.Equal(IntPtr.Zero, Host.Read(definition.UnmanagedObject, "UnitType"));
    }

    [Fact]
    public void ClearAutomaticDataAndClearFieldDataClearThem()
    {
        // ContainsFields is seeded true natively and Automatic is set true, so both clears are
        // seen to turn a true value false.
        PropertyDefinition definition = Listed<PropertyDefinition>("AecPropertyDef", "ContainsFields", true);
        definition.Automatic = true;
        Assert.True(definition.ContainsFields);
        definition.ClearAutomaticData();
        definition.ClearFieldData();
        Assert.False(definition.Automatic);
        Assert.False(definition.ContainsFields);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AnchorSettingsReadBack(bool on)
    {
        // Valid is seeded natively and only read. PropertyDefinitionId reads back as an unsigned
        // value, hence 11u.
        var anchor = Listed<PropertyDefinitionAnchor>("AecPropertyDefAnchor", "Valid", on);
        anchor.PropertyDefinitionId = 11;
        anchor.UsePropertyDefinitionNamesForDescription = !on;
        Assert.Equal(11u, anchor.PropertyDefinitionId);
        Assert.Equal(!on, anchor.UsePropertyDefinitionNamesForDescription);
        Assert.Equal(on, anchor.Valid);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ClassificationSettingsReadBack(bool on)
    {
        var classification = Listed<PropertyDefinitionClassification>("AecPropertyDefClassification", "Valid", on);
        classification.PropertyDefinitionId = 12;
        classification.UseClassificationNamesForDescription = !on;
        Assert.Equal(12u, classification.PropertyDefinitionId);
        Assert.Equal(!on, classification.UseClassificationNamesForDescription);
        Assert.Equal(on, classification.Valid);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void FormulaSettingsReadBack(bool on)
    {
        // HasQuantity is seeded to the opposite of what EnableQuantity is set to, so the two
        // cannot pass by sharing one value.
        var formula = Listed<PropertyDefinitionFormula>("AecPropertyDefFormula", "HasQuantity", on);
        formula.UseFormulaForDescription = !on;
        formula.EnableQuantity = !on;
        Assert.Equal(!on, formula.UseFormulaForDescription);
        Assert.Equal(!on, formula.EnableQuantity);
        Assert.Equal(on, formula.HasQuantity); // EnableQuantity stays on the wrapper
    }

    [Theory]
    [InlineData("[Width]*[Height]", true)]
    [InlineData("[Width*[Height]]", false)]
    public void SetFormulaStringKeepsOnlyAFormulaThatParses(string text, bool parses)
    {
        var formula = Listed<PropertyDefinitionFormula>("AecPropertyDefFormula");
        // A formula that parses is set first, so a rejected one can be seen to leave it in place.
        Assert.True(formula.SetFormulaString("[Area]"));
        // The second text nests one bracket inside another. SetFormulaString returns false for it,
        // and the stored formula stays [Area].
        Assert.Equal(parses, formula.SetFormulaString(text));
        Assert.Equal(parses ? text : "[Area]", formula.GetFormulaString());
        // The FormulaString property must agree with GetFormulaString.
        Assert.Equal(formula.GetFormulaString(), formula.FormulaString);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void GraphicSettingsReadBack(bool on)
    {
        // LayerKey is only read, and its value comes from the seed.
        var graphic = Listed<PropertyDefinitionGraphic>("AecPropertyDefGraphic", "LayerKey", "A-Anno");
        graphic.GraphicType = GraphicType.Object;
        graphic.Rotation = 1.5;
        graphic.UsePropertyDefinitionNamesForDescription = on;
        Assert.Equal(GraphicType.Object, graphic.GraphicType);
        Assert.Equal(1.5, graphic.Rotation);
        Assert.Equal(on, graphic.UsePropertyDefinitionNamesForDescription);
        Assert.Equal("A-Anno", graphic.LayerKey);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void LocationSettingsReadBack(bool on)
    {
        var location = Listed<PropertyDefinitionLocation>("AecPropertyDefLocation", "Valid", on);
        using RXClass appliesTo = Native.New<RXClass>("AcRxClass");
        location.AppliesTo = appliesTo;
        location.PropertyDefinitionId = 13;
        location.UsePropertyDefinitionNamesForDescription = !on;
        // AppliesTo must return an RXClass over the same native class object that was set.
        Assert.Equal(appliesTo.UnmanagedObject, Assert.IsType<RXClass>(location.AppliesTo).UnmanagedObject);
        Assert.Equal(13u, location.PropertyDefinitionId);
        Assert.Equal(!on, location.UsePropertyDefinitionNamesForDescription);
        Assert.Equal(on, location.Valid);
        // After null is set, the getter returns null rather than a wrapper over a zero pointer.
        location.AppliesTo = null;
        Assert.Null(location.AppliesTo);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ProjectSettingsReadBack(bool on)
    {
        var project = Listed<PropertyDefinitionProject>("AecPropertyDefProject");
        project.ProjectDataType = ProjectDataType.ProjectDivisionId;
        project.UseProjectInfoForDescription = on;
        Assert.Equal(ProjectDataType.ProjectDivisionId, project.ProjectDataType);
        Assert.Equal(on, project.UseProjectInfoForDescription);
    }

    /// <summary>
    /// Each native class name given to Native.New must produce its own managed wrapper type.
    /// </summary>
    [Theory]
    [InlineData("AecDictPropertySetDef", typeof(DictionaryPropertySetDefinitions))]
    [InlineData("AecDictScheduleDataFormat", typeof(DictionaryPropertyDataFormat))]
    [InlineData("AecDictScheduleTableStyle", typeof(DictionaryScheduleTableStyle))]
    [InlineData("AecDbAnchorTagToEnt", typeof(AnchorTagToEntity))]
    [InlineData("AecFormulaData", typeof(PropertyDefinitionFormulaDataItem))]
    public void TheHostHandsEachAsItsOwnClass(string nativeClass, Type type)
    {
        using RXObject wrapper = Native.New<RXObject>(nativeClass);
        Assert.IsType(type, wrapper);
    }
}
