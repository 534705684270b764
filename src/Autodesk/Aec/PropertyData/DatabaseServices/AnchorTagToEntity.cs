/*
 * Wraps a native anchor-tag-to-entity object as an AnchorToReference, adding only a typed pointer
 * accessor that AnchorExtendedTagToEntity builds on.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using RXObject = Autodesk.AutoCAD.Runtime.RXObject;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    [Wrapper("AecDbAnchorTagToEnt")]
    public class AnchorTagToEntity : Autodesk.Aec.DatabaseServices.AnchorToReference
    {
        internal unsafe new AecDbAnchorTagToEnt* GetImpObj()
        {
            // The pointer is read from UnmanagedObject and is then kept valid by the keep-alive
            // below. The cast that follows does not check the native type.
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecDbAnchorTagToEnt*)ptr;
        }

        protected internal AnchorTagToEntity(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
