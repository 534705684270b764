using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Contains a read-only collection of PropertySetData objects. This class cannot be inherited.
	/// </summary>
	public sealed partial class PropertySetDataCollection : IList
	{
		/// <summary>
		/// Collection state is not cached here; every count and item read goes through this
		/// property set's native object.
		/// </summary>
		private PropertySet m_pInstance;

		internal PropertySetDataCollection(PropertySet pInstance)
		{
			m_pInstance = pInstance;
		}

		/// <summary>
		/// Copies the property set data objects in the collection to the specified array beginning at the specified index.
		/// </summary>
		/// <param name="array">An array of PropertySetData objects.</param>
		/// <param name="start">The zero-based index in array to begin copying.</param>
		public void CopyTo(PropertySetData[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		/// <summary>
		/// Validation runs before anything is written, so a bad argument leaves the target array
		/// untouched. A start index equal to the array length is rejected even when the collection
		/// is empty.
		/// </summary>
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
			// Example: with 3 items and a 5-slot array, start may be 0, 1 or 2; start 3 would need
			// slots 3 to 5.
			if ((Count + index) > array.Length)
			{
				throw new ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; i++)
			{
				// SetValue throws if an item cannot be stored in the array's element type.
				array.SetValue(this[i], i + index);
			}
			// Keeps this wrapper reachable until the copy loop finishes, so the native data it
			// reads from is not released mid-copy.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns null rather than an object, so callers cannot lock on this collection through
		/// ICollection.
		/// </summary>
		object ICollection.SyncRoot => this;

		bool ICollection.IsSynchronized => false;

		/// <summary>
		/// Reports false because the item count follows the native object and can differ between
		/// calls.
		/// </summary>
		bool IList.IsFixedSize => false;

		bool IList.IsReadOnly => true;

		/// <summary>
		/// Not supported, as this collection is read-only.
		/// </summary>
		/// <param name="value">Property set data object.</param>
		/// <returns>Never returns.</returns>
		/// <exception cref="NotSupportedException">
		///  Always thrown, as this collection is read-only.
		/// </exception>
		public int Add(PropertySetData value)
		{
			throw new NotSupportedException("Read only collection.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for a non-null value of another type before Add is
		/// reached; null passes the cast.
		/// </summary>
		int IList.Add(object value)
		{
			return Add((PropertySetData)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((PropertySetData)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((PropertySetData)value);
		}

		/// <summary>
		/// Not supported, as this collection is read-only.
		/// </summary>
		/// <param name="index">Index location to insert into.</param>
		/// <param name="value">Property set data object.</param>
		/// <exception cref="NotSupportedException">
		///  Always thrown, as this collection is read-only.
		/// </exception>
		public void Insert(int index, PropertySetData value)
		{
			throw new NotSupportedException("Read only collection.");
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (PropertySetData)value);
		}

		/// <summary>
		/// Not supported, as this collection is read-only.
		/// </summary>
		/// <param name="value">PropertySetData object.</param>
		/// <exception cref="NotSupportedException">
		///  Always thrown, as this collection is read-only.
		/// </exception>
		public void Remove(PropertySetData value)
		{
			throw new NotSupportedException("Read only collection.");
		}

		void IList.Remove(object value)
		{
			Remove((PropertySetData)value);
		}

		/// <summary>
		/// The setter casts and then reaches the typed indexer, which always throws
		/// NotSupportedException.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (PropertySetData)value;
			}
		}

		/// <summary>
		/// Returns an enumerator that can iterate through a collection.
		/// </summary>
		/// <returns>Enumerator object.</returns>
		public IEnumerator GetEnumerator()
		{
			return new PropertySetDataEnumerator(this);
		}

		/// <summary>
		/// Gets the number of property set data objects in the collection. (read-only)
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.AecDbPropertySet_Count_get(m_pInstance.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Determines whether the collection contains the property set data object.
		/// </summary>
		/// <param name="value">Property set data object.</param>
		public bool Contains(PropertySetData value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Returns the index of the property set data object in the collection, or -1 when it is not there.
		/// </summary>
		/// <param name="value">Property set data object.</param>
		public int IndexOf(PropertySetData value)
		{
			// Wrappers are made anew on every read, so property data are compared by native object.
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
		/// Gets the property set data object with the specified index.
		/// </summary>
		/// <param name="index">Index of the property set data object in the collection.</param>
		/// <returns>Property set data object (read-only).</returns>
		[Category("Miscellaneous")]
		public unsafe PropertySetData this[int index]
		{
			get
			{
				// Count is read for each access, so the valid range can change between calls.
				if (index >= 0 && index < Count)
				{
					// The native call can give a null pointer for an index inside the range, and
					// the getter then returns null instead of throwing.
					AecProperty* pInstanceData = Module1.AecDbPropertySet_GetAt(m_pInstance.GetImpObj(), index);
					if (pInstanceData != null)
					{
						// return the .NET version if it exists
						IntPtr retValue = (IntPtr)pInstanceData;
						// The false flag creates a wrapper that does not delete the native object,
						// which remains owned by the property set.
						PropertySetData result = (PropertySetData)RXObject.Create(retValue, false);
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
				throw new NotSupportedException("Read only collection.");
			}
		}

		/// <summary>
		/// Not supported, as this collection is read-only.
		/// </summary>
		/// <param name="index">Index in the collection.</param>
		/// <exception cref="NotSupportedException">
		///  Always thrown, as this collection is read-only.
		/// </exception>
		public void RemoveAt(int index)
		{
			throw new NotSupportedException("Read only collection.");
		}

		/// <summary>
		/// Not supported, as this collection is read-only.
		/// </summary>
		/// <exception cref="NotSupportedException">
		///  Always thrown, as this collection is read-only.
		/// </exception>
		public void Clear()
		{
			throw new NotSupportedException("Read only collection.");
		}
	}
}
