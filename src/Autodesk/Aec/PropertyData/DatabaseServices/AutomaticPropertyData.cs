using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	/// Defines automatic property data.
	/// </summary>
	[Autodesk.AutoCAD.Runtime.Wrapper("AecQueryAutoDataInfo")]
	public sealed class AutomaticPropertyData
	{
		/// <summary>
		/// Set only by the constructor; both names are kept exactly as passed, null included.
		/// </summary>
		private string m_className;

		private string m_functionName;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AutomaticPropertyData(string className, string sourceName)
		{
			// The constructor's sourceName parameter is stored as the function name and returned
			// through SourceName.
			m_className = className;
			m_functionName = sourceName;
		}

		/// <summary>
		/// Implementation class name to use for automatic property data.
		/// </summary>
		[Category("Miscellaneous")]
		public string ClassName => m_className;

		/// <summary>
		/// Implementation function name (see your implementation class for the function names it supports).
		/// </summary>
		[Category("Miscellaneous")]
		public string SourceName => m_functionName;
	}
}
