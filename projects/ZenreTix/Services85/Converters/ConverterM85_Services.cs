/*
 * Copies data between the ZenreTix.CRM.Services types and the like-named types of this namespace.
 * Each type has one static class with four extension methods: ToServices85 and FromServices85,
 * each for a single object and for an array. Each single-object method returns null for a null
 * source. Otherwise it builds a new target in an object initializer that copies or converts every
 * listed property, then passes the source and the finished target to a CustomConverters hook of
 * the same direction. Nested objects are converted by calling the extension method that matches
 * their static type, so conversion recurses through the object graph. Array methods allocate an
 * array of the same length and convert it element by element, keeping the order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Unqualified type names here bind to the contract types of the enclosing namespace, which
    /// take precedence over the same names imported from ZenreTix.CRM.Services. That is why every
    /// internal type is written fully qualified. Removing a qualifier silently switches the
    /// direction of a conversion.
    /// </summary>
    public static class EMailSOInfoConverter
    {
        /// <summary>
        /// Converts a CRM-side e-mail info object into this namespace's type. The two directions
        /// are not mirror images. Only this direction passes ArchivedAt through
        /// DateTime.SpecifyKind, so a value that arrives with Utc or Local kind leaves with
        /// Unspecified kind and identical ticks. For example, 09:30 Utc becomes 09:30 Unspecified
        /// and is not shifted by any offset.
        /// </summary>
        public static EMailSOInfo ToServices85(this ZenreTix.CRM.Services.EMailSOInfo source)
        {
            // The is pattern bypasses any equality operator the type defines. A null source yields
            // null rather than an empty object, and the CustomConverters hook is then never
            // called.
            if (source is null)
            {
                return default;
            }

            var result = new EMailSOInfo()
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
            // Runs after every initializer property is assigned, so the hook sees a fully
            // populated result, and any value it sets replaces the plain copy above.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Builds the CRM-side object from the same property list, but ArchivedAt is assigned as it
        /// is. A round trip therefore ends with Unspecified kind rather than the kind the CRM value
        /// first carried.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailSOInfo FromServices85(this EMailSOInfo source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.EMailSOInfo()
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
            // The reverse hook also runs last, so it can undo or adjust anything the initializer
            // copied, including ArchivedAt.
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. A null array gives null, and an empty array gives a new empty array. Every
        /// element goes through the single-object overload, so a null element stays null at the
        /// same index, and a three-element input yields three elements in the same order.
        /// </summary>
        public static EMailSOInfo[] ToServices85(this ZenreTix.CRM.Services.EMailSOInfo[] source)
        {
            if (source is null)
            {
                return null;
            }

            // Sized from the source so indexes line up one to one; the loop only writes into this
            // new array and never assigns into the source.
            var result = new EMailSOInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Same null, empty and ordering rules as the array ToServices85, producing CRM-side
        /// objects from this namespace's objects.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailSOInfo[] FromServices85(this EMailSOInfo[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.EMailSOInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts sync user account records. AccountId, AssociateName and AssociateId are copied one
    /// to one in both directions, with no kind or type adjustment. Any further mapping is left to
    /// the CustomConverters hooks.
    /// </summary>
    public static class SyncUserAccountConverter
    {
        public static SyncUserAccount ToServices85(this ZenreTix.CRM.Services.SyncUserAccount source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            // The hook receives the original source, not only the copied fields, so it can read
            // members that the initializer does not copy.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Mirrors ToServices85 property for property. Adding a property to either type needs an
        /// assignment in both initializers, or it stays at its default in that direction.
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount FromServices85(this SyncUserAccount source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Null in gives null out. Each element, null or not, is converted by the single-object
        /// method and stored at its own index.
        /// </summary>
        public static SyncUserAccount[] ToServices85(this ZenreTix.CRM.Services.SyncUserAccount[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new SyncUserAccount[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same rules. The element call resolves to the FromServices85
        /// overload for this namespace's SyncUserAccount.
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount[] FromServices85(this SyncUserAccount[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SyncUserAccount[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts ERP connection definitions. Most properties are plain assignments. ConfigFields
    /// instead goes through a one-argument CustomConverters overload rather than an extension call,
    /// so that helper alone decides how it is converted.
    /// </summary>
    public static class ErpConnectionConverter
    {
        public static ErpConnection ToServices85(this ZenreTix.CRM.Services.ErpConnection source)
        {
            if (source is null)
            {
                return default;
            }

            // UserGroupAccessIds and AssociateAccessIds are assigned directly rather than
            // converted, so both sides must declare types that are assignable to each other.
            // Changing either side's type means adding a conversion here.
            var result = new ErpConnection()
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = ZenreTix.Services85.Converters.CustomConverters.ToServices85(source.ConfigFields),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            // By the time this hook runs, the initializer has already converted ConfigFields, so
            // the hook sees and can replace the converted value.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// ConfigFields is converted back through the matching one-argument FromServices85 helper.
        /// Every other property is assigned as in ToServices85, MostRecentTimestamp included.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnection FromServices85(this ErpConnection source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpConnection()
            {
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                ConnectionId = source.ConnectionId,
                MostRecentTimestamp = source.MostRecentTimestamp,
                ConfigFields = ZenreTix.Services85.Converters.CustomConverters.FromServices85(source.ConfigFields),
                Deleted = source.Deleted,
                AllAccess = source.AllAccess,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Each element is converted independently. A null element becomes null, and a two-element
        /// input always yields a two-element result in the same order.
        /// </summary>
        public static ErpConnection[] ToServices85(this ZenreTix.CRM.Services.ErpConnection[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same null, empty and ordering rules as ToServices85.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnection[] FromServices85(this ErpConnection[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts ERP connection data, including nested structures. ErpFields, CrmActorType,
    /// ErpActorType and ErpActorTypes each go through the ToServices85 extension chosen by their
    /// static type, so conversion recurses into the converters for those types.
    /// </summary>
    public static class ErpConnectionDataConverter
    {
        public static ErpConnectionData ToServices85(this ZenreTix.CRM.Services.ErpConnectionData source)
        {
            if (source is null)
            {
                return default;
            }

            // When the chosen nested overload starts with a null check like the ones in this file,
            // a null nested property becomes null in the result rather than throwing.
            // ErpConnectionId, ConnectionName and Connected are plain copies.
            var result = new ErpConnectionData()
            {
                ErpConnectionId = source.ErpConnectionId,
                ConnectionName = source.ConnectionName,
                Connected = source.Connected,
                ErpFields = source.ErpFields.ToServices85(),
                CrmActorType = source.CrmActorType.ToServices85(),
                ErpActorType = source.ErpActorType.ToServices85(),
                ErpActorTypes = source.ErpActorTypes.ToServices85(),
            };
            // Called only after every nested conversion in the initializer has finished, so the
            // hook works on already converted child objects.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Rebuilds the CRM-side data and converts the same nested properties back through
        /// FromServices85. Each nested type therefore needs a converter in both directions for this
        /// file to compile.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnectionData FromServices85(this ErpConnectionData source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpConnectionData()
            {
                ErpConnectionId = source.ErpConnectionId,
                ConnectionName = source.ConnectionName,
                Connected = source.Connected,
                ErpFields = source.ErpFields.FromServices85(),
                CrmActorType = source.CrmActorType.FromServices85(),
                ErpActorType = source.ErpActorType.FromServices85(),
                ErpActorTypes = source.ErpActorTypes.FromServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and each element is converted through the single-object
        /// method above, recursing into its nested properties.
        /// </summary>
        public static ErpConnectionData[] ToServices85(this ZenreTix.CRM.Services.ErpConnectionData[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpConnectionData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form. An element's nested structures are converted back in the same pass.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnectionData[] FromServices85(this ErpConnectionData[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpConnectionData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts an actor summary. ActorType goes through its own extension converter. Defaults and
    /// Mappings are assigned directly without a converter, so both sides must declare types that
    /// are assignable to each other.
    /// </summary>
    public static class ErpSyncActorSummaryConverter
    {
        public static ErpSyncActorSummary ToServices85(this ZenreTix.CRM.Services.ErpSyncActorSummary source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncActorSummary()
            {
                ActorType = source.ActorType.ToServices85(),
                HasMappings = source.HasMappings,
                Defaults = source.Defaults,
                Mappings = source.Mappings,
            };
            // Runs after ActorType has been converted. This is the place to adjust Defaults or
            // Mappings if their plain assignment is not enough.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Reverse of ToServices85. Only ActorType is converted back; HasMappings, Defaults and
        /// Mappings are assigned as they are.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorSummary FromServices85(this ErpSyncActorSummary source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncActorSummary()
            {
                ActorType = source.ActorType.FromServices85(),
                HasMappings = source.HasMappings,
                Defaults = source.Defaults,
                Mappings = source.Mappings,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. A null array gives null, and each summary is converted independently at its
        /// own index.
        /// </summary>
        public static ErpSyncActorSummary[] ToServices85(this ZenreTix.CRM.Services.ErpSyncActorSummary[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncActorSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same null and ordering rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorSummary[] FromServices85(this ErpSyncActorSummary[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncActorSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts the mapping between an ERP actor type and a CRM actor type for one connection.
    /// FieldMappings, ActorTypeErp and ActorTypeCrm go through the converters for their types,
    /// while ErpConnectionId and IsActive are copied.
    /// </summary>
    public static class ErpSyncActorTypeMappingConverter
    {
        public static ErpSyncActorTypeMapping ToServices85(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncActorTypeMapping()
            {
                ErpConnectionId = source.ErpConnectionId,
                IsActive = source.IsActive,
                FieldMappings = source.FieldMappings.ToServices85(),
                ActorTypeErp = source.ActorTypeErp.ToServices85(),
                ActorTypeCrm = source.ActorTypeCrm.ToServices85(),
            };
            // Runs after the field mappings and both actor types have been converted, so the hook
            // sees the converted nested values.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Converts each nested property back through FromServices85. The ERP and CRM actor types
        /// keep their own slots, so a swap in either initializer would exchange them without any
        /// error.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping FromServices85(this ErpSyncActorTypeMapping source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping()
            {
                ErpConnectionId = source.ErpConnectionId,
                IsActive = source.IsActive,
                FieldMappings = source.FieldMappings.FromServices85(),
                ActorTypeErp = source.ActorTypeErp.FromServices85(),
                ActorTypeCrm = source.ActorTypeCrm.FromServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and elements keep their positions, null elements included.
        /// </summary>
        public static ErpSyncActorTypeMapping[] ToServices85(this ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncActorTypeMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncActorTypeMapping[] FromServices85(this ErpSyncActorTypeMapping[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncActorTypeMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts a connection summary. As with EMailSOInfo, only this direction resets LastSync's
    /// kind to Unspecified. A Local value of 18:00 arrives as 18:00 Unspecified with the same
    /// ticks, and FromServices85 later copies it back unchanged.
    /// </summary>
    public static class ErpSyncConnectionSummaryConverter
    {
        public static ErpSyncConnectionSummary ToServices85(this ZenreTix.CRM.Services.ErpSyncConnectionSummary source)
        {
            if (source is null)
            {
                return default;
            }

            // Actors is converted by the ToServices85 extension for its type inside the
            // initializer, so that nested conversion is complete before the hook below runs.
            var result = new ErpSyncConnectionSummary()
            {
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                Deleted = source.Deleted,
                LastSync = DateTime.SpecifyKind(source.LastSync, DateTimeKind.Unspecified),
                Actors = source.Actors.ToServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Reverse conversion. LastSync is assigned as it is, and Actors is converted back through
        /// FromServices85.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncConnectionSummary FromServices85(this ErpSyncConnectionSummary source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncConnectionSummary()
            {
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Active = source.Active,
                Deleted = source.Deleted,
                LastSync = source.LastSync,
                Actors = source.Actors.FromServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. A null array gives null, and each summary, with its nested Actors, is
        /// converted at its own index.
        /// </summary>
        public static ErpSyncConnectionSummary[] ToServices85(this ZenreTix.CRM.Services.ErpSyncConnectionSummary[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncConnectionSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same null, empty and ordering rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncConnectionSummary[] FromServices85(this ErpSyncConnectionSummary[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncConnectionSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts connector entity records. ErpConnectorId, DisplayName, URL and Deleted are copied
    /// unchanged in both directions; the URL string is neither parsed nor checked.
    /// </summary>
    public static class ErpSyncConnectorEntityConverter
    {
        public static ErpSyncConnectorEntity ToServices85(this ZenreTix.CRM.Services.ErpSyncConnectorEntity source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncConnectorEntity()
            {
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                URL = source.URL,
                Deleted = source.Deleted,
            };
            // The hook runs after the four copies, so it is where any extra handling of these
            // records belongs.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncConnectorEntity FromServices85(this ErpSyncConnectorEntity source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncConnectorEntity()
            {
                ErpConnectorId = source.ErpConnectorId,
                DisplayName = source.DisplayName,
                URL = source.URL,
                Deleted = source.Deleted,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and every element, including null ones, is passed through
        /// the single-object converter.
        /// </summary>
        public static ErpSyncConnectorEntity[] ToServices85(this ZenreTix.CRM.Services.ErpSyncConnectorEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncConnectorEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        public static ZenreTix.CRM.Services.ErpSyncConnectorEntity[] FromServices85(this ErpSyncConnectorEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncConnectorEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts per-field default values used by ERP sync. FieldType and Access are converted
    /// through their own extension overloads. Every other property is copied as it is, including
    /// both default values and the HasFirstSyncDefaultValue flag, so nothing here checks that
    /// FirstSyncDefaultValue agrees with that flag.
    /// </summary>
    public static class ErpSyncDefaultValueConverter
    {
        public static ErpSyncDefaultValue ToServices85(this ZenreTix.CRM.Services.ErpSyncDefaultValue source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncDefaultValue()
            {
                ErpFieldId = source.ErpFieldId,
                DefaultValue = source.DefaultValue,
                HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
                FirstSyncDefaultValue = source.FirstSyncDefaultValue,
                PromptUser = source.PromptUser,
                Mandatory = source.Mandatory,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.ToServices85(),
                ListName = source.ListName,
                Access = source.Access.ToServices85(),
            };
            // Runs after FieldType and Access have been converted, so the hook sees those
            // converted values.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Reverse conversion with the same property list. FieldType and Access are converted back,
        /// and the remaining properties are copied directly.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncDefaultValue FromServices85(this ErpSyncDefaultValue source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncDefaultValue()
            {
                ErpFieldId = source.ErpFieldId,
                DefaultValue = source.DefaultValue,
                HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
                FirstSyncDefaultValue = source.FirstSyncDefaultValue,
                PromptUser = source.PromptUser,
                Mandatory = source.Mandatory,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.FromServices85(),
                ListName = source.ListName,
                Access = source.Access.FromServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and each default value is converted at its own index.
        /// </summary>
        public static ErpSyncDefaultValue[] ToServices85(this ZenreTix.CRM.Services.ErpSyncDefaultValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncDefaultValue[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        public static ZenreTix.CRM.Services.ErpSyncDefaultValue[] FromServices85(this ErpSyncDefaultValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncDefaultValue[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts the sync engine object. No property is copied here: both directions create an empty
    /// target and leave all content to the CustomConverters hooks.
    /// </summary>
    public static class ErpSyncEngineConverter
    {
        public static ErpSyncEngine ToServices85(this ZenreTix.CRM.Services.ErpSyncEngine source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncEngine();
            // For this type, this hook is the only step that carries any data from source to
            // result.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncEngine FromServices85(this ErpSyncEngine source)
        {
            if (source is null)
            {
                return default;
            }

            // Again only a new, empty CRM-side instance is created. Whatever it receives comes
            // from the FromServices85 hook.
            var result = new ZenreTix.CRM.Services.ErpSyncEngine();
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Each element becomes a fresh instance filled only by the hook, and a null
        /// element stays null.
        /// </summary>
        public static ErpSyncEngine[] ToServices85(this ZenreTix.CRM.Services.ErpSyncEngine[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncEngine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        public static ZenreTix.CRM.Services.ErpSyncEngine[] FromServices85(this ErpSyncEngine[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncEngine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts engine status. IsRunning, StatusMessage and Interval are copied directly, so
    /// Interval keeps its value with no unit conversion between the two sides.
    /// </summary>
    public static class ErpSyncEngineStatusConverter
    {
        public static ErpSyncEngineStatus ToServices85(this ZenreTix.CRM.Services.ErpSyncEngineStatus source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncEngineStatus()
            {
                IsRunning = source.IsRunning,
                StatusMessage = source.StatusMessage,
                Interval = source.Interval,
            };
            // Runs after the three copies, letting the hook adjust any of them.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncEngineStatus FromServices85(this ErpSyncEngineStatus source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncEngineStatus()
            {
                IsRunning = source.IsRunning,
                StatusMessage = source.StatusMessage,
                Interval = source.Interval,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and statuses keep their order.
        /// </summary>
        public static ErpSyncEngineStatus[] ToServices85(this ZenreTix.CRM.Services.ErpSyncEngineStatus[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncEngineStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        public static ZenreTix.CRM.Services.ErpSyncEngineStatus[] FromServices85(this ErpSyncEngineStatus[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncEngineStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts a single field mapping between CRM and ERP field keys. Sixteen properties are
    /// listed. FieldType and Access use the converters for their types, and the rest are copied
    /// directly, including the sync direction flags, the visibility flags and the three state
    /// flags.
    /// </summary>
    public static class ErpSyncFieldMappingConverter
    {
        public static ErpSyncFieldMapping ToServices85(this ZenreTix.CRM.Services.ErpSyncFieldMapping source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncFieldMapping()
            {
                ErpFieldId = source.ErpFieldId,
                CrmFieldKey = source.CrmFieldKey,
                CrmDisplayName = source.CrmDisplayName,
                CrmDisplayTooltip = source.CrmDisplayTooltip,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.ToServices85(),
                ErpDisplayName = source.ErpDisplayName,
                ErpDisplayTooltip = source.ErpDisplayTooltip,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
                ShowInGui = source.ShowInGui,
                ShowInSearch = source.ShowInSearch,
                AlreadyMapped = source.AlreadyMapped,
                MissingInERP = source.MissingInERP,
                MissingInCRM = source.MissingInCRM,
                Access = source.Access.ToServices85(),
            };
            // Runs after all sixteen assignments, so any value the hook sets overrides the copied
            // one.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Reverse conversion with the same sixteen properties in the same order. FieldType and
        /// Access are converted back through FromServices85.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncFieldMapping FromServices85(this ErpSyncFieldMapping source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncFieldMapping()
            {
                ErpFieldId = source.ErpFieldId,
                CrmFieldKey = source.CrmFieldKey,
                CrmDisplayName = source.CrmDisplayName,
                CrmDisplayTooltip = source.CrmDisplayTooltip,
                ErpFieldKey = source.ErpFieldKey,
                FieldType = source.FieldType.FromServices85(),
                ErpDisplayName = source.ErpDisplayName,
                ErpDisplayTooltip = source.ErpDisplayTooltip,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
                ShowInGui = source.ShowInGui,
                ShowInSearch = source.ShowInSearch,
                AlreadyMapped = source.AlreadyMapped,
                MissingInERP = source.MissingInERP,
                MissingInCRM = source.MissingInCRM,
                Access = source.Access.FromServices85(),
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and the result has exactly one converted mapping per input
        /// slot, in the same order.
        /// </summary>
        public static ErpSyncFieldMapping[] ToServices85(this ZenreTix.CRM.Services.ErpSyncFieldMapping[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncFieldMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncFieldMapping[] FromServices85(this ErpSyncFieldMapping[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncFieldMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts a single field value. DisplayName, CrmFieldKey, Value, DisplayValue and the two
    /// sync direction flags are all copied one to one in both directions.
    /// </summary>
    public static class ErpSyncFieldValueConverter
    {
        public static ErpSyncFieldValue ToServices85(this ZenreTix.CRM.Services.ErpSyncFieldValue source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ErpSyncFieldValue()
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
            };
            // Value and DisplayValue pass through unchanged, so any reformatting between them
            // would have to happen in this hook.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncFieldValue FromServices85(this ErpSyncFieldValue source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncFieldValue()
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. Null gives null, and each field value is converted at its own index.
        /// </summary>
        public static ErpSyncFieldValue[] ToServices85(this ZenreTix.CRM.Services.ErpSyncFieldValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ErpSyncFieldValue[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        public static ZenreTix.CRM.Services.ErpSyncFieldValue[] FromServices85(this ErpSyncFieldValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncFieldValue[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

    /// <summary>
    /// Converts favourite records: TableName, RecordId, AssociateId and ExtraInfo are copied
    /// unchanged in both directions.
    /// </summary>
    public static class FavouriteConverter
    {
        public static Favourite ToServices85(this ZenreTix.CRM.Services.Favourite source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new Favourite()
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
            };
            // Runs after the four copies, so the hook sees a populated favourite and can override
            // its fields.
            ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Favourite FromServices85(this Favourite source)
        {
            if (source is null)
            {
                return default;
            }

            var result = new ZenreTix.CRM.Services.Favourite()
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
            };
            ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, result);
            return result;
        }

        /// <summary>
        /// Array form. A null array gives null, an empty array gives a new empty array, and each
        /// favourite keeps its position.
        /// </summary>
        public static Favourite[] ToServices85(this ZenreTix.CRM.Services.Favourite[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new Favourite[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }
        /// <summary>
        /// Reverse array form with the same rules, producing CRM-side favourites.
        /// </summary>
        public static ZenreTix.CRM.Services.Favourite[] FromServices85(this Favourite[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Favourite[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }

}
