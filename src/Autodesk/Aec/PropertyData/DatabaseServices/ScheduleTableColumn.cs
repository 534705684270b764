/*
 * Wraps a native schedule table column that the wrapper may own, exposing its cell width, a
 * fixed-width setter and its matrix values. Create is a static factory around the protected
 * constructor. When the wrapper is disposed, DeleteUnmanagedObject runs the native destructor and
 * then frees the memory.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableColumn")]
	public class ScheduleTableColumn : DisposableWrapper
	{
		internal unsafe new AecScheduleTableColumn* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableColumn*)ptr);
		}

		internal static ScheduleTableColumn Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ScheduleTableColumn(unmanagedPointer, autoDelete);
		}

		protected internal ScheduleTableColumn(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe double CellWidth
		{
			get
			{
				double imp = Module1.AecScheduleTableColumn_CellWidth_get(GetImpObj());
				GC.KeepAlive(this);
				return imp;
			}
			set
			{
				Module1.AecScheduleTableColumn_CellWidth_set(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe void SetFixedCellWidth(double cellWidth)
		{
			Module1.AecScheduleTableColumn_SetFixedCellWidth(GetImpObj(), cellWidth);
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe ScheduleTableUniqueVariantCollection MatrixValues
		{
			set
			{
				// Both sides are cast to DisposableWrapper so the null test uses that type's ==. A
				// null collection clears the native matrix values.
				if ((DisposableWrapper)null == (DisposableWrapper)value)
				{
					Module1.AecScheduleTableColumn_MatrixValues_set(GetImpObj(), null);
				}
				else
				{
					AecScheduleTableColumn* pImpObj = GetImpObj();
					AecScheduleTableUniqueVariantArray* pValues = value.GetImpObj();
					Module1.AecScheduleTableColumn_MatrixValues_set(pImpObj, pValues);
					// Auto-delete is switched off after the native set, so the collection wrapper
					// no longer frees the values it handed over. The null branch has nothing to
					// hand over.
					Interop.SetAutoDelete(value, false);
				}
				GC.KeepAlive(this);
			}
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			AecScheduleTableColumn* pImpObj = GetImpObj();
			// A null pointer skips both the destructor and the free. Otherwise the destructor runs
			// first, then the memory is released.
			if (null != pImpObj)
			{
				Module1.AecScheduleTableColumn_dtor(pImpObj);
				Module1.delete((void*)pImpObj, 32uL);
			}
			GC.KeepAlive(this);
		}
	}
}
