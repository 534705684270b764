using System;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Use to configure display themes.<br />
	/// Display theme schedule data rules allow you to change the display order and text of a property definition column in a schedule table. Only properties of string type can be added to a schedule table.
	/// </summary>
    [Wrapper("AecDisplayThemeScheduleDataRule")]
	public class DisplayThemeScheduleDataRule : Autodesk.Aec.DatabaseServices.DisplayThemeRuleBase
    {
		/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecDisplayThemeScheduleDataRule* GetImpObj()
		{
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecDisplayThemeScheduleDataRule *)ptr;
		}

        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal DisplayThemeScheduleDataRule(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }

		/// <summary>
		/// (read-only) Gets the property definition id of the source of the expression for the display rule.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int PropertyDefinitionId
		{
			get
			{
				// The int cast of the native value can come out negative if that value is above
				// int.MaxValue.
				int result = (int)Module1.AecDisplayThemeScheduleDataRule_PropertyDefinitionId_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Associates an id of a property definition with this rule.
		/// </summary>
		/// <param name="id">Id of the property definition.</param>
		/// <param name="isUpdate">Call as true if this property definition is to be used solely for column updates in schedules.</param>
		public unsafe void SetPropertyDefinitionId(int id, bool isUpdate)
		{
			// The uint cast changes negative ids into large unsigned values, and Check throws if
			// the native call fails.
			Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDisplayThemeScheduleDataRule_SetPropertyDefinitionId(GetImpObj(), (uint)id, isUpdate));
			GC.KeepAlive(this);
		}
	}
}
