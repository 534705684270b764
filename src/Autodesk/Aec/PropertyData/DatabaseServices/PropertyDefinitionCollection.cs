using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Contains a list of property definition objects. This class cannot be inherited.
	/// </summary>
	public sealed partial class PropertyDefinitionCollection : IList
	{
		/// <summary>
		/// Every count and item access goes through this property set definition's native object.
		/// </summary>
		private PropertySetDefinition m_pInstance;

		internal PropertyDefinitionCollection(PropertySetDefinition pInstance)
		{
			m_pInstance = pInstance;
		}

		/// <summary>
		/// Copies the property definition objects to a compatible one-dimensional Array, starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the property definition objects copied from the collection. The Array must have zero-based indexing.</param>
		/// <param name="start">The zero-based index in array at which copying begins.</param>
		public void CopyTo(PropertyDefinition[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			if (null == array)
			{
				throw new ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new ArgumentException("array->Rank != 1");
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("start");
			}
			if (index > array.Length)
			{
				throw new ArgumentOutOfRangeException("start");
			}
			// Example: with 2 definitions and a 4-slot array, start may be 0, 1 or 2.
			if ((Count + index) > array.Length)
			{
				throw new ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; i++)
			{
				array.SetValue(this[i], i + index);
			}
			GC.KeepAlive(this);
		}

		object ICollection.SyncRoot => this;

		bool ICollection.IsSynchronized => false;

		bool IList.IsFixedSize => false;

		bool IList.IsReadOnly => false;

		/// <summary>
		/// Adds a property definition object to the collection.
		/// </summary>
		/// <param name="value">The Property Definition object to be added to the collection.</param>
		/// <returns>The number of Property Definition objects in the collection after the addition.</returns>
		public unsafe int Add(PropertyDefinition value)
		{
			// Check throws before ownership changes, so a failed add leaves the caller's wrapper
			// still set to auto-delete.
			Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySetDef_Add(m_pInstance.GetImpObj(), value.GetImpObj()));
			// After a successful add, the set definition owns the native definition; auto-delete
			// is turned off so the wrapper does not free it.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			// Returns the count after adding, not the index of the new item.
			int result = Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		int IList.Add(object value)
		{
			return Add((PropertyDefinition)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((PropertyDefinition)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((PropertyDefinition)value);
		}

		/// <summary>
		/// Inserts a property definition object into the collection at the specified location.
		/// </summary>
		/// <param name="index">The position into which to insert the Property Definition object.</param>
		/// <param name="value">The property definition object to insert.</param>
		public unsafe void Insert(int index, PropertyDefinition value)
		{
			// An index equal to the count is accepted here, which appends to the end.
			if (index >= 0 && index <= Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj()))
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySetDef_Insert(m_pInstance.GetImpObj(), index, value.GetImpObj()));
				// Ownership moves to the set definition only after the native insert has
				// succeeded.
				Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (PropertyDefinition)value);
		}

		void IList.Remove(object value)
		{
			Remove((PropertyDefinition)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (PropertyDefinition)value;
			}
		}

		/// <summary>
		/// Returns an enumerator that can iterate through a collection.
		/// </summary>
		/// <returns>Enumerator object.</returns>
		public IEnumerator GetEnumerator()
		{
			return new PropertyDefinitionEnumerator(this);
		}

		/// <summary>
		/// Gets or sets the property definition object in the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the Property Definition object in the collection.</param>
		[Category("Miscellaneous")]
		public unsafe PropertyDefinition this[int index]
		{
			get
			{
				if (index >= 0 && index < Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj()))
				{
					AecPropertyDef* pInstanceData = Module1.AecDbPropertySetDef_GetAt(m_pInstance.GetImpObj(), index);
					if (pInstanceData != null)
					{
						// return the .NET version if it exists
						IntPtr retValue = (IntPtr)pInstanceData;
						// The false flag creates a wrapper that does not delete the native object,
						// which remains owned by the set definition.
						PropertyDefinition result = (PropertyDefinition)RXObject.Create(retValue, false);
						GC.KeepAlive(this);
						return result;
					}
					GC.KeepAlive(this);
					return null;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				if (index >= 0 && index < Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj()))
				{
					// The setter inserts the new definition at an existing index, then removes the
					// old one, which the insert moved to the next index.
					Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySetDef_Insert(m_pInstance.GetImpObj(), index, value.GetImpObj()));
					Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
					Module1.AecDbPropertySetDef_RemoveAt(m_pInstance.GetImpObj(), index + 1);
					GC.KeepAlive(this);
					return;
				}
				throw new ArgumentOutOfRangeException("index");
			}
		}

		/// <summary>
		/// Determines whether the collection contains the property definition object.
		/// </summary>
		/// <param name="value">The property definition object to find.</param>
		public bool Contains(PropertyDefinition value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Returns the index of the property definition object in the collection, or -1 when it is not there.
		/// </summary>
		/// <param name="value">The property definition object to find.</param>
		public int IndexOf(PropertyDefinition value)
		{
			// Wrappers are made anew on every read, so definitions are compared by native object.
			for (int i = 0; i < Count; i++)
			{
				if (this[i].UnmanagedObject == value.UnmanagedObject)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Removes the property definition object from the collection, if it is there.
		/// </summary>
		/// <param name="value">The property definition object to remove.</param>
		public void Remove(PropertyDefinition value)
		{
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		/// <summary>
		/// Removes the property definition object at the specified index from the collection.
		/// </summary>
		/// <param name="index">The zero-based index of the property definition object to remove from the collection.</param>
		public unsafe void RemoveAt(int index)
		{
			if (index >= 0 && index < Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj()))
			{
				// Any status the native call returns is ignored.
				Module1.AecDbPropertySetDef_RemoveAt(m_pInstance.GetImpObj(), index);
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Removes all property definition objects from the collection.
		/// </summary>
		public unsafe void Clear()
		{
			Module1.AecDbPropertySetDef_Clear(m_pInstance.GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets the number of property definition objects in the collection. (read-only)
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				// Read from the native object every time, so the value reflects adds and removes
				// done elsewhere.
				int result = Module1.AecDbPropertySetDef_Count_get(m_pInstance.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
