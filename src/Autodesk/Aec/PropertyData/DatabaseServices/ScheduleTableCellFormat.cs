/*
 * Wraps a native schedule table cell format as an ImpObject. GetImpObj reinterprets the base
 * pointer as that native type, and ScheduleTableCellFormatOverride derives from this class.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableCellFormat")]
	public class ScheduleTableCellFormat : Autodesk.Aec.DatabaseServices.ImpObject
	{
		internal unsafe new AecScheduleTableCellFormat* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableCellFormat*)ptr);
		}

		protected internal ScheduleTableCellFormat(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
