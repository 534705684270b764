/*
 * Thin managed handle for a native schedule table header position. It only reaches the native
 * pointer and constructs the wrapper, leaving disposal to DisposableWrapper.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.PropertyData
{
    [Wrapper("AecScheduleTableHeaderPosition")]
    public class ScheduleTableHeaderPosition : DisposableWrapper
    {
        internal unsafe AecScheduleTableHeaderPosition* GetImpObj()
        {
            void* _Result = UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (AecScheduleTableHeaderPosition*)_Result;
        }

        /// <summary>
        /// Wraps an existing native pointer; autoDelete decides whether disposal deletes it.
        /// </summary>
        internal static ScheduleTableHeaderPosition Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new ScheduleTableHeaderPosition(unmanagedPointer, autoDelete);
        }

        protected internal ScheduleTableHeaderPosition(IntPtr unmanagedPointer, bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
        {
        }

    }
}
