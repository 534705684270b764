using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData
{
	/// <summary>
	/// Abstract base for column ordering strategies; only shows the native pointer to subclasses.
	/// </summary>
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableColumnOrder")]
	public abstract class ScheduleTableColumnOrder : DisposableWrapper
	{
		internal unsafe new AecScheduleTableColumnOrder* GetImpObj()
		{
			IntPtr ptr = base.UnmanagedObject;
			void* pIntPtr = ptr.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableColumnOrder*)pIntPtr);
		}

		protected internal ScheduleTableColumnOrder(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

}
