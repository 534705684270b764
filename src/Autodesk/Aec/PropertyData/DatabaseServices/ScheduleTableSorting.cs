/*
 * Exposes the sort settings of one native schedule table sorting entry: the order, whether group
 * and subtotal headers are used, their texts and a formula-column flag. Setters pass the new value
 * to the native setter and route the returned status through Interop.Check, so a failing status
 * surfaces instead of being dropped. Getters read the native value directly. The two header texts
 * are read-only copies of native strings.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableSorting")]
	public class ScheduleTableSorting : Autodesk.Aec.DatabaseServices.ImpObject
	{
		internal unsafe new AecScheduleTableSorting* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableSorting*)ptr);
		}

		protected internal ScheduleTableSorting(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe SortOrder SortOrder
		{
			get
			{
				AecScheduleTableSorting.SortOrder imp = Module1.AecScheduleTableSorting_SortOrder_get(GetImpObj());
				GC.KeepAlive(this);
				// The native enum is cast straight to the managed SortOrder and back in the
				// setter. This relies on both enums sharing the same numeric values.
				return (SortOrder)imp;
			}
			set
			{
				Interop.Check((int)Module1.AecScheduleTableSorting_SortOrder_set(GetImpObj(), (AecScheduleTableSorting.SortOrder)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool UseGroupHeader
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The status cast to int is checked before KeepAlive, so a failure throws out of
				// the setter.
				Interop.Check((int)Module1.AecScheduleTableSorting_UseGroupHeader_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				// Normalised through 0/1 so the getter returns exactly true or false.
				if (!Module1.AecScheduleTableSorting_UseGroupHeader_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		[Category("Miscellaneous")]
		public unsafe string GroupHeader
		{
			get
			{
				// new string(char*) copies the native text up to its terminating null, so the
				// returned string does not depend on the native buffer afterwards.
				string result = new string(Module1.AecScheduleTableSorting_GroupHeader_get(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool UseSubTotalHeader
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.AecScheduleTableSorting_UseSubTotalHeader_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableSorting_UseSubTotalHeader_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		[Category("Miscellaneous")]
		public unsafe string SubTotalHeader
		{
			get
			{
				// Same copying as GroupHeader. There is no setter for either header text in this
				// class.
				string result = new string(Module1.AecScheduleTableSorting_SubTotalHeader_get(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Follows the same checked-setter and normalised-getter pattern as the two header flags.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool FormulaColumn
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check((int)Module1.AecScheduleTableSorting_FormulaColumn_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableSorting_FormulaColumn_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}
	}
}
