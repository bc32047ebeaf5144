/*
 * Converts consent records between the ZenreTix.CRM.Services types and the Services87 types. Each
 * type has one static converter class with a to and a from method, for a single object and for an
 * array. ConsentPersonConverter builds on three of the others: its nested source, legal base and
 * purpose go through ConsentSourceConverter, LegalBaseConverter and ConsentPurposeConverter.
 * ConsentInfo carries the same links only as flat ids, keys and names. Outbound date fields get
 * the DateTime kind Unspecified, while inbound ones are assigned as they come. Every single-object
 * method ends by passing source and result to CustomConverters.
 */
using System;

using ZenreTix;
using ZenreTix.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;

namespace ZenreTix.Services87.Converters
{    
    /// <summary>
    /// Carries a person id together with nested source, legal base and purpose objects. Those three
    /// are converted by the sibling converters in this file rather than assigned, so a change to
    /// any of those converters also changes what this one produces.
    /// </summary>
    public static class ConsentPersonConverter
    {
        /// <summary>
        /// A null nested object comes back as null, because each sibling converter returns null for
        /// null input. ConsentPersonId, PersonId and Comment are assigned as they are.
        /// </summary>
        public static ConsentPerson ToServices87(this ZenreTix.CRM.Services.ConsentPerson source)
        {
            if (source == null)
                return null;

            var result = new ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.ToServices87(source.ConsentSource),

                LegalBase = LegalBaseConverter.ToServices87(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.ToServices87(source.ConsentPurpose),

                Comment = source.Comment,
            };

            // Called after the initializer, so CustomConverters receives a result whose nested
            // objects are already converted.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Mirror of ToServices87: the three nested objects go back through the FromServices87
        /// overloads of the same sibling converters.
        /// </summary>
        public static ZenreTix.CRM.Services.ConsentPerson FromServices87(this ConsentPerson source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.FromServices87(source.ConsentSource),

                LegalBase = LegalBaseConverter.FromServices87(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.FromServices87(source.ConsentPurpose),

                Comment = source.Comment,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Keeps length and order. An empty input yields a new empty array rather than null, and
        /// null slots stay null.
        /// </summary>
        public static ConsentPerson[] ToServices87(this ZenreTix.CRM.Services.ConsentPerson[] source)
        {
            if (source == null)
                return null;
            
            var target = new ConsentPerson[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        /// <summary>
        /// Inverse of the array method above, with the same handling of null and empty input.
        /// </summary>
        public static ZenreTix.CRM.Services.ConsentPerson[] FromServices87(this ConsentPerson[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ConsentPerson[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// The one consent type in this file that holds both a date and a nested associate. UpdatedBy
    /// is converted through AssociateConverter in both directions.
    /// </summary>
    public static class ConsentPurposeConverter
    {
        public static ConsentPurpose ToServices87(this ZenreTix.CRM.Services.ConsentPurpose source)
        {
            if (source == null)
                return null;

            // SpecifyKind keeps the ticks and changes only the Kind, so no time zone shift
            // happens. For example, a UTC value that reads 14:30 still reads 14:30 in the result;
            // it is just no longer marked UTC.
            var result = new ConsentPurpose()
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                UpdatedBy = AssociateConverter.ToServices87(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl,
            };
            
            // Runs last, after the date has been re-tagged and UpdatedBy converted.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Unlike ToServices87, UpdatedDate is assigned here with no kind adjustment. Rank, Active
        /// and Deleted are assigned as they are in both directions.
        /// </summary>
        public static ZenreTix.CRM.Services.ConsentPurpose FromServices87(this ConsentPurpose source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ConsentPurpose()
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = source.UpdatedDate,
                UpdatedBy = AssociateConverter.FromServices87(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }
        
        /// <summary>
        /// Index i of the result always comes from index i of the input, so any ordering by Rank in
        /// the source carries over unchanged.
        /// </summary>
        public static ConsentPurpose[] ToServices87(this ZenreTix.CRM.Services.ConsentPurpose[] source)
        {
            if (source == null)
                return null;
            
            var target = new ConsentPurpose[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.ConsentPurpose[] FromServices87(this ConsentPurpose[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ConsentPurpose[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// A flat copy of seven properties with none nested. MailTemplateId is passed on as a raw id,
    /// not converted into an object.
    /// </summary>
    public static class ConsentSourceConverter
    {
        public static ConsentSource ToServices87(this ZenreTix.CRM.Services.ConsentSource source)
        {
            if (source == null)
                return null;

            var result = new ConsentSource()
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted,
            };
            
            // The CustomConverters step comes after all seven properties are set.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Same seven properties in the reverse direction, again with no nested conversion.
        /// </summary>
        public static ZenreTix.CRM.Services.ConsentSource FromServices87(this ConsentSource source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ConsentSource()
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Null in, null out. Otherwise each element goes through the single-object overload above.
        /// </summary>
        public static ConsentSource[] ToServices87(this ZenreTix.CRM.Services.ConsentSource[] source)
        {
            if (source == null)
                return null;
            
            var target = new ConsentSource[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.ConsentSource[] FromServices87(this ConsentSource[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ConsentSource[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// Same pattern as ConsentSourceConverter without MailTemplateId: six scalar properties are
    /// copied each way, then the CustomConverters step runs.
    /// </summary>
    public static class LegalBaseConverter
    {
        public static LegalBase ToServices87(this ZenreTix.CRM.Services.LegalBase source)
        {
            if (source == null)
                return null;

            var result = new LegalBase()
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted,
            };
            
            // Runs on the finished result, so it sees LegalBaseId, Key and the other properties
            // already set.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static ZenreTix.CRM.Services.LegalBase FromServices87(this LegalBase source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.LegalBase()
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Output length equals input length. A null element maps to null through the single-object
        /// overload.
        /// </summary>
        public static LegalBase[] ToServices87(this ZenreTix.CRM.Services.LegalBase[] source)
        {
            if (source == null)
                return null;
            
            var target = new LegalBase[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.LegalBase[] FromServices87(this LegalBase[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.LegalBase[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// A flattened view of a consent. Instead of nested objects it carries the id, key and name of
    /// the linked legal base, purpose and source, plus registered and updated stamps with their
    /// associate ids.
    /// </summary>
    public static class ConsentInfoConverter
    {
        public static ConsentInfo ToServices87(this ZenreTix.CRM.Services.ConsentInfo source)
        {
            if (source == null)
                return null;

            // Registered and Updated both go through SpecifyKind(Unspecified). A Local-kind value
            // keeps its clock time and loses only its Local tag. The nine link fields are assigned
            // without any lookup.
            var result = new ConsentInfo()
            {
                ConsentPersonId = source.ConsentPersonId,
                Comment = source.Comment,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                LegalBaseId = source.LegalBaseId,
                LegalBaseKey = source.LegalBaseKey,
                LegalBaseName = source.LegalBaseName,
                ConsentPurposeId = source.ConsentPurposeId,
                ConsentPurposeKey = source.ConsentPurposeKey,
                ConsentPurposeName = source.ConsentPurposeName,
                ConsentSourceId = source.ConsentSourceId,
                ConsentSourceKey = source.ConsentSourceKey,
                ConsentSourceName = source.ConsentSourceName,
            };
            
            // The CustomConverters step comes after both dates have been re-tagged.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static ZenreTix.CRM.Services.ConsentInfo FromServices87(this ConsentInfo source)
        {
            if (source == null)
                return null;

            // Dates go back here without any kind adjustment, and the flat id, key and name fields
            // are assigned one for one.
            var result = new ZenreTix.CRM.Services.ConsentInfo()
            {
                ConsentPersonId = source.ConsentPersonId,
                Comment = source.Comment,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                LegalBaseId = source.LegalBaseId,
                LegalBaseKey = source.LegalBaseKey,
                LegalBaseName = source.LegalBaseName,
                ConsentPurposeId = source.ConsentPurposeId,
                ConsentPurposeKey = source.ConsentPurposeKey,
                ConsentPurposeName = source.ConsentPurposeName,
                ConsentSourceId = source.ConsentSourceId,
                ConsentSourceKey = source.ConsentSourceKey,
                ConsentSourceName = source.ConsentSourceName,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }
        
        /// <summary>
        /// Same loop as the other array converters, and an empty input gives an empty result.
        /// </summary>
        public static ConsentInfo[] ToServices87(this ZenreTix.CRM.Services.ConsentInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ConsentInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.ConsentInfo[] FromServices87(this ConsentInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ConsentInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
}
