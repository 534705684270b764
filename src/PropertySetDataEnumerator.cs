/*
 * Walks a PropertySetDataCollection by index: MoveNext advances the position and checks it against
 * the collection's current Count, and Current fetches the item at that position, throwing when it
 * is out of range.
 */
using System;
using System.Collections;
using Autodesk.Aec.PropertyData.DatabaseServices;

/// <summary>
/// Enumerates the property set data objects of a PropertySetDataCollection.
/// </summary>
internal class PropertySetDataEnumerator : IEnumerator
{
	private PropertySetDataCollection m_col;

	private int m_i;

	object IEnumerator.Current => Current;

	public PropertySetDataEnumerator(PropertySetDataCollection col)
	{
		m_col = col;
		// -1 sits before the first item, so Current throws until MoveNext has been called once.
		m_i = -1;
	}

	public PropertySetData Current
	{
		get
		{
			if (m_i >= 0 && m_i < m_col.Count)
			{
				PropertySetData result = m_col[m_i];
				GC.KeepAlive(this);
				return result;
			}
			throw new InvalidOperationException();
		}
	}

	public virtual bool MoveNext()
	{
		m_i = m_i + 1;
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
