/*
 * Maps a mailing preview record between the ZenreTix.CRM.Services and Services88 types, for single
 * objects and arrays. Shipment, message, contact and person details are copied across, and the
 * status goes through ShipmentAddrStatusConverter. SendingTime and Opened have their Kind reset to
 * Unspecified on the way to Services88. Each single-object method ends with the CustomConverters
 * Carrier step, and the array methods reuse the single-object ones.
 */
namespace ZenreTix.Services88.Converters
{
	using System;
	using ZenreTix.Services88.Converters;

	public static class PreviewMailingConverter
	{
		/// <summary>
		/// Returns null for a null source, and the object cast keeps the null check a reference
		/// comparison.
		/// </summary>
		public static PreviewMailing ToServices88(this ZenreTix.CRM.Services.PreviewMailing source)
		{
			if ((object)source == null) return null;
			PreviewMailing target = new PreviewMailing();
			// SpecifyKind keeps the ticks and changes only the Kind flag, so a Utc sending time of
			// 08:15 arrives as Unspecified 08:15.
			target.SendingTime = DateTime.SpecifyKind(source.SendingTime, DateTimeKind.Unspecified);
			target.Status = ShipmentAddrStatusConverter.ToServices88(source.Status);
			target.ShipmentId = source.ShipmentId;
			target.ShipmentDescription = source.ShipmentDescription;
			target.FromAddress = source.FromAddress;
			target.ContactId = source.ContactId;
			target.ContactName = source.ContactName;
			target.PersonId = source.PersonId;
			target.PersonFullName = source.PersonFullName;
			target.ShipmentType = source.ShipmentType;
			target.MessageId = source.MessageId;
			target.MessageSubject = source.MessageSubject;
			target.DocumentMessageId = source.DocumentMessageId;
			// Opened is a DateTime, so one that was never set holds DateTime.MinValue. That value
			// passes through with only its Kind changed.
			target.Opened = DateTime.SpecifyKind(source.Opened, DateTimeKind.Unspecified);
			target.LinkClicks = source.LinkClicks;
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		public static ZenreTix.CRM.Services.PreviewMailing FromServices88(this PreviewMailing source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.PreviewMailing target = new ZenreTix.CRM.Services.PreviewMailing();
			// On the way back, SendingTime and Opened are copied without any Kind change.
			target.SendingTime = source.SendingTime;
			target.Status = ShipmentAddrStatusConverter.FromServices88(source.Status);
			target.ShipmentId = source.ShipmentId;
			target.ShipmentDescription = source.ShipmentDescription;
			target.FromAddress = source.FromAddress;
			target.ContactId = source.ContactId;
			target.ContactName = source.ContactName;
			target.PersonId = source.PersonId;
			target.PersonFullName = source.PersonFullName;
			target.ShipmentType = source.ShipmentType;
			target.MessageId = source.MessageId;
			target.MessageSubject = source.MessageSubject;
			target.DocumentMessageId = source.DocumentMessageId;
			target.Opened = source.Opened;
			target.LinkClicks = source.LinkClicks;
			// Runs after every typed member is set, with the casts reversed from ToServices88.
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// A null array gives null. Otherwise elements are converted one by one into a new array of
		/// the same length, and null elements stay null.
		/// </summary>
		public static PreviewMailing[] ToServices88(this ZenreTix.CRM.Services.PreviewMailing[] source)
		{
			if (source == null) return null;
			PreviewMailing[] target = new PreviewMailing[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.PreviewMailing[] FromServices88(this PreviewMailing[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.PreviewMailing[] target = new ZenreTix.CRM.Services.PreviewMailing[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
