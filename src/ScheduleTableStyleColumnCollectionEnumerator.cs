using System;
using System.Collections;
using System.Runtime.InteropServices;

/// <summary>
/// Enumerates style columns by index. Each call to Current goes back to the collection indexer, so
/// there is no cached snapshot.
/// </summary>
internal class ScheduleTableStyleColumnCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnCollection m_col;
  private int m_i;

  object IEnumerator.Current => (object) this.Current;

  public ScheduleTableStyleColumnCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnCollection col)
  {
    this.m_col = col;
    // Starting at -1 means Current is invalid until MoveNext succeeds.
    this.m_i = -1;
  }

  public Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumn Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        int i = this.m_i;
        Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumnCollection col = this.m_col;
        if (i < col.Count)
        {
          Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableStyleColumn current = this.m_col[this.m_i];
          GC.KeepAlive((object) this);
          return current;
        }
      }
      // Thrown when the index falls outside 0 to Count-1, which includes every index on an empty
      // collection.
      throw new InvalidOperationException();
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MoveNext()
  {
    int num1 = this.m_i + 1;
    this.m_i = num1;
    int num2 = num1 < this.m_col.Count ? 1 : 0;
    GC.KeepAlive((object) this);
    return num2 != 0;
  }

  public virtual void Reset() => this.m_i = -1;
}
