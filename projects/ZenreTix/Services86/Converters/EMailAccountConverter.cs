/*
 * Maps EMailAccount between the ZenreTix.CRM.Services type and the Services86 type in both
 * directions, for single objects and arrays. Identity, address, owner id, status and error fields
 * are copied by assignment. The incoming and outgoing credentials are each rebuilt through
 * ServiceAuthConverter. CustomConverters is then given source and result, and the array overloads
 * reuse the single-object extension for each element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailAccountConverter
	{
		

		public static EMailAccount ToServices86(this ZenreTix.CRM.Services.EMailAccount source)
		{
			if (source == null)
			{
				return null;
			}

			// IncomingCredentials and OutgoingCredentials are converted by two separate
			// ServiceAuthConverter calls. ErrorCount and ErrorReason are copied as they are, with
			// no reset.
			var result = new EMailAccount
			{
				EMailAccountId = source.EMailAccountId,
				EMailAddress = source.EMailAddress,
				AssociateId = source.AssociateId,
				IncomingCredentials = ServiceAuthConverter.ToServices86(source.IncomingCredentials),
				OutgoingCredentials = ServiceAuthConverter.ToServices86(source.OutgoingCredentials),
				AccountStatus = source.AccountStatus,
				ErrorCount = source.ErrorCount,
				ErrorReason = source.ErrorReason
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAccount FromServices86(this EMailAccount source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAccount
			{
				EMailAccountId = source.EMailAccountId,
				EMailAddress = source.EMailAddress,
				AssociateId = source.AssociateId,
				IncomingCredentials = ServiceAuthConverter.FromServices86(source.IncomingCredentials),
				OutgoingCredentials = ServiceAuthConverter.FromServices86(source.OutgoingCredentials),
				AccountStatus = source.AccountStatus,
				ErrorCount = source.ErrorCount,
				ErrorReason = source.ErrorReason
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailAccount[] ToServices86(this ZenreTix.CRM.Services.EMailAccount[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailAccount[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// For a null element the extension is called on null and returns null, so the slot
				// stays null instead of the call throwing.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAccount[] FromServices86(this EMailAccount[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAccount[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
