/*
 * Wraps a native schedule table style header node and manages that node's child nodes through
 * P/Invoke entry points in AecPropDataMgdInterop. The node acts as the INodeOperation behind its
 * own Children collection, so collection calls end up in the internal virtual list methods here
 * and then in native code. Ownership follows one rule: a node handed to Add, Insert or SetAt, and
 * an override handed to FormatOverride, stop auto-deleting only after Interop.Check accepts the
 * native status. Wrappers returned by GetAt never auto-delete, because the parent keeps the child.
 * Calls that return an error status go through Interop.Check, which raises on failure.
 */
using Autodesk.AutoCAD.Runtime;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    [WrapperAttribute("AecScheduleTableStyleHeaderNode")]
    public unsafe partial class ScheduleTableStyleHeaderNode : Autodesk.Aec.DatabaseServices.ImpObject, INodeOperation
    {
        protected internal ScheduleTableStyleHeaderNode(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        #region Children Member

        /// <summary>
        /// Reinterprets the wrapper's unmanaged pointer as the native node type; every native call
        /// in this class receives its pointer from here.
        /// </summary>
        internal AecScheduleTableStyleHeaderNode* GetImpObj()
        {
            AecScheduleTableStyleHeaderNode* ret = (AecScheduleTableStyleHeaderNode*)(UnmanagedObject.ToPointer());
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Created on the first read of Children and then reused. Every later read returns the same
        /// collection, which is bound to this node as its operation.
        /// </summary>
        ScheduleTableStyleHeaderNodeCollection m_Children = null;

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableStyleHeaderNodeCollection Children
        {
            get
            {
                if (m_Children == null)
                {
                    m_Children = new ScheduleTableStyleHeaderNodeCollection(this);
                }
                return m_Children;
            }
        }
        #endregion

        #region FormatOverride Member

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableCellFormatOverride FormatOverride
        {
            set
            {
                // A null value sends a zero pointer to the native setter instead of an override.
                if (null == (DisposableWrapper)value)
                {
                    AecScheduleTableStyleHeaderNode_setFormatOverride_v(GetImpObj(), (AecScheduleTableCellFormatOverride*)System.IntPtr.Zero.ToPointer());
                }
                else
                {
                    // Check runs before SetAutoDelete. If the native call fails, the exception
                    // leaves the override wrapper still responsible for deleting its native
                    // object.
                    AecErrorStatus retStatus = AecScheduleTableStyleHeaderNode_setFormatOverride_v(GetImpObj(), value.GetImpObj());
                    Autodesk.AutoCAD.Runtime.Interop.Check((int)retStatus);
                    Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                }
                System.GC.KeepAlive(this);
            }
        }
        #endregion

        #region ListOperation Members

        /// <summary>
        /// The node operations act on this node's children. A node passed in belongs to this node
        /// once the native call has succeeded, so its wrapper no longer deletes it.
        /// </summary>
        internal virtual int Add(ScheduleTableStyleHeaderNode value)
        {
            // For example, with two children before the call, the new child becomes the third and
            // Add returns 2.
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_add_v(GetImpObj(), value.GetImpObj()));
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
            System.GC.KeepAlive(this);
            // The child goes to the end, so its index is the count less one.
            return GetCount() - 1;
        }

        /// <summary>
        /// Insertion at index 0, so the same status check and ownership transfer as Insert apply.
        /// </summary>
        internal virtual void Prepend(ScheduleTableStyleHeaderNode value)
        {
            Insert(0, value);
        }

        /// <summary>
        /// The index goes to native code unchecked, and a failing status raises through Check
        /// before the child's auto delete is turned off.
        /// </summary>
        internal virtual void Insert(int index, ScheduleTableStyleHeaderNode value)
        {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_insert_v(GetImpObj(), index, value.GetImpObj()));
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes every child in one native call; a failing status raises through Check.
        /// </summary>
        internal virtual void RemoveAll()
        {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_removeAll_v(GetImpObj()));
            System.GC.KeepAlive(this);
        }

        internal virtual void RemoveAt(int index)
        {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_removeAt_v(GetImpObj(), index));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Looks up the child first and calls RemoveAt only for a non-negative index, so removing a
        /// node that is not a child does nothing.
        /// </summary>
        internal virtual void Remove(ScheduleTableStyleHeaderNode value)
        {
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        internal virtual ScheduleTableStyleHeaderNode GetAt(int index)
        {
            System.IntPtr child = (System.IntPtr)AecScheduleTableStyleHeaderNode_getAt_v(GetImpObj(), index);
            // The child stays owned by this node, so the wrapper does not delete it.
            ScheduleTableStyleHeaderNode result = (ScheduleTableStyleHeaderNode)RXObject.Create(child, false);
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Replaces the child at index and takes ownership of the new node in the same way Add
        /// does, once the status passes Check.
        /// </summary>
        internal virtual void SetAt(int index, ScheduleTableStyleHeaderNode value)
        {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_setAt_v(GetImpObj(), index, value.GetImpObj()));
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the native count directly, with no status check.
        /// </summary>
        internal virtual int GetCount()
        {
            int result = AecScheduleTableStyleHeaderNode_getCount_v(GetImpObj());
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Returns the native index directly; callers here treat negative values as "not a child".
        /// </summary>
        internal virtual int IndexOf(ScheduleTableStyleHeaderNode value)
        {
            int result = AecScheduleTableStyleHeaderNode_indexOf_v(GetImpObj(), value.GetImpObj());
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Passes the child and the amount to native code and checks the status. Auto delete is
        /// left unchanged, because no new node joins the list.
        /// </summary>
        internal virtual void Shift(ScheduleTableStyleHeaderNode value, int amount)
        {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecScheduleTableStyleHeaderNode_shift_v(GetImpObj(), value.GetImpObj(), amount));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// True unless the native lookup returns exactly -1.
        /// </summary>
        internal virtual bool Contains(ScheduleTableStyleHeaderNode value)
        {
            return this.IndexOf(value) != -1;
        }
        #endregion

        #region INodeOperation Members

        /// <summary>
        /// Each explicit interface member forwards to the matching internal virtual method, so a
        /// subclass override also takes effect for calls made through the Children collection.
        /// </summary>
        bool INodeOperation.Contains(ScheduleTableStyleHeaderNode value)
        {
            return Contains(value);
        }

        int INodeOperation.Add(ScheduleTableStyleHeaderNode value)
        {
            return Add(value);
        }

        void INodeOperation.Prepend(ScheduleTableStyleHeaderNode value)
        {
            Prepend(value);
        }

        void INodeOperation.Insert(int index, ScheduleTableStyleHeaderNode value)
        {
            Insert(index, value);
        }

        void INodeOperation.RemoveAll()
        {
            RemoveAll();
        }

        void INodeOperation.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        void INodeOperation.Remove(ScheduleTableStyleHeaderNode value)
        {
            Remove(value);
        }

        ScheduleTableStyleHeaderNode INodeOperation.GetAt(int index)
        {
            return GetAt(index);
        }

        void INodeOperation.SetAt(int index, ScheduleTableStyleHeaderNode value)
        {
            SetAt(index, value);
        }

        int INodeOperation.GetCount()
        {
            return GetCount();
        }

        int INodeOperation.IndexOf(ScheduleTableStyleHeaderNode value)
        {
            return IndexOf(value);
        }

        void INodeOperation.Shift(ScheduleTableStyleHeaderNode value, int amount)
        {
            Shift(value, amount);
        }
        #endregion


        #region Native calls

        /// <summary>
        /// Every entry point takes the parent's native pointer first and uses Cdecl. The calls that
        /// return AecErrorStatus are checked at their call sites, while getAt, getCount and indexOf
        /// return their values directly.
        /// </summary>
        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_setFormatOverride_v(AecScheduleTableStyleHeaderNode* pNode, AecScheduleTableCellFormatOverride* pOverride);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_add_v(AecScheduleTableStyleHeaderNode* pNode, AecScheduleTableStyleHeaderNode* pChild);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_insert_v(AecScheduleTableStyleHeaderNode* pNode, int index, AecScheduleTableStyleHeaderNode* pChild);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_removeAll_v(AecScheduleTableStyleHeaderNode* pNode);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_removeAt_v(AecScheduleTableStyleHeaderNode* pNode, int index);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecScheduleTableStyleHeaderNode* AecScheduleTableStyleHeaderNode_getAt_v(AecScheduleTableStyleHeaderNode* pNode, int index);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_setAt_v(AecScheduleTableStyleHeaderNode* pNode, int index, AecScheduleTableStyleHeaderNode* pChild);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AecScheduleTableStyleHeaderNode_getCount_v(AecScheduleTableStyleHeaderNode* pNode);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AecScheduleTableStyleHeaderNode_indexOf_v(AecScheduleTableStyleHeaderNode* pNode, AecScheduleTableStyleHeaderNode* pChild);

        [DllImport(AecPropDataMgdInterop.dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern AecErrorStatus AecScheduleTableStyleHeaderNode_shift_v(AecScheduleTableStyleHeaderNode* pNode, AecScheduleTableStyleHeaderNode* pChild, int amount);
        #endregion
    }
}
