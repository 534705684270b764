/*
 * Wraps a native single-column ordering as a ScheduleTableColumnOrder, so it can be passed
 * wherever an order is expected, such as ScheduleTableVariantMatrix.SortRows. Create and the
 * constructor only forward the pointer and the autoDelete flag, which decides whether disposal
 * frees the native object.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData
{
  [Wrapper("AecScheduleTableColumnOrderSingleCol")]
  public class ScheduleTableColumnOrderSingleColumn : ScheduleTableColumnOrder
  {
    internal unsafe AecScheduleTableColumnOrderSingleCol* GetImpObj()
    {
      void* voidPointer = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecScheduleTableColumnOrderSingleCol*) voidPointer;
    }

    internal static ScheduleTableColumnOrderSingleColumn Create(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new ScheduleTableColumnOrderSingleColumn(unmanagedPointer, autoDelete);
    }

    protected internal ScheduleTableColumnOrderSingleColumn(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
