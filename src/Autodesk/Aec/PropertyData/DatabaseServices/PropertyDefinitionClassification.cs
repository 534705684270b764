/*
 * Wraps a native classification property definition, exposing the id it refers to, a flag for
 * building its description from classification names, and a read-only validity check. Every
 * accessor gets the typed pointer from GetImpObj, calls one Module1 function, then calls
 * GC.KeepAlive. Setters pass the native status to Interop.Check, and getters return native values
 * directly.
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
    [Wrapper("AecPropertyDefClassification")]
    public sealed class PropertyDefinitionClassification : PropertyDefinition
    {
        /// <summary>
        /// Retypes the base wrapper's unmanaged pointer as the native classification definition.
        /// Nothing checks that the native object really has that type.
        /// </summary>
        internal unsafe new AecPropertyDefClassification* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefClassification*)ptr;
        }

        /// <summary>
        /// Forwards the native pointer and the ownership flag unchanged to PropertyDefinition. The
        /// bool is marshaled as one byte.
        /// </summary>
        protected internal PropertyDefinitionClassification(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region PropertyDefinitionId Property
        ///<summary>
        ///Sets and Gets the id for a property classification definition.
        ///</summary>
        [Category("Miscellaneous")]
        public uint PropertyDefinitionId
        { 
            get
            {
                uint ret_val;
                unsafe
                {
                    // The native id is converted to uint by a cast before it is returned.
                    ret_val = (uint)Module1.AecPropertyDefClassification_PropertyDefinitionId_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The id goes to native code as is. Whether it refers to an existing
                    // definition is reported only by Valid, not by this setter.
                    Interop.Check(Module1.AecPropertyDefClassification_PropertyDefinitionId_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region UseClassificationNamesForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use classification names to construct the source name.
        ///</summary>
        [Category("Miscellaneous")]
        public bool UseClassificationNamesForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The flag is returned exactly as the native object reports it.
                    ret_val = Module1.AecPropertyDefClassification_UseClassificationNamesForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // A failing native status is surfaced through Interop.Check.
                    Interop.Check(Module1.AecPropertyDefClassification_UseClassificationNamesForDescription_set(GetImpObj(), value));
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
                    // Validity is computed natively on every read, so it can change after
                    // PropertyDefinitionId is set, with no refresh needed here.
                    ret_val = Module1.AecPropertyDefClassification_Valid_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion


    }
}
