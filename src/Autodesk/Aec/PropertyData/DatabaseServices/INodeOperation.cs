/*
 * A list-style contract over ScheduleTableStyleHeaderNode items. Items can be reached by position
 * (Insert, RemoveAt, GetAt, SetAt) or by the node itself (Remove, IndexOf, Contains, Shift). Add
 * returns an int, and GetCount gives the current item count.
 */
using Autodesk.AutoCAD.DatabaseServices;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public interface INodeOperation
    {
        int Add(ScheduleTableStyleHeaderNode A_0);
        
        void Prepend(ScheduleTableStyleHeaderNode A_0);
        
        void Insert(
            int A_0, 
            ScheduleTableStyleHeaderNode A_1);
            
        void RemoveAll();
        
        void RemoveAt(int A_0);
        
        void Remove(ScheduleTableStyleHeaderNode A_0);
        
        ScheduleTableStyleHeaderNode GetAt(int A_0);
        
        void SetAt(
            int A_0, 
            ScheduleTableStyleHeaderNode A_1);
            
        int GetCount();
        
        int IndexOf(ScheduleTableStyleHeaderNode A_0);
        
        /// <summary>
        /// The result is marshalled as a one-byte unmanaged boolean (UnmanagedType.U1) rather than
        /// the default four-byte form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Contains(ScheduleTableStyleHeaderNode A_0);
        
        void Shift(
            ScheduleTableStyleHeaderNode A_0, 
            int A_1);
    }
}
