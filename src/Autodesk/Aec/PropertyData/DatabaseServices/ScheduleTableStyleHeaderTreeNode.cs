/*
 * Narrows a schedule table style header node to its tree-node form. GetImpObj reuses the base
 * pointer and only retypes it, with no check that the native object really is a tree node.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
  [Wrapper("AecScheduleTableStyleHeaderTreeNode")]
  public class ScheduleTableStyleHeaderTreeNode : ScheduleTableStyleHeaderNode
  {
    internal unsafe AecScheduleTableStyleHeaderTreeNode* GetImpObj()
    {
      return (AecScheduleTableStyleHeaderTreeNode*) base.GetImpObj();
    }

    protected internal ScheduleTableStyleHeaderTreeNode(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
