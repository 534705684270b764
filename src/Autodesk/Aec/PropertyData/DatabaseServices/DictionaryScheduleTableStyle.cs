/*
 * Wraps a native AecDictScheduleTableStyle dictionary in a managed Dictionary subclass. GetImpObj
 * returns the wrapped pointer typed as that native class, and the constructor passes pointer
 * ownership to the base.
 */
using System;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecDictScheduleTableStyle")]
	public class DictionaryScheduleTableStyle : Dictionary
	{
		internal unsafe new AecDictScheduleTableStyle* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecDictScheduleTableStyle*)ptr);
		}

		protected internal DictionaryScheduleTableStyle(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
