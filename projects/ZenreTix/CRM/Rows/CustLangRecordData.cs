/*
 * Holds one value per CustLang column (id, name, language code, domain lists, email header,
 * knowledge-base root, default flag and ISO code), with every string field starting as empty
 * rather than null.
 */
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class CustLangRecordData
	{
		public int CustLangId; 		public string Name = string.Empty; 		public string LangCode = string.Empty; 		public string VirtualDomain = string.Empty; 		public string WebDomains = string.Empty; 		public string EmailDomains = string.Empty; 		public string EmailHeader = string.Empty; 		public int KbRoot; 		public short IsDefault; 		public string IsoCode = string.Empty;	}
}
