/*
 * Wraps a native header position node and returns its position as a new
 * ScheduleTableHeaderPosition owned by the caller. The getter allocates a native buffer and has
 * the native accessor fill it. The buffer is freed on the spot only if that step throws; otherwise
 * it passes to the returned wrapper.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleHeaderPositionNode")]
	public class ScheduleHeaderPositionNode : DisposableWrapper
	{
		internal unsafe new AecScheduleHeaderPositionNode* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleHeaderPositionNode*)ptr);
		}

		internal static ScheduleHeaderPositionNode Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ScheduleHeaderPositionNode(unmanagedPointer, autoDelete);
		}

		protected internal ScheduleHeaderPositionNode(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe ScheduleTableHeaderPosition Position
		{
			get
			{
				AecScheduleTableHeaderPosition* buffer;
				AecScheduleTableHeaderPosition* position;
				buffer = (AecScheduleTableHeaderPosition*)Module1.@new(40uL);
				// constructed stays false only if the accessor throws. In that case finally frees
				// the buffer, passing the same size it was allocated with.
				bool constructed = false;
				try
				{
					// A failed allocation leaves position null and skips the native call.
					if (buffer != null)
					{
						position = Module1.AecScheduleHeaderPositionNode_Position_get(GetImpObj(), buffer);
					}
					else
					{
						position = null;
					}
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Module1.delete(buffer, 40uL);
					}
				}
				IntPtr unmanagedPointer = (IntPtr)(void*)position;
				// Wrapped with autoDelete true, so this buffer is freed when the returned wrapper is
				// disposed.
				ScheduleTableHeaderPosition impResult = new ScheduleTableHeaderPosition(unmanagedPointer, true);
				GC.KeepAlive(this);
				return impResult;
			}
		}
	}
}
