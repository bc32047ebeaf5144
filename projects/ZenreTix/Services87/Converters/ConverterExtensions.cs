/*
 * Copies data objects in both directions between types from the ZenreTix.CRM.Services and
 * ZenreTix.License namespaces and same-named types resolved from this namespace, with one static
 * class for each type pair. Every class has a pair of single-object extension methods,
 * ToServices87 for inbound and FromServices87 for outbound, plus array overloads that call them
 * one element at a time. The single-object methods copy properties in an object initializer and
 * send nested objects through the overload that matches each property's type. Every class except
 * the two license converters then passes the source and the finished result to CustomConverters.
 * No state is kept between calls: each call builds new objects and returns null for a null input.
 */
using System;
using System.Linq;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Convertions for EMailEnvelope <--> EMailEnvelope
    /// </summary>
    public static class EMailEnvelopeConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EMailEnvelope ToServices87(this ZenreTix.CRM.Services.EMailEnvelope source)
        {
            // A null source returns null instead of throwing, so callers and the array loops below
            // can pass optional values straight through. This is the only null check, so the
            // properties of a non-null source are read without further checks.
            if (source == null)
                return null;

            // Sent is the only value transformed here. DateTime.SpecifyKind keeps the tick count
            // and replaces only the Kind, so a Utc or Local value reading 10:00 still reads 10:00
            // afterwards but reports Unspecified; no time-zone shift happens. From, To, Priority,
            // Flags and EMailSOInfo each go to the ToServices87 overload that C# picks for that
            // property's type. EMailSOInfo uses the converter defined further down, which builds a
            // new local object.
            var destination = new EMailEnvelope()
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = source.From.ToServices87(),
                To = source.To.ToServices87(),
                Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
                Priority = source.Priority.ToServices87(),
                Flags = source.Flags.ToServices87(),
                Size = source.Size,
                EMailSOInfo = source.EMailSOInfo.ToServices87(),
            };
            // The hook runs after the initializer, so it sees every property already copied onto
            // the destination. Any property it assigns replaces the value copied above, and
            // reordering these two steps would reverse which value wins.
            CustomConverters.ToServices87(source, destination);

            // The returned object is always new, so the caller can change it without touching the
            // source envelope.
            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EMailEnvelope FromServices87(this EMailEnvelope source)
        {
            // This mirrors the inbound null rule, so null stays null on a round trip in either
            // direction.
            if (source == null)
                return null;

            // Unlike the inbound direction, Sent is copied with its Kind unchanged. A value that
            // came in through ToServices87 therefore leaves with Kind Unspecified rather than the
            // Kind it had before it came in. The nested properties go through the FromServices87
            // overload for their type.
            var destination = new ZenreTix.CRM.Services.EMailEnvelope()
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = source.From.FromServices87(),
                To = source.To.FromServices87(),
                Sent = source.Sent,
                Priority = source.Priority.FromServices87(),
                Flags = source.Flags.FromServices87(),
                Size = source.Size,
                EMailSOInfo = source.EMailSOInfo.FromServices87(),
            };
            // The outbound hook follows the same order as the inbound one. It receives the fully
            // built service object, so its assignments are the final values.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EMailEnvelope to array of EMailEnvelope
        /// </summary>
        public static EMailEnvelope[] ToServices87(this ZenreTix.CRM.Services.EMailEnvelope[] source)
        {
            // A null array maps to null, not to an empty array, so callers can still tell "no
            // list" apart from "empty list".
            if (source == null)
                return null;

            // The result has exactly the source's length and is always a new array. An empty input
            // gives a separate zero-length array, not the same instance.
            var destination = new EMailEnvelope[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element goes through the single-object overload, so order is kept and null
                // entries stay null at the same index. For example, three envelopes with a null in
                // the middle become three converted entries with a null at index 1.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EMailEnvelope to array of ZenreTix.CRM.Services.EMailEnvelope
        /// </summary>
        public static ZenreTix.CRM.Services.EMailEnvelope[] FromServices87(this EMailEnvelope[] source)
        {
            // This is the outbound counterpart of the array method above, with the same rules for
            // null, length and order.
            if (source == null)
                return null;

            var destination = new ZenreTix.CRM.Services.EMailEnvelope[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null handling for each element is left to the single-object FromServices87, so
                // the loop needs no check of its own.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for EMailFolder <--> EMailFolder
    /// </summary>
    public static class EMailFolderConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EMailFolder ToServices87(this ZenreTix.CRM.Services.EMailFolder source)
        {
            // A null folder returns null, matching every other single-object converter in this
            // namespace.
            if (source == null)
                return null;

            // A folder has no nested objects and no dates, so the mapping is a plain property copy
            // followed by the hook. Flags is assigned directly here, unlike EMailEnvelope.Flags,
            // which is converted. This folder property must therefore already be assignable
            // between the two folder types.
            var destination = new EMailFolder()
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId,
            };
            // The hook is called with both objects after the seven copied properties are in place,
            // so it can read or overwrite any of them.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EMailFolder FromServices87(this EMailFolder source)
        {
            if (source == null)
                return null;

            // Both directions copy the same seven properties, so a folder converted out and back
            // in keeps the same values, except for anything the hooks change.
            var destination = new ZenreTix.CRM.Services.EMailFolder()
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId,
            };
            // The outbound hook gets the finished service-side folder and runs last, as on the
            // inbound side.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EMailFolder to array of EMailFolder
        /// </summary>
        public static EMailFolder[] ToServices87(this ZenreTix.CRM.Services.EMailFolder[] source)
        {
            if (source == null)
                return null;

            // The destination array has the source's length, so every index of the input has a
            // matching slot.
            var destination = new EMailFolder[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null folders inside the array come out as null at the same position, because the
                // single-object overload returns null for them.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EMailFolder to array of ZenreTix.CRM.Services.EMailFolder
        /// </summary>
        public static ZenreTix.CRM.Services.EMailFolder[] FromServices87(this EMailFolder[] source)
        {
            if (source == null)
                return null;

            // A zero-length input skips the loop and returns a new empty array of service folders.
            var destination = new ZenreTix.CRM.Services.EMailFolder[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // The elements are converted in index order, so the result is a
                // position-for-position mirror of the source.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for EMailSOInfo <--> EMailSOInfo
    /// </summary>
    public static class EMailSOInfoConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EMailSOInfo ToServices87(this ZenreTix.CRM.Services.EMailSOInfo source)
        {
            // A null info returns null. EMailEnvelopeConverter relies on this when an envelope has
            // no EMailSOInfo.
            if (source == null)
                return null;

            // ArchivedAt is re-tagged as Unspecified with the same ticks, as Sent is on envelopes.
            // The four id properties, the Archived flag, ArchivedBy and ArchivedDisplayName are
            // copied unchanged, and no property is derived from another.
            var destination = new EMailSOInfo()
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
            // The hook runs after ArchivedAt has been re-tagged, so it sees the Unspecified Kind,
            // not the original one.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EMailSOInfo FromServices87(this EMailSOInfo source)
        {
            if (source == null)
                return null;

            // ArchivedAt leaves with whatever Kind the local object holds. Nothing on this side
            // re-tags it.
            var destination = new ZenreTix.CRM.Services.EMailSOInfo()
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
            // This runs last, so any outbound adjustment the hook makes to ArchivedAt or the ids
            // takes priority over the copies above.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EMailSOInfo to array of EMailSOInfo
        /// </summary>
        public static EMailSOInfo[] ToServices87(this ZenreTix.CRM.Services.EMailSOInfo[] source)
        {
            if (source == null)
                return null;

            // Length and order match the source. An empty array yields a new empty array, and a
            // null array has already returned null.
            var destination = new EMailSOInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each entry is converted on its own, so two indexes that hold the same source
                // object get two separate destination objects.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EMailSOInfo to array of ZenreTix.CRM.Services.EMailSOInfo
        /// </summary>
        public static ZenreTix.CRM.Services.EMailSOInfo[] FromServices87(this EMailSOInfo[] source)
        {
            if (source == null)
                return null;

            // The array is allocated once at full length, and the loop then fills every slot.
            var destination = new ZenreTix.CRM.Services.EMailSOInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null entry stays null because the single-object method returns null for it.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for EMailAccount <--> EMailAccount
    /// </summary>
    public static class EMailAccountConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EMailAccount ToServices87(this ZenreTix.CRM.Services.EMailAccount source)
        {
            // A null account returns null before either credential property is read.
            if (source == null)
                return null;

            // The two credential properties are converted on their own through the overload for
            // their type, so each one becomes its own result. AccountStatus, ErrorCount and
            // ErrorReason are copied as they are, so the error counter keeps its value across the
            // conversion.
            var destination = new EMailAccount()
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = source.IncomingCredentials.ToServices87(),
                OutgoingCredentials = source.OutgoingCredentials.ToServices87(),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
            };
            // The hook sees the converted credentials already attached to the destination.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAccount FromServices87(this EMailAccount source)
        {
            if (source == null)
                return null;

            // The credentials are converted outbound one by one in the same way, and the other
            // five properties are copied directly.
            var destination = new ZenreTix.CRM.Services.EMailAccount()
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = source.IncomingCredentials.FromServices87(),
                OutgoingCredentials = source.OutgoingCredentials.FromServices87(),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
            };
            // The hook runs after both credential conversions have finished, so any change it
            // makes to them is final.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EMailAccount to array of EMailAccount
        /// </summary>
        public static EMailAccount[] ToServices87(this ZenreTix.CRM.Services.EMailAccount[] source)
        {
            if (source == null)
                return null;

            // A new array of local accounts with one slot for each source element.
            var destination = new EMailAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null entry stays null, and every other entry goes through the full
                // single-object conversion, including both credential properties.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EMailAccount to array of ZenreTix.CRM.Services.EMailAccount
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAccount[] FromServices87(this EMailAccount[] source)
        {
            if (source == null)
                return null;

            // The outbound array of accounts has the same length as the local array it comes from.
            var destination = new ZenreTix.CRM.Services.EMailAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Index i of the result always comes from index i of the source.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for SyncUserAccount <--> SyncUserAccount
    /// </summary>
    public static class SyncUserAccountConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static SyncUserAccount ToServices87(this ZenreTix.CRM.Services.SyncUserAccount source)
        {
            // A null account returns null, which keeps the array overloads below free of null
            // checks.
            if (source == null)
                return null;

            // Only three properties are copied directly. Any other mapping for this type can only
            // come from the hook that follows.
            var destination = new SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            // The hook receives a destination that already holds AccountId, AssociateName and
            // AssociateId.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount FromServices87(this SyncUserAccount source)
        {
            if (source == null)
                return null;

            // The same three properties are copied back, so a round trip keeps them as they were.
            var destination = new ZenreTix.CRM.Services.SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.SyncUserAccount to array of SyncUserAccount
        /// </summary>
        public static SyncUserAccount[] ToServices87(this ZenreTix.CRM.Services.SyncUserAccount[] source)
        {
            if (source == null)
                return null;

            // The result array matches the source length, and an empty source gives a new empty
            // array.
            var destination = new SyncUserAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // The elements are converted in order, and null entries pass through as null.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of SyncUserAccount to array of ZenreTix.CRM.Services.SyncUserAccount
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount[] FromServices87(this SyncUserAccount[] source)
        {
            if (source == null)
                return null;

            // The outbound array is allocated at the source's length before the loop fills it.
            var destination = new ZenreTix.CRM.Services.SyncUserAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ServiceAuth <--> ServiceAuth
    /// </summary>
    public static class ServiceAuthConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ServiceAuth ToServices87(this ZenreTix.CRM.Services.ServiceAuth source)
        {
            // A null auth object returns null, so callers can pass accounts that lack one of their
            // credentials.
            if (source == null)
                return null;

            // All six properties are copied verbatim, Password included. No value is transformed
            // or checked in either direction.
            var destination = new ServiceAuth()
            {
                ServiceAuthId = source.ServiceAuthId,
                Server = source.Server,
                Port = source.Port,
                AuthType = source.AuthType,
                Username = source.Username,
                Password = source.Password,
            };
            // The hook sees all six copied values, Password included, and can replace any of them.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.ServiceAuth FromServices87(this ServiceAuth source)
        {
            if (source == null)
                return null;

            // This mirrors the inbound copy exactly, so Server, Port, AuthType, Username and
            // Password keep their values on a round trip.
            var destination = new ZenreTix.CRM.Services.ServiceAuth()
            {
                ServiceAuthId = source.ServiceAuthId,
                Server = source.Server,
                Port = source.Port,
                AuthType = source.AuthType,
                Username = source.Username,
                Password = source.Password,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.ServiceAuth to array of ServiceAuth
        /// </summary>
        public static ServiceAuth[] ToServices87(this ZenreTix.CRM.Services.ServiceAuth[] source)
        {
            if (source == null)
                return null;

            // The array keeps its length and order, with null elements kept as null.
            var destination = new ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted through the single-object method, so each non-null
                // entry gets a new ServiceAuth.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ServiceAuth to array of ZenreTix.CRM.Services.ServiceAuth
        /// </summary>
        public static ZenreTix.CRM.Services.ServiceAuth[] FromServices87(this ServiceAuth[] source)
        {
            if (source == null)
                return null;

            // The service-side array is created at the same length as the local one.
            var destination = new ZenreTix.CRM.Services.ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for EntityElement <--> EntityElement
    /// </summary>
    public static class EntityElementConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EntityElement ToServices87(this ZenreTix.CRM.Services.EntityElement source)
        {
            // A null element returns null before any property is read.
            if (source == null)
                return null;

            // Value, StrippedValue and Description are copied independently. Nothing here derives
            // StrippedValue from Value, so the two can hold unrelated contents if the source has
            // them that way.
            var destination = new EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description,
            };
            // The hook is the only place where these three values could be changed during inbound
            // conversion.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EntityElement FromServices87(this EntityElement source)
        {
            if (source == null)
                return null;

            // The outbound copy takes the same three properties with no transformation.
            var destination = new ZenreTix.CRM.Services.EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EntityElement to array of EntityElement
        /// </summary>
        public static EntityElement[] ToServices87(this ZenreTix.CRM.Services.EntityElement[] source)
        {
            if (source == null)
                return null;

            // For example, an input of two elements gives a new two-element array whose entries
            // are converted in the same order.
            var destination = new EntityElement[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EntityElement to array of ZenreTix.CRM.Services.EntityElement
        /// </summary>
        public static ZenreTix.CRM.Services.EntityElement[] FromServices87(this EntityElement[] source)
        {
            if (source == null)
                return null;

            // This allocation fixes the result length, and the loop below never adds or drops
            // entries.
            var destination = new ZenreTix.CRM.Services.EntityElement[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for EntityName <--> EntityName
    /// </summary>
    public static class EntityNameConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static EntityName ToServices87(this ZenreTix.CRM.Services.EntityName source)
        {
            // A null name returns null.
            if (source == null)
                return null;

            // TableName and TableDescription are copied as they are. No lookup or case change is
            // applied to either.
            var destination = new EntityName()
            {
                TableName = source.TableName,
                TableDescription = source.TableDescription,
            };
            // The hook receives both objects after the two properties are set.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.EntityName FromServices87(this EntityName source)
        {
            if (source == null)
                return null;

            // The reverse copy uses the same two properties, so the mapping is symmetric.
            var destination = new ZenreTix.CRM.Services.EntityName()
            {
                TableName = source.TableName,
                TableDescription = source.TableDescription,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.EntityName to array of EntityName
        /// </summary>
        public static EntityName[] ToServices87(this ZenreTix.CRM.Services.EntityName[] source)
        {
            if (source == null)
                return null;

            // The array keeps the source length, and a zero-length source gives a new zero-length
            // array.
            var destination = new EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null entries stay null at their index because the single-object method returns
                // null for them.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of EntityName to array of ZenreTix.CRM.Services.EntityName
        /// </summary>
        public static ZenreTix.CRM.Services.EntityName[] FromServices87(this EntityName[] source)
        {
            if (source == null)
                return null;

            // The service-side name array has the source's length.
            var destination = new ZenreTix.CRM.Services.EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ExtendedLicenseInfo <--> ExtendedLicenseInfo
    /// </summary>
    public static class ExtendedLicenseInfoConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ExtendedLicenseInfo ToServices87(this ZenreTix.License.ExtendedLicenseInfo source)
        {
            // A null license info returns null before New, Current or the module list is touched.
            if (source == null)
                return null;

            // AccumulatedNextCheckDate is re-tagged as Unspecified with its ticks unchanged. New,
            // Current and ExtendedModuleLicenses go to the ToServices87 overload for their types,
            // and Reason and CanBeActivated are copied directly.
            var destination = new ExtendedLicenseInfo()
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = source.New.ToServices87(),
                Current = source.Current.ToServices87(),
                ExtendedModuleLicenses = source.ExtendedModuleLicenses.ToServices87(),
                AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified),
            };
            // No CustomConverters call comes before this return, in this class or in the module
            // license class. The result is exactly what the initializer built.
            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo FromServices87(this ExtendedLicenseInfo source)
        {
            if (source == null)
                return null;

            // AccumulatedNextCheckDate is copied with its Kind unchanged, so the re-tagging done
            // inbound is not reversed here.
            var destination = new ZenreTix.License.ExtendedLicenseInfo()
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = source.New.FromServices87(),
                Current = source.Current.FromServices87(),
                ExtendedModuleLicenses = source.ExtendedModuleLicenses.FromServices87(),
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
            };
            // As with the inbound direction, there is no hook, so the outbound object is exactly
            // the initializer's result.
            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.License.ExtendedLicenseInfo to array of ExtendedLicenseInfo
        /// </summary>
        public static ExtendedLicenseInfo[] ToServices87(this ZenreTix.License.ExtendedLicenseInfo[] source)
        {
            if (source == null)
                return null;

            // The result has the source's length, and an empty input gives a new empty array.
            var destination = new ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each license info goes through the full single-object conversion, including its
                // nested New, Current and module list.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ExtendedLicenseInfo to array of ZenreTix.License.ExtendedLicenseInfo
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo[] FromServices87(this ExtendedLicenseInfo[] source)
        {
            if (source == null)
                return null;

            // The outbound array is allocated at full length before any element is converted.
            var destination = new ZenreTix.License.ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ExtendedModuleLicense <--> ExtendedModuleLicense
    /// </summary>
    public static class ExtendedModuleLicenseConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ExtendedModuleLicense ToServices87(this ZenreTix.License.ExtendedModuleLicense source)
        {
            // A null module license returns null. Array overloads that reach this method for a
            // null element put null in that slot.
            if (source == null)
                return null;

            // New and Current are converted through the overload for their type. The six license
            // counts are copied independently, and nothing recomputes one from another. For
            // example, in-use 7, free 3 and total 10 arrive as 7, 3 and 10, and counts that do not
            // add up also arrive unchanged.
            var destination = new ExtendedModuleLicense()
            {
                New = source.New.ToServices87(),
                Current = source.Current.ToServices87(),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
            // No hook follows, so the counts returned are exactly the source's counts.
            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense FromServices87(this ExtendedModuleLicense source)
        {
            if (source == null)
                return null;

            // The outbound direction copies the same six counts directly and converts New and
            // Current back through the FromServices87 overloads.
            var destination = new ZenreTix.License.ExtendedModuleLicense()
            {
                New = source.New.FromServices87(),
                Current = source.Current.FromServices87(),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.License.ExtendedModuleLicense to array of ExtendedModuleLicense
        /// </summary>
        public static ExtendedModuleLicense[] ToServices87(this ZenreTix.License.ExtendedModuleLicense[] source)
        {
            if (source == null)
                return null;

            // The result has one slot for each source module license, in the same order.
            var destination = new ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null module entries come back as null, and every other entry is a new converted
                // object.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ExtendedModuleLicense to array of ZenreTix.License.ExtendedModuleLicense
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense[] FromServices87(this ExtendedModuleLicense[] source)
        {
            if (source == null)
                return null;

            // The service-side module license array has the source's length.
            var destination = new ZenreTix.License.ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ErpSyncActorTypeMapping <--> ErpSyncActorTypeMapping
    /// </summary>
    public static class ErpSyncActorTypeMappingConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ErpSyncActorTypeMapping ToServices87(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping source)
        {
            // A null mapping returns null before FieldMappings or either actor type is read.
            if (source == null)
                return null;

            // FieldMappings, ActorTypeErp and ActorTypeCrm each go through the ToServices87
            // overload for their type. ErpConnectionId and IsActive are copied directly, so a
            // mapping keeps its connection id and active state across the conversion.
            var destination = new ErpSyncActorTypeMapping()
            {
                ErpConnectionId = source.ErpConnectionId,
                IsActive = source.IsActive,
                FieldMappings = source.FieldMappings.ToServices87(),
                ActorTypeErp = source.ActorTypeErp.ToServices87(),
                ActorTypeCrm = source.ActorTypeCrm.ToServices87(),
            };
            // The hook runs after the field mappings and both actor types have been converted, so
            // it works on the local versions of them.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping FromServices87(this ErpSyncActorTypeMapping source)
        {
            if (source == null)
                return null;

            // The outbound version converts the same three nested properties back through their
            // FromServices87 overloads.
            var destination = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping()
            {
                ErpConnectionId = source.ErpConnectionId,
                IsActive = source.IsActive,
                FieldMappings = source.FieldMappings.FromServices87(),
                ActorTypeErp = source.ActorTypeErp.FromServices87(),
                ActorTypeCrm = source.ActorTypeCrm.FromServices87(),
            };
            // The hook runs last and receives the fully built service mapping.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.ErpSyncActorTypeMapping to array of ErpSyncActorTypeMapping
        /// </summary>
        public static ErpSyncActorTypeMapping[] ToServices87(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] source)
        {
            if (source == null)
                return null;

            // The array keeps the source length, and a null array has already returned null.
            var destination = new ErpSyncActorTypeMapping[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each mapping is converted with all its nested properties before the loop moves
                // to the next index.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ErpSyncActorTypeMapping to array of ZenreTix.CRM.Services.ErpSyncActorTypeMapping
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] FromServices87(this ErpSyncActorTypeMapping[] source)
        {
            if (source == null)
                return null;

            // The service-side mapping array is allocated once at full length.
            var destination = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ErpSyncFieldMapping <--> ErpSyncFieldMapping
    /// </summary>
    public static class ErpSyncFieldMappingConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ErpSyncFieldMapping ToServices87(this ZenreTix.CRM.Services.ErpSyncFieldMapping source)
        {
            // A null field mapping returns null, so a null entry in an array of mappings stays
            // null.
            if (source == null)
                return null;

            // FieldType and Access are the only two of the seventeen properties that go through a
            // converter. The other fifteen, including the sync direction flags and the missing-in
            // markers, are copied directly.
            var destination = new ErpSyncFieldMapping()
            {
                ErpFieldId = source.ErpFieldId,
                CrmFieldKey = source.CrmFieldKey,
                CrmDisplayName = source.CrmDisplayName,
                CrmDisplayTooltip = source.CrmDisplayTooltip,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.ToServices87(),
                ErpDisplayName = source.ErpDisplayName,
                ErpDisplayTooltip = source.ErpDisplayTooltip,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
                ShowInGui = source.ShowInGui,
                ShowInSearch = source.ShowInSearch,
                AlreadyMapped = source.AlreadyMapped,
                MissingInERP = source.MissingInERP,
                MissingInCRM = source.MissingInCRM,
                Access = source.Access.ToServices87(),
                ListReference = source.ListReference,
            };
            // The hook sees all seventeen properties in place and can change any of them, for
            // example the sync flags.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncFieldMapping FromServices87(this ErpSyncFieldMapping source)
        {
            if (source == null)
                return null;

            // The outbound copy uses the same seventeen properties, converting only FieldType and
            // Access back.
            var destination = new ZenreTix.CRM.Services.ErpSyncFieldMapping()
            {
                ErpFieldId = source.ErpFieldId,
                CrmFieldKey = source.CrmFieldKey,
                CrmDisplayName = source.CrmDisplayName,
                CrmDisplayTooltip = source.CrmDisplayTooltip,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.FromServices87(),
                ErpDisplayName = source.ErpDisplayName,
                ErpDisplayTooltip = source.ErpDisplayTooltip,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
                ShowInGui = source.ShowInGui,
                ShowInSearch = source.ShowInSearch,
                AlreadyMapped = source.AlreadyMapped,
                MissingInERP = source.MissingInERP,
                MissingInCRM = source.MissingInCRM,
                Access = source.Access.FromServices87(),
                ListReference = source.ListReference,
            };
            // The hook comes after the initializer, so its changes replace the copied values.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.ErpSyncFieldMapping to array of ErpSyncFieldMapping
        /// </summary>
        public static ErpSyncFieldMapping[] ToServices87(this ZenreTix.CRM.Services.ErpSyncFieldMapping[] source)
        {
            if (source == null)
                return null;

            // The result array matches the source length, including when the length is zero.
            var destination = new ErpSyncFieldMapping[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each field mapping is converted at its own index, which keeps the order used by
                // the caller.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ErpSyncFieldMapping to array of ZenreTix.CRM.Services.ErpSyncFieldMapping
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncFieldMapping[] FromServices87(this ErpSyncFieldMapping[] source)
        {
            if (source == null)
                return null;

            // The outbound field mapping array has the source's length.
            var destination = new ZenreTix.CRM.Services.ErpSyncFieldMapping[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ErpSyncEngineStatus <--> ErpSyncEngineStatus
    /// </summary>
    public static class ErpSyncEngineStatusConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ErpSyncEngineStatus ToServices87(this ZenreTix.CRM.Services.ErpSyncEngineStatus source)
        {
            // A null status returns null.
            if (source == null)
                return null;

            // IsRunning, StatusMessage and Interval are copied as they are, with no unit
            // conversion applied to Interval.
            var destination = new ErpSyncEngineStatus()
            {
                IsRunning = source.IsRunning,
                StatusMessage = source.StatusMessage,
                Interval = source.Interval,
            };
            // The hook receives the status after the three properties are set.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncEngineStatus FromServices87(this ErpSyncEngineStatus source)
        {
            if (source == null)
                return null;

            // The reverse copy moves the same three properties without change.
            var destination = new ZenreTix.CRM.Services.ErpSyncEngineStatus()
            {
                IsRunning = source.IsRunning,
                StatusMessage = source.StatusMessage,
                Interval = source.Interval,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.ErpSyncEngineStatus to array of ErpSyncEngineStatus
        /// </summary>
        public static ErpSyncEngineStatus[] ToServices87(this ZenreTix.CRM.Services.ErpSyncEngineStatus[] source)
        {
            if (source == null)
                return null;

            // The array keeps the source length and order.
            var destination = new ErpSyncEngineStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ErpSyncEngineStatus to array of ZenreTix.CRM.Services.ErpSyncEngineStatus
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncEngineStatus[] FromServices87(this ErpSyncEngineStatus[] source)
        {
            if (source == null)
                return null;

            // The service-side status array is allocated at the source's length before the loop.
            var destination = new ZenreTix.CRM.Services.ErpSyncEngineStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }

    /// <summary>
    /// Convertions for ErpSyncActorSummary <--> ErpSyncActorSummary
    /// </summary>
    public static class ErpSyncActorSummaryConverter
    {
        /// <summary>
        /// Converts from Services to local version
        /// </summary>
        public static ErpSyncActorSummary ToServices87(this ZenreTix.CRM.Services.ErpSyncActorSummary source)
        {
            // A null summary returns null before ActorType is converted.
            if (source == null)
                return null;

            // Only ActorType goes through a converter. Defaults and Mappings are assigned
            // directly, so if they are reference types both objects point to the same instances,
            // and a change made through one is visible through the other.
            var destination = new ErpSyncActorSummary()
            {
                ActorType = source.ActorType.ToServices87(),
                HasMappings = source.HasMappings,
                Defaults = source.Defaults,
                Mappings = source.Mappings,
            };
            // The hook sees the converted ActorType and the directly assigned Defaults and
            // Mappings.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts from local version to Services version
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorSummary FromServices87(this ErpSyncActorSummary source)
        {
            if (source == null)
                return null;

            // Outbound, Defaults and Mappings are again assigned by reference, not rebuilt.
            var destination = new ZenreTix.CRM.Services.ErpSyncActorSummary()
            {
                ActorType = source.ActorType.FromServices87(),
                HasMappings = source.HasMappings,
                Defaults = source.Defaults,
                Mappings = source.Mappings,
            };
            CustomConverters.FromServices87(source, destination);

            return destination;
        }

        /// <summary>
        /// Converts array of ZenreTix.CRM.Services.ErpSyncActorSummary to array of ErpSyncActorSummary
        /// </summary>
        public static ErpSyncActorSummary[] ToServices87(this ZenreTix.CRM.Services.ErpSyncActorSummary[] source)
        {
            if (source == null)
                return null;

            // The array is created at the source's length, and an empty source gives a new empty
            // array.
            var destination = new ErpSyncActorSummary[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null summaries stay null at their index, and the others are converted one by one
                // in order.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }

        /// <summary>
        /// Converts array of ErpSyncActorSummary to array of ZenreTix.CRM.Services.ErpSyncActorSummary
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorSummary[] FromServices87(this ErpSyncActorSummary[] source)
        {
            if (source == null)
                return null;

            // The service-side summary array has the same length as the local array.
            var destination = new ZenreTix.CRM.Services.ErpSyncActorSummary[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each entry goes through the single-object FromServices87, which handles nulls,
                // so the loop needs no check.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
