/*
 * Converts PreviewMailingHeader between the CRM service model and Services88. The outgoing
 * conversion resets the Kind of StartDate and converts Status through its own overload, and the
 * shipment, message, person and counter fields are assigned directly. The incoming direction
 * copies StartDate as it is. Each single-object conversion ends with CustomConverters on the pair,
 * and the array overloads convert element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class PreviewMailingHeaderConverter
    {
        public static PreviewMailingHeader ToServices88(this ZenreTix.CRM.Services.PreviewMailingHeader source)
        {
            if (source == null) return null;

            PreviewMailingHeader
            target = new PreviewMailingHeader
            {
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                Status = source.Status.ToServices88(),
                ShipmentId = source.ShipmentId,
                ShipmentDescription = source.ShipmentDescription,
                FromAddress = source.FromAddress,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ShipmentType = source.ShipmentType,
                MessageId = source.MessageId,
                MessageSubject = source.MessageSubject,
                DocumentMessageId = source.DocumentMessageId,
                NumSent = source.NumSent,
                NumOpened = source.NumOpened,
                NumBounced = source.NumBounced,
                NumClicks = source.NumClicks,
            };
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PreviewMailingHeader FromServices88(this PreviewMailingHeader source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.PreviewMailingHeader
            target = new ZenreTix.CRM.Services.PreviewMailingHeader
            {
                StartDate = source.StartDate,
                Status = source.Status.FromServices88(),
                ShipmentId = source.ShipmentId,
                ShipmentDescription = source.ShipmentDescription,
                FromAddress = source.FromAddress,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ShipmentType = source.ShipmentType,
                MessageId = source.MessageId,
                MessageSubject = source.MessageSubject,
                DocumentMessageId = source.DocumentMessageId,
                NumSent = source.NumSent,
                NumOpened = source.NumOpened,
                NumBounced = source.NumBounced,
                NumClicks = source.NumClicks,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static PreviewMailingHeader[] ToServices88(this ZenreTix.CRM.Services.PreviewMailingHeader[] source)
        {
            if (source == null) return null;
            // A null array gives null out, and a null element stays null.
            PreviewMailingHeader[] target = new PreviewMailingHeader[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.PreviewMailingHeader[] FromServices88(this PreviewMailingHeader[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.PreviewMailingHeader[] target = new ZenreTix.CRM.Services.PreviewMailingHeader[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
