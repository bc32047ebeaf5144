/*
 * Converts contact relation records between the CRM service model and Services84 in both
 * directions. Scalar ids, names and texts are copied as they are, and the creating and updating
 * associates go through AssociateConverter. The two dates are handled differently in each
 * direction: toward Services84 their Kind is reset to Unspecified, and on the way back they are
 * copied untouched. After the property copy, both objects are handed to CustomConverters as
 * Carrier, and the array methods repeat the single-object conversion for each element.
 */
using System;
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class ContactRelationEntityConverter
	{
		public static ZenreTix.Services84.ContactRelationEntity ToServices84(this ZenreTix.CRM.Services.ContactRelationEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// Names, texts and ids are plain assignments. UpdatedDate and CreatedDate keep their
			// ticks, but SpecifyKind relabels them Unspecified, so a Utc or Local value keeps its
			// clock reading and no time zone shift happens. CreatedBy and UpdatedBy are converted
			// by separate calls, even when both refer to the same associate.
			var destination = new ZenreTix.Services84.ContactRelationEntity
			{
				SourceContactId = source.SourceContactId,
				SourcePersonId = source.SourcePersonId,
				DestinationContactId = source.DestinationContactId,
				DestinationPersonId = source.DestinationPersonId,
				RelationId = source.RelationId,
				Comment = source.Comment,
				RelationDefinitionId = source.RelationDefinitionId,
				Reversed = source.Reversed,
				UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
				CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
				CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
				UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
				SourceContactName = source.SourceContactName,
				SourcePersonName = source.SourcePersonName,
				DestinationContactName = source.DestinationContactName,
				DestinationPersonName = source.DestinationPersonName,
				ActiveText = source.ActiveText,
				PassiveText = source.PassiveText
			};

			// Called only after the initializer has filled every property, so a value that
			// CustomConverters writes replaces the one copied above.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.ContactRelationEntity FromServices84(this ZenreTix.Services84.ContactRelationEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// Dates are copied back as received, so a Kind cleared on the way out is not restored.
			// A CRM Utc date sent to Services84 and converted back returns as Unspecified.
			var destination = new ZenreTix.CRM.Services.ContactRelationEntity
			{
				SourceContactId = source.SourceContactId,
				SourcePersonId = source.SourcePersonId,
				DestinationContactId = source.DestinationContactId,
				DestinationPersonId = source.DestinationPersonId,
				RelationId = source.RelationId,
				Comment = source.Comment,
				RelationDefinitionId = source.RelationDefinitionId,
				Reversed = source.Reversed,
				UpdatedDate = source.UpdatedDate,
				CreatedDate = source.CreatedDate,
				CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
				UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
				SourceContactName = source.SourceContactName,
				SourcePersonName = source.SourcePersonName,
				DestinationContactName = source.DestinationContactName,
				DestinationPersonName = source.DestinationPersonName,
				ActiveText = source.ActiveText,
				PassiveText = source.PassiveText
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// A null array gives null, and an empty one gives an empty array. Each element is
		/// converted at the same index, and a null element stays null.
		/// </summary>
		public static ContactRelationEntity[] ToServices84(this ZenreTix.CRM.Services.ContactRelationEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ContactRelationEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.ContactRelationEntity[] FromServices84(this ContactRelationEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ContactRelationEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
