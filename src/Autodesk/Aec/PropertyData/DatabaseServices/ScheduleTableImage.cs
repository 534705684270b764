/*
 * Gives managed code a disposable handle on a native schedule table image. Create passes the
 * pointer and an ownership flag to the base wrapper, and GetImpObj hands the raw pointer back to
 * callers.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
  [Wrapper("AecScheduleTableImage")]
  public class ScheduleTableImage : DisposableWrapper
  {
    internal unsafe AecScheduleTableImage* GetImpObj()
    {
      void* voidPointer = UnmanagedObject.ToPointer();
      // Keeps this wrapper from being collected before the pointer has been read.
      GC.KeepAlive(this);
      return (AecScheduleTableImage*) voidPointer;
    }

    internal static ScheduleTableImage Create(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new ScheduleTableImage(unmanagedPointer, autoDelete);
    }

    protected internal ScheduleTableImage(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
