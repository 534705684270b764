using System;
using System.Collections;
using System.Runtime.InteropServices;

/// <summary>
/// Index-based enumerator over sorting entries. Count and the item are read live from the
/// collection on every access.
/// </summary>
internal class ScheduleTableSortingCollectionEnumerator : IEnumerator
{
  private Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSortingCollection m_col;
  private int m_i;

  object IEnumerator.Current => (object) this.Current;

  public ScheduleTableSortingCollectionEnumerator(
    Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSortingCollection col)
  {
    this.m_col = col;
    // Starting at -1 makes the first MoveNext land on index 0. An empty collection makes that
    // first call return false.
    this.m_i = -1;
  }

  public Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSorting Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        int i = this.m_i;
        Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSortingCollection col = this.m_col;
        if (i < col.Count)
        {
          Autodesk.Aec.PropertyData.DatabaseServices.ScheduleTableSorting current = this.m_col[this.m_i];
          GC.KeepAlive((object) this);
          return current;
        }
      }
      // Thrown before the first MoveNext, or once the index has passed Count.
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
