/*
 * A list-style contract over double values, with add, insert, remove, read, replace by index,
 * count, and a value lookup through IndexOf. It has no remove-by-value member.
 */
using System.Runtime.Remoting;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public interface IScheduleTablePageMaxHeightOperation
    {
        int Add(double A_0);
        
        void RemoveAll();
        
        void RemoveAt(int A_0);
        
        void Insert(
            int index, 
            double value);
        
        double GetAt(int A_0);

        void SetAt(
            int A_0, 
            double A_1);
            
        int GetCount();

        int IndexOf(double A_0);
    }
}
