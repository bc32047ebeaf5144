/*
 * Converts mail-layer envelopes into EMailEnvelope objects by copying fields one at a time and
 * handing addresses and SO info to the sibling converters. The array version can first gather the
 * non-null From and To addresses of the whole batch and pass them to EMailHelper.ResolveAddresses
 * in one call, then converts each envelope in order. Null input yields null, not an empty result.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	// used internally by other classes to transform data, but not used directly by the public code
	class EMailEnvelopeImplementation
	{
		public static EMailEnvelope CreateDefault()
		{
			return new EMailEnvelope();
		}

		public static EMailEnvelope GetEMailEnvelope(MailEnvelope envelope)
		{
			EMailEnvelope newEnvelope = null;
			if (envelope != null)
			{
				newEnvelope = new EMailEnvelope();
				newEnvelope.ServerId = envelope.ServerId;
				newEnvelope.MessageId = envelope.MessageId;
				newEnvelope.Subject = envelope.Subject;
				newEnvelope.From = EMailAddressImplementation.GetEMailAddress(envelope.From );
				newEnvelope.To = EMailAddressImplementation.GetEMailAddresses(envelope.To);
				newEnvelope.Sent = envelope.Sent;
				newEnvelope.Flags = envelope.Flags;
				newEnvelope.Priority = envelope.Priority;
				// Size is stored as text, so 2048 becomes "2048".
				newEnvelope.Size = envelope.Size.ToString();
				newEnvelope.EMailSOInfo = EMailSOInfoImplementation.GetEMailSOInfo(envelope.SOInfo);
			}
			return newEnvelope;
		}

		public static EMailEnvelope[] GetEMailEnvelopes(MailEnvelope[] envelopes, bool lookupAddresses)
		{
			EMailEnvelope[] newEnvelopes = null;

			if (envelopes != null)
			{
				if (lookupAddresses)
				{
					// The addresses are collected across all envelopes so ResolveAddresses runs
					// once per batch, before any conversion below.
					List<MailAddress> addresses = new List<MailAddress>();
					foreach (MailEnvelope envelope in envelopes)
					{
						if (envelope.From != null)
							addresses.Add(envelope.From);

						if (envelope.To != null)
							addresses.AddRange(envelope.To);
					}

					EMailHelper.ResolveAddresses(addresses);
				}

				List<EMailEnvelope> newEnvelopesList = new List<EMailEnvelope>();
				foreach (MailEnvelope envelope in envelopes)
				{
					newEnvelopesList.Add(GetEMailEnvelope(envelope));
				}

				// The result keeps the input's order and length.
				newEnvelopes = newEnvelopesList.ToArray();
			}
			return newEnvelopes;
		}
	}
}
