/*
 * Gives managed code a disposable handle on a native header position iterator.
 */
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData
{
    /// <summary>
    /// Wraps a native header position iterator; it offers only construction and pointer access.
    /// </summary>
    [WrapperAttribute("AecScheduleTableHeaderPositionIterator")]
    public unsafe class ScheduleTableHeaderPositionIterator : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        protected internal ScheduleTableHeaderPositionIterator(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Reinterprets the stored unmanaged pointer as the native iterator type without checking
        /// it.
        /// </summary>
        internal AecScheduleTableHeaderPositionIterator* GetImpObj()
        {
            AecScheduleTableHeaderPositionIterator* ret = (AecScheduleTableHeaderPositionIterator*)(UnmanagedObject.ToPointer());
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Passes both arguments straight to the constructor, so the caller's autoDelete flag
        /// decides whether the wrapper owns the native iterator.
        /// </summary>
        public static ScheduleTableHeaderPositionIterator Create(System.IntPtr unmanagedPointer, bool autoDelete)
        {
            return new ScheduleTableHeaderPositionIterator(unmanagedPointer, autoDelete);
        }
    }
}
