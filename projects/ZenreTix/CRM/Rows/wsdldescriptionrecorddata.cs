/*
 * Holds one WSDL description record as plain public fields: an integer id, plus name and body
 * strings that start empty rather than null.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;

/////////////////////////////////////////////////////////////////////////
/// rows/WsdlDescriptionRecordData.cs
/////////////////////////////////////////////////////////////////////////

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class WsdlDescriptionRecordData
	{
		#region Public variables
		public int WsdlDescriptionId;
		public string Name = string.Empty;
		public string Body = string.Empty;
		#endregion
	}
}
