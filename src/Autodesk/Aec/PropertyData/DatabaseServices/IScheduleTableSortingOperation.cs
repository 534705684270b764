/*
 * A list-style contract over ScheduleTableSorting entries. It has no SetAt, so an entry can only
 * change position through Swap of two indexes, or by removing it and inserting it again.
 */
using System.Runtime.Remoting;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public interface IScheduleTableSortingOperation
    {
        int Add(ScheduleTableSorting A_0);
        
        void RemoveAll();
        
        void RemoveAt(int A_0);
        
        void Insert(
            int index, 
            ScheduleTableSorting value);

        ScheduleTableSorting GetAt(int A_0);
        
        int GetCount();

        int IndexOf(ScheduleTableSorting A_0);
        
        void Swap(
            int index1, 
            int index2);
    }
}
