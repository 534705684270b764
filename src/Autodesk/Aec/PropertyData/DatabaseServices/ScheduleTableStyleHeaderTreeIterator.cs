/*
 * Walks a native header tree for a schedule table style one node at a time. GetNext returns the
 * next node as a managed wrapper, or null at the end, and Reset starts the walk over. Every call
 * reaches the native iterator through GetImpObj and keeps this wrapper alive until the native call
 * returns.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
  [Wrapper("AecScheduleTableStyleHeaderTreeIterator")]
  public class ScheduleTableStyleHeaderTreeIterator : DisposableWrapper
  {
    internal unsafe AecScheduleTableStyleHeaderTreeIterator* GetImpObj()
    {
      void* voidPointer = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecScheduleTableStyleHeaderTreeIterator*) voidPointer;
    }

    internal static ScheduleTableStyleHeaderTreeIterator Create(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new ScheduleTableStyleHeaderTreeIterator(unmanagedPointer, bAutoDelete);
    }

    protected internal ScheduleTableStyleHeaderTreeIterator(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe ScheduleTableStyleHeaderNode GetNext()
    {
      AecScheduleTableStyleHeaderNode* nodePtr = Module1.AecScheduleTableStyleHeaderTreeIterator_GetNext(this.GetImpObj());
      if (nodePtr != null)
      {
        IntPtr unmanagedObject = new IntPtr((void*) nodePtr);
        // The node is created with autoDelete false, so disposing it does not free the native
        // node. The cast throws InvalidCastException if the created wrapper is not a
        // ScheduleTableStyleHeaderNode.
        ScheduleTableStyleHeaderNode tableStyleHeaderNode = (ScheduleTableStyleHeaderNode) RXObject.Create(unmanagedObject, false);
        GC.KeepAlive(this);
        return tableStyleHeaderNode;
      }
      GC.KeepAlive(this);
      return null;
    }

    public unsafe void Reset()
    {
      Module1.AecScheduleTableStyleHeaderTreeIterator_Reset(this.GetImpObj());
      GC.KeepAlive(this);
    }

    public unsafe void Dump()
    {
      Module1.AecScheduleTableStyleHeaderTreeIterator_Dump(this.GetImpObj());
      GC.KeepAlive(this);
    }
  }
}
