/*
 * Wraps a native AecDictScheduleDataFormat dictionary in a managed Dictionary subclass. GetImpObj
 * returns the wrapped pointer typed as that native class, and the constructor passes pointer
 * ownership to the base.
 */
using System;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecDictScheduleDataFormat")]
	public class DictionaryPropertyDataFormat : Dictionary
	{
		internal unsafe new AecDictScheduleDataFormat* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecDictScheduleDataFormat*)ptr);
		}

		protected internal DictionaryPropertyDataFormat(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
