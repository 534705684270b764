/*
 * Wraps a native header tree for a schedule table style and gives two views of it. One view is a
 * set of node operations on ScheduleTableStyleHeaderNode wrappers. The other is an indexed column
 * list, reached through the lazily created Columns collection, which is given this tree. The list
 * methods are internal virtual and are also exposed through explicit
 * IScheduleTableStyleColumnOperation members that only forward to them. Methods that add a column
 * pass its native pointer in and then turn off that wrapper's auto-delete. Nodes and columns read
 * back are wrapped without ownership.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableStyleHeaderTree")]
	public class ScheduleTableStyleHeaderTree : Autodesk.Aec.DatabaseServices.ImpObject, IScheduleTableStyleColumnOperation
	{
		/// <summary>
		/// Cached collection: null until Columns is first read, then reused for the lifetime of
		/// this wrapper.
		/// </summary>
		private ScheduleTableStyleColumnCollection m_Columns;

		internal unsafe new AecScheduleTableStyleHeaderTree* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableStyleHeaderTree*)ptr);
		}

		protected internal ScheduleTableStyleHeaderTree(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			m_Columns = null;
		}

		[Category("Miscellaneous")]
		public unsafe int MaxLevel
		{
			get
			{
				int imp = Module1.AecScheduleTableStyleHeaderTree_MaxLevel_get(GetImpObj());
				GC.KeepAlive(this);
				return imp;
			}
		}

		[Category("Miscellaneous")]
		public ScheduleTableStyleColumnCollection Columns
		{
			get
			{
				// Created on first access only, so every later read returns the same collection
				// instance.
				if (null == m_Columns)
				{
					m_Columns = new ScheduleTableStyleColumnCollection(this);
				}
				return m_Columns;
			}
		}

		public unsafe void DeleteNode(ScheduleTableStyleHeaderNode pNode)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			// A null pNode throws NullReferenceException here, before any native call is made.
			AecScheduleTableStyleHeaderNode* pAecScheduleTableStyleHeaderNode = pNode.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_DeleteNode(pImpObj, pAecScheduleTableStyleHeaderNode);
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe ScheduleTableStyleHeaderNode Root
		{
			get
			{
				// A null native root yields null. Otherwise RXObject.Create builds a wrapper of
				// the matching managed type with autoDelete false, so disposing it leaves the node
				// to the tree.
				AecScheduleTableStyleHeaderNode* imp = Module1.AecScheduleTableStyleHeaderTree_Root_get(GetImpObj());
				if (imp != null)
				{
					IntPtr ptr = (IntPtr)imp;
					ScheduleTableStyleHeaderNode val = (ScheduleTableStyleHeaderNode)RXObject.Create(ptr, false);
					GC.KeepAlive(this);
					return val;
				}
				GC.KeepAlive(this);
				return null;
			}
		}

		public unsafe void ShiftNode(ScheduleTableStyleHeaderNode node, int amount)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleHeaderNode* pAecScheduleTableStyleHeaderNode = node.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_ShiftNode(pImpObj, pAecScheduleTableStyleHeaderNode, amount);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// All three node arguments must be non-null. The caller supplies the node's current parent
		/// and index as well as the target ones, and both pairs go to the native move.
		/// </summary>
		public unsafe void MoveNode(ScheduleTableStyleHeaderNode node, ScheduleTableStyleHeaderNode originalParent, int originalIndex, ScheduleTableStyleHeaderNode newParent, int newIndex)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleHeaderNode* pNewParentNode = newParent.GetImpObj();
			AecScheduleTableStyleHeaderNode* pAecScheduleTableStyleHeaderNode;
			AecScheduleTableStyleHeaderNode* pOriginalParentNode;
			pOriginalParentNode = originalParent.GetImpObj();
			pAecScheduleTableStyleHeaderNode = node.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_MoveNode(pImpObj, pAecScheduleTableStyleHeaderNode, pOriginalParentNode, originalIndex, pNewParentNode, newIndex);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsNodeChildOf(ScheduleTableStyleHeaderNode node, ScheduleTableStyleHeaderNode parent)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleHeaderNode* pParentNode;
			pParentNode = parent.GetImpObj();
			AecScheduleTableStyleHeaderNode* pAecScheduleTableStyleHeaderNode = node.GetImpObj();
			int imp;
			// The native call returns an int, and any nonzero value counts as true.
			if (Module1.AecScheduleTableStyleHeaderTree_IsNodeChildOf(pImpObj, pAecScheduleTableStyleHeaderNode, pParentNode) == 0)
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

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(ScheduleTableStyleHeaderNode node)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleHeaderNode* pAecScheduleTableStyleHeaderNode = node.GetImpObj();
			int imp;
			if (Module1.AecScheduleTableStyleHeaderTree_Contains(pImpObj, pAecScheduleTableStyleHeaderNode) == 0)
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

		internal virtual unsafe int Add(ScheduleTableStyleColumn value)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleColumn* pAecScheduleTableStyleColumn = value.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_Add(pImpObj, pAecScheduleTableStyleColumn);
			// Auto-delete is disabled after the column is handed over, so the managed column
			// wrapper will not also free it.
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
			// The index is derived from the count after insertion, assuming the native Add appends
			// at the end. With 3 columns before, GetCount gives 4 and Add returns 3.
			return GetCount() - 1;
		}

		/// <summary>
		/// The explicit interface members only forward to the internal virtual methods, so
		/// overriding a virtual one also changes what interface callers get.
		/// </summary>
		int IScheduleTableStyleColumnOperation.Add(ScheduleTableStyleColumn value)
		{
			return Add(value);
		}

		internal virtual unsafe void Insert(int index, ScheduleTableStyleColumn value)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleColumn* pAecScheduleTableStyleColumn = value.GetImpObj();
			// Note the argument order: the native Insert takes the column before the index.
			Module1.AecScheduleTableStyleHeaderTree_Insert(pImpObj, pAecScheduleTableStyleColumn, index);
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}

		void IScheduleTableStyleColumnOperation.Insert(int index, ScheduleTableStyleColumn value)
		{
			Insert(index, value);
		}

		internal virtual unsafe void RemoveAll()
		{
			Module1.AecScheduleTableStyleHeaderTree_RemoveAll(GetImpObj());
			GC.KeepAlive(this);
		}

		void IScheduleTableStyleColumnOperation.RemoveAll()
		{
			RemoveAll();
		}

		internal virtual unsafe void RemoveAt(int index)
		{
			Module1.AecScheduleTableStyleHeaderTree_RemoveAt(GetImpObj(), index);
			GC.KeepAlive(this);
		}

		void IScheduleTableStyleColumnOperation.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		internal virtual unsafe ScheduleTableStyleColumn GetAt(int index)
		{
			AecScheduleTableStyleColumn* imp = Module1.AecScheduleTableStyleHeaderTree_GetAt(GetImpObj(), index);
			if (imp != null)
			{
				IntPtr ptr = (IntPtr)imp;
				// Returned column wrappers do not own the native column (autoDelete false). A null
				// native result gives null.
				ScheduleTableStyleColumn val = (ScheduleTableStyleColumn)RXObject.Create(ptr, false);
				GC.KeepAlive(this);
				return val;
			}
			GC.KeepAlive(this);
			return null;
		}

		ScheduleTableStyleColumn IScheduleTableStyleColumnOperation.GetAt(int index)
		{
			return GetAt(index);
		}

		internal virtual unsafe void SetAt(int index, ScheduleTableStyleColumn value)
		{
			// Replacement is done as RemoveAt followed by Insert at the same index. For a list
			// [A,B,C], SetAt(1, X) gives [A,C] and then [A,X,C].
			Module1.AecScheduleTableStyleHeaderTree_RemoveAt(GetImpObj(), index);
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleColumn* pAecScheduleTableStyleColumn = value.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_Insert(pImpObj, pAecScheduleTableStyleColumn, index);
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}

		void IScheduleTableStyleColumnOperation.SetAt(int index, ScheduleTableStyleColumn value)
		{
			SetAt(index, value);
		}

		internal virtual unsafe int GetCount()
		{
			int imp = Module1.AecScheduleTableStyleHeaderTree_GetCount(GetImpObj());
			GC.KeepAlive(this);
			return imp;
		}

		int IScheduleTableStyleColumnOperation.GetCount()
		{
			return GetCount();
		}

		internal virtual unsafe int IndexOf(ScheduleTableStyleColumn value)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleColumn* pAecScheduleTableStyleColumn = value.GetImpObj();
			int imp = Module1.AecScheduleTableStyleHeaderTree_IndexOf(pImpObj, pAecScheduleTableStyleColumn);
			GC.KeepAlive(this);
			return imp;
		}

		int IScheduleTableStyleColumnOperation.IndexOf(ScheduleTableStyleColumn value)
		{
			return IndexOf(value);
		}

		internal virtual unsafe int IndexOf(Autodesk.AutoCAD.DatabaseServices.ObjectId propSetDefId, int propId)
		{
			// Looks a column up by property set definition and property id instead of by wrapper,
			// passing the ObjectId as its OldIdPtr.
			int imp = Module1.AecScheduleTableStyleHeaderTree_IndexOf(GetImpObj(), propSetDefId.OldIdPtr, propId);
			GC.KeepAlive(this);
			return imp;
		}

		int IScheduleTableStyleColumnOperation.IndexOf(Autodesk.AutoCAD.DatabaseServices.ObjectId propSetDefId, int propId)
		{
			return IndexOf(propSetDefId, propId);
		}

		/// <summary>
		/// Ownership is handled the same way as Add, but no index is returned.
		/// </summary>
		internal virtual unsafe void Prepend(ScheduleTableStyleColumn value)
		{
			AecScheduleTableStyleHeaderTree* pImpObj = GetImpObj();
			AecScheduleTableStyleColumn* pAecScheduleTableStyleColumn = value.GetImpObj();
			Module1.AecScheduleTableStyleHeaderTree_Prepend(pImpObj, pAecScheduleTableStyleColumn);
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
		}

		void IScheduleTableStyleColumnOperation.Prepend(ScheduleTableStyleColumn value)
		{
			Prepend(value);
		}
	}
}
