/*
 * Maps a set of record types between the ZenreTix.CRM.Services namespace and the unqualified types
 * used here, in both directions, through extension methods named ToServices84 and FromServices84.
 * Each single-object converter returns null for null input, builds a new target and copies
 * properties one by one. Child objects and child arrays go through other converters. All but two
 * classes then pass source and target to a CustomConverters overload as the last step. Array
 * converters allocate a result of the same length and convert element by element, so order and
 * length are kept, and only the ToServices84 direction changes DateTime kinds.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Batch is the one type with no property-by-property copy: nothing here reads source except
    /// the CustomConverters call, so every value the new Batch gets from its source has to come
    /// from that overload.
    /// </summary>
    public static class BatchConverter
    {
        public static Batch ToServices84(this ZenreTix.CRM.Services.Batch source)
        {
            // Null in gives null out rather than an empty Batch; the array converters below depend
            // on this to carry null elements through.
            if (source == null) return null;
            var retVal = new Batch();
            // The helper fills retVal in place, and the method returns that same instance, so
            // whatever the helper assigns is what the caller receives.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.Batch FromServices84(this Batch source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.Batch();
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// A null array maps to null and an empty array to a new empty array, and element i of the
        /// result is always the conversion of element i of the input. For example, three items with
        /// a null at index 1 give a three-item array with null at index 1. The extension call on
        /// the null element does not throw; it reaches the null check in the single-item overload.
        /// </summary>
        public static Batch[] ToServices84(this ZenreTix.CRM.Services.Batch[] source)
        {
            if (source == null) return null;
            Batch[] output = new Batch[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                // The element type selects the single-object overload here, not this array method,
                // so the loop never recurses into itself.
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse of the array method above, with the same rules: same length and order, and null
        /// input or null elements stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.Batch[] FromServices84(this Batch[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Batch[] output = new ZenreTix.CRM.Services.Batch[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies task identity, flags, timing, counters and progress fields directly. ParameterObject
    /// goes through its own CustomConverters overload and State goes through
    /// BatchTaskStateConverter. The whole-object CustomConverters overload runs last.
    /// </summary>
    public static class BatchTaskInfoConverter
    {
        public static BatchTaskInfo ToServices84(this ZenreTix.CRM.Services.BatchTaskInfo source)
        {
            if (source == null) return null;
            // LastStarted and Created keep their tick count but get DateTimeKind.Unspecified.
            // SpecifyKind does no time-zone conversion, so a Utc value comes out with the same
            // ticks and no zone marker, and methods such as ToUniversalTime will then treat it as
            // local time. ParameterObject is converted on its own here, before retVal exists.
            var retVal = new BatchTaskInfo
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = CustomConverters.ToServices84(source.ParameterObject),
                LastStarted = DateTime.SpecifyKind(source.LastStarted, DateTimeKind.Unspecified),
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = BatchTaskStateConverter.ToServices84(source.State),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent
            };
            // This call comes after every property has been copied, so the helper sees a fully
            // populated target and has the last word on any value it assigns.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.BatchTaskInfo FromServices84(this BatchTaskInfo source)
        {
            if (source == null) return null;
            // In this direction the dates are copied unchanged. A value that earlier went through
            // ToServices84 therefore still carries Kind Unspecified here, not the kind it started
            // with.
            var retVal = new ZenreTix.CRM.Services.BatchTaskInfo
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = CustomConverters.FromServices84(source.ParameterObject),
                LastStarted = source.LastStarted,
                Created = source.Created,
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = BatchTaskStateConverter.FromServices84(source.State),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent
            };
            // This is the same final helper step as in ToServices84, with the argument types
            // reversed, so it picks the FromServices84 overload for this pair.
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Converts element by element into an array of equal length; a null element yields null at
        /// the same index through the null check in the single-item method.
        /// </summary>
        public static BatchTaskInfo[] ToServices84(this ZenreTix.CRM.Services.BatchTaskInfo[] source)
        {
            if (source == null) return null;
            BatchTaskInfo[] output = new BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Mirror of the array method above. A null array returns null, and an empty array returns
        /// a new empty array of the CRM type.
        /// </summary>
        public static ZenreTix.CRM.Services.BatchTaskInfo[] FromServices84(this BatchTaskInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.BatchTaskInfo[] output = new ZenreTix.CRM.Services.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Converts blob metadata only: size, flags, MIME type and descriptive text are copied
    /// directly. The two associate references go through AssociateConverter, and the whole-object
    /// CustomConverters overload runs last.
    /// </summary>
    public static class BlobEntityConverter
    {
        public static BlobEntity ToServices84(this ZenreTix.CRM.Services.BlobEntity source)
        {
            if (source == null) return null;
            // CreatedDate and UpdatedDate get the same Unspecified-kind reset as the task dates
            // above, with ticks unchanged. CreatedBy and UpdatedBy are passed to
            // AssociateConverter as separate calls, so if both refer to one source object, the
            // target gets two separately converted values.
            var retVal = new BlobEntity
            {
                BlobId = source.BlobId,
                BlobSize = source.BlobSize,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                IsEncrypted = source.IsEncrypted,
                IsZipped = source.IsZipped,
                MimeType = source.MimeType,
                OriginalSize = source.OriginalSize,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
                ConceptualType = source.ConceptualType
            };
            // Runs after all fields and the nested associates are set, so it can read or replace
            // any of them.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.BlobEntity FromServices84(this BlobEntity source)
        {
            if (source == null) return null;
            // The dates pass through unchanged here. Both associates go back through
            // AssociateConverter.FromServices84.
            var retVal = new ZenreTix.CRM.Services.BlobEntity
            {
                BlobId = source.BlobId,
                BlobSize = source.BlobSize,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                IsEncrypted = source.IsEncrypted,
                IsZipped = source.IsZipped,
                MimeType = source.MimeType,
                OriginalSize = source.OriginalSize,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
                ConceptualType = source.ConceptualType
            };
            // Final helper step for the reverse direction, again after the initializer has
            // completed.
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Keeps length and order; a null entry in the input becomes null at the same index in the
        /// output.
        /// </summary>
        public static BlobEntity[] ToServices84(this ZenreTix.CRM.Services.BlobEntity[] source)
        {
            if (source == null) return null;
            BlobEntity[] output = new BlobEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form; null stays null, and empty gives empty.
        /// </summary>
        public static ZenreTix.CRM.Services.BlobEntity[] FromServices84(this BlobEntity[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.BlobEntity[] output = new ZenreTix.CRM.Services.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// A flat copy of control metadata (type, label, dimension and list-provider settings) with no
    /// nested conversions. The whole-object CustomConverters overload runs last in both directions.
    /// ControlInfoConverter is also reached from FieldValueInfoConverter through its ControlInfos
    /// arrays.
    /// </summary>
    public static class ControlInfoConverter
    {
        public static ControlInfo ToServices84(this ZenreTix.CRM.Services.ControlInfo source)
        {
            if (source == null) return null;
            var retVal = new ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText
            };
            // Runs after the plain properties are copied; any value it assigns replaces the copied
            // one.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.ControlInfo FromServices84(this ControlInfo source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Used by FieldValueInfoConverter for ControlInfos, so a null ControlInfos array there
        /// becomes null here rather than an empty array.
        /// </summary>
        public static ControlInfo[] ToServices84(this ZenreTix.CRM.Services.ControlInfo[] source)
        {
            if (source == null) return null;
            ControlInfo[] output = new ControlInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form; same length, same order, null elements preserved.
        /// </summary>
        public static ZenreTix.CRM.Services.ControlInfo[] FromServices84(this ControlInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ControlInfo[] output = new ZenreTix.CRM.Services.ControlInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// One of the two classes here that never call CustomConverters: the result is exactly what the
    /// object initializer builds. A property added to FieldValueInfo therefore crosses over only if
    /// it is added to both initializers.
    /// </summary>
    public static class FieldValueInfoConverter
    {
        public static FieldValueInfo ToServices84(this ZenreTix.CRM.Services.FieldValueInfo source)
        {
            if (source == null) return null;
            // ControlInfos and OperationInfos use the array extension methods of
            // ControlInfoConverter and OperationInfoConverter, so a null array stays null and each
            // element still gets its per-element CustomConverters step. Values and DisplayValues
            // are assigned as they are, with no converter call.
            return new FieldValueInfo
            {
                CanSupportMultiUse = source.CanSupportMultiUse,
                DefaultShowInGui = source.DefaultShowInGui,
                DefaultShowInSelector = source.DefaultShowInSelector,
                IsActive = source.IsActive,
                Key = source.Key,
                ValueType = source.ValueType,
                Mandatory = source.Mandatory,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedDisplayDescription = source.EncodedDisplayDescription,
                IconHint = source.IconHint,
                ControlInfos = source.ControlInfos.ToServices84(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.ToServices84()
            };
        }

        public static ZenreTix.CRM.Services.FieldValueInfo FromServices84(this FieldValueInfo source)
        {
            if (source == null) return null;
            // Mirror of ToServices84: the same property list, with the nested arrays converted
            // back through FromServices84.
            return new ZenreTix.CRM.Services.FieldValueInfo
            {
                CanSupportMultiUse = source.CanSupportMultiUse,
                DefaultShowInGui = source.DefaultShowInGui,
                DefaultShowInSelector = source.DefaultShowInSelector,
                IsActive = source.IsActive,
                Key = source.Key,
                ValueType = source.ValueType,
                Mandatory = source.Mandatory,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedDisplayDescription = source.EncodedDisplayDescription,
                IconHint = source.IconHint,
                ControlInfos = source.ControlInfos.FromServices84(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.FromServices84()
            };
        }

        /// <summary>
        /// Each element goes through the single-item method above, so a null element produces null
        /// at the same index.
        /// </summary>
        public static FieldValueInfo[] ToServices84(this ZenreTix.CRM.Services.FieldValueInfo[] source)
        {
            if (source == null) return null;
            FieldValueInfo[] output = new FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form with the same shape rules as the other array converters.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldValueInfo[] FromServices84(this FieldValueInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.FieldValueInfo[] output = new ZenreTix.CRM.Services.FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies Key, EncodedDisplayName and EncodedLeadTexts directly, then runs the whole-object
    /// CustomConverters overload. FieldValueInfoConverter reaches these methods through its
    /// OperationInfos arrays.
    /// </summary>
    public static class OperationInfoConverter
    {
        public static OperationInfo ToServices84(this ZenreTix.CRM.Services.OperationInfo source)
        {
            if (source == null) return null;
            var retVal = new OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts
            };
            // This last step runs once per OperationInfo, including each element converted from a
            // FieldValueInfo.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.OperationInfo FromServices84(this OperationInfo source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Null array gives null, and an empty array gives an empty array. The index order of the
        /// input is kept.
        /// </summary>
        public static OperationInfo[] ToServices84(this ZenreTix.CRM.Services.OperationInfo[] source)
        {
            if (source == null) return null;
            OperationInfo[] output = new OperationInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form; a null element is passed through as null by the single-item null
        /// check.
        /// </summary>
        public static ZenreTix.CRM.Services.OperationInfo[] FromServices84(this OperationInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.OperationInfo[] output = new ZenreTix.CRM.Services.OperationInfo[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies the two WGS84 coordinates directly and converts LocalizedAddress through a
    /// CustomConverters overload that receives only that value. It then calls the whole-object
    /// overload, so each address makes two helper calls.
    /// </summary>
    public static class AddressConverter
    {
        public static Address ToServices84(this ZenreTix.CRM.Services.Address source)
        {
            if (source == null) return null;
            // The LocalizedAddress conversion runs while the initializer is evaluated, before
            // retVal exists, so it sees only that value. The whole-object call below then receives
            // a target that already holds the converted address.
            var retVal = new Address
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = CustomConverters.ToServices84(source.LocalizedAddress)
            };
            // Runs last, after the coordinates and the converted LocalizedAddress are in place.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.Address FromServices84(this Address source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.Address
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = CustomConverters.FromServices84(source.LocalizedAddress)
            };
            // The reverse direction has the same two-call order: the LocalizedAddress value is
            // converted first, and the whole-object overload runs last.
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Converts each address in turn; a null address stays null at its index.
        /// </summary>
        public static Address[] ToServices84(this ZenreTix.CRM.Services.Address[] source)
        {
            if (source == null) return null;
            Address[] output = new Address[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form; same length and order.
        /// </summary>
        public static ZenreTix.CRM.Services.Address[] FromServices84(this Address[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Address[] output = new ZenreTix.CRM.Services.Address[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies the PersonId and ContactId pair, then runs the whole-object CustomConverters
    /// overload. The two ids are copied independently, with no check that they relate to each
    /// other.
    /// </summary>
    public static class ContactPersonIdConverter
    {
        public static ContactPersonId ToServices84(this ZenreTix.CRM.Services.ContactPersonId source)
        {
            if (source == null) return null;
            var retVal = new ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId
            };
            // The helper sees the target after both ids are set.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.ContactPersonId FromServices84(this ContactPersonId source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// A null entry in the input gives null at the same index in the output.
        /// </summary>
        public static ContactPersonId[] ToServices84(this ZenreTix.CRM.Services.ContactPersonId[] source)
        {
            if (source == null) return null;
            ContactPersonId[] output = new ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.ContactPersonId[] FromServices84(this ContactPersonId[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ContactPersonId[] output = new ZenreTix.CRM.Services.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies the rule name, SoPrimaryKey and entry naming fields directly, then runs the
    /// whole-object CustomConverters overload.
    /// </summary>
    public static class DuplicateEntryConverter
    {
        public static DuplicateEntry ToServices84(this ZenreTix.CRM.Services.DuplicateEntry source)
        {
            if (source == null) return null;
            var retVal = new DuplicateEntry
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName
            };
            // Runs after all five fields are copied and can replace any of them.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.DuplicateEntry FromServices84(this DuplicateEntry source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.DuplicateEntry
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Keeps length and order. An empty input gives a new empty array, not null.
        /// </summary>
        public static DuplicateEntry[] ToServices84(this ZenreTix.CRM.Services.DuplicateEntry[] source)
        {
            if (source == null) return null;
            DuplicateEntry[] output = new DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form; null in gives null out.
        /// </summary>
        public static ZenreTix.CRM.Services.DuplicateEntry[] FromServices84(this DuplicateEntry[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DuplicateEntry[] output = new ZenreTix.CRM.Services.DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies rule name, display texts and the IsActive flag, then runs the whole-object
    /// CustomConverters overload.
    /// </summary>
    public static class DuplicateRuleConverter
    {
        public static DuplicateRule ToServices84(this ZenreTix.CRM.Services.DuplicateRule source)
        {
            if (source == null) return null;
            var retVal = new DuplicateRule
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive
            };
            // Final helper step, after IsActive and the names are set.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.DuplicateRule FromServices84(this DuplicateRule source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.DuplicateRule
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Each rule converts independently; null entries stay null.
        /// </summary>
        public static DuplicateRule[] ToServices84(this ZenreTix.CRM.Services.DuplicateRule[] source)
        {
            if (source == null) return null;
            DuplicateRule[] output = new DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.DuplicateRule[] FromServices84(this DuplicateRule[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DuplicateRule[] output = new ZenreTix.CRM.Services.DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Value, StrippedValue and Description are copied separately. Nothing here derives
    /// StrippedValue from Value, so the two can differ in the result exactly as they did in the
    /// source.
    /// </summary>
    public static class EntityElementConverter
    {
        public static EntityElement ToServices84(this ZenreTix.CRM.Services.EntityElement source)
        {
            if (source == null) return null;
            var retVal = new EntityElement
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };
            // The whole-object helper runs after the three copied fields.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.EntityElement FromServices84(this EntityElement source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.EntityElement
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Same-length conversion; a null element yields null at its index.
        /// </summary>
        public static EntityElement[] ToServices84(this ZenreTix.CRM.Services.EntityElement[] source)
        {
            if (source == null) return null;
            EntityElement[] output = new EntityElement[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.EntityElement[] FromServices84(this EntityElement[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.EntityElement[] output = new ZenreTix.CRM.Services.EntityElement[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies owner, module, version and flag fields directly, and converts LicenseType through
    /// LicenseTypeConverter. ExpiryDate is the only date, and only ToServices84 gives it Kind
    /// Unspecified. The whole-object CustomConverters overload runs last.
    /// </summary>
    public static class GrantedModuleLicenseConverter
    {
        public static GrantedModuleLicense ToServices84(this ZenreTix.CRM.Services.GrantedModuleLicense source)
        {
            if (source == null) return null;
            // ExpiryDate keeps its ticks and gets Kind Unspecified, so it carries no time-zone
            // marker. Code that compares it with a Utc or Local value gets no automatic
            // adjustment.
            var retVal = new GrantedModuleLicense
            {
                OwnerId = source.OwnerId,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                ModuleId = source.ModuleId,
                Name = source.Name,
                Description = source.Description,
                Version = source.Version,
                LicenseType = LicenseTypeConverter.ToServices84(source.LicenseType),
                ExtraFlags = source.ExtraFlags,
                SortOrder = source.SortOrder,
                LicenseNumber = source.LicenseNumber,
                IsHidden = source.IsHidden,
                IsUnrestricted = source.IsUnrestricted,
                ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified)
            };
            // Runs after LicenseType and ExpiryDate are set, so it sees the converted values.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.GrantedModuleLicense FromServices84(this GrantedModuleLicense source)
        {
            if (source == null) return null;
            // In this direction ExpiryDate is copied with whatever kind it already has, and
            // LicenseType goes back through LicenseTypeConverter.FromServices84.
            var retVal = new ZenreTix.CRM.Services.GrantedModuleLicense
            {
                OwnerId = source.OwnerId,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                ModuleId = source.ModuleId,
                Name = source.Name,
                Description = source.Description,
                Version = source.Version,
                LicenseType = LicenseTypeConverter.FromServices84(source.LicenseType),
                ExtraFlags = source.ExtraFlags,
                SortOrder = source.SortOrder,
                LicenseNumber = source.LicenseNumber,
                IsHidden = source.IsHidden,
                IsUnrestricted = source.IsUnrestricted,
                ExpiryDate = source.ExpiryDate
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Converts each license separately, keeping index order; null stays null.
        /// </summary>
        public static GrantedModuleLicense[] ToServices84(this ZenreTix.CRM.Services.GrantedModuleLicense[] source)
        {
            if (source == null) return null;
            GrantedModuleLicense[] output = new GrantedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.GrantedModuleLicense[] FromServices84(this GrantedModuleLicense[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.GrantedModuleLicense[] output = new ZenreTix.CRM.Services.GrantedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies name, value, tooltip, label, value length and address type directly, then runs the
    /// whole-object CustomConverters overload. ValueLength is copied as given, not computed from
    /// Value.
    /// </summary>
    public static class LocalizedFieldConverter
    {
        public static LocalizedField ToServices84(this ZenreTix.CRM.Services.LocalizedField source)
        {
            if (source == null) return null;
            var retVal = new LocalizedField
            {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType
            };
            // The helper runs after all six fields are set.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.LocalizedField FromServices84(this LocalizedField source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.LocalizedField
            {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Empty input gives a new empty array; null input gives null.
        /// </summary>
        public static LocalizedField[] ToServices84(this ZenreTix.CRM.Services.LocalizedField[] source)
        {
            if (source == null) return null;
            LocalizedField[] output = new LocalizedField[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.LocalizedField[] FromServices84(this LocalizedField[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.LocalizedField[] output = new ZenreTix.CRM.Services.LocalizedField[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Copies the link id together with the project type and status ids, names and tooltips as flat
    /// fields. No nested converters are involved, and the whole-object CustomConverters overload
    /// runs last.
    /// </summary>
    public static class ProjectTypeStatusLinkConverter
    {
        public static ProjectTypeStatusLink ToServices84(this ZenreTix.CRM.Services.ProjectTypeStatusLink source)
        {
            if (source == null) return null;
            var retVal = new ProjectTypeStatusLink
            {
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                ProjTypeId = source.ProjTypeId,
                ProjTypeName = source.ProjTypeName,
                ProjTypeTooltip = source.ProjTypeTooltip,
                ProjStatusId = source.ProjStatusId,
                ProjStatusName = source.ProjStatusName,
                ProjStatusTooltip = source.ProjStatusTooltip
            };
            // Final helper step after the seven fields are copied.
            CustomConverters.ToServices84(source, retVal);
            return retVal;
        }

        public static ZenreTix.CRM.Services.ProjectTypeStatusLink FromServices84(this ProjectTypeStatusLink source)
        {
            if (source == null) return null;
            var retVal = new ZenreTix.CRM.Services.ProjectTypeStatusLink
            {
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                ProjTypeId = source.ProjTypeId,
                ProjTypeName = source.ProjTypeName,
                ProjTypeTooltip = source.ProjTypeTooltip,
                ProjStatusId = source.ProjStatusId,
                ProjStatusName = source.ProjStatusName,
                ProjStatusTooltip = source.ProjStatusTooltip
            };
            CustomConverters.FromServices84(source, retVal);
            return retVal;
        }

        /// <summary>
        /// Element-wise conversion; length and order kept, null entries preserved.
        /// </summary>
        public static ProjectTypeStatusLink[] ToServices84(this ZenreTix.CRM.Services.ProjectTypeStatusLink[] source)
        {
            if (source == null) return null;
            ProjectTypeStatusLink[] output = new ProjectTypeStatusLink[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        public static ZenreTix.CRM.Services.ProjectTypeStatusLink[] FromServices84(this ProjectTypeStatusLink[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ProjectTypeStatusLink[] output = new ZenreTix.CRM.Services.ProjectTypeStatusLink[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }

    /// <summary>
    /// Like FieldValueInfoConverter, this class never calls CustomConverters: it returns the
    /// initializer result directly, so only Type, SearchName, DisplayName and CredentialId carry
    /// over.
    /// </summary>
    public static class ProvidedCredentialConverter
    {
        public static ProvidedCredential ToServices84(this ZenreTix.CRM.Services.ProvidedCredential source)
        {
            if (source == null) return null;
            return new ProvidedCredential
            {
                Type = source.Type,
                SearchName = source.SearchName,
                DisplayName = source.DisplayName,
                CredentialId = source.CredentialId
            };
        }

        public static ZenreTix.CRM.Services.ProvidedCredential FromServices84(this ProvidedCredential source)
        {
            if (source == null) return null;
            return new ZenreTix.CRM.Services.ProvidedCredential
            {
                Type = source.Type,
                SearchName = source.SearchName,
                DisplayName = source.DisplayName,
                CredentialId = source.CredentialId
            };
        }

        /// <summary>
        /// A null element maps to null at the same index, and a null array maps to null.
        /// </summary>
        public static ProvidedCredential[] ToServices84(this ZenreTix.CRM.Services.ProvidedCredential[] source)
        {
            if (source == null) return null;
            ProvidedCredential[] output = new ProvidedCredential[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices84();
            }
            return output;
        }

        /// <summary>
        /// Reverse array form, with the same length and order rules as the array methods above.
        /// </summary>
        public static ZenreTix.CRM.Services.ProvidedCredential[] FromServices84(this ProvidedCredential[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ProvidedCredential[] output = new ZenreTix.CRM.Services.ProvidedCredential[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices84();
            }
            return output;
        }
    }
}
