/*
 * Translates records between the ZenreTix.CRM.Services types and the same-named Services86 types,
 * in both directions, through paired extension methods. ToServices86 goes from the CRM type to the
 * Services86 type, and FromServices86 goes back. Each single-object converter returns null for
 * null input, then builds the target with a property-by-property initializer, calling nested
 * converters for composite properties. As its last step it passes source and target to a
 * CustomConverters overload. Each array overload allocates an array of the same length and
 * converts element by element, so order, length and null slots carry over. Only the ToServices86
 * direction resets DateTime kinds, to Unspecified.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Maps the full email message shape. Addresses, priority, flags, attachments, custom headers,
	/// InReplyTo and EMailSOInfo each go through their own overload, so changing a nested type's
	/// mapping also changes what this class produces.
	/// </summary>
	public static class EMailEntityConverter
	{
		/// <summary>
		/// Sent, ReceivedAt and RepliedAt keep their clock value, but their Kind is forced to
		/// Unspecified. For example, a Sent of 09:30 with Kind Utc comes out as 09:30 with Kind
		/// Unspecified and is not shifted to local time. Code reading the result must therefore
		/// know which zone the value was in.
		/// </summary>
		public static EMailEntity ToServices86(this ZenreTix.CRM.Services.EMailEntity source)
		{
			// A null message maps to null rather than throwing, which lets the array overload
			// carry null slots through unchanged.
			if (source == null)
			{
				return null;
			}
			// Every nested property is converted inside the initializer, so the whole object graph
			// under this message is built before the custom hook below sees it.
			var target = new EMailEntity
			{
				To = source.To.ToServices86(),
				Cc = source.Cc.ToServices86(),
				Bcc = source.Bcc.ToServices86(),
				Subject = source.Subject,
				HTMLBody = source.HTMLBody,
				From = source.From.ToServices86(),
				Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
				Size = source.Size,
				Priority = source.Priority.ToServices86(),
				Flags = source.Flags.ToServices86(),
				MessageID = source.MessageID,
				PlainBody = source.PlainBody,
				IsSent = source.IsSent,
				EMailSOInfo = source.EMailSOInfo.ToServices86(),
				ServerId = source.ServerId,
				Attachments = source.Attachments.ToServices86(),
				CustomHeaderList = source.CustomHeaderList.ToServices86(),
				FolderName = source.FolderName,
				EmailItemId = source.EmailItemId,
				AccountId = source.AccountId,
				ReceivedAt = DateTime.SpecifyKind(source.ReceivedAt, DateTimeKind.Unspecified),
				InReplyTo = source.InReplyTo.ToServices86(),
				RepliedAt = DateTime.SpecifyKind(source.RepliedAt, DateTimeKind.Unspecified),
			};
			// Runs after the initializer. Whatever it writes to target overrides the generated
			// values, and whatever it reads from target is already converted. The CustomConverters
			// overload used is the one chosen by the static types of source and target.
			CustomConverters.ToServices86(source, target);
			return target;
		}

		/// <summary>
		/// This is the reverse mapping. Sent, ReceivedAt and RepliedAt are copied with whatever
		/// Kind they carry. As a result, a message that went through ToServices86 and back ends
		/// with Kind Unspecified on those dates, not with its first Kind.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity FromServices86(this EMailEntity source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailEntity
			{
				To = source.To.FromServices86(),
				Cc = source.Cc.FromServices86(),
				Bcc = source.Bcc.FromServices86(),
				Subject = source.Subject,
				HTMLBody = source.HTMLBody,
				From = source.From.FromServices86(),
				Sent = source.Sent,
				Size = source.Size,
				Priority = source.Priority.FromServices86(),
				Flags = source.Flags.FromServices86(),
				MessageID = source.MessageID,
				PlainBody = source.PlainBody,
				IsSent = source.IsSent,
				EMailSOInfo = source.EMailSOInfo.FromServices86(),
				ServerId = source.ServerId,
				Attachments = source.Attachments.FromServices86(),
				CustomHeaderList = source.CustomHeaderList.FromServices86(),
				FolderName = source.FolderName,
				EmailItemId = source.EmailItemId,
				AccountId = source.AccountId,
				ReceivedAt = source.ReceivedAt,
				InReplyTo = source.InReplyTo.FromServices86(),
				RepliedAt = source.RepliedAt,
			};
			// This is the same post-initializer hook as in the forward direction, picked here by
			// the reverse pair of static types.
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Allocates the result at source.Length and fills it index by index. A three-element input
		/// with null in slot 1 yields a three-element output with null in slot 1, because the
		/// element converter returns null for null. An empty array gives a new empty array.
		/// </summary>
		public static EMailEntity[] ToServices86(this ZenreTix.CRM.Services.EMailEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices86();
			}
			return target;
		}

		/// <summary>
		/// Uses the same element-wise rule in the reverse direction. The result is a new array, so
		/// replacing its slots never changes the input array.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity[] FromServices86(this EMailEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices86();
			}
			return target;
		}
	}

	/// <summary>
	/// Maps a header-level message shape. The initializer sets ten properties, and From, To,
	/// Priority, Flags and EMailSOInfo go through nested converters just as they do for the full
	/// entity.
	/// </summary>
	public static class EMailEnvelopeConverter
	{
		/// <summary>
		/// Sent is the only date here, and it gets the same Kind reset to Unspecified without any
		/// change to its ticks.
		/// </summary>
		public static EMailEnvelope ToServices86(this ZenreTix.CRM.Services.EMailEnvelope source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailEnvelope
			{
				ServerId = source.ServerId,
				MessageId = source.MessageId,
				Subject = source.Subject,
				From = source.From.ToServices86(),
				To = source.To.ToServices86(),
				Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
				Priority = source.Priority.ToServices86(),
				Flags = source.Flags.ToServices86(),
				Size = source.Size,
				EMailSOInfo = source.EMailSOInfo.ToServices86(),
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		/// <summary>
		/// Sent is copied with its Kind unchanged. Only the forward direction touches Kind.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEnvelope FromServices86(this EMailEnvelope source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailEnvelope
			{
				ServerId = source.ServerId,
				MessageId = source.MessageId,
				Subject = source.Subject,
				From = source.From.FromServices86(),
				To = source.To.FromServices86(),
				Sent = source.Sent,
				Priority = source.Priority.FromServices86(),
				Flags = source.Flags.FromServices86(),
				Size = source.Size,
				EMailSOInfo = source.EMailSOInfo.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Envelope lists follow the shared array rule: null gives null, the length is kept, and
		/// each slot is converted independently.
		/// </summary>
		public static EMailEnvelope[] ToServices86(this ZenreTix.CRM.Services.EMailEnvelope[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailEnvelope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices86();
			}
			return target;
		}

		/// <summary>
		/// This reverse list conversion returns a fresh array of the same length, in the same order
		/// as the input.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEnvelope[] FromServices86(this EMailEnvelope[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailEnvelope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices86();
			}
			return target;
		}
	}

	/// <summary>
	/// Folder mapping is made of direct copies only, with no nested converter and no date handling.
	/// Flags here is assigned as it is, unlike the Flags properties on messages and envelopes,
	/// which pass through a converter.
	/// </summary>
	public static class EMailFolderConverter
	{
		public static EMailFolder ToServices86(this ZenreTix.CRM.Services.EMailFolder source)
		{
			if (source == null)
			{
				return null;
			}
			// Name, Delimiter, counts, Subscribed and EmailFolderId move across as they are, so a
			// folder converted in either direction keeps the same values.
			var target = new EMailFolder
			{
				Name = source.Name,
				Delimiter = source.Delimiter,
				Flags = source.Flags,
				TotalItems = source.TotalItems,
				UnreadItems = source.UnreadItems,
				Subscribed = source.Subscribed,
				EmailFolderId = source.EmailFolderId,
			};
			// The hook runs last here too, so any folder-specific adjustment it makes is not
			// overwritten by the copies above.
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.EMailFolder FromServices86(this EMailFolder source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailFolder
			{
				Name = source.Name,
				Delimiter = source.Delimiter,
				Flags = source.Flags,
				TotalItems = source.TotalItems,
				UnreadItems = source.UnreadItems,
				Subscribed = source.Subscribed,
				EmailFolderId = source.EmailFolderId,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Converts a folder list slot by slot. A null entry stays null and the output length
		/// always equals the input length.
		/// </summary>
		public static EMailFolder[] ToServices86(this ZenreTix.CRM.Services.EMailFolder[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailFolder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices86();
			}
			return target;
		}

		public static ZenreTix.CRM.Services.EMailFolder[] FromServices86(this EMailFolder[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailFolder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices86();
			}
			return target;
		}
	}

	/// <summary>
	/// Maps the link and archive properties of a message: four ids, an Archived flag, and who
	/// archived it and when.
	/// </summary>
	public static class EMailSOInfoConverter
	{
		/// <summary>
		/// ArchivedAt has its Kind reset to Unspecified whether or not Archived is set, because
		/// SpecifyKind runs on whatever DateTime value the property holds.
		/// </summary>
		public static EMailSOInfo ToServices86(this ZenreTix.CRM.Services.EMailSOInfo source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailSOInfo
			{
				DocumentId = source.DocumentId,
				AppointmentId = source.AppointmentId,
				ProjectId = source.ProjectId,
				SaleId = source.SaleId,
				Archived = source.Archived,
				ArchivedAt = DateTime.SpecifyKind(source.ArchivedAt, DateTimeKind.Unspecified),
				ArchivedBy = source.ArchivedBy,
				ArchivedDisplayName = source.ArchivedDisplayName,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		/// <summary>
		/// ArchivedAt is copied back as it is, so its Kind stays Unspecified after a round trip
		/// through ToServices86.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailSOInfo FromServices86(this EMailSOInfo source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailSOInfo
			{
				DocumentId = source.DocumentId,
				AppointmentId = source.AppointmentId,
				ProjectId = source.ProjectId,
				SaleId = source.SaleId,
				Archived = source.Archived,
				ArchivedAt = source.ArchivedAt,
				ArchivedBy = source.ArchivedBy,
				ArchivedDisplayName = source.ArchivedDisplayName,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Uses the same array rule as the other converters, so a list of these records keeps its
		/// order and its null entries.
		/// </summary>
		public static EMailSOInfo[] ToServices86(this ZenreTix.CRM.Services.EMailSOInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new EMailSOInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices86();
			}
			return target;
		}

		public static ZenreTix.CRM.Services.EMailSOInfo[] FromServices86(this EMailSOInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.EMailSOInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices86();
			}
			return target;
		}
	}

	/// <summary>
	/// Maps an account record with three plain properties: no nested conversion and no date
	/// handling, apart from the shared custom hook.
	/// </summary>
	public static class SyncUserAccountConverter
	{
		public static SyncUserAccount ToServices86(this ZenreTix.CRM.Services.SyncUserAccount source)
		{
			if (source == null)
			{
				return null;
			}
			// AccountId, AssociateName and AssociateId are copied one to one, so both directions
			// are exact mirrors.
			var target = new SyncUserAccount
			{
				AccountId = source.AccountId,
				AssociateName = source.AssociateName,
				AssociateId = source.AssociateId,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.SyncUserAccount FromServices86(this SyncUserAccount source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.SyncUserAccount
			{
				AccountId = source.AccountId,
				AssociateName = source.AssociateName,
				AssociateId = source.AssociateId,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Converts an account list by index. An empty input yields an empty output, not null.
		/// </summary>
		public static SyncUserAccount[] ToServices86(this ZenreTix.CRM.Services.SyncUserAccount[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new SyncUserAccount[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices86();
			}
			return target;
		}

		public static ZenreTix.CRM.Services.SyncUserAccount[] FromServices86(this SyncUserAccount[] source)
		{
			if (source == null)
			{
				return null;
			}
			var target = new ZenreTix.CRM.Services.SyncUserAccount[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices86();
			}
			return target;
		}
	}

	/// <summary>
	/// Maps a connection definition. ConfigFields goes through a CustomConverters helper instead of
	/// an extension method. UserGroupAccessIds and AssociateAccessIds are assigned directly with no
	/// converter.
	/// </summary>
	public static class ErpConnectionConverter
	{
		/// <summary>
		/// MostRecentTimestamp is passed through with no SpecifyKind step, unlike the DateTime
		/// properties in the email and summary mappings.
		/// </summary>
		public static ErpConnection ToServices86(this ZenreTix.CRM.Services.ErpConnection source)
		{
			// Applies the same null-in, null-out rule as the multi-line guards above, written on
			// one line.
			if (source == null) return null;
			var target = new ErpConnection
			{
				ErpConnectionId = source.ErpConnectionId,
				ErpConnectorId = source.ErpConnectorId,
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				ConnectionId = source.ConnectionId,
				MostRecentTimestamp = source.MostRecentTimestamp,
				ConfigFields = CustomConverters.ToServices86(source.ConfigFields),
				Deleted = source.Deleted,
				AllAccess = source.AllAccess,
				UserGroupAccessIds = source.UserGroupAccessIds,
				AssociateAccessIds = source.AssociateAccessIds,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		/// <summary>
		/// Reverse connection mapping. ConfigFields uses the matching
		/// CustomConverters.FromServices86 helper, and every other property is either copied
		/// directly or unchanged from the forward mapping.
		/// </summary>
		public static ZenreTix.CRM.Services.ErpConnection FromServices86(this ErpConnection source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnection
			{
				ErpConnectionId = source.ErpConnectionId,
				ErpConnectorId = source.ErpConnectorId,
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				ConnectionId = source.ConnectionId,
				MostRecentTimestamp = source.MostRecentTimestamp,
				ConfigFields = CustomConverters.FromServices86(source.ConfigFields),
				Deleted = source.Deleted,
				AllAccess = source.AllAccess,
				UserGroupAccessIds = source.UserGroupAccessIds,
				AssociateAccessIds = source.AssociateAccessIds,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// The loop body converts each connection and stores it at the same index, so position i in
		/// the output always comes from position i in the input.
		/// </summary>
		public static ErpConnection[] ToServices86(this ZenreTix.CRM.Services.ErpConnection[] source)
		{
			if (source == null) return null;
			var target = new ErpConnection[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnection[] FromServices86(this ErpConnection[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnection[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps the connection state together with its fields and actor types. ErpFields, CrmActorType,
	/// ErpActorType and ErpActorTypes each go through their own converter, while the id, name and
	/// Connected flag are copied.
	/// </summary>
	public static class ErpConnectionDataConverter
	{
		/// <summary>
		/// The nested conversions run inside the initializer, before the custom hook, so the hook
		/// receives a target whose nested values are already mapped.
		/// </summary>
		public static ErpConnectionData ToServices86(this ZenreTix.CRM.Services.ErpConnectionData source)
		{
			if (source == null) return null;
			var target = new ErpConnectionData
			{
				ErpConnectionId = source.ErpConnectionId,
				ConnectionName = source.ConnectionName,
				Connected = source.Connected,
				ErpFields = source.ErpFields.ToServices86(),
				CrmActorType = source.CrmActorType.ToServices86(),
				ErpActorType = source.ErpActorType.ToServices86(),
				ErpActorTypes = source.ErpActorTypes.ToServices86(),
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionData FromServices86(this ErpConnectionData source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionData
			{
				ErpConnectionId = source.ErpConnectionId,
				ConnectionName = source.ConnectionName,
				Connected = source.Connected,
				ErpFields = source.ErpFields.FromServices86(),
				CrmActorType = source.CrmActorType.FromServices86(),
				ErpActorType = source.ErpActorType.FromServices86(),
				ErpActorTypes = source.ErpActorTypes.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Maps a list of connection data records with the shared array rule: null gives null, and
		/// each slot is converted or left null.
		/// </summary>
		public static ErpConnectionData[] ToServices86(this ZenreTix.CRM.Services.ErpConnectionData[] source)
		{
			if (source == null) return null;
			var target = new ErpConnectionData[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionData[] FromServices86(this ErpConnectionData[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionData[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps one list mapping. CrmList and ErpCrmListItemMappings are converted, while ErpListName,
	/// ErpActorTypeName and ErpFieldId are copied as they are.
	/// </summary>
	public static class ErpConnectionListMappingConverter
	{
		public static ErpConnectionListMapping ToServices86(this ZenreTix.CRM.Services.ErpConnectionListMapping source)
		{
			if (source == null) return null;
			// The item mappings are converted through ErpCrmListItemMappings' own overload, so
			// each item mapping and its CrmListItem are rebuilt as Services86 objects before this
			// object is complete.
			var target = new ErpConnectionListMapping
			{
				CrmList = source.CrmList.ToServices86(),
				ErpListName = source.ErpListName,
				ErpCrmListItemMappings = source.ErpCrmListItemMappings.ToServices86(),
				ErpActorTypeName = source.ErpActorTypeName,
				ErpFieldId = source.ErpFieldId,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMapping FromServices86(this ErpConnectionListMapping source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionListMapping
			{
				CrmList = source.CrmList.FromServices86(),
				ErpListName = source.ErpListName,
				ErpCrmListItemMappings = source.ErpCrmListItemMappings.FromServices86(),
				ErpActorTypeName = source.ErpActorTypeName,
				ErpFieldId = source.ErpFieldId,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		public static ErpConnectionListMapping[] ToServices86(this ZenreTix.CRM.Services.ErpConnectionListMapping[] source)
		{
			if (source == null) return null;
			var target = new ErpConnectionListMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMapping[] FromServices86(this ErpConnectionListMapping[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionListMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Wraps a set of list item mappings with the id and name of the connection they belong to.
	/// Only ErpListItemMappings needs a converter.
	/// </summary>
	public static class ErpConnectionListMappingContainerConverter
	{
		public static ErpConnectionListMappingContainer ToServices86(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer source)
		{
			if (source == null) return null;
			// ErpListItemMappings is converted first in the initializer, then the connection id
			// and name are copied. The order among these property assignments has no effect
			// because they are independent.
			var target = new ErpConnectionListMappingContainer
			{
				ErpListItemMappings = source.ErpListItemMappings.ToServices86(),
				ErpConnectionId = source.ErpConnectionId,
				ErpConnectionName = source.ErpConnectionName,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer FromServices86(this ErpConnectionListMappingContainer source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer
			{
				ErpListItemMappings = source.ErpListItemMappings.FromServices86(),
				ErpConnectionId = source.ErpConnectionId,
				ErpConnectionName = source.ErpConnectionName,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		public static ErpConnectionListMappingContainer[] ToServices86(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] source)
		{
			if (source == null) return null;
			var target = new ErpConnectionListMappingContainer[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] FromServices86(this ErpConnectionListMappingContainer[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps a single pairing between a list item on the other side and a CRM list item. CrmListItem
	/// is the only property that is converted rather than copied.
	/// </summary>
	public static class ErpCrmListItemMappingConverter
	{
		public static ErpCrmListItemMapping ToServices86(this ZenreTix.CRM.Services.ErpCrmListItemMapping source)
		{
			if (source == null) return null;
			var target = new ErpCrmListItemMapping
			{
				ErpListItemId = source.ErpListItemId,
				ErpListItemName = source.ErpListItemName,
				CrmListItem = source.CrmListItem.ToServices86(),
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpCrmListItemMapping FromServices86(this ErpCrmListItemMapping source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpCrmListItemMapping
			{
				ErpListItemId = source.ErpListItemId,
				ErpListItemName = source.ErpListItemName,
				CrmListItem = source.CrmListItem.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		/// <summary>
		/// Converts item-mapping arrays by index. The list mapping converter above relies on this
		/// behaviour when it converts its collection of item mappings.
		/// </summary>
		public static ErpCrmListItemMapping[] ToServices86(this ZenreTix.CRM.Services.ErpCrmListItemMapping[] source)
		{
			if (source == null) return null;
			var target = new ErpCrmListItemMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpCrmListItemMapping[] FromServices86(this ErpCrmListItemMapping[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpCrmListItemMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps an actor summary. ActorType is converted, while HasMappings, Defaults and Mappings are
	/// assigned directly with no converter call.
	/// </summary>
	public static class ErpSyncActorSummaryConverter
	{
		public static ErpSyncActorSummary ToServices86(this ZenreTix.CRM.Services.ErpSyncActorSummary source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorSummary
			{
				ActorType = source.ActorType.ToServices86(),
				HasMappings = source.HasMappings,
				Defaults = source.Defaults,
				Mappings = source.Mappings,
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpSyncActorSummary FromServices86(this ErpSyncActorSummary source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncActorSummary
			{
				ActorType = source.ActorType.FromServices86(),
				HasMappings = source.HasMappings,
				Defaults = source.Defaults,
				Mappings = source.Mappings,
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		public static ErpSyncActorSummary[] ToServices86(this ZenreTix.CRM.Services.ErpSyncActorSummary[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorSummary[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpSyncActorSummary[] FromServices86(this ErpSyncActorSummary[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncActorSummary[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps an actor type mapping. FieldMappings and both actor types pass through converters, and
	/// the connection id and IsActive flag are copied.
	/// </summary>
	public static class ErpSyncActorTypeMappingConverter
	{
		public static ErpSyncActorTypeMapping ToServices86(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping source)
		{
			if (source == null) return null;
			// ActorTypeErp and ActorTypeCrm are converted independently. A null on either side
			// stays null as long as that converter keeps the null-in, null-out rule used
			// throughout this file.
			var target = new ErpSyncActorTypeMapping
			{
				ErpConnectionId = source.ErpConnectionId,
				IsActive = source.IsActive,
				FieldMappings = source.FieldMappings.ToServices86(),
				ActorTypeErp = source.ActorTypeErp.ToServices86(),
				ActorTypeCrm = source.ActorTypeCrm.ToServices86(),
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping FromServices86(this ErpSyncActorTypeMapping source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping
			{
				ErpConnectionId = source.ErpConnectionId,
				IsActive = source.IsActive,
				FieldMappings = source.FieldMappings.FromServices86(),
				ActorTypeErp = source.ActorTypeErp.FromServices86(),
				ActorTypeCrm = source.ActorTypeCrm.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		public static ErpSyncActorTypeMapping[] ToServices86(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorTypeMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] FromServices86(this ErpSyncActorTypeMapping[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

	/// <summary>
	/// Maps a connection summary. LastSync gets the Kind reset in the forward direction, and Actors
	/// is converted through its own overload.
	/// </summary>
	public static class ErpSyncConnectionSummaryConverter
	{
		/// <summary>
		/// LastSync keeps its ticks while its Kind becomes Unspecified. For example, 23:00 Local
		/// stays 23:00 and is not converted to another zone.
		/// </summary>
		public static ErpSyncConnectionSummary ToServices86(this ZenreTix.CRM.Services.ErpSyncConnectionSummary source)
		{
			if (source == null) return null;
			var target = new ErpSyncConnectionSummary
			{
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				Deleted = source.Deleted,
				LastSync = DateTime.SpecifyKind(source.LastSync, DateTimeKind.Unspecified),
				Actors = source.Actors.ToServices86(),
			};
			CustomConverters.ToServices86(source, target);
			return target;
		}

		/// <summary>
		/// LastSync is copied back unchanged, so its Kind stays whatever the Services86 object
		/// held.
		/// </summary>
		public static ZenreTix.CRM.Services.ErpSyncConnectionSummary FromServices86(this ErpSyncConnectionSummary source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncConnectionSummary
			{
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				Deleted = source.Deleted,
				LastSync = source.LastSync,
				Actors = source.Actors.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);
			return target;
		}

		public static ErpSyncConnectionSummary[] ToServices86(this ZenreTix.CRM.Services.ErpSyncConnectionSummary[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncConnectionSummary[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].ToServices86();
			return target;
		}

		/// <summary>
		/// This is the last reverse array overload. Like every other array overload, it returns
		/// null for null and otherwise returns a new array of equal length, converted element by
		/// element.
		/// </summary>
		public static ZenreTix.CRM.Services.ErpSyncConnectionSummary[] FromServices86(this ErpSyncConnectionSummary[] source)
		{
			if (source == null) return null;
			var target = new ZenreTix.CRM.Services.ErpSyncConnectionSummary[source.Length];
			for (int i = 0; i < source.Length; i++) target[i] = source[i].FromServices86();
			return target;
		}
	}

}
