/*
 * Tests the schedule table wrapper and the wrappers that come with it. They work through a host
 * that creates native objects by type name, seeds named fields on them and reads those fields
 * back. ScheduleTableHost builds entities and fills id collections through the "Ids[]" field, then
 * reads the ids back as raw pointers so tests can compare them directly. Each test creates or
 * seeds a native table, calls the wrapper, and checks either what the wrapper returns or what the
 * native fields now hold. Ownership is checked after disposal with Native.IsLive and
 * Native.LivesOn.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

// The host's part for the schedule table tests: it makes native objects, seeds them and hands the
// plug-in wrappers over them.
internal static class ScheduleTableHost
{
    // A wrapper class that is no RXObject is made as RXObject.Create makes the others: through its
    // (pointer, autoDelete) constructor.
    public static T Wrap<T>(IntPtr native, bool autoDelete = true) where T : DisposableWrapper =>
        (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null,
            new object[] { native, autoDelete }, null);

    /// <summary>
    /// Picks the Host.Seed overload from the runtime kind of the value. A null or any kind other
    /// than int, double, bool or string falls to the default case, where unboxing to IntPtr throws.
    /// </summary>
    public static void Seed(IntPtr native, string name, object value)
    {
        switch (value)
        {
            case int i: Host.Seed(native, name, i); break;
            case double d: Host.Seed(native, name, d); break;
            case bool b: Host.Seed(native, name, b); break;
            case string s: Host.Seed(native, name, s); break;
            default: Host.Seed(native, name, (IntPtr)value); break;
        }
    }

    /// <summary>
    /// Each call creates count new entities, so two calls never share an id. A count of zero gives
    /// an empty array.
    /// </summary>
    public static IntPtr[] Entities(int count) => Enumerable.Range(0, count).Select(_ => Host.Create("AcDbEntity")).ToArray();

    // An id collection (ObjectIdCollection, ObjectIdAndBlockReferencePathCollection) holding these ids.
    public static T Holding<T>(T collection, params IntPtr[] ids) where T : DisposableWrapper
    {
        // Ids are appended in the order given, which is the order that Ids reads them back in.
        foreach (IntPtr id in ids)
        {
            Host.Seed(collection.UnmanagedObject, "Ids[]", id);
        }
        // Returns the same collection it was given, so a filled collection can be built inline as
        // a call argument.
        return collection;
    }

    /// <summary>
    /// Reading "Ids[]" without an index gives the count; reading it with an index gives that
    /// element. The result therefore keeps the collection's order.
    /// </summary>
    public static IntPtr[] Ids(DisposableWrapper collection) =>
        Enumerable.Range(0, (int)Host.Read(collection.UnmanagedObject, "Ids[]"))
            .Select(i => (IntPtr)Host.Read(collection.UnmanagedObject, "Ids[]", i)).ToArray();
}

public class ScheduleTableTests
{
    /// <summary>
    /// Passing true as the second argument makes the wrapper delete the native table when it is
    /// disposed.
    /// </summary>
    private static ScheduleTable NewTable(IntPtr native) => (ScheduleTable)RXObject.Create(native, true);

    private static ScheduleTable NewTable() => NewTable(Host.Create("AecDbScheduleTable"));

    /// <summary>
    /// Joins the ids of every row in row order, so a row holding two ids adds both of them one
    /// after the other.
    /// </summary>
    private static IntPtr[] RowIds(ScheduleTable table) =>
        Enumerable.Range(0, table.RowCount).SelectMany(row => ScheduleTableHost.Ids(table.ObjectsAtRow(row))).ToArray();

    [Fact]
    public void SettingsReadBackWhatWasSet()
    {
        using ScheduleTable table = NewTable();
        table.Scale = 2.5;
        table.PageDirection = PageDirectionType.PageDown;
        table.PageSpacing = 0.75;
        table.PageMaxHeight = 12.5;
        Assert.Equal((2.5, PageDirectionType.PageDown, 0.75, 12.5), (table.Scale, table.PageDirection, table.PageSpacing, table.PageMaxHeight));
        // Flags set one by one: exactly those set so far read true.
        PropertyInfo[] flags = new[]
        {
            nameof(table.AddNewEntriesAutomatically), nameof(table.ScanBlockReferences), nameof(table.ScanExternalReferences),
            nameof(table.AutomaticUpdate), nameof(table.RepeatTitle), nameof(table.RepeatHeaders),
            nameof(table.UseManualHeights), nameof(table.ScheduleDrawing),
        }.Select(typeof(ScheduleTable).GetProperty).ToArray();
        // After each set, only the first set+1 flags are expected to read true. For example, at
        // set = 2 the expected values are true, true, true, then false for the rest. This shows
        // that all flags start false and that each setter changes only its own flag.
        for (int set = 0; set < flags.Length; set++)
        {
            flags[set].SetValue(table, true);
            Assert.Equal(flags.Select((_, i) => i <= set), flags.Select(flag => (bool)flag.GetValue(table)));
        }
    }

    [Fact]
    public void RegenerateTableMakesOneRowPerSelectedObject()
    {
        using ScheduleTable table = NewTable();
        IntPtr[] entities = ScheduleTableHost.Entities(3);
        // Seeding true here is what makes the false read at the end show that regeneration clears
        // the flag.
        Host.Seed(table.UnmanagedObject, "IsOutOfDate", true);
        // The first collection holds entities 0 and 1, and the second holds entity 2. Only the
        // first collection's ids become rows.
        table.SetSelectionSet(ScheduleTableHost.Holding(new ObjectIdCollection(), entities[0], entities[1]), ScheduleTableHost.Holding(new ObjectIdCollection(), entities[2]));
        table.RegenerateTable(false);
        Assert.Equal(2, table.RowCount);
        Assert.Equal(entities[..2], RowIds(table));
        Assert.False(table.IsOutOfDate);
    }

    [Fact]
    public void AddToSelectionSetReturnsTheIdsItAdded()
    {
        using ScheduleTable table = NewTable();
        IntPtr[] entities = ScheduleTableHost.Entities(2);
        // A null second collection is accepted.
        table.SetSelectionSet(ScheduleTableHost.Holding(new ObjectIdCollection(), entities[0]), null);
        // Entity 0 is already in the set, so only entity 1 comes back as added.
        ObjectIdCollection added = table.AddToSelectionSet(ScheduleTableHost.Holding(new ObjectIdCollection(), entities));
        Assert.Equal(new[] { entities[1] }, ScheduleTableHost.Ids(added));
        table.RegenerateTable(true);
        Assert.Equal(entities, RowIds(table));
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(1)]
    public void ObjectsAtRowOutsideTheRowsGivesNoIdsWithoutThrowing(int row)
    {
        using ScheduleTable table = NewTable();
        // The table gets one row, so both row -1 and row 1 fall outside it.
        table.SetSelectionSet(ScheduleTableHost.Holding(new ObjectIdCollection(), ScheduleTableHost.Entities(1)), null);
        table.RegenerateTable(false);
        Assert.Empty(ScheduleTableHost.Ids(table.ObjectsAtRow(row)));
    }

    [Fact]
    public void SampleTableFieldCodesAndCachedDataCallsReturn()
    {
        using ScheduleTable table = NewTable();
        table.RegenerateSampleTable(true);
        table.EvaluateFieldCodes();
        table.ForceUseCachedData(true);
        // The host reports the flag as a number, so the true passed in reads back as 1.0.
        Assert.Equal(1.0, Host.Read(table.UnmanagedObject, "ForceUseCachedData"));
    }

    [Fact]
    public void LayoutValuesTheHostComputesReachTheCallerUnchanged()
    {
        (string Name, object Value)[] values =
        {
            ("Title", "Door schedule"), ("LayerWildcard", "A-Door*"), ("IsOutOfDate", true), ("ColumnCount", 4),
            ("TotalRow", true), ("TitleIsHorizontal", true), ("MatrixHeaderHeight", 1.5), ("HeaderHeight", 2.5),
            ("TotalRowHeight", 3.5), ("TableWidth", 40.5), ("TableHeight", 30.5), ("TitleHeight", 4.5),
            ("TitleWidth", 20.5), ("TitleHeightOffset", 0.25), ("TitleWidthOffset", 0.125),
            ("BasePageWidth", 50.5), ("MinimumRowHeight", 0.5),
        };
        IntPtr native = Host.Create("AecDbScheduleTable");
        foreach ((string name, object value) in values)
        {
            ScheduleTableHost.Seed(native, name, value);
        }
        using ScheduleTable table = NewTable(native);
        // Values are compared as boxed objects. Because of that, ColumnCount must come back as the
        // int 4 and not as 4.0, and each other value must keep its kind.
        Assert.Equal(values.Select(v => v.Value), values.Select(v => typeof(ScheduleTable).GetProperty(v.Name).GetValue(table)));
    }

    [Theory]
    [InlineData(0, 1.0, 1.0)]
    [InlineData(2, 4.0, 7.0)]
    public void RowHeightAndRowHeightSumGiveTheHostsRowHeights(int row, double height, double sum)
    {
        IntPtr native = Host.Create("AecDbScheduleTable");
        // Seeds row heights 1, 2 and 4. For row 0 the height is 1 and the sum is 1. For row 2 the
        // height is 4 and the sum is 1 + 2 + 4 = 7, so the sum includes the row itself.
        foreach (double h in new[] { 1.0, 2.0, 4.0 })
        {
            Host.Seed(native, "RowHeights[]", h);
        }
        using ScheduleTable table = NewTable(native);
        Assert.Equal((height, sum), (table.RowHeight(row), table.RowHeightSum(row)));
    }

    [Theory]
    [InlineData(0, 2, 12)]
    [InlineData(1, 0, 13)]
    public void GetMarkerGivesTheHostsMarkerOfThatCell(int row, int column, int marker)
    {
        IntPtr native = Host.Create("AecDbScheduleTable");
        Host.Seed(native, "ColumnCount", 3);
        // Markers 10 to 15 are laid out row by row over three columns, so a cell's marker is 10 +
        // row × 3 + column. This gives 12 for (0, 2) and 13 for (1, 0).
        for (int m = 10; m < 16; m++)
        {
            Host.Seed(native, "Markers[]", m);
        }
        using ScheduleTable table = NewTable(native);
        Assert.Equal((IntPtr)marker, table.GetMarker(row, column));
    }

    [Fact]
    public void PageMaxHeightsAddsSetsAndEnumeratesTheTablesHeights()
    {
        using ScheduleTable table = NewTable();
        ScheduleTablePageMaxHeightCollection heights = table.PageMaxHeights;
        // Every read of the property returns the same collection instance.
        Assert.Same(heights, table.PageMaxHeights);
        // Add returns the count after adding, giving 1, 2 and 3 for three adds.
        Assert.Equal(new[] { 1, 2, 3 }, new[] { 10.0, 20.0, 30.0 }.Select(heights.Add));
        heights[1] = 25;
        Assert.Equal(25, heights[1]);
        Assert.Equal(3, heights.Count);
        Native.AssertEnumerates(heights, 10.0, 25.0, 30.0);
    }

    [Fact]
    public void PageMaxHeightsFindsAndRemovesByValue()
    {
        using ScheduleTable table = NewTable();
        ScheduleTablePageMaxHeightCollection heights = table.PageMaxHeights;
        foreach (double h in new[] { 10.0, 20.0, 10.0 })
        {
            heights.Add(h);
        }
        // Of the heights 10, 20 and 10, value 20 is at index 1. Value 15 is absent, so IndexOf
        // gives -1 and Contains gives false.
        Assert.Equal((1, true, -1, false), (heights.IndexOf(20), heights.Contains(20), heights.IndexOf(15), heights.Contains(15)));
        // Only the first 10 is removed, leaving 20 and 10. Removing the absent 15 afterwards
        // neither throws nor changes anything.
        heights.Remove(10);
        heights.Remove(15);
        Native.AssertEnumerates(heights, 20.0, 10.0);
    }

    [Fact]
    public void PageMaxHeightsRemoveAtAndClear()
    {
        using ScheduleTable table = NewTable();
        ScheduleTablePageMaxHeightCollection heights = table.PageMaxHeights;
        heights.Add(10);
        heights.Add(20);
        // Removing index 0 shifts 20 down to index 0.
        heights.RemoveAt(0);
        Native.AssertEnumerates(heights, 20.0);
        heights.Clear();
        Native.AssertEnumerates(heights);
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(2)]
    public void PageMaxHeightsOutOfRangeThrowsAndChangesNothing(int index)
    {
        using ScheduleTable table = NewTable();
        ScheduleTablePageMaxHeightCollection heights = table.PageMaxHeights;
        heights.Add(10);
        heights.Add(20);
        // The collection holds two items, so both -1 and 2 are outside it. Reading either index
        // throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => heights[index]);
        // The native call's failing status becomes the exception.
        Assert.Throws<InvalidOperationException>(() => heights[index] = 5);
        Assert.Throws<InvalidOperationException>(() => heights.RemoveAt(index));
        // None of the failed calls changed the stored heights.
        Native.AssertEnumerates(heights, 10.0, 20.0);
    }

    [Fact]
    public void PageMaxHeightsInsertThrows()
    {
        using ScheduleTable table = NewTable();
        table.PageMaxHeights.Add(10);
        Assert.Throws<InvalidOperationException>(() => table.PageMaxHeights.Insert(0, 5));
        // The non-generic IList path, given a boxed 5.0, also throws and leaves the list as it
        // was.
        Assert.Throws<InvalidOperationException>(() => ((IList)table.PageMaxHeights).Insert(1, 5.0));
        Native.AssertEnumerates(table.PageMaxHeights, 10.0);
    }

    [Fact]
    public void PageMaxHeightsCopyToWritesFromStart()
    {
        using ScheduleTable table = NewTable();
        table.PageMaxHeights.Add(10);
        table.PageMaxHeights.Add(20);
        double[] array = new double[4];
        // Copying into a four-slot array at index 2 fills slots 2 and 3 and leaves slots 0 and 1
        // at zero.
        table.PageMaxHeights.CopyTo(array, 2);
        Assert.Equal(new[] { 0, 0, 10.0, 20.0 }, array);
        Native.AssertCopyToRejects(table.PageMaxHeights, typeof(object), (3, -1), (3, 3), (3, 2), (0, 0));
    }

    [Fact]
    public void GetHeaderPositionIteratorWrapsTheTablesIteratorWithoutOwningIt()
    {
        using ScheduleTable table = NewTable();
        IntPtr iterator = Host.Create("AecScheduleTableHeaderPositionIterator");
        Host.Seed(table.UnmanagedObject, "HeaderPositionIterator", iterator);
        using (ScheduleTableHeaderPositionIterator wrapper = table.GetHeaderPositionIterator())
        {
            // The wrapper holds the very pointer the table was seeded with.
            Assert.Equal(iterator, wrapper.UnmanagedObject);
        }
        // The iterator is still live after its wrapper is disposed, so the wrapper did not delete
        // it.
        Assert.True(Native.IsLive(iterator));
    }

    [Fact]
    public void PositionReturnsANewPositionOfTheNodeThatItsWrapperOwns()
    {
        using ScheduleHeaderPositionNode node = ScheduleTableHost.Wrap<ScheduleHeaderPositionNode>(Host.Create("AecScheduleHeaderPositionNode"));
        Host.Seed(node.UnmanagedObject, "Column", 2);
        ScheduleTableHeaderPosition first = node.Position;
        ScheduleTableHeaderPosition second = node.Position;
        // Three distinct pointers show that each read of Position creates a new native position,
        // separate from both the node and the previous read.
        Assert.Equal(3, new[] { node.UnmanagedObject, first.UnmanagedObject, second.UnmanagedObject }.Distinct().Count());
        // The new position carries the node's column, 2.
        Assert.Equal(2, Host.Read(first.UnmanagedObject, "Column"));
        Assert.False(Native.LivesOn(first));
    }
}
