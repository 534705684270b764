/*
 * Abstract managed base for native schedule table column order objects. It supplies the typed
 * GetImpObj and passes autoDelete ownership to DisposableWrapper, and subclasses such as
 * ScheduleTableColumnOrderAllColumns hide GetImpObj with their own typed version.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableColumnOrder")]
	public abstract class ScheduleTableColumnOrder : DisposableWrapper
	{
		internal unsafe new AecScheduleTableColumnOrder* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableColumnOrder*)ptr);
		}

		protected internal ScheduleTableColumnOrder(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

}
