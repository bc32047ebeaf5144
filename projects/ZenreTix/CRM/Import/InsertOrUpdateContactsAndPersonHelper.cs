/*
 * Serves as the shared base for contact and person import helpers. It holds the table metadata for
 * contacts, persons and their related tables, default business, category and country ids read from
 * preferences, and the travel transaction log flag. UpdateActiveErpLinksOnEntity bumps a counter
 * field on entities that carry external keys. GetRelatedTableRows turns the related-row arrays
 * stored on each entity into positional rows with fresh primary keys. Fields missing from a
 * related row get GetDefaultValue, which uses the field's own metadata.
 */
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Import
{
    abstract class InsertOrUpdateContactsAndPersonHelper
    {
        #region DBHelperVariables
        protected readonly bool _usesTravelTransactionLog;
        #endregion

        #region FieldInformationVariables

        //Object Contact
        protected readonly ContactTableInfo _contactTableInfo = TablesInfo.GetContactTableInfo();

        //Object Person
        protected readonly PersonTableInfo _personTableInfo = TablesInfo.GetPersonTableInfo();

        //Object Phone
        protected readonly PhoneTableInfo _phoneTableInfo = TablesInfo.GetPhoneTableInfo();

        //Object Email
        protected readonly EmailTableInfo _emailTableInfo = TablesInfo.GetEmailTableInfo();

        //Object Address
        protected readonly AddressTableInfo _addressTableInfo = TablesInfo.GetAddressTableInfo();

        //Object Text
        protected readonly TextTableInfo _textTableInfo = TablesInfo.GetTextTableInfo();

        //Object Contact Interest
        protected readonly ContactInterestTableInfo _contactInterestTableInfo = TablesInfo.GetContactInterestTableInfo();

        //Object Person Interest
        protected readonly PersonInterestTableInfo _personInterestTableInfo = TablesInfo.GetPersonInterestTableInfo();

        //Object URL
        protected readonly URLTableInfo _urlTableInfo = TablesInfo.GetURLTableInfo();

        protected readonly UDContactLargeTableInfo _UdContactLargeTableInfo = TablesInfo.GetUDContactLargeTableInfo();
        protected readonly UDContactSmallTableInfo _UdContactSmallTableInfo = TablesInfo.GetUDContactSmallTableInfo();

        protected readonly UDPersonLargeTableInfo _UdPersonLargeTableInfo = TablesInfo.GetUDPersonLargeTableInfo();
        protected readonly UDPersonSmallTableInfo _UdPersonSmallTableInfo = TablesInfo.GetUDPersonSmallTableInfo();

        //Object Erp Rows
        protected readonly ErpExternalKeyTableInfo _ErpExternalKeyTableInfo = TablesInfo.GetErpExternalKeyTableInfo();
        protected readonly ErpInternalKeyTableInfo _ErpInternalKeyTableInfo = TablesInfo.GetErpInternalKeyTableInfo();

        //Object Marketing Roles
        protected readonly ConsentPersonTableInfo _ConsentPersonTableInfo = TablesInfo.GetConsentPersonTableInfo();

        /// <summary>
        /// These are read once per instance when it is constructed. Business and category fall back
        /// to 0 when unset, and the country falls back to the database's country id.
        /// </summary>
        protected readonly int _defaultBusinessId = SoPreference.GetInt("Defaults", "DefaultBusiness", 0);
        protected readonly int _defaultCategoryId = SoPreference.GetInt("Defaults", "DefaultCategory", 0);
        protected readonly int _defaultCountryId = SoPreference.GetInt("System", "OwnCountry", QuadaDor.GetCurrent().DatabaseCountryId);

        #endregion

        protected InsertOrUpdateContactsAndPersonHelper(bool usesTravelTransactionLog)
        {
            _usesTravelTransactionLog = usesTravelTransactionLog;
        }

        /// <summary>
        /// This acts only when "externalkey" holds a Dictionary&lt;string, object&gt; array. It
        /// then raises the counter field by one per call, not by the array length. For example, 2
        /// becomes 3, and an absent field becomes 1. An existing value must be a boxed int, or the
        /// cast throws. It returns whether the entity had external keys.
        /// </summary>
        protected bool UpdateActiveErpLinksOnEntity(Dictionary<string, object> entity, FieldInfo fieldToUpdate)
        {
            if (entity.ContainsKey("externalkey") && entity["externalkey"] is Dictionary<string, object>[])
            {
                if (entity.ContainsKey(fieldToUpdate.Name))
                {
                    entity[fieldToUpdate.Name] = (int)entity[fieldToUpdate.Name] + 1;
                }
                else
                {
                    entity[fieldToUpdate.Name] = 1;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null or empty insertedLookup includes every entity. Otherwise each entity key must be
        /// present in it, or the indexer throws. Related rows are numbered across all entities in
        /// lookup order. For example, with startId 10, entity A's two phones get 10 and 11 and
        /// entity B's phone gets 12.
        /// </summary>
        protected IEnumerable<object[]> GetRelatedTableRows(string relatedTableName, string relatedTablePrimaryKey, int startId, SoTable table, Dictionary<string, bool> insertedLookup, Dictionary<string, Dictionary<string, object>> entityLookup)
        {
            var row = new object[table.Fields.Count()];

            foreach (var id in entityLookup.Keys)
            {
                // entity not being inserted?
                if (insertedLookup != null && insertedLookup.Count > 0 && !insertedLookup[id])
                {
                    continue;
                }

                var entity = entityLookup[id];

                // no related row
                if (!entity.ContainsKey(relatedTableName))
                {
                    continue;
                }

                var entityValues = (Dictionary<string, object>[])entity[relatedTableName];
                foreach (var related in entityValues)
                {
                    // The post-increment writes the current id into the caller's related
                    // dictionary before advancing, so the caller can read the assigned keys
                    // afterwards.
                    related[relatedTablePrimaryKey] = startId++;

                    int i = 0;

                    foreach (SoField field in table.Fields)
                    {
                        if (related.ContainsKey(field.Name))
                        {
                            var value = related[field.Name];

                            if (field.ConceptualType == DictFieldType.Text || field.ConceptualType == DictFieldType.TextMultiline)
                            {
                                // Text that is too long is cut to field.Length - 1 characters, so
                                // a 10-character field keeps 9. A null text value throws here, and
                                // a zero length leaves the text uncut.
                                if (field.Length > 0 && ((string)value).Length > field.Length)
                                {
                                    value = ((string)value).Substring(0, field.Length - 1);
                                }
                            }

                            row[i] = value;
                        }
                        else
                        {
                            // Absent fields take the field's own default from GetDefaultValue,
                            // rather than a fixed value per type.
                            row[i] = GetDefaultValue(field);
                        }

                        i++;
                    }

                    // The same array is refilled for every related row, so each yielded row is
                    // valid only until the next is requested.
                    yield return row;
                }
            }
        }

        /// <summary>
        /// This starts from the field's DefaultValue, or GetDefaultValue() when that is null.
        /// DefaultNow replaces it with local DateTime.Now, and DefaultActiveUser then replaces it
        /// with the current associate id, or 0 when there is no identity. When both flags are set,
        /// the later step wins, so the associate id is used.
        /// </summary>
        protected object GetDefaultValue(SoField f)
        {
            object defaultValue = f.DefaultValue ?? f.GetDefaultValue();

            if (f.DefaultNow)
            {
                defaultValue = DateTime.Now;
            }
            
            if (f.DefaultActiveUser)
            {
                 defaultValue = SoContext.CurrentIdentity?.AssociateId ?? 0;
            }

            // A DateTime.MinValue default, whether from metadata or otherwise, is swapped for
            // TimeConverter.YearZero before being returned.
            if (defaultValue is DateTime)
            {
                var checkValue = (DateTime)defaultValue;
                if (checkValue == DateTime.MinValue)
                {
                    defaultValue = TimeConverter.YearZero;
                }
            }

            return defaultValue;
        }
    }
}
