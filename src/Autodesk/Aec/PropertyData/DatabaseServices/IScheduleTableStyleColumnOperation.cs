/*
 * A list-style contract over ScheduleTableStyleColumn entries. It supports Add, Insert, Prepend,
 * RemoveAll, RemoveAt, GetAt, SetAt and GetCount. There is no remove-by-column member, so removing
 * a column means finding its index and then calling RemoveAt.
 */
using System.Runtime.Remoting;

using Autodesk.AutoCAD.DatabaseServices;
using ADB = Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;


namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public interface IScheduleTableStyleColumnOperation
    {
        int Add(ScheduleTableStyleColumn A_0);
        
        void Insert(
            int A_0, 
            ScheduleTableStyleColumn A_1);
            
        void RemoveAll();
        
        void RemoveAt(int A_0);
        
        ScheduleTableStyleColumn GetAt(int A_0);
        
        void SetAt(
            int A_0, 
            ScheduleTableStyleColumn A_1);
            
        int GetCount();
        
        /// <summary>
        /// Looks up a column by a property set definition ObjectId plus an integer property id,
        /// instead of by the column object used in the other overload.
        /// </summary>
        int IndexOf(
            ADB.ObjectId propSetDefId, 
            int propId);

        int IndexOf(ScheduleTableStyleColumn A_0);
        
        void Prepend(ScheduleTableStyleColumn A_0);
    }
}
