/*
 * Tests the schedule table style wrappers: the style's column and sorting lists, its columns and
 * sortings, its cell formats, and cell format overrides. Make builds each native object as an
 * owning wrapper and holds the shared checks for pointers and failed list calls. ListRules holds
 * the indexer, CopyTo and enumerator rules, which run once per list class through ColumnListRules
 * and SortingListRules. ColumnListTests runs column list behaviour on the style's list. Ownership
 * is checked with Native.LivesOn. It is expected true for an item an owner has taken over, as
 * after a successful add or set, and false for one left with its wrapper by a failed call.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

/// <summary>Makes native objects as the host does and wraps them as a plug-in gets them.</summary>
internal static class Make
{
    /// <summary>
    /// Each factory wraps a new native object of its class, so every item made has a distinct
    /// native pointer.
    /// </summary>
    internal static ScheduleTableStyle Style() => Native.New<ScheduleTableStyle>("AecDbScheduleTableStyle");

    internal static ScheduleTableStyleColumn Column() => Native.New<ScheduleTableStyleColumn>("AecScheduleTableStyleColumn");

    internal static ScheduleTableStyleHeaderNode Node() => Native.New<ScheduleTableStyleHeaderNode>("AecScheduleTableStyleHeaderNode");

    internal static ScheduleTableSorting Sorting() => Native.New<ScheduleTableSorting>("AecScheduleTableSorting");

    /// <summary>Adds the items to the list in order.</summary>
    internal static void AddAll(IList list, params DisposableWrapper[] items)
    {
        foreach (DisposableWrapper item in items)
            list.Add(item);
    }

    /// <summary>
    /// Items are compared as native pointers, because two wrappers over one native object are
    /// different managed objects.
    /// </summary>
    internal static IntPtr[] Ptrs(params DisposableWrapper[] items) => items.Select(x => x.UnmanagedObject).ToArray();

    /// <summary>The native objects of a list, as its enumeration gives them.</summary>
    internal static IntPtr[] Ptrs(IEnumerable list) => list.Cast<DisposableWrapper>().Select(x => x.UnmanagedObject).ToArray();

    /// <summary>
    /// Asserts that the call throws for the failing status it gets, and leaves the list holding only
    /// its first item and the item passed still the caller's.
    /// </summary>
    internal static void FailsAndLeavesAsItWas(IList list, DisposableWrapper first, DisposableWrapper passed, Action call)
    {
        // Only an InvalidOperationException satisfies the check. The list must then still hold
        // just its first item, by pointer.
        Assert.Throws<InvalidOperationException>(call);
        Assert.Equal(Ptrs(first), Ptrs(list));
        Assert.False(Native.LivesOn(passed));
    }
}

/// <summary>
/// The rules of a list class's indexer, CopyTo and enumerator, run on a list of two items of each
/// list class.
/// </summary>
public abstract class ListRules
{
    /// <summary>A new list that holds the two items given back.</summary>
    protected abstract (IList List, DisposableWrapper[] Items) TwoItems();

    /// <summary>Adds two new items to the list.</summary>
    protected static (IList, DisposableWrapper[]) Fill(IList list, Func<DisposableWrapper> make)
    {
        // Two distinct items are added in order, so items 0 and 1 sit at indexes 0 and 1.
        DisposableWrapper[] items = { make(), make() };
        Make.AddAll(list, items);
        return (list, items);
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(2)]
    public void TheIndexerRejectsAnIndexOutsideTheList(int index)
    {
        // With two items, -1 and 2 are the nearest indexes outside the list.
        IList list = TwoItems().List;
        Assert.Throws<ArgumentOutOfRangeException>(() => list[index]);
    }

    [Theory]
    [InlineData(-1, 4)]
    [InlineData(4, 4)]
    [InlineData(3, 4)]
    public void CopyToRejectsAStartOutsideTheArrayOrWhereTheItemsDoNotFit(int start, int length)
    {
        (IList list, DisposableWrapper[] items) = TwoItems();
        // The array's element type is the item's own class, as a caller's typed array would be.
        Native.AssertCopyToRejects(list, items[0].GetType(), (length, start));
    }

    [Fact]
    public void CopyToRejectsANullArrayAndOneOfManyDimensions()
    {
        (IList list, DisposableWrapper[] items) = TwoItems();
        // Called without a size pair, the helper checks the null array and the multidimensional
        // array.
        Native.AssertCopyToRejects(list, items[0].GetType());
    }

    [Fact]
    public void CopyToCopiesTheItemsInOrderFromStart()
    {
        (IList list, DisposableWrapper[] items) = TwoItems();
        // Array.CreateInstance is used because the element type is known only at run time.
        Array array = Array.CreateInstance(items[0].GetType(), 4);
        list.CopyTo(array, 1);
        Assert.Null(array.GetValue(0));
        Assert.Null(array.GetValue(3));
        Assert.Equal(Make.Ptrs(items), Make.Ptrs(array.Cast<DisposableWrapper>().Skip(1).Take(2).ToArray()));
        // After Clear, copying nothing into an empty array at 0 must not throw.
        list.Clear();
        list.CopyTo(Array.CreateInstance(items[0].GetType(), 0), 0);
    }

    [Fact]
    public void TheEnumeratorGivesEachItemInOrderAndNoCurrentItemOutsideTheList()
    {
        (IList list, DisposableWrapper[] items) = TwoItems();
        Native.AssertEnumerates(list, items);
    }
}

public class ColumnListRules : ListRules
{
    /// <summary>
    /// The list rules run against a new style's column list holding two new columns.
    /// </summary>
    protected override (IList, DisposableWrapper[]) TwoItems() => Fill(Make.Style().Columns, Make.Column);
}

public class SortingListRules : ListRules
{
    /// <summary>
    /// The list rules run against a new style's sorting list holding two new sortings.
    /// </summary>
    protected override (IList, DisposableWrapper[]) TwoItems() => Fill(Make.Style().Sortings, Make.Sorting);
}

/// <summary>
/// The list behaviour of a column list, run on each owner of one: the style and its header tree.
/// </summary>
public abstract class ColumnListTests
{
    /// <summary>The column list of a new owner.</summary>
    protected abstract ScheduleTableStyleColumnCollection NewList();

    [Fact]
    public void AddReturnsTheNewIndexAndInsertAndPrependPutTheColumnWhereAsked()
    {
        ScheduleTableStyleColumnCollection list = NewList();
        ScheduleTableStyleColumn a = Make.Column(), b = Make.Column(), c = Make.Column(), d = Make.Column();
        // Add here returns the index of the new column, not the count that the property definition
        // list returns.
        Assert.Equal(0, list.Add(a));
        Assert.Equal(1, list.Add(b));
        // Starting from [a,b], Insert(1,c) gives [a,c,b], and Prepend(d) then gives [d,a,c,b].
        list.Insert(1, c);
        list.Prepend(d);
        Assert.Equal(4, list.Count);
        Assert.Equal(Make.Ptrs(d, a, c, b), Make.Ptrs(list));
        Assert.Equal(c.UnmanagedObject, list[2].UnmanagedObject);
    }

    [Fact]
    public void SettingAnIndexReplacesTheColumnThere()
    {
        ScheduleTableStyleColumnCollection list = NewList();
        ScheduleTableStyleColumn a = Make.Column(), b = Make.Column(), c = Make.Column(), x = Make.Column();
        Make.AddAll(list, a, b, c);
        // The count stays 3 because the column at index 1 is replaced, not pushed along.
        list[1] = x;
        Assert.Equal(Make.Ptrs(a, x, c), Make.Ptrs(list));
    }

    [Fact]
    public void IndexOfContainsRemoveRemoveAtAndClearWorkOnTheColumnsHeld()
    {
        ScheduleTableStyleColumnCollection list = NewList();
        ScheduleTableStyleColumn a = Make.Column(), b = Make.Column(), c = Make.Column(), outsider = Make.Column();
        Make.AddAll(list, a, b, c);
        Assert.Equal(1, list.IndexOf(b));
        Assert.True(list.Contains(b));
        Assert.Equal(-1, list.IndexOf(outsider));
        Assert.False(list.Contains(outsider));
        // Removing a column the list does not hold changes nothing and does not throw.
        list.Remove(outsider);
        list.Remove(b);
        Assert.Equal(Make.Ptrs(a, c), Make.Ptrs(list));
        list.RemoveAt(0);
        Assert.Equal(Make.Ptrs(c), Make.Ptrs(list));
        // The list is refilled with two columns so that Clear is seen to empty more than one item.
        Make.AddAll(list, a, b);
        list.Clear();
        Assert.Empty(list);
    }

    [Fact]
    public void IndexOfByPropertyFindsTheColumnOfThatDefinitionAndPropertyId()
    {
        ScheduleTableStyleColumnCollection list = NewList();
        // Two native set definitions give two ids. The columns get (one,5), (two,6) and (two,5),
        // in that order.
        IntPtr one = Host.Create("AecDbPropertySetDef"), two = Host.Create("AecDbPropertySetDef");
        foreach ((IntPtr definition, int id) in new[] { (one, 5), (two, 6), (two, 5) })
        {
            ScheduleTableStyleColumn column = Make.Column();
            // The native set definition pointer is seeded as the column's set definition id,
            // matching the ObjectId built from it below.
            Host.Seed(column.UnmanagedObject, "PropertySetDefinitionId", definition);
            column.PropertyId = id;
            list.Add(column);
        }
        // Only the third column has both two and 5, so the result is 2. (one,5) is column 0, and
        // no column has (one,6), so that search gives -1.
        Assert.Equal(2, list.IndexOf(new ObjectId(two), 5));
        Assert.Equal(0, list.IndexOf(new ObjectId(one), 5));
        Assert.Equal(-1, list.IndexOf(new ObjectId(one), 6));
    }

    [Theory]
    [InlineData("Add")]
    [InlineData("Insert")]
    [InlineData("Prepend")]
    [InlineData("Set")]
    public void AColumnOnceAddedBelongsToItsOwner(string how)
    {
        ScheduleTableStyleColumnCollection list = NewList();
        // One column is added first so that Insert at 1 and the set at 0 both have a valid index.
        list.Add(Make.Column());
        ScheduleTableStyleColumn column = Make.Column();
        switch (how)
        {
            case "Add": list.Add(column); break;
            case "Insert": list.Insert(1, column); break;
            case "Prepend": list.Prepend(column); break;
            default: list[0] = column; break;
        }
        Assert.True(Native.LivesOn(column));
        // The set replaces the first column, leaving one. The other three ways add, leaving two.
        Assert.Equal(how == "Set" ? 1 : 2, list.Count);
    }
}

public class ScheduleTableStyleColumnListTests : ColumnListTests
{
    protected override ScheduleTableStyleColumnCollection NewList() => Make.Style().Columns;
}

public class ScheduleTableStyleTests
{
    [Fact]
    public void SettingsReadBackWhatWasSetAndTitleAndFilterComeFromTheHost()
    {
        using ScheduleTableStyle style = Make.Style();
        // Title and ClassificationFilter are seeded natively and only read through the style.
        IntPtr filter = Host.Create("AecClassificationCollection");
        Host.Seed(style.UnmanagedObject, "Title", "Doors");
        Host.Seed(style.UnmanagedObject, "ClassificationFilter", filter);
        // Each bool is set true and then false, with RepeatFirstColumn kept opposite to
        // AppliesToAll.
        foreach (bool value in new[] { true, false })
        {
            style.AppliesToAll = value;
            style.RepeatFirstColumn = !value;
            Assert.Equal(value, style.AppliesToAll);
            Assert.Equal(!value, style.RepeatFirstColumn);
        }
        Assert.Equal("Doors", style.Title);
        Assert.Equal(filter, style.ClassificationFilter.UnmanagedObject);
        // The filter read through the style must count as owned by the style, not by the wrapper
        // handed out.
        Assert.True(Native.LivesOn(style.ClassificationFilter));
        // SetValidityFlags only has to return without throwing.
        style.SetValidityFlags();
    }

    [Fact]
    public void AStyleWithoutAFilterGivesNull()
    {
        using ScheduleTableStyle style = Make.Style();
        // With no filter seeded, the getter returns null rather than an empty wrapper.
        Assert.Null(style.ClassificationFilter);
    }

    [Theory]
    [InlineData("Insert")]
    [InlineData("Set")]
    public void AColumnPlacedPastTheEndThrowsAndStaysTheCallers(string how)
    {
        using ScheduleTableStyle style = Make.Style();
        ScheduleTableStyleColumn first = Make.Column(), column = Make.Column();
        style.Columns.Add(first);
        // Index 2 is past the end of a one-column list for Insert as well as for the indexer set,
        // so the call fails and the column stays the caller's.
        Make.FailsAndLeavesAsItWas(style.Columns, first, column, () =>
        {
            if (how == "Insert")
                style.Columns.Insert(2, column);
            else
                style.Columns[2] = column;
        });
    }

    [Fact]
    public void QuantityAndFormulaFiguresFollowTheColumnsAdded()
    {
        using ScheduleTableStyle style = Make.Style();
        ScheduleTableStyleColumn normal = Make.Column(), quantity = Make.Column(), f1 = Make.Column(), f2 = Make.Column();
        style.Columns.Add(normal);
        Assert.False(style.HasQuantityColumn);
        Assert.False(style.HasFormulaColumn);
        // With no formula column yet, the next formula id starts at 1.
        Assert.Equal(1, style.NextFormulaId);
        // The quantity column lands at index 1 after the normal one, and the formula columns at 2
        // and 3. The two formula columns move the next formula id from 1 to 3.
        style.AddQuantityColumn(quantity);
        style.AddFormulaColumn(f1);
        style.AddFormulaColumn(f2);
        Assert.Equal(Make.Ptrs(normal, quantity, f1, f2), Make.Ptrs(style.Columns));
        Assert.True(style.HasQuantityColumn);
        // The quantity column number is its index in the list, 1.
        Assert.Equal(1, style.QuantityColumnNumber);
        Assert.True(style.HasFormulaColumn);
        Assert.Equal(2, style.FormulaColumnTotalNumber);
        Assert.Equal(3, style.NextFormulaId);
        Assert.True(style.IsQuantityColumn(quantity));
        Assert.False(style.IsQuantityColumn(f1));
        Assert.True(style.IsFormulaColumn(f2));
        Assert.False(style.IsFormulaColumn(normal));
        // Adding a column as the quantity column sets its column type to Quantity.
        Assert.Equal(ScheduleTableStyleColumnType.Quantity, quantity.ColumnType);
        Assert.True(Native.LivesOn(quantity));
        Assert.True(Native.LivesOn(f1));
    }

    [Fact]
    public void SortingsAddReturnsTheNewIndexAndInsertPutsTheSortingWhereAsked()
    {
        using ScheduleTableStyle style = Make.Style();
        ScheduleTableSorting a = Make.Sorting(), b = Make.Sorting(), c = Make.Sorting();
        Assert.Equal(0, style.Sortings.Add(a));
        Assert.Equal(1, style.Sortings.Add(b));
        // Insert(0,c) before [a,b] gives [c,a,b], so a moves to index 1.
        style.Sortings.Insert(0, c);
        Assert.Equal(3, style.Sortings.Count);
        Assert.Equal(Make.Ptrs(c, a, b), Make.Ptrs(style.Sortings));
        Assert.Equal(a.UnmanagedObject, style.Sortings[1].UnmanagedObject);
        Assert.True(Native.LivesOn(a));
        Assert.True(Native.LivesOn(c));
    }

    [Fact]
    public void SortingsIndexOfContainsRemoveAtSwapAndClearWorkOnTheSortingsHeld()
    {
        using ScheduleTableStyle style = Make.Style();
        ScheduleTableSorting a = Make.Sorting(), b = Make.Sorting(), c = Make.Sorting(), outsider = Make.Sorting();
        Make.AddAll(style.Sortings, a, b, c);
        Assert.Equal(2, style.Sortings.IndexOf(c));
        Assert.True(style.Sortings.Contains(c));
        Assert.Equal(-1, style.Sortings.IndexOf(outsider));
        Assert.False(style.Sortings.Contains(outsider));
        // Swap(0,2) on [a,b,c] gives [c,b,a], and RemoveAt(1) then drops b.
        style.Sortings.Swap(0, 2);
        Assert.Equal(Make.Ptrs(c, b, a), Make.Ptrs(style.Sortings));
        style.Sortings.RemoveAt(1);
        Assert.Equal(Make.Ptrs(c, a), Make.Ptrs(style.Sortings));
        style.Sortings.Clear();
        Assert.Empty(style.Sortings);
    }

    [Fact]
    public void ASortingInsertedPastTheEndThrowsAndStaysTheCallers()
    {
        using ScheduleTableStyle style = Make.Style();
        ScheduleTableSorting first = Make.Sorting(), sorting = Make.Sorting();
        style.Sortings.Add(first);
        // Index 2 is past the end of a one-sorting list.
        Make.FailsAndLeavesAsItWas(style.Sortings, first, sorting, () => style.Sortings.Insert(2, sorting));
    }

    [Fact]
    public void ASortingReadsBackWhatWasSetAndItsHeadersComeFromTheHost()
    {
        using ScheduleTableSorting sorting = Make.Sorting();
        // GroupHeader and SubTotalHeader are only read, from the native seeds.
        Host.Seed(sorting.UnmanagedObject, "GroupHeader", "Level");
        Host.Seed(sorting.UnmanagedObject, "SubTotalHeader", "Subtotal");
        foreach (bool value in new[] { true, false })
        {
            // Descending pairs with true and Ascending with false, so both orders are set and read
            // back.
            sorting.SortOrder = value ? SortOrder.Descending : SortOrder.Ascending;
            sorting.UseGroupHeader = value;
            sorting.UseSubTotalHeader = !value;
            sorting.FormulaColumn = value;
            Assert.Equal(value ? SortOrder.Descending : SortOrder.Ascending, sorting.SortOrder);
            Assert.Equal(value, sorting.UseGroupHeader);
            Assert.Equal(!value, sorting.UseSubTotalHeader);
            Assert.Equal(value, sorting.FormulaColumn);
        }
        Assert.Equal("Level", sorting.GroupHeader);
        Assert.Equal("Subtotal", sorting.SubTotalHeader);
    }

    [Fact]
    public void EachCellFormatIsTheStylesOwnAndTheSameOnEveryRead()
    {
        using ScheduleTableStyle style = Make.Style();
        // Six named formats and the formats of columns 0 and 1 are gathered as getters, so each
        // can be read twice.
        Func<ScheduleTableCellFormat>[] formats =
        {
            () => style.DefaultCellFormat, () => style.ColumnHeaderFormat, () => style.MatrixHeaderFormat,
            () => style.GroupHeaderFormat, () => style.TotalHeaderFormat, () => style.TitleFormat,
            () => style.GetColumnFormat(0), () => style.GetColumnFormat(1),
        };
        IntPtr[] first = formats.Select(f => f().UnmanagedObject).ToArray();
        // No two formats share a native object.
        Assert.Equal(first.Length, first.Distinct().Count());
        // A second read of every getter must give the same native object as the first.
        Assert.Equal(first, formats.Select(f => f().UnmanagedObject));
        Assert.True(formats.All(f => Native.LivesOn(f())));
    }

    /// <summary>
    /// Each entry pairs a native flag name with the wrapper's getter for it and its clear method.
    /// The theory's index picks the entry.
    /// </summary>
    private static readonly (string Flag, Func<ScheduleTableCellFormatOverride, bool> Get, Action<ScheduleTableCellFormatOverride> Clear)[] s_overrides =
    {
        ("OverrideTextStyleId", o => o.OverrideTextStyleId, o => o.ClearTextStyleIdOverride()),
        ("OverrideAlignment", o => o.OverrideAlignment, o => o.ClearAlignmentOverride()),
        ("OverrideWidth", o => o.OverrideWidth, o => o.ClearWidthOverride()),
        ("OverrideHeight", o => o.OverrideHeight, o => o.ClearHeightOverride()),
        ("OverrideGap", o => o.OverrideGap, o => o.ClearGapOverride()),
        ("OverrideRotationType", o => o.OverrideRotationType, o => o.ClearRotationTypeOverride()),
        ("OverrideMatrixSymbolType", o => o.OverrideMatrixSymbolType, o => o.ClearMatrixSymbolTypeOverride()),
        ("OverrideUseMatrixForTrueFalse", o => o.OverrideUseMatrixForTrueFalse, o => o.ClearUseMatrixForTrueFalseOverride()),
    };

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    public void AnOverrideFlagReflectsTheHostAndItsClearClearsItAlone(int which)
    {
        using var ovr = Native.New<ScheduleTableCellFormatOverride>("AecScheduleTableCellFormatOverride");
        // Only the chosen flag is seeded, so the getters must read true at that index alone.
        Host.Seed(ovr.UnmanagedObject, s_overrides[which].Flag, true);
        Assert.Equal(s_overrides.Select((_, i) => i == which), s_overrides.Select(x => x.Get(ovr)));
        Assert.True(ovr.HasOverrides);
        // Every flag is then set true, so the clear is seen to turn off its own flag and leave the
        // seven others on.
        foreach (var x in s_overrides)
            Host.Seed(ovr.UnmanagedObject, x.Flag, true);
        s_overrides[which].Clear(ovr);
        Assert.Equal(s_overrides.Select((_, i) => i != which), s_overrides.Select(x => x.Get(ovr)));
    }

    [Fact]
    public void AnOverrideWithoutFlagsHasNoOverridesAndTakesOverTheDefaultCellFormatSet()
    {
        using var ovr = Native.New<ScheduleTableCellFormatOverride>("AecScheduleTableCellFormatOverride");
        // The format wrapper is not disposed here, because the override is expected to take it
        // over.
        var format = Native.New<ScheduleTableCellFormat>("AecScheduleTableCellFormat");
        Assert.False(ovr.HasOverrides);
        ovr.DefaultCellFormat = format;
        // The override's native object must hold the same format pointer that was set.
        Assert.Equal(format.UnmanagedObject, Host.Read(ovr.UnmanagedObject, "DefaultCellFormat"));
        Assert.True(Native.LivesOn(format));
    }

    [Fact]
    public void AStyleColumnReadsBackWhatWasSet()
    {
        using ScheduleTableStyleColumn column = Make.Column();
        column.PropertyId = 42;
        column.Matrix = true;
        column.MaximumMatrixColumns = 7;
        column.Total = true;
        column.FormulaTotal = true;
        column.ColumnType = ScheduleTableStyleColumnType.Formula;
        column.HideColumn = true;
        Assert.Equal(42, column.PropertyId);
        Assert.True(column.Matrix);
        Assert.Equal(7, column.MaximumMatrixColumns);
        Assert.True(column.Total);
        Assert.True(column.FormulaTotal);
        Assert.Equal(ScheduleTableStyleColumnType.Formula, column.ColumnType);
        Assert.True(column.HideColumn);
        // The chained assignment sets all four flags false, so each is checked both ways.
        column.Matrix = column.Total = column.FormulaTotal = column.HideColumn = false;
        Assert.False(column.Matrix || column.Total || column.FormulaTotal || column.HideColumn);
    }

    /// <summary>
    /// Property 5 under a set definition holding 5 is valid. Property 6 is not in that set
    /// definition. Without a set definition, property 5 is not valid either.
    /// </summary>
    [Theory]
    [InlineData(5, true, true)]
    [InlineData(6, true, false)]
    [InlineData(5, false, false)]
    public void CheckPropertyValidThrowsWhereIsPropertyValidIsFalse(int propertyId, bool withSetDefinition, bool valid)
    {
        using ScheduleTableStyleColumn column = Make.Column();
        if (withSetDefinition)
            Host.Seed(column.UnmanagedObject, "PropertySetDefinitionId", Native.SetDefinition(5).UnmanagedObject);
        column.PropertyId = propertyId;
        Assert.Equal(valid, column.IsPropertyValid);
        // Record.Exception catches what CheckPropertyValid throws. The call must throw nothing
        // when the property is valid, and an InvalidOperationException when it is not.
        Exception thrown = Record.Exception(column.CheckPropertyValid);
        Assert.Equal(valid, thrown == null);
        Assert.True(valid || thrown is InvalidOperationException);
    }

    [Theory]
    [InlineData("CellFormatOverride")]
    [InlineData("Formula")]
    public void AColumnTakesOverTheObjectSetAndNullClearsIt(string member)
    {
        using ScheduleTableStyleColumn column = Make.Column();
        // The object set is kept as its base DisposableWrapper so the same checks serve both
        // members.
        DisposableWrapper value;
        if (member == "Formula")
            column.Formula = (PropertyDefinitionFormula)(value = Native.New<PropertyDefinitionFormula>("AecPropertyDefFormula"));
        else
            column.CellFormatOverride = (ScheduleTableCellFormatOverride)(value = Native.New<ScheduleTableCellFormatOverride>("AecScheduleTableCellFormatOverride"));
        Assert.Equal(value.UnmanagedObject, Host.Read(column.UnmanagedObject, member));
        // The object set must count as the column's, not its wrapper's.
        Assert.True(Native.LivesOn(value));
        if (member == "Formula")
            column.Formula = null;
        else
            column.CellFormatOverride = null;
        // Setting null must clear the native field to a zero pointer.
        Assert.Equal(IntPtr.Zero, Host.Read(column.UnmanagedObject, member));
    }
}
