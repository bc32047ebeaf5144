/*
 * Defines the wrapped WCF request message for the CreateDefaultReportEntity operation. It has no
 * body members, so both constructors produce an empty wrapper, and only the credentials and time
 * zone handed to the base request class go with it.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Globalization;
using ZenreTix.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Localization;
using ZenreTix.Util;
using ZenreTix.CRM.Mail;
using ZenreTix.Util.Logging;

namespace ZenreTix.Services85.Wcf.WcfReportService {
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultReportEntityRequest : SoWcfAuthenticatedRequest {
		public CreateDefaultReportEntityRequest() {
		}

		public CreateDefaultReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}
}
