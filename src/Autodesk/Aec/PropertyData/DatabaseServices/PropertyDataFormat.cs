/*
 * Exposes the settings of a native schedule data format record, such as case, units, precision,
 * separators, zero handling, rounding and scale, as managed properties. Every accessor follows one
 * pattern: get the typed native pointer from GetImpObj, call the matching Module1 function, then
 * call GC.KeepAlive so the wrapper cannot be finalized before the native call ends. Getters return
 * the native value directly, while setters hand the native status to Interop.Check. Enum
 * properties convert to and from native enums by numeric cast. UnitType has only a setter, and
 * DoRoundOff passes a number to a native routine and returns its result.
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
    [Wrapper("AecDbScheduleDataFormat")]
    public class PropertyDataFormat : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {
        /// <summary>
        /// Reads the raw pointer held by the base wrapper and retypes it. Nothing here copies or
        /// pins the native object, so callers must not use the returned pointer after the wrapper
        /// is gone.
        /// </summary>
        internal unsafe new AecDbScheduleDataFormat* GetImpObj()
        {
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecDbScheduleDataFormat*)ptr;
        }

        /// <summary>
        /// Wraps an existing native pointer. The constructor is not public, so only code in this
        /// assembly or subclasses can create instances, and both arguments pass straight to
        /// DictionaryRecord.
        /// </summary>
        protected internal PropertyDataFormat(
            System.IntPtr unmanagedPointer, 
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #region Case Property
        ///<summary>
        ///Sets and Gets the string case
        ///</summary>
        [Category("Miscellaneous")]
        public CaseType Case
        { 
            get
            {
                CaseType ret_val;
                unsafe
                {
                // The native enum is cast to CaseType by number. A native value with no matching
                // managed member still comes through as an unnamed CaseType value rather than
                // failing.
                ret_val = (CaseType)Module1.AecDbScheduleDataFormat_Case_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The managed value is cast by number to the native CaseType nested in
                    // AecDbScheduleDataFormat. The returned status then goes to Interop.Check.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Case_set(GetImpObj(), (AecDbScheduleDataFormat.CaseType)value));
                    }
                }
                // This is reached only after the native call and Interop.Check have returned. If
                // the check throws, the native call has already finished, so the pointer was not
                // used after the wrapper became unreachable.
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region Units Property
        ///<summary>
        ///Sets and Gets the units
        ///</summary>
        [Category("Miscellaneous")]
        public UnitsType Units
        { 
            get
            {
                UnitsType ret_val;
                unsafe
                {
                // The same numeric cast as for Case applies here. UnitsType members must have the
                // same underlying values as the native UnitsType, or a unit is silently read as a
                // different one.
                ret_val = (UnitsType)Module1.AecDbScheduleDataFormat_Units_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // A managed UnitsType value is converted by number, so an out-of-range value
                    // reaches the native setter unchanged. Whether it is rejected is left to the
                    // native status and Interop.Check.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Units_set(GetImpObj(), (AecDbScheduleDataFormat.UnitsType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region Precision Property
        ///<summary>
        ///Sets and Gets the precision
        ///</summary>
        [Category("Miscellaneous")]
        public short Precision
        { 
            get
            {
                short ret_val;
                unsafe
                {
                    // The native short is returned without any range check. Limits on precision,
                    // if any, are applied only by the native setter.
                    ret_val = Module1.AecDbScheduleDataFormat_Precision_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The short is passed through unchanged. For example, a negative precision is
                    // not stopped in managed code and depends on the native status reported to
                    // Interop.Check.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Precision_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region Separator Property
        ///<summary>
        ///Sets and Gets the separator
        ///</summary>
        [Category("Miscellaneous")]
        public SeparatorType Separator
        { 
            get
            {
                SeparatorType ret_val;
                unsafe
                {
                // Separator and SeparatorComma both use the managed SeparatorType and the native
                // AecDbScheduleDataFormat.SeparatorType, so one enum serves both settings.
                ret_val = (SeparatorType)Module1.AecDbScheduleDataFormat_Separator_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // Cast by number to the native separator enum. The managed and native members
                    // must share values.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Separator_set(GetImpObj(), (AecDbScheduleDataFormat.SeparatorType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region Fraction Property
        ///<summary>
        ///Sets and Gets the fraction
        ///</summary>
        [Category("Miscellaneous")]
        public FractionType Fraction
        { 
            get
            {
                FractionType ret_val;
                unsafe
                {
                // The native fraction enum is mapped to FractionType by numeric value.
                ret_val = (FractionType)Module1.AecDbScheduleDataFormat_Fraction_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The value is converted to the native FractionType nested in
                    // AecDbScheduleDataFormat before the call.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Fraction_set(GetImpObj(), (AecDbScheduleDataFormat.FractionType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region LeadingZeros Property
        ///<summary>
        ///Sets and Gets the leading zeros flag
        ///</summary>
        [Category("Miscellaneous")]
        public bool LeadingZeros
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // LeadingZeros, TrailingZeros, ZeroFeet and ZeroInches are separate native
                    // accessor pairs. This wrapper keeps no managed copy of any of them, so every
                    // read goes to the native object.
                    ret_val = Module1.AecDbScheduleDataFormat_LeadingZeros_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The status returned for the flag is checked the same way as for every other
                    // setter in this class.
                    Interop.Check(Module1.AecDbScheduleDataFormat_LeadingZeros_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region TrailingZeros Property
        ///<summary>
        ///Sets and Gets the trailing zeros flag
        ///</summary>
        [Category("Miscellaneous")]
        public bool TrailingZeros
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The trailing-zeros flag comes straight from the native object on each read.
                    ret_val = Module1.AecDbScheduleDataFormat_TrailingZeros_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    Interop.Check(Module1.AecDbScheduleDataFormat_TrailingZeros_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region ZeroFeet Property
        ///<summary>
        ///Sets and Gets the zero feet flag
        ///</summary>
        [Category("Miscellaneous")]
        public bool ZeroFeet
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The zero-feet flag is read from the native object with no conversion.
                    ret_val = Module1.AecDbScheduleDataFormat_ZeroFeet_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    Interop.Check(Module1.AecDbScheduleDataFormat_ZeroFeet_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region ZeroInches Property
        ///<summary>
        ///Sets and Gets the zero inches flag
        ///</summary>
        [Category("Miscellaneous")]
        public bool ZeroInches
        { 
            get
            {
                bool ret_val;
                unsafe
                {
                    // The zero-inches flag is read from the native object with no conversion.
                    ret_val = Module1.AecDbScheduleDataFormat_ZeroInches_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    Interop.Check(Module1.AecDbScheduleDataFormat_ZeroInches_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region RoundOff Property
        ///<summary>
        ///Sets and Gets the round off value
        ///</summary>
        [Category("Miscellaneous")]
        public double RoundOff
        { 
            get
            {
                double ret_val;
                unsafe
                {
                    // The native double is returned unmodified. No unit conversion or rounding
                    // happens in this getter.
                    ret_val = Module1.AecDbScheduleDataFormat_RoundOff_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The double is passed as given, so NaN or a negative value is not screened
                    // here.
                    Interop.Check(Module1.AecDbScheduleDataFormat_RoundOff_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region ZeroPadding Property
        ///<summary>
        ///Sets and Gets the zero padding value
        ///</summary>
        [Category("Miscellaneous")]
        public short ZeroPadding
        { 
            get
            {
                short ret_val;
                unsafe
                {
                    // ZeroPadding is a native short returned as is, like Precision.
                    ret_val = Module1.AecDbScheduleDataFormat_ZeroPadding_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The short is sent unchanged, and any rejection comes back only through the
                    // status passed to Interop.Check.
                    Interop.Check(Module1.AecDbScheduleDataFormat_ZeroPadding_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region SeparatorComma Property
        ///<summary>
        ///Sets and Gets the comma separator
        ///</summary>
        [Category("Miscellaneous")]
        public SeparatorType SeparatorComma
        { 
            get
            {
                SeparatorType ret_val;
                unsafe
                {
                // Uses the same managed-to-native enum mapping as Separator, but a different
                // native accessor, so the two settings are stored separately.
                ret_val = (SeparatorType)Module1.AecDbScheduleDataFormat_SeparatorComma_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The value is cast to the same native SeparatorType as the Separator setter.
                    Interop.Check(Module1.AecDbScheduleDataFormat_SeparatorComma_set(GetImpObj(), (AecDbScheduleDataFormat.SeparatorType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region RoundingMode Property
        ///<summary>
        ///Sets and Gets the rounding value
        ///</summary>
        [Category("Miscellaneous")]
        public RoundingType RoundingMode
        { 
            get
            {
                RoundingType ret_val;
                unsafe
                {
                // The native rounding enum is mapped to RoundingType by number.
                ret_val = (RoundingType)Module1.AecDbScheduleDataFormat_RoundingMode_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The value is cast to the native RoundingType nested in
                    // AecDbScheduleDataFormat.
                    Interop.Check(Module1.AecDbScheduleDataFormat_RoundingMode_set(GetImpObj(), (AecDbScheduleDataFormat.RoundingType)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region Scale Property
        ///<summary>
        ///Sets and Gets the scale value
        ///</summary>
        [Category("Miscellaneous")]
        public double Scale
        { 
            get
            {
                double ret_val;
                unsafe
                {
                    // The native scale is returned as a plain double.
                    ret_val = Module1.AecDbScheduleDataFormat_Scale_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // The scale is passed as given. A value of zero is not filtered in managed
                    // code.
                    Interop.Check(Module1.AecDbScheduleDataFormat_Scale_set(GetImpObj(), value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion



        #region UnitType Property
        ///<summary>
        ///Sets the unit type value
        ///</summary>
        [Category("Miscellaneous")]
        public Autodesk.Aec.DatabaseServices.UnitType UnitType
        { 
            set
            {
                {
                    unsafe
                    {
                    // A null value sends a null native pointer. Otherwise the pointer inside the
                    // value's UnmanagedObject is cast to AecUnitType and passed to the native
                    // setter. There is no getter, so the unit type cannot be read back through
                    // this class.
                    Interop.Check(Module1.AecDbScheduleDataFormat_UnitType_set(GetImpObj(), null != (value) ? (AecUnitType *)((Autodesk.AutoCAD.Runtime.DisposableWrapper)(value)).UnmanagedObject.ToPointer() : (AecUnitType *)null));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        #region BuiltinType Property
        ///<summary>
        ///Sets and Gets the built-in type value
        ///</summary>
        [Category("Miscellaneous")]
        public BuiltInType BuiltinType
        { 
            get
            {
                BuiltInType ret_val;
                unsafe
                {
                    // The native built-in type is mapped to the managed BuiltInType by number.
                    ret_val = (BuiltInType)Module1.AecDbScheduleDataFormat_BuiltinType_get(GetImpObj());
                }
                GC.KeepAlive(this);
                return ret_val;
            }

            set
            {
                {
                    unsafe
                    {
                    // Unlike the other enum setters, this one casts to AecUnit.BuiltinTypes rather
                    // than to an enum nested in AecDbScheduleDataFormat.
                    Interop.Check(Module1.AecDbScheduleDataFormat_BuiltinType_set(GetImpObj(), (AecUnit.BuiltinTypes)value));
                    }
                }
                GC.KeepAlive(this);
            }
        }

        #endregion

        /// <summary>
        /// Performs round off
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double DoRoundOff(double value)
        {
            double ret_val;
            unsafe
            {
                // The value is passed to the native routine, and its double is returned unchanged.
                // Unlike the setters, this call has no status for Interop.Check.
                ret_val = Module1.AecDbScheduleDataFormat_DoRoundOff(GetImpObj(), value);
            }
            GC.KeepAlive(this);
            return ret_val;
        }
    }
}
