/*
 * Gives managed access to a native matrix of schedule table values. Columns can be swapped, rows
 * sorted by a column order, a quantity matrix built from it, and per-row object and block
 * reference path data read or appended. Each method reaches the native matrix through GetImpObj,
 * passes bool flags as 1 or 0, and keeps the wrapper alive until the native call returns. Row data
 * moves through ObjectIdAndBlockReferencePathCollection objects whose own native containers are
 * handed to the native side.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData
{
  [DefaultMember("Item")]
  [Wrapper("AecScheduleTableVariantMatrix")]
  public class ScheduleTableVariantMatrix : DisposableWrapper
  {
    internal unsafe AecScheduleTableVariantMatrix* GetImpObj()
    {
      void* voidPointer = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecScheduleTableVariantMatrix*) voidPointer;
    }

    internal static ScheduleTableVariantMatrix Create(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new ScheduleTableVariantMatrix(unmanagedPointer, autoDelete);
    }

    protected internal ScheduleTableVariantMatrix(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void SwapColumns(int column1, int column2)
    {
      // A false result from the native call is raised as ArgumentOutOfRangeException naming both
      // arguments, because the result does not say which index failed.
      if (!Module1.AecScheduleTableVariantMatrix_SwapColumns(this.GetImpObj(), column1, column2))
        throw new ArgumentOutOfRangeException("column1 or column2");
      GC.KeepAlive(this);
    }

    public unsafe void SortRows(ScheduleTableColumnOrder order)
    {
      // order must not be null. Its GetImpObj runs before any native work, so a null order throws
      // NullReferenceException.
      Module1.AecScheduleTableVariantMatrix_SortRows(this.GetImpObj(), order.GetImpObj());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns a separate matrix wrapper that the caller owns and should dispose. repeatFirstColumn
    /// is passed to the native side as 1 or 0.
    /// </summary>
    public unsafe ScheduleTableVariantMatrix CreateQuantity(
      int desiredQuantityColumn,
      int dataColumn,
      int desiredProductColumn,
      [MarshalAs(UnmanagedType.U1)] bool repeatFirstColumn)
    {
      // The new matrix is wrapped with autoDelete true, so disposing it frees the native result.
      ScheduleTableVariantMatrix tableVariantMatrix = ScheduleTableVariantMatrix.Create(new IntPtr((void*) Module1.AecScheduleTableVariantMatrix_CreateQuantity(this.GetImpObj(), desiredQuantityColumn, dataColumn, desiredProductColumn, repeatFirstColumn ? 1 : 0)), true);
      GC.KeepAlive(this);
      return tableVariantMatrix;
    }

    public unsafe Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection GetRowDataAt(
      int row,
      [MarshalAs(UnmanagedType.U1)] bool sorted)
    {
      // Each call makes its own collection and hands that collection's native container to the
      // native call as the output. The caller owns the result, and repeated calls share no data.
      Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection referencePathCollection = new Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection();
      void* voidPointer = ((DisposableWrapper) referencePathCollection).UnmanagedObject.ToPointer();
      Module1.AecScheduleTableVariantMatrix_GetRowDataAt(this.GetImpObj(), row, (AecIdAndBlockRefPathContainer*) voidPointer, sorted ? 1 : 0);
      GC.KeepAlive(this);
      return referencePathCollection;
    }

    public unsafe Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection GetRowDataAt(
      int row)
    {
      Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection referencePathCollection = new Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection();
      void* voidPointer = ((DisposableWrapper) referencePathCollection).UnmanagedObject.ToPointer();
      Module1.AecScheduleTableVariantMatrix_GetRowDataAt(this.GetImpObj(), row, (AecIdAndBlockRefPathContainer*) voidPointer, 1);
      GC.KeepAlive(this);
      return referencePathCollection;
    }

    public unsafe void AppendRowDataAt(
      int row,
      Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection idAndBlockReferencePathContainer,
      [MarshalAs(UnmanagedType.U1)] bool sorted)
    {
      AecScheduleTableVariantMatrix* impObj = this.GetImpObj();
      // The caller's collection is passed by its native pointer, so it must not be disposed before
      // this call returns.
      void* voidPointer = ((DisposableWrapper) idAndBlockReferencePathContainer).UnmanagedObject.ToPointer();
      Module1.AecScheduleTableVariantMatrix_AppendRowDataAt(impObj, row, (AecIdAndBlockRefPathContainer*) voidPointer, sorted ? 1 : 0);
      GC.KeepAlive(this);
    }

    public unsafe void AppendRowDataAt(
      int row,
      Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection idAndBlockReferencePathContainer)
    {
      AecScheduleTableVariantMatrix* impObj = this.GetImpObj();
      void* voidPointer = ((DisposableWrapper) idAndBlockReferencePathContainer).UnmanagedObject.ToPointer();
      Module1.AecScheduleTableVariantMatrix_AppendRowDataAt(impObj, row, (AecIdAndBlockRefPathContainer*) voidPointer, 1);
      GC.KeepAlive(this);
    }
  }
}
