/*
 * Wraps a native location property definition, exposing the runtime class of objects it applies
 * to, the id it refers to, a description flag and a read-only validity check. Each accessor gets
 * the typed native pointer, calls one Module1 function, then calls GC.KeepAlive. Setters pass the
 * native status to Interop.Check. AppliesTo converts between a managed RXClass wrapper and a
 * native class pointer in both directions.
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
    [Wrapper("AecPropertyDefLocation")]
    public sealed class PropertyDefinitionLocation : PropertyDefinition
    {
        /// <summary>
        /// Retypes the base wrapper's pointer as the native location definition, without checking
        /// the type.
        /// </summary>
        internal unsafe new AecPropertyDefLocation* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefLocation*)ptr;
        }

        /// <summary>
        /// Forwards the native pointer and ownership flag unchanged to PropertyDefinition.
        /// </summary>
        protected internal PropertyDefinitionLocation(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region AppliesTo Property
        ///<summary>
        ///Sets or retrieves the type of object to which the property definition applies
        ///</summary>
        [Category("Miscellaneous")]
        public Autodesk.AutoCAD.Runtime.RXClass AppliesTo
        { 
            get
            {
                Autodesk.AutoCAD.Runtime.RXClass ret_val;
                unsafe
                {
                   // The native class pointer is wrapped through RXObject.Create with autoDelete
                   // false, so the returned wrapper does not own the native class. The cast to
                   // RXClass throws InvalidCastException if the created object is not an RXClass.
                   ret_val = (RXClass)(Autodesk.AutoCAD.Runtime.RXObject.Create(new IntPtr(Module1.AecPropertyDefLocation_AppliesTo_get(GetImpObj())), false));
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // A null RXClass sends a null native pointer. Otherwise the value's
                    // UnmanagedObject pointer is cast to AcRxClass and passed on.
                    Interop.Check(Module1.AecPropertyDefLocation_AppliesTo_set(GetImpObj(), null != (value) ? (AcRxClass *)((Autodesk.AutoCAD.Runtime.DisposableWrapper)(value)).UnmanagedObject.ToPointer() : (AcRxClass *)null));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region PropertyDefinitionId Property
        ///<summary>
        ///Sets and Gets the id for a location property definition.
        ///</summary>
        [Category("Miscellaneous")]
        public uint PropertyDefinitionId
        { 
            get
            {
                uint ret_val;
                unsafe
                {
                    // The native id is cast to uint before it is returned.
                    ret_val = (uint)Module1.AecPropertyDefLocation_PropertyDefinitionId_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The id is passed unchanged, and Valid reports afterwards whether it
                    // resolves.
                    Interop.Check(Module1.AecPropertyDefLocation_PropertyDefinitionId_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region UsePropertyDefinitionNamesForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use the property definition name to construct the source name.
        ///</summary>
        [Category("Miscellaneous")]
        public bool UsePropertyDefinitionNamesForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The naming flag is returned as the native object reports it.
                    ret_val = Module1.AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The native status for this flag goes to Interop.Check.
                    Interop.Check(Module1.AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_set(GetImpObj(), value));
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
                    // Validity is evaluated natively on every read, and nothing is cached here.
                    ret_val = Module1.AecPropertyDefLocation_Valid_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion


    }
}
