/*
 * Builds EMailSOInfo carriers, either empty or copied from a MailSoInfo's archive flag and its
 * appointment, document, sale and project ids.
 */
using ZenreTix.CRM.Mail;
using ZenreTix.SYSTEM;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	class EMailSOInfoImplementation
	{
		public static EMailSOInfo CreateDefault()
		{
			return new EMailSOInfo();
		}

		public static EMailSOInfo GetEMailSOInfo(MailSoInfo info)
		{
			// A missing source gives null, not an empty carrier, so callers must check the result.
			if (info == null)
				return null;

			var run = new EMailSOInfo();
			// Archived is carried as its string form.
			run.Archived = info.Archived.ToString();
			run.AppointmentId = info.AppointmentId;
			run.DocumentId = info.DocumentId;
			run.SaleId = info.SaleId;
			run.ProjectId = info.ProjectId;
			
			return run;
		}

		public static EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
		{
			return null;
		}

		public static EMailSOInfo GetFromId(int eMAilSOInfoId)
		{
			return null;
		}

	}
}
