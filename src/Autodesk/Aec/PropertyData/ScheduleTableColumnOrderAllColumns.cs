/*
 * Concrete column order wrapper for the native all-columns variant. It adds only a more specific
 * GetImpObj and a static Create factory.
 */
using System;
using System.Runtime;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.PropertyData.DatabaseServices;

namespace Autodesk.Aec.PropertyData
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableColumnOrderAllCols")]
	public class ScheduleTableColumnOrderAllColumns : ScheduleTableColumnOrder
	{
		internal unsafe new AecScheduleTableColumnOrderAllCols* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableColumnOrderAllCols*)ptr);
		}

		/// <summary>
		/// Create is internal and calls the protected constructor, so code in this assembly can
		/// wrap an existing pointer with the chosen ownership without deriving from the class.
		/// </summary>
		internal static ScheduleTableColumnOrderAllColumns Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ScheduleTableColumnOrderAllColumns(unmanagedPointer, autoDelete);
		}

		protected internal ScheduleTableColumnOrderAllColumns(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

}
