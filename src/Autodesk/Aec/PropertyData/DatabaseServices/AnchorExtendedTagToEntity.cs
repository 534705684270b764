/*
 * Exposes two boolean flags of a native extended anchor-tag object to managed code. Each accessor
 * gets the native pointer from GetImpObj, which retypes the pointer held by the AnchorTagToEntity
 * base, calls the matching Module1 function, and then calls GC.KeepAlive so the wrapper stays
 * reachable until the native call has returned. Unlike the setters in PropertyDataFormat, these
 * setters pass no status to Interop.Check.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using RXObject = Autodesk.AutoCAD.Runtime.RXObject;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    [Wrapper("AecDbAnchorExtendedTagToEnt")]
    public class AnchorExtendedTagToEntity : Autodesk.Aec.PropertyData.DatabaseServices.AnchorTagToEntity
    {
        /// <summary>
        /// Hides the base GetImpObj. The base already reads the unmanaged pointer and keeps this
        /// wrapper alive, so this only retypes the same address. That is valid only when the
        /// wrapped object really is the extended native type.
        /// </summary>
        internal unsafe new AecDbAnchorExtendedTagToEnt* GetImpObj()
        {
            return (AecDbAnchorExtendedTagToEnt*)base.GetImpObj();
        }

        /// <summary>
        /// Wraps an existing native pointer. Both arguments pass unchanged to the base, and the
        /// bool is marshaled as a single byte.
        /// </summary>
        protected internal AnchorExtendedTagToEntity(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region ForceHorizontal Property
        ///<summary>
        ///Sets and Gets the Force Horizontal flag for this anchor-tag.
        ///</summary>
        [Category("Miscellaneous")]
        public unsafe bool ForceHorizontal
        { 
            get
            {
                bool ret_val;
                // The native flag is returned as is.
                ret_val = Module1.AecDbAnchorExtendedTagToEnt_ForceHorizontal_get(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                // Any outcome of this native call is discarded; nothing here reports a failed set.
                Module1.AecDbAnchorExtendedTagToEnt_ForceHorizontal_set(GetImpObj(), value);
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region AllowIndependentUpdate Property
        ///<summary>
        ///Sets and Gets the Allow Independent Update flag for this anchor-tag.
        ///</summary>
        [Category("Miscellaneous")]
        public unsafe bool AllowIndependentUpdate
        { 
            get
            {
                bool ret_val;
                ret_val = Module1.AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_get(GetImpObj());
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                Module1.AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_set(GetImpObj(), value);
                }
                GC.KeepAlive(this);
            }
        }

        #endregion
    }
}
