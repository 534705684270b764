using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using RXObject = Autodesk.AutoCAD.Runtime.RXObject;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    /// <summary>
    /// Managed wrapper over the native AecPropertyDefFormula object. Formula text goes through
    /// DisplayString and createPosDataMap, which read and parse it on the native definition.
    /// </summary>
    [Wrapper("AecPropertyDefFormula")]
    public sealed class PropertyDefinitionFormula : PropertyDefinition
    {
        /// <summary>
        /// Hides the base accessor to return the typed formula pointer. KeepAlive covers only the
        /// pointer read.
        /// </summary>
        internal unsafe new AecPropertyDefFormula* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecPropertyDefFormula*)ptr;
        }

        protected internal PropertyDefinitionFormula(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// The formula text stored on the native definition.
        /// </summary>
        private unsafe string DisplayString
        {
            get
            {
                string result = new string(Module1.AecPropertyDefFormula_DisplayString_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Parses the formula and, when it parses, stores it on the native definition.
        /// </summary>
        private unsafe bool createPosDataMap(string formulaString)
        {
            bool result = Module1.AecPropertyDefFormula_createPosDataMap(GetImpObj(), formulaString);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Held only on the managed wrapper and never sent to native code, so its value is lost
        /// when the wrapper is recreated and is not saved with the drawing.
        /// </summary>
        private bool _enableQuantity;
        #region FormulaString Property
        ///<summary>
        ///Gets the formula string.
        ///</summary>

        #region GetFormulaString method wrapper

        public string GetFormulaString()
        {

                // The formula text is whatever DisplayString returns.
                return 
                this.DisplayString;
            }

        #endregion

        #region SetFormulaString method wrapper
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFormulaString(string formulaString)
        {

                // The returned flag is whatever createPosDataMap reports for this
                // string.
                return 
                this.createPosDataMap(formulaString);
            }

        #endregion

        /// <summary>
        /// Read-only. To change the formula, call SetFormulaString.
        /// </summary>
        [Category("Miscellaneous")]
        public string FormulaString
        { 
            get
            {
                return GetFormulaString();
            }
        }

        #endregion

        #region UseFormulaForDescription Property
        ///<summary>
        ///Sets and Gets the flag that controls whether to use the formula for the source name
        ///</summary>
        [Category("Miscellaneous")]
        public bool UseFormulaForDescription
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    ret_val = Module1.AecPropertyDefFormula_UseFormulaForDescription_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // Interop.Check throws when the native set fails.
                    Interop.Check(Module1.AecPropertyDefFormula_UseFormulaForDescription_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion



        #region HasQuantity Property
        ///<summary>
        ///Reports whether the definition object has a quantity line
        ///</summary>
        [Category("Miscellaneous")]
        public bool HasQuantity
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // Read-only. This comes from the native definition and does not change when
                    // EnableQuantity is set.
                    ret_val = Module1.AecPropertyDefFormula_HasQuantity_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        #endregion

        #region EnableQuantity Property
        ///<summary>
        ///Sets and Gets whether the quantity is shown for formula property.
        ///</summary>
        [Category("Miscellaneous")]
        public bool EnableQuantity
        { 
            get
            {
                return _enableQuantity;
            }

            set
            {
                // Only the managed field changes. No native call is made, so HasQuantity is
                // unaffected.
                _enableQuantity = value;
            }
        }

        #endregion


    }
}
