/*
 * Wraps a native array of variant values so managed code can count, read, search and copy them.
 * Every read goes to native code: Count asks for the size, and the indexer fetches one entry
 * together with a kind tag. The indexer turns that entry into a boxed int, string, bool or double.
 * Contains, IndexOf, CopyTo and the enumerator are all built on Count and the indexer. Disposal
 * runs the native destructor and then frees the memory.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData
{
    [Wrapper("AecScheduleTableUniqueVariantArray")]
    public partial class ScheduleTableUniqueVariantCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Same pointer accessor pattern as the other wrappers; the pointer is usable only while
        /// this wrapper is alive.
        /// </summary>
        internal unsafe AecScheduleTableUniqueVariantArray* GetImpObj()
        {
            void* _Result = UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (AecScheduleTableUniqueVariantArray*)_Result;
        }

        /// <summary>
        /// Wraps an existing native array; with autoDelete true, disposal reaches
        /// DeleteUnmanagedObject below.
        /// </summary>
        internal static ScheduleTableUniqueVariantCollection Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new ScheduleTableUniqueVariantCollection(unmanagedPointer, autoDelete);
        }

        protected internal ScheduleTableUniqueVariantCollection(IntPtr unmanagedPointer, bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
        {
        }

        object ICollection.SyncRoot {
            get
            {
                return false;
            }
        }

        void IList.Insert(int index, object value)
        {
        }

        void IList.Remove(object value)
        {
        }

        void IList.RemoveAt(int index)
        {
        }

        void IList.Clear()
        {
        }

        /// <summary>
        /// Same checks as the max-height copy: a failed check writes nothing.
        /// </summary>
        public void CopyTo(
            Array array,
            int start
        )
        {
            if (null == array)
            {
                throw new System.ArgumentNullException("array");
            }
            if (array.Rank != 1)
            {
                throw new System.ArgumentException("array->Rank != 1");
            }
            if (start < 0)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            if (start > array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            // Example: Count 3, start 2 and array length 4 give 5 > 4, so this throws before
            // writing anything. A start equal to Length passes every check only when Count is 0.
            if (Count + start > array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            int i;
            // Count and this[i] are each native calls, so copying n values makes n + 1 count reads
            // and n element fetches, each boxed according to its kind.
            for (i = 0; i < Count; ++i)
            {
                array.SetValue(this[i], i+start);
            }
            System.GC.KeepAlive(this);
        }

        public IEnumerator GetEnumerator()
        {
            return new ScheduleTableUniqueVariantCollectionEnumerator(this);
        }

        /// <summary>
        /// Number of values in the collection.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public int Count
        {
            get
            {
                int _Result = Module1.AecScheduleTableUniqueVariantArray_Count_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
            }
        }

 	    /// <summary>
        /// Array indexer const method.
        /// </summary>
        [Category("Miscellaneous")]
        public partial object this[int index] { get; private set; }

        public partial object this[int index]
        {
            get
            {
                // The range check itself calls native Count, so each element read costs two native
                // calls.
                if (index < 0 || index >= Count)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                object _Result;
                unsafe
                {
                    double number;
                    char* text;
                    // The native value comes back with its kind: int, double, string or bool.
                    switch ((char)Module1.AecScheduleTableUniqueVariantArray_GetAt(GetImpObj(), index, &number, &text))
                    {
                        // An int comes back in the double slot and is cast, which truncates toward
                        // zero.
                        case 'i': _Result = (int)number; break;
                        // text is a native null-terminated string, and new string copies it before
                        // this returns.
                        case 's': _Result = new string(text); break;
                        // A bool also arrives as a number; any nonzero value reads as true.
                        case 'b': _Result = number != 0; break;
                        // Any other tag falls back to returning the number as a boxed double.
                        default: _Result = number; break;
                    }
                }
                System.GC.KeepAlive(this);
                return _Result;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Like Insert and Remove, Add through IList changes nothing; it returns -1.
        /// </summary>
        int IList.Add(object value)
        {
            return -1;
        }

        bool IList.Contains(object value)
        {
            // Contains costs a full linear scan through IndexOf.
            return ((IList)this).IndexOf(value) >= 0;
        }

        int IList.IndexOf(object value)
        {
            for (int i = 0; i < Count; ++i)
            {
                // object.Equals compares the boxed type as well as the value, so searching for a
                // boxed int 3 does not match an entry read as double 3.0.
                if (object.Equals(this[i], value))
                {
                    return i;
                }
            }
            return -1;
        }

        public bool IsFixedSize
        {
            [return: MarshalAs( UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public bool IsSynchronized
        {
            [return: MarshalAs( UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public bool IsReadOnly
        {
            [return: MarshalAs( UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets split delimited values property
        /// </summary>
        [Category("ScheduleTableUniqueVariantCollection")]
        unsafe public bool SplitDelimitedValues
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read live from the native array; there is no managed setter for it.
                bool _Result = Module1.AecScheduleTableUniqueVariantArray_SplitDelimitedValues_get(GetImpObj());
                System.GC.KeepAlive(this);
                return _Result;
            }
        }

        /// <summary>
        /// Dump the matching of properties to values
        /// </summary>
        unsafe public void Dump()
        {
            Module1.AecScheduleTableUniqueVariantArray_Dump(GetImpObj());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes unmanaged object.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            // The destructor runs before the memory is released, and both steps are skipped when
            // the pointer is already null.
            AecScheduleTableUniqueVariantArray* pImp = GetImpObj();
            if (null != pImp)
            {
                Module1.AecScheduleTableUniqueVariantArray_dtor(pImp);
                Module1.delete(pImp, 32UL);
            }
            System.GC.KeepAlive(this);
        }


    }
}
