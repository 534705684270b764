/*
 * Tests the wrappers for a variant matrix, its column orders, a unique-variant collection and a
 * schedule column. NewMatrix builds a native three-row matrix in which each row has two text cells
 * and one entity id. Tests then read the rows' cells directly from the host, or read the rows' ids
 * through GetRowDataAt, sorted or unsorted. The unique-variant collections are seeded with one
 * int, one double, one string and one bool, so that lookups, indexing and copying can be checked
 * against each value and its kind.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using StandIn;

public class ScheduleTableVariantTests
{
    // Rows of a matrix, each one object's cells: sorted on all columns a3, b1, b2; on column 1 b1, b2, a3.
    private static readonly string[][] Cells = { new[] { "b", "2" }, new[] { "a", "3" }, new[] { "b", "1" } };

    /// <summary>
    /// The order matters: tests expect "Oak" at index 2 and a count of 4.
    /// </summary>
    private static readonly object[] Values = { 7, 2.5, "Oak", true };

    // A matrix as the host hands it: each row holds its cells and the id of the object it stands for.
    private static (ScheduleTableVariantMatrix Matrix, IntPtr[] Rows, IntPtr[] Ids) NewMatrix()
    {
        IntPtr matrix = Host.Create("AecScheduleTableVariantMatrix");
        // The column count is taken from the first row, and every row has two cells.
        Host.Seed(matrix, "ColumnCount", Cells[0].Length);
        IntPtr[] rows = Cells.Select(_ => Host.Create("AecScheduleTableVariantRow")).ToArray();
        // Creates one entity per row, and each row holds only its own entity's id.
        IntPtr[] ids = ScheduleTableHost.Entities(rows.Length);
        for (int r = 0; r < rows.Length; r++)
        {
            foreach (string cell in Cells[r])
            {
                Host.Seed(rows[r], "Cells[]", cell);
            }
            Host.Seed(rows[r], "Ids[]", ids[r]);
            Host.Seed(matrix, "Rows[]", rows[r]);
        }
        // Because autoDelete is false, disposing the matrix wrapper would leave the native matrix
        // in place.
        return (ScheduleTableHost.Wrap<ScheduleTableVariantMatrix>(matrix, false), rows, ids);
    }

    /// <summary>
    /// Reads the cell count first and then each cell by index, so the cells come back in the order
    /// they were seeded.
    /// </summary>
    private static string[] CellsOf(IntPtr row) =>
        Enumerable.Range(0, (int)Host.Read(row, "Cells[]")).Select(i => (string)Host.Read(row, "Cells[]", i)).ToArray();

    // The ids of the rows in turn; null: through the overload without the sorted flag.
    private static IntPtr[] RowIds(ScheduleTableVariantMatrix matrix, bool? sorted) =>
        Enumerable.Range(0, Cells.Length)
            .SelectMany(row => ScheduleTableHost.Ids(sorted is bool s ? matrix.GetRowDataAt(row, s) : matrix.GetRowDataAt(row))).ToArray();

    // All columns for a negative column, else that single column.
    private static ScheduleTableColumnOrder Order(int column)
    {
        // A negative column selects the all-columns order, as the comment above states. Both kinds
        // of order are wrapped with auto-delete on.
        if (column < 0)
        {
            return ScheduleTableHost.Wrap<ScheduleTableColumnOrderAllColumns>(Host.Create("AecScheduleTableColumnOrderAllCols"));
        }
        IntPtr single = Host.Create("AecScheduleTableColumnOrderSingleCol");
        Host.Seed(single, "Column", column);
        return ScheduleTableHost.Wrap<ScheduleTableColumnOrderSingleColumn>(single);
    }

    private static ScheduleTableUniqueVariantCollection NewValues(bool splitDelimited = false)
    {
        IntPtr native = Host.Create("AecScheduleTableUniqueVariantArray");
        foreach (object value in Values)
        {
            ScheduleTableHost.Seed(native, "Values[]", value);
        }
        // Stores the flag on the native collection, which the collection's property later reads
        // back.
        Host.Seed(native, "SplitDelimitedValues", splitDelimited);
        return ScheduleTableHost.Wrap<ScheduleTableUniqueVariantCollection>(native);
    }

    private static ScheduleTableColumn NewColumn() => ScheduleTableHost.Wrap<ScheduleTableColumn>(Host.Create("AecScheduleTableColumn"));

    [Fact]
    public void SwapColumnsSwapsTheCellsOfEveryRow()
    {
        (ScheduleTableVariantMatrix matrix, IntPtr[] rows, _) = NewMatrix();
        // With two columns, swapping 0 and 1 reverses every row; for example, "b", "2" becomes
        // "2", "b".
        matrix.SwapColumns(0, 1);
        Assert.Equal(Cells.Select(cells => cells.Reverse()), rows.Select(CellsOf));
    }

    [Theory]
    [InlineData(-1, 0)]
    [InlineData(0, 2)]
    public void SwapColumnsOutOfRangeThrowsAndChangesNothing(int column1, int column2)
    {
        (ScheduleTableVariantMatrix matrix, IntPtr[] rows, _) = NewMatrix();
        // Column 2 is equal to the column count, so it is out of range just as -1 is.
        Assert.Throws<ArgumentOutOfRangeException>(() => matrix.SwapColumns(column1, column2));
        Assert.Equal(Cells, rows.Select(CellsOf));
    }

    [Theory]
    [InlineData(-1, new[] { 1, 2, 0 })]
    [InlineData(1, new[] { 2, 0, 1 })]
    public void SortRowsOrdersTheRowsThatGetRowDataAtGivesSorted(int column, int[] order)
    {
        (ScheduleTableVariantMatrix matrix, _, IntPtr[] ids) = NewMatrix();
        // The order is disposed right after SortRows, so the sort does not need the order
        // afterwards.
        using (ScheduleTableColumnOrder columnOrder = Order(column))
        {
            matrix.SortRows(columnOrder);
        }
        Assert.Equal(order.Select(i => ids[i]), RowIds(matrix, true));
        // The overload without the flag gives the sorted order.
        Assert.Equal(RowIds(matrix, true), RowIds(matrix, null));
        // Passing false still gives the rows in their original order after the sort.
        Assert.Equal(ids, RowIds(matrix, false));
    }

    [Fact]
    public void CreateQuantityReturnsANewMatrixOfTheSameRowsThatItsWrapperOwns()
    {
        (ScheduleTableVariantMatrix matrix, _, IntPtr[] ids) = NewMatrix();
        ScheduleTableVariantMatrix quantity = matrix.CreateQuantity(2, 0, 1, true);
        IntPtr native = quantity.UnmanagedObject;
        // CreateQuantity returns a new native matrix, not the one it was called on.
        Assert.NotEqual(matrix.UnmanagedObject, native);
        Assert.Equal(ids, RowIds(quantity, false));
        // The host reads the three column arguments back as doubles, and reads true as 1.0.
        Assert.Equal(new object[] { 2.0, 0.0, 1.0, 1.0 },
            new[] { "QuantityColumn", "DataColumn", "ProductColumn", "RepeatFirstColumn" }.Select(name => Host.Read(native, name)));
        Assert.False(Native.LivesOn(quantity));
    }

    [Theory]
    [InlineData(false, 0)]
    [InlineData(true, 1)]
    [InlineData(null, 1)]
    public void AppendRowDataAtAddsTheIdsToTheRowAtThatIndex(bool? sorted, int row)
    {
        (ScheduleTableVariantMatrix matrix, _, IntPtr[] ids) = NewMatrix();
        // After sorting on all columns, sorted row 0 is original row 1.
        matrix.SortRows(Order(-1));
        IntPtr added = ScheduleTableHost.Entities(1)[0];
        ObjectIdAndBlockReferencePathCollection container = ScheduleTableHost.Holding(new ObjectIdAndBlockReferencePathCollection(), added);
        if (sorted is bool s)
        {
            // When the flag is false, index 0 means original row 0. When it is true, index 0 means
            // sorted row 0, which is original row 1. The overload without the flag behaves like
            // true.
            matrix.AppendRowDataAt(0, container, s);
        }
        else
        {
            matrix.AppendRowDataAt(0, container);
        }
        // Reading unsorted row 1 gives original row 1's id followed by the appended id.
        Assert.Equal(new[] { ids[row], added }, ScheduleTableHost.Ids(matrix.GetRowDataAt(row, false)));
    }

    [Fact]
    public void UniqueValuesIndexerGivesEachValueAsItsKind()
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        Assert.Equal(Values.Length, values.Count);
        // Each element comes back as the same kind it was seeded with: the int 7, the double 2.5,
        // the string and the bool.
        Assert.Equal(Values, Enumerable.Range(0, values.Count).Select(i => values[i]));
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(4)]
    public void UniqueValuesIndexerOutOfRangeThrows(int index)
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        Assert.Throws<ArgumentOutOfRangeException>(() => values[index]);
    }

    [Fact]
    public void UniqueValuesCopyToWritesFromStart()
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        object[] array = new object[5];
        values.CopyTo(array, 1);
        // Copying at index 1 leaves slot 0 null and fills slots 1 to 4.
        Assert.Equal(new object[] { null }.Concat(Values), array);
        Native.AssertCopyToRejects(values, typeof(object), (3, -1), (3, 3), (3, 2), (0, 0));
    }

    [Fact]
    public void UniqueValuesEnumerate()
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        Native.AssertEnumerates(values, Values);
    }

    [Fact]
    public void UniqueValuesContainsAndIndexOfMatchValueAndKind()
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        IList list = values;
        // The collection holds 7 as an int, so the double 7.0 is not found. The string match is
        // case-sensitive, so "oak" is not contained.
        Assert.Equal((2, true, -1, false), (list.IndexOf("Oak"), list.Contains(true), list.IndexOf(7.0), list.Contains("oak")));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void UniqueValuesSplitDelimitedValuesAndDump(bool splitDelimited)
    {
        using ScheduleTableUniqueVariantCollection values = NewValues(splitDelimited);
        Assert.Equal(splitDelimited, values.SplitDelimitedValues);
        // Dump is called only to show that it returns.
        values.Dump();
    }

    [Fact]
    public void UniqueValuesIListChangesChangeNothing()
    {
        using ScheduleTableUniqueVariantCollection values = NewValues();
        IList list = values;
        // Add returns -1 and stores nothing. The other mutating calls below neither throw nor
        // change anything.
        Assert.Equal(-1, list.Add(1));
        list.Insert(0, 1);
        list.Remove(7);
        list.RemoveAt(0);
        list.Clear();
        list[0] = 1;
        Native.AssertEnumerates(values, Values);
    }

    [Fact]
    public void ColumnCellWidthReadsBackWhatWasSet()
    {
        using ScheduleTableColumn column = NewColumn();
        column.CellWidth = 1.5;
        Assert.Equal(1.5, column.CellWidth);
    }

    [Fact]
    public void SetFixedCellWidthSetsTheColumnsCellWidth()
    {
        using ScheduleTableColumn column = NewColumn();
        column.CellWidth = 1.5;
        // The fixed width replaces the width that was set earlier.
        column.SetFixedCellWidth(2.5);
        Assert.Equal(2.5, column.CellWidth);
    }

    [Fact]
    public void MatrixValuesHandsTheValuesOverToTheColumn()
    {
        using ScheduleTableColumn column = NewColumn();
        ScheduleTableUniqueVariantCollection handed = NewValues(), kept = NewValues();
        IntPtr handedNative = handed.UnmanagedObject, keptNative = kept.UnmanagedObject;
        // Assigning the collection hands its native object over to the column.
        column.MatrixValues = handed;
        handed.Dispose();
        kept.Dispose();
        Assert.Equal(handedNative, Host.Read(column.UnmanagedObject, "MatrixValues"));
        // The handed collection is still live after its wrapper is disposed, while the kept one is
        // freed. This shows the column took ownership of the handed collection.
        Assert.True(Native.IsLive(handedNative));
        Assert.False(Native.IsLive(keptNative));
        // Assigning null stores a zero pointer on the column.
        column.MatrixValues = null;
        Assert.Equal(IntPtr.Zero, Host.Read(column.UnmanagedObject, "MatrixValues"));
    }

    [Fact]
    public void DisposingAColumnWrapperThatOwnsItsColumnFreesIt()
    {
        // NewColumn wraps with auto-delete on, so disposing the wrapper frees the native column.
        ScheduleTableColumn column = NewColumn();
        IntPtr native = column.UnmanagedObject;
        column.Dispose();
        Assert.False(Native.IsLive(native));
    }
}
