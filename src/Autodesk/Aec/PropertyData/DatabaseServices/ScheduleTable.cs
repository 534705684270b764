/*
 * Wraps a native schedule table so managed code can read its layout, change its options, and
 * manage its selection set and page heights. Most members get the native pointer through GetImpObj
 * and call one matching native function. Where that function returns a status, it goes through
 * Interop.Check, so a failure becomes an exception. The wrapper is then kept alive until the call
 * has returned. Selection-set calls hand ObjectIdCollection wrappers to native code as raw
 * pointers, and native code writes results into freshly created managed collections. Page max
 * heights go through PageMaxHeights, a lazily created collection that calls back into this table
 * through the internal page-height methods at the end of the class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    [Wrapper("AecDbScheduleTable")]
    public partial class ScheduleTable : Autodesk.Aec.DatabaseServices.Geo, IScheduleTablePageMaxHeightOperation
    {
        /// <summary>
        /// Cached list view over the page max heights. It is null until PageMaxHeights is first
        /// read, then reused. It holds no heights itself, since every access goes back through this
        /// table to the native object.
        /// </summary>
        private ScheduleTablePageMaxHeightCollection m_maxHeights;

        /// <summary>
        /// Returns the raw native object behind this wrapper. The pointer is usable only while the
        /// wrapper is alive, so every caller below keeps the wrapper alive after its native call.
        /// </summary>
        internal unsafe AecDbScheduleTable* GetImpObj()
        {
            void* _Result = UnmanagedObject.ToPointer();
            // Keeps the wrapper reachable until the pointer has been read, so garbage collection
            // cannot finalize it and release the native object while the pointer is still being
            // taken.
            System.GC.KeepAlive(this);
            return (AecDbScheduleTable*)_Result;
        }

        /// <summary>
        /// Wraps an existing native schedule table. autoDelete tells the base wrapper whether it
        /// owns the native object and deletes it on disposal.
        /// </summary>
        protected internal ScheduleTable(IntPtr unmanagedPointer, bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
        {
            // Starts with no page-height collection; PageMaxHeights creates it on first use.
            m_maxHeights = null;
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public string Title
        {
            get
            {
                // new string(char*) copies the native null-terminated text into a managed string,
                // so the returned title does not depend on the native buffer once this returns.
                string _Result = new string(Module1.AecDbScheduleTable_Title_get(GetImpObj()));
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the layer wildcard.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public string LayerWildcard
        {
            get
            {
                // Copied the same way as Title, so a string already returned is not affected by
                // later changes to the table.
                string _Result = new string(Module1.AecDbScheduleTable_LayerWildcard_get(GetImpObj()));
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Sets the selection set.
        /// </summary>
        unsafe public void SetSelectionSet(
            Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection entityIds,
            Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection entityFiltered
        )
        {
            // Either argument may be null. A null collection reaches native code as a null pointer
            // rather than throwing here, and native code decides how to treat it.
            AecDbScheduleTable* pThis = GetImpObj();
            NativeObjectIdCollection* pEntityFiltered;
            // Casting to object makes this a plain reference test, bypassing any equality operator
            // that the wrapper type overloads.
            if (null != (object)entityFiltered)
            {
                pEntityFiltered = (NativeObjectIdCollection*)((DisposableWrapper)entityFiltered).UnmanagedObject.ToPointer();
            }
            else
            {
                pEntityFiltered = null;
            }
            NativeObjectIdCollection* pEntityIds;
            if (null != (object)entityIds)
            {
                pEntityIds = (NativeObjectIdCollection*)((DisposableWrapper)entityIds).UnmanagedObject.ToPointer();
            }
            else
            {
                pEntityIds = null;
            }
            // Both pointers are handed over in one native call. A failing status becomes an
            // exception through Check, but only after the native side has already run.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_SetSelectionSet(pThis, pEntityIds, pEntityFiltered));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds to the selection set.
        /// </summary>
        unsafe public Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection AddToSelectionSet(
            Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection entityIds
        )
        {
            // The result collection is created here and filled by native code through its pointer,
            // so each call returns a new managed collection.
            Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection _Result = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
            AecDbScheduleTable* pThis = GetImpObj();
            NativeObjectIdCollection* pResult;
            if (null != (object)_Result)
            {
                pResult = (NativeObjectIdCollection*)((DisposableWrapper)_Result).UnmanagedObject.ToPointer();
            }
            else
            {
                pResult = null;
            }
            NativeObjectIdCollection* pEntityIds;
            if (null != (object)entityIds)
            {
                pEntityIds = (NativeObjectIdCollection*)((DisposableWrapper)entityIds).UnmanagedObject.ToPointer();
            }
            else
            {
                pEntityIds = null;
            }
            // If Check throws, the result collection is never returned to the caller and is left
            // to the garbage collector.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_AddToSelectionSet(pThis, pEntityIds, pResult));
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Gets or set if automatically adds new entities
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool AddNewEntriesAutomatically
        {
            // U1 marshals the bool as a single byte to match the native bool. The same attribute
            // marks the bool parameters and returns throughout this class.
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setters pass their status through Check, so a value the native table refuses
                // raises an exception instead of being dropped without notice.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_AddNewEntriesAutomatically_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_AddNewEntriesAutomatically_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or set whether to Find Table rows inside a block reference
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool ScanBlockReferences
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScanBlockReferences_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_ScanBlockReferences_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets whether to Find Table rows in an external (xref) reference
        /// </summary>
        [Category("Miscellaneous")] 
        unsafe public bool ScanExternalReferences
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScanExternalReferences_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_ScanExternalReferences_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets whether the schedule is updated automatically.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool AutomaticUpdate
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_AutomaticUpdate_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_AutomaticUpdate_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets whether the table is out of date.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool IsOutOfDate
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read live from the native object, so the answer can change after any setter or
                // regeneration call without this wrapper being told.
                bool _Result = Module1.AecDbScheduleTable_IsOutOfDate_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets the table scale factor.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double Scale
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_Scale_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
            set
            {
                // No range check happens here. Whether a zero or negative scale is accepted is
                // decided natively, and a refusal surfaces as an exception from Check.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_Scale_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Regenerates the table.
        /// </summary>
        unsafe public void RegenerateTable(
            [MarshalAs(UnmanagedType.U1)] bool forceUpdate
        )
        {
            // forceUpdate is passed through unchanged, and the native call decides what a false
            // value skips. A failing status throws through Check.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_RegenerateTable(GetImpObj(), forceUpdate));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Regenerates the sample table.
        /// </summary>
        unsafe public void RegenerateSampleTable(
            [MarshalAs(UnmanagedType.U1)] bool forceUpdate
        )
        {
            // Same pattern as RegenerateTable, but it calls the native sample-table routine.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_RegenerateSampleTable(GetImpObj(), forceUpdate));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the column count.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public int ColumnCount
        {
            get
            {
                // Counts come from the native object on every read and nothing is cached here, so
                // a loop over an unchanging table can read the count once.
                int _Result = Module1.AecDbScheduleTable_ColumnCount_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the row count.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public int RowCount
        {
            get
            {
                int _Result = Module1.AecDbScheduleTable_RowCount_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets whether the table has a total row.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool TotalRow
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reports only whether a total row exists; its height is read separately through
                // TotalRowHeight.
                bool _Result = Module1.AecDbScheduleTable_TotalRow_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Returns the objects referenced at the specified table row.
        /// </summary>
        unsafe public Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection ObjectsAtRow(int row)
        {
            // A new container is created, and native code writes the row's object ids and
            // block-reference paths into it through its pointer. This call's return value is not
            // passed to Check, and row is not range-checked on the managed side.
            Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection _Result = new Autodesk.Aec.DatabaseServices.ObjectIdAndBlockReferencePathCollection();
            Module1.AecDbScheduleTable_ObjectsAtRow(GetImpObj(), row, (AecIdAndBlockRefPathContainer*)(_Result.UnmanagedObject.ToPointer()));
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Gets the matrix header height.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double MatrixHeaderHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_MatrixHeaderHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the header height.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double HeaderHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_HeaderHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Returns the height of the specified row.
        /// </summary>
        unsafe public double RowHeight(int row)
        {
            // row goes to native code unchecked, so out-of-range handling is decided natively.
            double _Result = Module1.AecDbScheduleTable_RowHeight(GetImpObj(), row);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Returns the sum of heights up to the specified row.
        /// </summary>
        unsafe public double RowHeightSum(int row)
        {
            // row is passed unchecked, as in RowHeight, and the sum is computed entirely on the
            // native side.
            double _Result = Module1.AecDbScheduleTable_RowHeightSum(GetImpObj(), row);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Gets the height of total row.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TotalRowHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TotalRowHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the width of the table.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TableWidth
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TableWidth_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }


        /// <summary>
        /// Gets the table height
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TableHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TableHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the title height.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TitleHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TitleHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets whether there is a horizontal title.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool TitleIsHorizontal
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_TitleIsHorizontal_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the width of the title.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TitleWidth
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TitleWidth_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the title height offset.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TitleHeightOffset
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TitleHeightOffset_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the title width offset.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double TitleWidthOffset
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_TitleWidthOffset_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the marker.
        /// </summary>
        unsafe public System.IntPtr GetMarker(
            int row,
            int column
        )
        {
            // The native return is a pointer, surfaced as an IntPtr without conversion. Neither
            // row nor column is checked here.
            System.IntPtr _Result = (System.IntPtr)Module1.AecDbScheduleTable_GetMarker(GetImpObj(), row, column);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Returns an iterator for headers.
        /// </summary>
        unsafe public ScheduleTableHeaderPositionIterator GetHeaderPositionIterator()
        {
            // With autoDelete false, disposing the managed iterator does not delete the native
            // iterator, so ownership of that native object stays with native code.
            ScheduleTableHeaderPositionIterator _Result = new ScheduleTableHeaderPositionIterator((IntPtr)Module1.AecDbScheduleTable_GetHeaderPositionIterator(GetImpObj()), false);
            System.GC.KeepAlive(this);
            return _Result;
        }

        /// <summary>
        /// Gets or sets the page direction.
        /// </summary>
        /// <remarks>
        /// <include file="ScheduleTablePageDirection.xml" path='doc/member[@name="GetPageDirection"]/*' />
        /// <include file="ScheduleTablePageDirection.xml" path='doc/member[@name="SetPageDirection"]/*' />
        /// </remarks>
        [Category("Miscellaneous")]
        unsafe public PageDirectionType PageDirection
        {
            get
            {
                // The native enum is converted by a cast, which keeps the underlying number. The
                // managed and native enums must keep matching values for this mapping to hold.
                AecDbScheduleTable.PageDirectionType _Result = Module1.AecDbScheduleTable_PageDirection_get(GetImpObj());
                System.GC.KeepAlive(this);
                return (PageDirectionType)_Result;
            }
            set
            {
                // The same numeric cast in reverse. An undefined managed value is passed through
                // as its number and left to native code and Check.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_PageDirection_set(GetImpObj(), (AecDbScheduleTable.PageDirectionType)value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the page spacing.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double PageSpacing
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_PageSpacing_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
            set
            {
                // Spacing is stored natively without a managed range check; a refused value throws
                // through Check.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_PageSpacing_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets whether to repeat the title.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool RepeatTitle
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_RepeatTitle_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_RepeatTitle_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets whether to repeat the headers.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool RepeatHeaders
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_RepeatHeaders_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_RepeatHeaders_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets whether to use manual heights.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool UseManualHeights
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_UseManualHeights_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_UseManualHeights_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets and sets the page max height.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double PageMaxHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_PageMaxHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
            set
            {
                // Uses its own native accessor, distinct from the indexed functions behind
                // PageMaxHeights and the methods at the end of this class.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_PageMaxHeight_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns a collection of page max heights.
        /// </summary>
        [Category("Miscellaneous")]
        public ScheduleTablePageMaxHeightCollection PageMaxHeights
        {
            get
            {
                // Created on first read and kept, so repeated reads return the same collection
                // object. It wraps this table rather than copying heights, so it always reflects
                // the native values.
                if (null == m_maxHeights)
                {
                    m_maxHeights = new ScheduleTablePageMaxHeightCollection(this);
                }
                return m_maxHeights;
            }
        }
        /// <summary>
        /// Gets the page width.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double BasePageWidth
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_BasePageWidth_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets the minimum row height.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public double MinimumRowHeight
        {
            get
            {
                double _Result = Module1.AecDbScheduleTable_MinimumRowHeight_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Gets or sets whether the display should show scheduleable objects instead of schedule table rows.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public bool ScheduleDrawing
        {
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changes what the native table displays, and a failing status throws through
                // Check.
                Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScheduleDrawing_set(GetImpObj(), value));
                System.GC.KeepAlive(this);
            }

            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _Result = Module1.AecDbScheduleTable_ScheduleDrawing_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Evaluates field codes.
        /// </summary>
        unsafe public void EvaluateFieldCodes()
        {
            // Runs field evaluation natively and reports failure through Check; nothing is
            // returned.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_EvaluateFieldCodes(GetImpObj()));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Forces whether schedule should use the cached data.
        /// </summary>
        unsafe public void ForceUseCachedData(
            [MarshalAs(UnmanagedType.U1)] bool forceUseCache
        )
        {
            // The call's result, if any, is not passed to Check, and the method returns nothing.
            Module1.AecDbScheduleTable_ForceUseCachedData(GetImpObj(), forceUseCache);
            System.GC.KeepAlive(this);
        }

        // ScheduleTablePageMaxHeightOperation interface [virtuals on single inheritance].

        unsafe virtual internal int Add(
            double value
        )
        {
            // Appends natively, and Check throws on a failing status before the count is read.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_Add(GetImpObj(), value));
            System.GC.KeepAlive(this);
            // Returns the count read after the append rather than a position. For example, with
            // two heights present Add returns 3, while the new height sits at index 2.
            return GetCount();
        }
        /// <summary>
        /// The explicit interface members forward to the internal virtuals, so an override in a
        /// derived class also changes what the collection sees.
        /// </summary>
        int IScheduleTablePageMaxHeightOperation.Add(
            double value
        )
        {
            return Add(value);
        }


        virtual internal void Insert(
            int index,
            double value
        )
        {
            // Always throws, so positional insert is not offered: the collection's Insert fails
            // too, and Add is the only way to grow the list.
            throw new System.InvalidOperationException();
        }
        void IScheduleTablePageMaxHeightOperation.Insert(
            int index,
            double value
        )
        {
            Insert(index, value);
        }

        unsafe virtual internal void RemoveAll()
        {
            // Clears every page height in one native call; the collection's Clear lands here.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAll(GetImpObj()));
            System.GC.KeepAlive(this);
        }
        void IScheduleTablePageMaxHeightOperation.RemoveAll(
        )
        {
            RemoveAll();
        }

        unsafe virtual internal void RemoveAt(
            int index
        )
        {
            // index is checked only natively, and a refused index becomes an exception through
            // Check. The collection's Remove calls this after finding the value with IndexOf.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAt(GetImpObj(), index));
            System.GC.KeepAlive(this);
        }
        void IScheduleTablePageMaxHeightOperation.RemoveAt(
            int index
        )
        {
            RemoveAt(index);
        }

        unsafe virtual internal void SetAt(
            int index,
            double value
        )
        {
            // Overwrites one height. Both collection indexer setters land here without a managed
            // range check, leaving bounds to native code and Check.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_SetAt(GetImpObj(), index, value));
            System.GC.KeepAlive(this);
        }
        void IScheduleTablePageMaxHeightOperation.SetAt(
            int index,
            double value
        )
        {
            SetAt(index, value);
        }

        unsafe virtual internal double GetAt(
            int index
        )
        {
            // No status check is made here. The collection's indexer getter checks 0 <= index <
            // Count before calling, but direct callers get whatever native code returns for a bad
            // index.
            double _Result = Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetAt(GetImpObj(), index);
            System.GC.KeepAlive(this);
            return _Result;
        }
        double IScheduleTablePageMaxHeightOperation.GetAt(
            int index
        )
        {
            return GetAt(index);
        }

        unsafe virtual internal int GetCount()
        {
            // Read live on every call; IndexOf and the collection's loops call it repeatedly.
            int _Result = Module1.AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetCount(GetImpObj());
            System.GC.KeepAlive(this);
            return _Result;
        }
        int IScheduleTablePageMaxHeightOperation.GetCount(
        )
        {
            return GetCount();
        }

        /// <summary>
        /// The index of the first height equal to the value, or -1 when there is none.
        /// </summary>
        virtual internal int IndexOf(
            double value
        )
        {
            // GetCount runs on every pass, so scanning n heights makes n + 1 count calls and up to
            // n GetAt calls.
            for (int i = 0; i < GetCount(); i++)
            {
                // Exact double comparison: 2.5 matches only a stored 2.5, not 2.4999999, and NaN
                // never matches because NaN == NaN is false.
                if (GetAt(i) == value)
                {
                    return i;
                }
            }
            return -1;
        }
        int IScheduleTablePageMaxHeightOperation.IndexOf(
            double value
        )
        {
            return IndexOf(value);
        }
    }
}
