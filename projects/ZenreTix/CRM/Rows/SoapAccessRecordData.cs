/*
 * Plain data holder for an integer id and type plus two address strings, which start empty rather
 * than null.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows {
	[ExcludeFromCodeCoverage]
    public class SoapAccessRecordData
    {
		public int SoapAccessId;
		public int Type;
        public string AddressFrom = string.Empty;
        public string AddressTo = string.Empty;
	}
}
