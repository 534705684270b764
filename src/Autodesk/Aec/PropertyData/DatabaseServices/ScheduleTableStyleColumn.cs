/*
 * Exposes a native schedule table style column, a kind of header node, to managed code. Each
 * property reads or writes one field through a Cdecl entry point on the native column pointer, and
 * setters raise a failing native status through Check. The cell format override and formula are
 * write-only: null clears them, while a non-null value has auto-delete turned off so the native
 * column owns it. Flags come back from native code as bytes and are read as true when nonzero.
 */
namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using Autodesk.Aec.PropertyData;
	using Autodesk.AutoCAD.DatabaseServices;
	using Autodesk.AutoCAD.Runtime;
	using aecInterop = global::AecPropDataMgdInterop;
	using objInterop = global::AecPropDataMgdInterop;

	/// <summary>
	/// The Wrapper attribute pairs this class with the native AecScheduleTableStyleColumn class,
	/// which lets RXObject.Create build this type from a native column pointer.
	/// </summary>
	[Wrapper("AecScheduleTableStyleColumn")]
	public class ScheduleTableStyleColumn : ScheduleTableStyleHeaderNode
	{
		/// <summary>
		/// Takes the header node pointer from the base class and retypes it as a native column
		/// pointer for the column entry points below.
		/// </summary>
		internal new unsafe aecInterop.AecScheduleTableStyleColumn* GetImpObj()
		{
			return (aecInterop.AecScheduleTableStyleColumn*)(base.GetImpObj());
		}

		/// <summary>
		/// Reached through RXObject.Create; autoDelete says whether this wrapper deletes the native
		/// column when it is disposed.
		/// </summary>
		protected internal ScheduleTableStyleColumn(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		
		[Category("Miscellaneous")]
		public unsafe int PropertyId
		{
			get
			{
				// The getter casts to uint and back to int, and the setter casts to uint. In the
				// default unchecked context both casts keep the bit pattern, so -1 is passed as
				// 4294967295 and reads back as -1.
				var returnValue = (uint)aec_db_schedtblstyle_column_get_property_id(GetImpObj());
				GC.KeepAlive(this);
				return (int)returnValue;
			}
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_property_id(GetImpObj(), (uint)value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool Matrix
		{
			get
			{
				// The native flag is a byte; any nonzero value means the column is set to matrix.
				var returnValue = aec_db_schedtblstyle_column_get_matrix(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_matrix(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe short MaximumMatrixColumns
		{
			get
			{
				// The maximum is a short on both the managed and the native side, so no conversion
				// takes place.
				var returnValue = aec_db_schedtblstyle_column_get_matrix_column_max(GetImpObj());
				GC.KeepAlive(this);
				return returnValue;
			}
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_matrix_column_max(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool Total
		{
			get
			{
				var returnValue = aec_db_schedtblstyle_column_get_total(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_total(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool FormulaTotal
		{
			get
			{
				var returnValue = aec_db_schedtblstyle_column_get_formula_total(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_formula_total(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableStyleColumnType ColumnType
		{
			get
			{
				// The enum is cast by numeric value in both directions, so the managed and native
				// column type enums must keep matching values, or a type would be read back as a
				// different one.
				var returnValue = (Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnType)aec_db_schedtblstyle_column_get_column_type(GetImpObj());
				GC.KeepAlive(this);
				return returnValue;
			}
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_column_type(GetImpObj(), (aecInterop.AecScheduleTableStyleColumn.ColType)value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormatOverride CellFormatOverride
		{
			set
			{
				// Null passes a null pointer to clear the override; on that path the native status
				// is not checked.
				if( null == value )
				{
					aec_db_schedtblstyle_column_set_cell_format_ovr(GetImpObj(), null);
				}
				else
				{
					// Auto-delete is switched off before the native call, because the column takes
					// ownership of the override.
					Interop.SetAutoDelete(value, false);
					Interop.Check((int)aec_db_schedtblstyle_column_set_cell_format_ovr(GetImpObj(), value.GetImpObj()));
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe void CheckPropertyValid()
		{
			// Unlike IsPropertyValid, which returns a flag, this raises a failing native status as
			// an exception through Check.
			Interop.Check((int)aec_db_schedtblstyle_column_check_property_id(GetImpObj()));
			GC.KeepAlive(this);
		}
		
		[Category("Miscellaneous")]
		public unsafe bool IsPropertyValid
		{
			[return:MarshalAs(UnmanagedType.I1)]
			get
			{
				// The native answer is a byte; any nonzero value means the property is valid.
				var returnValue = aec_db_schedtblstyle_column_is_property_valid(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool HideColumn
		{
			get
			{
				// The native flag is a byte; any nonzero value means the column is hidden.
				var returnValue = aec_db_schedtblstyle_column_get_hide_column(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_column_set_hide_column(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe PropertyDefinitionFormula Formula
		{
			set
			{
				// Null passes a null pointer to clear the formula, and on that path the status is
				// not checked. A non-null formula has auto-delete turned off, so the column owns
				// it.
				if( null == value )
				{
					aec_db_schedtblstyle_column_set_formula(GetImpObj(), null);
				}
				else
				{
					Interop.SetAutoDelete(value, false);
					Interop.Check((int)aec_db_schedtblstyle_column_set_formula(GetImpObj(), value.GetImpObj()));
				}
				GC.KeepAlive(this);
			}
		}
#pragma warning disable
		/// <summary>
		/// Each entry point takes the native column pointer as its first argument and uses the
		/// Cdecl convention.
		/// </summary>
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_property_id")]
		extern private static unsafe int aec_db_schedtblstyle_column_get_property_id([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_property_id")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_property_id([In()]aecInterop.AecScheduleTableStyleColumn * pObj, uint id);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_matrix")]
		extern private static unsafe byte aec_db_schedtblstyle_column_get_matrix([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		/// <summary>
		/// Bool arguments are marshaled as one byte, matching the I1 attributes on the setters
		/// above.
		/// </summary>
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_matrix")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_matrix([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [MarshalAs(UnmanagedType.I1)]bool value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_matrix_column_max")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_matrix_column_max([In()]aecInterop.AecScheduleTableStyleColumn * pObj, short value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_matrix_column_max")]
		extern private static unsafe short aec_db_schedtblstyle_column_get_matrix_column_max([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_total")]
		extern private static unsafe byte aec_db_schedtblstyle_column_get_total([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_total")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_total([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [MarshalAs(UnmanagedType.I1)]bool value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_formula_total")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_formula_total([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [MarshalAs(UnmanagedType.I1)]bool value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_formula_total")]
		extern private static unsafe byte aec_db_schedtblstyle_column_get_formula_total([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_column_type")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_column_type([In()]aecInterop.AecScheduleTableStyleColumn * pObj, aecInterop.AecScheduleTableStyleColumn.ColType type);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_column_type")]
		extern private static unsafe aecInterop.AecScheduleTableStyleColumn.ColType aec_db_schedtblstyle_column_get_column_type([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_cell_format_ovr")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_cell_format_ovr([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [In()]aecInterop.AecScheduleTableCellFormatOverride * value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_check_property_id")]
		extern private static unsafe int aec_db_schedtblstyle_column_check_property_id([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_is_property_valid")]
		extern private static unsafe byte aec_db_schedtblstyle_column_is_property_valid([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_hide_column")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_hide_column([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [MarshalAs(UnmanagedType.I1)]bool value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_get_hide_column")]
		extern private static unsafe byte aec_db_schedtblstyle_column_get_hide_column([In()]aecInterop.AecScheduleTableStyleColumn * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_column_set_formula")]
		extern private static unsafe int aec_db_schedtblstyle_column_set_formula([In()]aecInterop.AecScheduleTableStyleColumn * pObj, [In()]aecInterop.AecPropertyDefFormula * value);
#pragma warning restore
	} // ScheduleTableStyleColumn
} // Autodesk.Aec.PropertyData.DatabaseServices
