/*
 * Wraps a native graphic property definition, exposing its graphic type, a read-only layer key, a
 * rotation and a description flag. Each accessor gets the typed native pointer, calls the matching
 * Module1 function and then GC.KeepAlive, keeping the wrapper reachable through the native call.
 * Setters route the native status through Interop.Check. LayerKey is the only read-only property
 * and is copied into a new managed string on each read.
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
    [Wrapper("AecPropertyDefGraphic")]
    public sealed class PropertyDefinitionGraphic : PropertyDefinition
    {
        /// <summary>
        /// Retypes the base wrapper's pointer as the native graphic definition. The cast trusts
        /// that the wrapped object is of that type.
        /// </summary>
        internal unsafe new AecPropertyDefGraphic* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefGraphic*)ptr;
        }

        /// <summary>
        /// Wraps an existing native pointer. Both arguments go to PropertyDefinition unchanged.
        /// </summary>
        protected internal PropertyDefinitionGraphic(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region GraphicType Property
        ///<summary>
        ///Sets and Gets the graphic type.
        ///</summary>
        [Category("Miscellaneous")]
        public GraphicType GraphicType
        { 
            get
            {
                GraphicType ret_val;
                unsafe
                {
                // The native value is cast to the managed GraphicType by number. The property and
                // its enum type share the name GraphicType, and C# resolves the cast to the enum.
                ret_val = (GraphicType)Module1.AecPropertyDefGraphic_GraphicType_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The managed value is cast to the enum nested in AecPropertyDefGraphic, so
                    // both enums must use the same numbers for each graphic type.
                    Interop.Check(Module1.AecPropertyDefGraphic_GraphicType_set(GetImpObj(), (AecPropertyDefGraphic.GraphicType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region LayerKey Property
        ///<summary>
        ///Gets the layer key.
        ///</summary>
        [Category("Miscellaneous")]
        public string LayerKey
        { 
            get
            {
                string ret_val;
                unsafe
                {
                    // new string(char*) copies the native characters up to the first null
                    // character into a managed string. The result does not depend on the native
                    // buffer after this line, and each read makes a fresh copy.
                    ret_val = new string(Module1.AecPropertyDefGraphic_LayerKey_get(GetImpObj()));
                }
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion

        #region Rotation Property
        ///<summary>
        ///Sets and Gets the rotation angle for graphics.
        ///</summary>
        [Category("Miscellaneous")]
        public double Rotation
        { 
            get
            {
                double ret_val;
                unsafe
                {
                    // The rotation is returned as the native double. No angle unit conversion is
                    // done in this wrapper.
                    ret_val = Module1.AecPropertyDefGraphic_Rotation_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The angle is passed unchanged. Normalizing or rejecting values is left to
                    // the native setter and its status.
                    Interop.Check(Module1.AecPropertyDefGraphic_Rotation_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region UsePropertyDefinitionNamesForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use the property definition name for the source name.
        ///</summary>
        [Category("Miscellaneous")]
        public bool UsePropertyDefinitionNamesForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The naming flag is read natively on each access.
                    ret_val = Module1.AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The native status for the flag goes to Interop.Check like every setter in
                    // this class.
                    Interop.Check(Module1.AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion


    }
}
