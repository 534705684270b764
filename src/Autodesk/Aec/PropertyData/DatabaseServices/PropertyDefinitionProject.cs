/*
 * Wraps a native project property definition, exposing which project data it reports and a flag
 * for using project information in its description. Each accessor gets the typed native pointer,
 * calls one Module1 function, then calls GC.KeepAlive. Setters pass the native status to
 * Interop.Check.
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
    [Wrapper("AecPropertyDefProject")]
    public sealed class PropertyDefinitionProject : PropertyDefinition
    {
        /// <summary>
        /// Retypes the base wrapper's pointer as the native project definition. The cast assumes
        /// that type.
        /// </summary>
        internal unsafe new AecPropertyDefProject* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefProject*)ptr;
        }

        /// <summary>
        /// Passes the native pointer and ownership flag straight to PropertyDefinition.
        /// </summary>
        protected internal PropertyDefinitionProject(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region ProjectDataType Property
        ///<summary>
        ///Sets and Gets the project.
        ///</summary>
        [Category("Miscellaneous")]
        public ProjectDataType ProjectDataType
        { 
            get
            {
                ProjectDataType ret_val;
                unsafe
                {
                // The native value is cast by number to ProjectDataType. An unknown native value
                // still comes back as an unnamed enum value.
                ret_val = (ProjectDataType)Module1.AecPropertyDefProject_ProjectDataType_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // Unlike the other enum setters, this one sends the value to native code as a
                    // plain int, so the numeric values of ProjectDataType are what the native side
                    // receives. For example, a member with value 2 arrives as 2.
                    Interop.Check(Module1.AecPropertyDefProject_ProjectDataType_set(GetImpObj(), (int)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region UseProjectInfoForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use the project label for the source name.
        ///</summary>
        [Category("Miscellaneous")]
        public bool UseProjectInfoForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The flag is read from the native object each time.
                    ret_val = Module1.AecPropertyDefProject_UseProjectInfoForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The native status for setting the flag goes to Interop.Check.
                    Interop.Check(Module1.AecPropertyDefProject_UseProjectInfoForDescription_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion


    }
}
