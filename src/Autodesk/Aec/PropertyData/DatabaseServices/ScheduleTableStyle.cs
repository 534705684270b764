/*
 * Exposes a native schedule table style object to managed code: each member gets the native
 * pointer through GetImpObj, calls a Cdecl entry point and keeps the wrapper alive until the call
 * returns. Column and sorting list operations are internal virtual methods, reached from the
 * outside through the explicit IScheduleTableStyleColumnOperation and
 * IScheduleTableSortingOperation members. The Columns and Sortings collections are created on
 * first read, cached, and built around this style. Columns, sortings, overrides and formulas
 * passed in have auto-delete turned off once handed over, so the native style becomes their owner.
 * Objects read back are wrapped with autoDelete false, so disposing those wrappers leaves the
 * native objects in the style.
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
	/// The Wrapper attribute pairs this class with the native AecDbScheduleTableStyle class, which
	/// lets RXObject.Create build this type from a native pointer of that class.
	/// </summary>
	[Wrapper("AecDbScheduleTableStyle")]
	public class ScheduleTableStyle : DictionaryRecord, IScheduleTableStyleColumnOperation, IScheduleTableSortingOperation
	{
		/// <summary>
		/// Stays null until Columns is first read, then holds the one collection returned on every
		/// later read.
		/// </summary>
		private ScheduleTableStyleColumnCollection m_columns;
		
		/// <summary>
		/// Stays null until Sortings is first read, then holds the one collection returned on every
		/// later read.
		/// </summary>
		private ScheduleTableSortingCollection m_sortings;
		
		/// <summary>
		/// Hides the base GetImpObj with a pointer typed as the native style, which the entry
		/// points below expect. KeepAlive holds this wrapper reachable until the pointer has been
		/// read, so it is not collected in the middle of the read.
		/// </summary>
		internal new unsafe aecInterop.AecDbScheduleTableStyle* GetImpObj()
		{
			var returnValue = UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (aecInterop.AecDbScheduleTableStyle*)returnValue;
		}

		/// <summary>
		/// Reached through RXObject.Create; autoDelete says whether this wrapper deletes the native
		/// object when it is disposed.
		/// </summary>
		protected internal ScheduleTableStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		
		[Category("Miscellaneous")]
		public unsafe String Title
		{
			get
			{
				// new string(char*) copies the native characters up to the terminating null into a
				// managed string, so the returned title does not depend on the native buffer
				// afterwards.
				var returnValue = new string(aec_db_schedtblstyle_get_title(GetImpObj()));
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableStyleHeaderTree Tree
		{
			get
			{
				// This is the only getter here that tests the native pointer; a style with no tree
				// yields null instead of a wrapper around a zero pointer.
				var nativeValue = aec_db_schedtblstyle_get_matrix_definition(GetImpObj());
				if( nativeValue != null )
				{
					var tmpIntPtr = new System.IntPtr(nativeValue);
					// autoDelete false: the style keeps owning the tree, so disposing the returned
					// wrapper does not delete it.
					var returnValue = (ScheduleTableStyleHeaderTree)RXObject.Create(tmpIntPtr, false);
					GC.KeepAlive(this);
					return returnValue;
				}

				GC.KeepAlive(this);
				return null;
			}
		}
		
		[Category("Miscellaneous")]
		public ScheduleTableStyleColumnCollection Columns
		{
			get
			{
				// Built lazily with this style as its owner and cached, so repeated reads return
				// the same collection object.
				if( null == m_columns )
				{
					m_columns = new ScheduleTableStyleColumnCollection(this);
				}
				return m_columns;
			}
		}
		
		[Category("Miscellaneous")]
		public ScheduleTableSortingCollection Sortings
		{
			get
			{
				// Built lazily with this style as its owner and cached, so repeated reads return
				// the same collection object.
				if( null == m_sortings )
				{
					m_sortings = new ScheduleTableSortingCollection(this);
				}
				return m_sortings;
			}
		}
		
		/// <summary>
		/// Appends the column, then reports its index as the new count minus one: with 3 columns
		/// the count becomes 4 and 3 is returned. Check runs before SetAutoDelete, so if the native
		/// add reports failure the exception is thrown while the caller's wrapper still owns the
		/// column. After success the style owns it and the wrapper must not delete it.
		/// </summary>
		internal virtual unsafe int Add(ScheduleTableStyleColumn value)
		{
			Interop.Check((int)aec_db_schedtblstyle_add_column(GetImpObj(), value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			int returnValue = aec_db_schedtblstyle_get_column_count(GetImpObj()) - 1;
			GC.KeepAlive(this);
			return returnValue;
		}
		/// <summary>
		/// Explicit interface members only forward to the internal virtual methods. The sorting
		/// methods carry different names because RemoveAll(), GetCount() and RemoveAt(int) have the
		/// same signatures in both interfaces and could not share a name in this class.
		/// </summary>
		int IScheduleTableStyleColumnOperation.Add(ScheduleTableStyleColumn value)
		{
			return this.Add(value);
		}
		
		/// <summary>
		/// The index goes to the native call unchanged; a failing status is raised by Check before
		/// ownership of the column is given up.
		/// </summary>
		internal virtual unsafe void Insert(int index, ScheduleTableStyleColumn value)
		{
			Interop.Check((int)aec_db_schedtblstyle_insert_column(GetImpObj(), index, value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}
		void IScheduleTableStyleColumnOperation.Insert(int index, ScheduleTableStyleColumn value)
		{
			this.Insert(index, value);
		}
		
		internal virtual unsafe void RemoveAll()
		{
			{
				// The count is read once before the loop. Each removal at index 0 shifts the
				// remaining columns down, so removing index 0 that many times empties the list:
				// with 3 columns there are three calls at 0. The native remove returns no status.
				int value_ = aec_db_schedtblstyle_get_column_count(GetImpObj());
				for (int i = 0; i < value_; i ++)
				{
					aec_db_schedtblstyle_remove_column_at(GetImpObj(), 0);
				}
			}
			GC.KeepAlive(this);
		}
		void IScheduleTableStyleColumnOperation.RemoveAll()
		{
			this.RemoveAll();
		}
		
		/// <summary>
		/// The native remove returns nothing, so there is no status to pass to Check here.
		/// </summary>
		internal virtual unsafe void RemoveAt(int index)
		{
			aec_db_schedtblstyle_remove_column_at(GetImpObj(), index);
			GC.KeepAlive(this);
		}
		void IScheduleTableStyleColumnOperation.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		
		internal virtual unsafe ScheduleTableStyleColumn GetAt(int index)
		{
			// The native column is wrapped with autoDelete false, so it stays owned by the style
			// when the returned wrapper is disposed.
			var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_column_at(GetImpObj(), index));
			var returnValue = (ScheduleTableStyleColumn)RXObject.Create(tmpIntPtr, false);
			GC.KeepAlive(this);
			return returnValue;
		}
		ScheduleTableStyleColumn IScheduleTableStyleColumnOperation.GetAt(int index)
		{
			return this.GetAt(index);
		}
		
		/// <summary>
		/// Replaces by inserting the new column, then removing the old one, which the insert has
		/// pushed to index + 1. Example: [A, B, C] with SetAt(1, X) becomes [A, X, B, C], and
		/// removing index 2 drops B, leaving [A, X, C]. If the insert reports failure, Check throws
		/// and the removal is never reached.
		/// </summary>
		internal virtual unsafe void SetAt(int index, ScheduleTableStyleColumn value)
		{
			Interop.Check((int)aec_db_schedtblstyle_insert_column(GetImpObj(), index, value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			aec_db_schedtblstyle_remove_column_at(GetImpObj(), index + 1);
			GC.KeepAlive(this);
		}
		void IScheduleTableStyleColumnOperation.SetAt(int index, ScheduleTableStyleColumn value)
		{
			this.SetAt(index, value);
		}
		
		internal virtual unsafe int GetCount()
		{
			// Reads the live native count each call; nothing is cached on the managed side.
			var returnValue = aec_db_schedtblstyle_get_column_count(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		int IScheduleTableStyleColumnOperation.GetCount()
		{
			return this.GetCount();
		}
		
		internal virtual unsafe int IndexOf(ScheduleTableStyleColumn value)
		{
			var returnValue = aec_db_schedtblstyle_get_column_index(GetImpObj(), value.GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		int IScheduleTableStyleColumnOperation.IndexOf(ScheduleTableStyleColumn value)
		{
			return this.IndexOf(value);
		}
		
		/// <summary>
		/// OldIdPtr hands the raw native object id to the entry point; the index it returns is
		/// passed through as is.
		/// </summary>
		internal virtual unsafe int IndexOf(ObjectId propSetDefId, int propId)
		{
			// Finds the column that shows this property of this property set definition.
			var returnValue = aec_db_schedtblstyle_get_column_index_by_property(GetImpObj(), propSetDefId.OldIdPtr, propId);
			GC.KeepAlive(this);
			return returnValue;
		}
		int IScheduleTableStyleColumnOperation.IndexOf(ObjectId propSetDefId, int propId)
		{
			return this.IndexOf(propSetDefId, propId);
		}
		
		/// <summary>
		/// Equivalent to Insert at index 0, so the column becomes the first one and every existing
		/// column moves up one place.
		/// </summary>
		internal virtual unsafe void Prepend(ScheduleTableStyleColumn value)
		{
			Interop.Check((int)aec_db_schedtblstyle_insert_column(GetImpObj(), 0, value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}
		void IScheduleTableStyleColumnOperation.Prepend(ScheduleTableStyleColumn value)
		{
			this.Prepend(value);
		}

		/// <summary>
		/// Same pattern as Add for columns: with 2 sortings the new one gets index 2, and ownership
		/// passes to the style only after Check succeeds.
		/// </summary>
		internal virtual unsafe int AddSorting(ScheduleTableSorting value)
		{		
			Interop.Check((int)aec_db_schedtblstyle_add_sorting(GetImpObj(), value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			int returnValue = aec_db_schedtblstyle_get_sortings_count(GetImpObj()) - 1;
			GC.KeepAlive(this);
			return returnValue;
		}
		int IScheduleTableSortingOperation.Add(ScheduleTableSorting value)
		{
			return this.AddSorting(value);
		}
		
		internal virtual unsafe void InsertSorting(int index, ScheduleTableSorting value)
		{
			// A failing status is raised by Check before the sorting's auto-delete is switched
			// off.
			Interop.Check((int)aec_db_schedtblstyle_insert_sorting(GetImpObj(), index, value.GetImpObj()));
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}
		void IScheduleTableSortingOperation.Insert(int index, ScheduleTableSorting value)
		{
			this.InsertSorting(index, value);
		}
		
		internal virtual unsafe void RemoveAllSorting()
		{
			{
				// Count read once; removing index 0 that many times clears the list, because each
				// removal shifts the rest down.
				int value_ = aec_db_schedtblstyle_get_sortings_count(GetImpObj());
				for (int i = 0; i < value_; i ++)
				{
					aec_db_schedtblstyle_remove_sorting_at(GetImpObj(), 0);
				}
			}
			GC.KeepAlive(this);
		}
		void IScheduleTableSortingOperation.RemoveAll()
		{
			this.RemoveAllSorting();
		}
		
		internal virtual unsafe void RemoveSortingAt(int index)
		{
			// The native remove returns no status, so nothing is checked.
			aec_db_schedtblstyle_remove_sorting_at(GetImpObj(), index);
			GC.KeepAlive(this);
		}
		void IScheduleTableSortingOperation.RemoveAt(int index)
		{
			this.RemoveSortingAt(index);
		}
		
		internal virtual unsafe ScheduleTableSorting GetSortingAt(int index)
		{
			var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_sorting_at(GetImpObj(), index));
			// Wrapped with autoDelete false: the sorting stays owned by the style.
			var returnValue = (ScheduleTableSorting)RXObject.Create(tmpIntPtr, false);
			GC.KeepAlive(this);
			return returnValue;
		}
		ScheduleTableSorting IScheduleTableSortingOperation.GetAt(int index)
		{
			return this.GetSortingAt(index);
		}
		
		internal virtual unsafe int GetSortingCount()
		{
			var returnValue = aec_db_schedtblstyle_get_sortings_count(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		int IScheduleTableSortingOperation.GetCount()
		{
			return this.GetSortingCount();
		}
		
		internal virtual unsafe void SwapSortings(int index1, int index2)
		{
			// Exchanges the two positions in the native sort order; the native call returns no
			// status.
			aec_db_schedtblstyle_swap_sortings(GetImpObj(), index1, index2);
			GC.KeepAlive(this);
		}
		void IScheduleTableSortingOperation.Swap(int index1, int index2)
		{
			this.SwapSortings(index1, index2);
		}
		
		/// <summary>
		/// Linear scan in which the count is re-read on every pass; returns -1 when no position
		/// matches, including when there are no sortings.
		/// </summary>
		internal virtual unsafe int IndexOfSorting(ScheduleTableSorting value)
		{
			// Sortings are compared by native object, since each read makes a new wrapper.
			for (int i = 0; i < GetSortingCount(); i++)
			{
				if (new System.IntPtr(aec_db_schedtblstyle_get_sorting_at(GetImpObj(), i)) == value.UnmanagedObject)
				{
					GC.KeepAlive(this);
					return i;
				}
			}
			GC.KeepAlive(this);
			return -1;
		}
		int IScheduleTableSortingOperation.IndexOf(ScheduleTableSorting value)
		{
			return this.IndexOfSorting(value);
		}
		
		[Category("Miscellaneous")]
		public unsafe bool AppliesToAll
		{
			get
			{
				// The native flag comes back as a byte; any nonzero value means true.
				var returnValue = aec_db_schedtblstyle_applies_to_all(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			// MarshalAs I1 on the setter parameter matches the one-byte bool the native setter
			// takes.
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_set_applies_to_all(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe Autodesk.Aec.DatabaseServices.ClassificationCollection ClassificationFilter
		{
			get
			{
				// The native pointer is turned into an IntPtr through void* and wrapped without
				// ownership, so the filter collection stays owned by the style.
				var returnValue = (Autodesk.Aec.DatabaseServices.ClassificationCollection)RXObject.Create((System.IntPtr)(void*)aec_db_schedtblstyle_get_classification_filter_collection(GetImpObj()), false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat DefaultCellFormat
		{
			get
			{
				// Like the other format getters, this wraps the native pointer with autoDelete
				// false and does not test it for null.
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_cell_format(GetImpObj()));
				ScheduleTableCellFormat returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat ColumnHeaderFormat
		{
			get
			{
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_header_format(GetImpObj()));
				ScheduleTableCellFormat returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat MatrixHeaderFormat
		{
			get
			{
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_matrix_header_format(GetImpObj()));
				ScheduleTableCellFormat returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat GroupHeaderFormat
		{
			get
			{
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_group_header_format(GetImpObj()));
				ScheduleTableCellFormat returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}

		

		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat TotalHeaderFormat
		{
			get
			{
				// Reads the native total format entry, surfaced here under the TotalHeaderFormat
				// name.
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_total_format(GetImpObj()));
				ScheduleTableCellFormat returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}

		/// <summary>
		/// The column index is passed to the native call unchanged; the returned format is wrapped
		/// without ownership.
		/// </summary>
		public unsafe ScheduleTableCellFormat GetColumnFormat(int column)
		{
			var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_format(GetImpObj(), column));
			var returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat TitleFormat
		{
			get
			{
				var tmpIntPtr = new System.IntPtr(aec_db_schedtblstyle_get_title_format(GetImpObj()));
				var returnValue = (ScheduleTableCellFormat)RXObject.Create(tmpIntPtr, false);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool HasQuantityColumn
		{
			[return:MarshalAs(UnmanagedType.I1)]
			get
			{
				var returnValue = aec_db_schedtblstyle_has_quantity_column(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool HasFormulaColumn
		{
			[return:MarshalAs(UnmanagedType.I1)]
			get
			{
				var returnValue = aec_db_schedtblstyle_has_formula_column(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe int QuantityColumnNumber
		{
			get
			{
				// The native number is returned as an int with no managed-side adjustment.
				var returnValue = (int)aec_db_schedtblstyle_get_quantity_column_number(GetImpObj());
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		/// <summary>
		/// The native add returns no status, so there is no Check; auto-delete is switched off
		/// afterwards because the style now holds the column.
		/// </summary>
		public unsafe void AddQuantityColumn(ScheduleTableStyleColumn column)
		{
			aec_db_schedtblstyle_add_quantity_column(GetImpObj(), column.GetImpObj());
			Interop.SetAutoDelete(column, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Same pattern as AddQuantityColumn: no status check, then the style takes ownership of
		/// the column.
		/// </summary>
		public unsafe void AddFormulaColumn(ScheduleTableStyleColumn column)
		{
			aec_db_schedtblstyle_add_formula_column(GetImpObj(), column.GetImpObj());
			Interop.SetAutoDelete(column, false);
			GC.KeepAlive(this);
		}
		
		[return:MarshalAs(UnmanagedType.I1)]
		public unsafe bool IsQuantityColumn(ScheduleTableStyleColumn column)
		{
			// The native answer is a byte; nonzero means the given column is the style's quantity
			// column.
			var returnValue = aec_db_schedtblstyle_is_quantity_column(GetImpObj(), column.GetImpObj()) != 0;
			GC.KeepAlive(this);
			return returnValue;
		}
		
		[return:MarshalAs(UnmanagedType.I1)]
		public unsafe bool IsFormulaColumn(ScheduleTableStyleColumn column)
		{
			var returnValue = aec_db_schedtblstyle_is_formula_column(GetImpObj(), column.GetImpObj()) != 0;
			GC.KeepAlive(this);
			return returnValue;
		}
		
		[Category("Miscellaneous")]
		public unsafe int FormulaColumnTotalNumber
		{
			get
			{
				// Returned as the native int, with no managed-side adjustment.
				var returnValue = (int)aec_db_schedtblstyle_get_formula_column_total_number(GetImpObj());
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe int NextFormulaId
		{
			get
			{
				var returnValue = (int)aec_db_schedtblstyle_get_next_formula_id(GetImpObj());
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
		[Category("Miscellaneous")]
		public unsafe bool RepeatFirstColumn
		{
			get
			{
				var returnValue = aec_db_schedtblstyle_repeat_first_column(GetImpObj()) != 0;
				GC.KeepAlive(this);
				return returnValue;
			}
			[param:MarshalAs(UnmanagedType.I1)]
			set
			{
				Interop.Check((int)aec_db_schedtblstyle_set_repeat_first_column(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// A failing native status is raised as an exception by Check.
		/// </summary>
		public unsafe void SetValidityFlags()
		{
			Interop.Check((int)aec_db_schedtblstyle_set_validity_flags(GetImpObj()));
			GC.KeepAlive(this);
		}
#pragma warning disable
		/// <summary>
		/// Every entry point takes the native style pointer as its first argument and uses the
		/// Cdecl convention; those that return a byte report a flag that the members above read as
		/// true when nonzero.
		/// </summary>
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_title")]
		extern private static unsafe char* aec_db_schedtblstyle_get_title([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_matrix_definition")]
		extern private static unsafe aecInterop.AecScheduleTableStyleHeaderTree* aec_db_schedtblstyle_get_matrix_definition([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_add_column")]
		extern private static unsafe int aec_db_schedtblstyle_add_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_insert_column")]
		extern private static unsafe int aec_db_schedtblstyle_insert_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_remove_column_at")]
		extern private static unsafe void aec_db_schedtblstyle_remove_column_at([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_column_at")]
		extern private static unsafe aecInterop.AecScheduleTableStyleColumn* aec_db_schedtblstyle_get_column_at([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_column_count")]
		extern private static unsafe int aec_db_schedtblstyle_get_column_count([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_column_index")]
		extern private static unsafe int aec_db_schedtblstyle_get_column_index([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_column_index_by_property")]
		extern private static unsafe int aec_db_schedtblstyle_get_column_index_by_property([In()]aecInterop.AecDbScheduleTableStyle * pObj, System.IntPtr propSetDefId, int propId);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_add_sorting")]
		extern private static unsafe int aec_db_schedtblstyle_add_sorting([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableSorting * sorting);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_insert_sorting")]
		extern private static unsafe int aec_db_schedtblstyle_insert_sorting([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index, [In()]aecInterop.AecScheduleTableSorting * sorting);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_remove_sorting_at")]
		extern private static unsafe void aec_db_schedtblstyle_remove_sorting_at([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_sorting_at")]
		extern private static unsafe aecInterop.AecScheduleTableSorting* aec_db_schedtblstyle_get_sorting_at([In()]aecInterop.AecDbScheduleTableStyle * pObj, int index);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_sortings_count")]
		extern private static unsafe int aec_db_schedtblstyle_get_sortings_count([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_swap_sortings")]
		extern private static unsafe void aec_db_schedtblstyle_swap_sortings([In()]aecInterop.AecDbScheduleTableStyle * pObj, int i, int j);
		
		/// <summary>
		/// The bool argument is marshaled as one byte, matching the I1 attribute on the
		/// AppliesToAll setter.
		/// </summary>
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_set_applies_to_all")]
		extern private static unsafe int aec_db_schedtblstyle_set_applies_to_all([In()]aecInterop.AecDbScheduleTableStyle * pObj, [MarshalAs(UnmanagedType.I1)]bool applyToAll);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_applies_to_all")]
		extern private static unsafe byte aec_db_schedtblstyle_applies_to_all([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_classification_filter_collection")]
		extern private static unsafe aecInterop.AecClassificationCollection* aec_db_schedtblstyle_get_classification_filter_collection([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_cell_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_cell_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_header_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_header_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_matrix_header_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_matrix_header_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_group_header_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_group_header_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_total_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_total_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_format([In()]aecInterop.AecDbScheduleTableStyle * pObj, int column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_title_format")]
		extern private static unsafe aecInterop.AecScheduleTableCellFormat* aec_db_schedtblstyle_get_title_format([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_has_quantity_column")]
		extern private static unsafe byte aec_db_schedtblstyle_has_quantity_column([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_has_formula_column")]
		extern private static unsafe byte aec_db_schedtblstyle_has_formula_column([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_quantity_column_number")]
		extern private static unsafe int aec_db_schedtblstyle_get_quantity_column_number([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_add_quantity_column")]
		extern private static unsafe void aec_db_schedtblstyle_add_quantity_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_add_formula_column")]
		extern private static unsafe void aec_db_schedtblstyle_add_formula_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_is_quantity_column")]
		extern private static unsafe byte aec_db_schedtblstyle_is_quantity_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_is_formula_column")]
		extern private static unsafe byte aec_db_schedtblstyle_is_formula_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [In()]aecInterop.AecScheduleTableStyleColumn * column);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_formula_column_total_number")]
		extern private static unsafe int aec_db_schedtblstyle_get_formula_column_total_number([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_get_next_formula_id")]
		extern private static unsafe int aec_db_schedtblstyle_get_next_formula_id([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_set_repeat_first_column")]
		extern private static unsafe int aec_db_schedtblstyle_set_repeat_first_column([In()]aecInterop.AecDbScheduleTableStyle * pObj, [MarshalAs(UnmanagedType.I1)]bool value);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_repeat_first_column")]
		extern private static unsafe byte aec_db_schedtblstyle_repeat_first_column([In()]aecInterop.AecDbScheduleTableStyle * pObj);
		
		[DllImport(objInterop.dll, CallingConvention = CallingConvention.Cdecl, EntryPoint="aec_db_schedtblstyle_set_validity_flags")]
		extern private static unsafe int aec_db_schedtblstyle_set_validity_flags([In()]aecInterop.AecDbScheduleTableStyle * pObj);
#pragma warning restore
	} // ScheduleTableStyle
} // Autodesk.Aec.PropertyData.DatabaseServices
