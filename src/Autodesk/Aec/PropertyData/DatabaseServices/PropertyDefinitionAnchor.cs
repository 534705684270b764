/*
 * Wraps a native anchor property definition, exposing the id of the definition it refers to, a
 * flag for how its description is built, and a read-only validity check. Each accessor gets the
 * typed native pointer, calls its Module1 function and then GC.KeepAlive, so the wrapper outlives
 * the native call. Setters hand the native status to Interop.Check, while getters return the
 * native value directly.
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
    [Wrapper("AecPropertyDefAnchor")]
    public sealed class PropertyDefinitionAnchor : PropertyDefinition
    {
        /// <summary>
        /// Hides the base GetImpObj and retypes the pointer held by the base wrapper as the native
        /// anchor definition. The cast does not verify the native type.
        /// </summary>
        internal unsafe new AecPropertyDefAnchor* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefAnchor*)ptr;
        }

        /// <summary>
        /// Wraps an existing native pointer and forwards both arguments to PropertyDefinition.
        /// Because the class is sealed, this is the only constructor path.
        /// </summary>
        protected internal PropertyDefinitionAnchor(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region PropertyDefinitionId Property
        ///<summary>
        ///Sets and Gets the id for PropertyClassificationDefinition property definition.
        ///</summary>
        [Category("Miscellaneous")]
        public uint PropertyDefinitionId
        { 
            get
            {
                uint ret_val;
                unsafe
                {
                    // The native id is cast to uint, so the managed value always comes back
                    // unsigned, whatever the native return type.
                    ret_val = (uint)Module1.AecPropertyDefAnchor_PropertyDefinitionId_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The uint id is passed without conversion. An id that names no definition is
                    // not rejected here, and Valid can be read afterwards to check it.
                    Interop.Check(Module1.AecPropertyDefAnchor_PropertyDefinitionId_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region UsePropertyDefinitionNamesForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use the property definition name for a source name.
        ///</summary>
        [Category("Miscellaneous")]
        public bool UsePropertyDefinitionNamesForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The flag is read from the native object on each access; no copy is kept in
                    // managed code.
                    ret_val = Module1.AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The status from setting the flag goes to Interop.Check.
                    Interop.Check(Module1.AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion



        #region Valid Property
        ///<summary>
        ///Reports whether the object references a valid property definition.
        ///</summary>
        [Category("Miscellaneous")]
        public bool Valid
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The check runs in native code on every read, and nothing is cached in this
                    // wrapper. Reading it after changing PropertyDefinitionId therefore asks the
                    // native object afresh.
                    ret_val = Module1.AecPropertyDefAnchor_Valid_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion


    }
}
