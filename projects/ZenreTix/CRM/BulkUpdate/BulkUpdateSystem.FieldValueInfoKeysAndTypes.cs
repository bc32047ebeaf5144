/*
 * Defines the string vocabulary of the bulk update system and the FieldValueInfo model that
 * carries one field's settings, plus several person field updaters. FieldTypes, OperationTypes and
 * ValueTypes hold the values that FieldValueInfo fields such as ControlInfo.Type,
 * CurrentOperationType and ValueType take; the per-entity key classes hold field key strings. A
 * FieldValueInfo keeps a stored copy of its active flag, operation type and values beside the
 * current ones, so IsModified can tell whether the user changed anything. Its UpdateFunc has the
 * same (model, info) shape as the FieldUpdaters methods, which read CurrentOperationType and
 * Values to change the model passed in.
 */
namespace ZenreTix.CRM.BulkUpdate
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Localization;
    using ZenreTix.CRM.Entities;
    using ZenreTix.Diagnostics;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;

    public partial class BulkUpdateSystem
    {
        #region Public Static (Constant) / Internal Class - Field Value Info Keys

        /// <summary>
        /// Field type names. Values such as AddInterests, LegalBasis and DisconnectFromContact name
        /// one-off actions rather than plain data types, so a type here does not always map to a
        /// single column.
        /// </summary>
        public static class FieldTypes
        {
            public const string None = "none";
            public const string String = "string";
            public const string MultilineString = "multilineString";
            public const string Int = "int";
            public const string Decimal = "decimal";
            public const string Bool = "bool";
            public const string Check = "check";
            public const string RadioButton = "radio";
            public const string Dropdownlist = "dropdownlist";
            public const string Multilist = "multilist";
            public const string Date = "date";
            public const string DateTime = "dateTime";
            public const string CsTzDateTime = "csTzDateTime";
            public const string Time = "time";
            public const string UnlimitedDate = "unlimitedDate";
            public const string TimeSpan = "timeSpan";
            public const string Duration = "duration";
            public const string AddInterests = "addInterests";
            public const string RemoveInterests = "removeInterests";
            public const string AddSubscriptions = "addSubscriptions";
            public const string RemoveSubscriptions = "removeSubscriptions";
            public const string LegalBasis = "legalBasis";
            public const string ActivityLink = "activitylink";
            public const string DisconnectFromContact = "disconnectFromContact";
        }

        /// <summary>
        /// Operation keys compared against FieldValueInfo.CurrentOperationType.
        /// UpdatePersonPortrait compares them case-insensitively, so a change in casing alone still
        /// matches there. MenuSeparator shares the same set even though it names no edit.
        /// </summary>
        public static class OperationTypes
        {
            public const string MenuSeparator = "separator";
            public const string SelectOne = "selectOne";
            public const string Clear = "clear";
            public const string Set = "set";
            public const string Check = "check";
            public const string Toggle = "toggle";
            public const string AddItems = "addItems";
            public const string RemoveItems = "removeItems";
            public const string Add = "add";
            public const string Remove = "remove";
            public const string ReplaceWith = "replaceWith";
            public const string SearchAndReplace = "searchAndReplace";
            public const string RegEx = "regex";
        }

        /// <summary>
        /// Allowed values for FieldValueInfo.ValueType. The FieldValueInfo constructor defaults it
        /// to Single.
        /// </summary>
        public static class ValueTypes
        {
            public const string Single = "single";
            public const string Double = "double";
            public const string Multiple = "multiple";
        }

        /// <summary>
        /// Field keys for contact fields. Address keys carry a "streetAddress/" or "postalAddress/"
        /// prefix, so the same sub-key (address1, zipCode and so on) stays distinct between the two
        /// address blocks.
        /// </summary>
        public static class ContactFieldValueKeys
        {
            public const string Category = "category";
            public const string Business = "business";
            public const string AssociateId = "associateId";
            public const string Number2 = "number2";
            public const string Number1 = "number1";
            public const string Stopped = "stopped";
            public const string ContactNoMail = "contactNoMail";
            public const string OrgNr = "orgNr";
            public const string Name = "name";
            public const string Department = "department";
            public const string ContactCountry = "contactCountry";
            public const string Url = "url";
            public const string EMail = "e-mail";
            public const string Phone = "phone";
            public const string Fax = "fax";
            public const string StreetAddressAddress1 = "streetAddress/address1";
            public const string StreetAddressAddress2 = "streetAddress/address2";
            public const string StreetAddressAddress3 = "streetAddress/address3";
            public const string StreetAddressZipCode = "streetAddress/zipCode";
            public const string StreetAddressZipCity = "streetAddress/zipCity";
            public const string StreetAddressState = "streetAddress/state";
            public const string StreetAddressCounty = "streetAddress/county";
            public const string PostalAddressAddress1 = "postalAddress/address1";
            public const string PostalAddressAddress2 = "postalAddress/address2";
            public const string PostalAddressAddress3 = "postalAddress/address3";
            public const string PostalAddressZipCode = "postalAddress/zipCode";
            public const string PostalAddressZipCity = "postalAddress/zipCity";
            public const string PostalAddressState = "postalAddress/state";
            public const string PostalAddressCounty = "postalAddress/county";
            public const string AddInterests = "addInterests";
            public const string RemoveInterest = "removeInterest";
        }

        /// <summary>
        /// Field keys for person fields. Address keys use the "address/" prefix, and
        /// DisconnectFromContact shares its string with FieldTypes.DisconnectFromContact.
        /// </summary>
        public static class PersonFieldValueKeys
        {
            public const string Category = "category";
            public const string Business = "business";
            public const string AssociateId = "associateId";
            public const string SupportAssociateId = "supportAssociateId";
            public const string SupportPriorityId = "supportPriorityId";
            public const string SupportLanguageId = "supportLanguageId";
            public const string Position = "position";
            public const string Number = "number";
            public const string Title = "title";
            public const string PersonNoMail = "personNoMail";
            public const string AddInterests = "addInterests";
            public const string RemoveInterest = "removeInterest";
            public const string AddSubscriptions = "addSubscriptions";
            public const string RemoveSubscriptions = "removeSubscriptions";
            public const string LegalBasis = "legalBasis";
            public const string UseAsMailingAddress = "useAsMailingAddress";
            public const string Retired = "retired";
            public const string MrMrs = "mrMrs";
            public const string Salutation = "salutation";
            public const string FirstName = "firstName";
            public const string MiddleName = "middleName";
            public const string LastName = "lastName";
            public const string BirthDate = "birthDate";
            public const string PersonCountry = "personCountry";
            public const string Url = "url";
            public const string EMail = "e-mail";
            public const string MobilePhone = "mobilePhone";
            public const string DirectPhone = "directPhone";
            public const string PrivatePhone = "privatePhone";
            public const string OtherPhone = "otherPhone";
            public const string DirectFax = "directFax";
            public const string AddressAddress1 = "address/address1";
            public const string AddressAddress2 = "address/address2";
            public const string AddressAddress3 = "address/address3";
            public const string AddressZipCode = "address/zipCode";
            public const string AddressZipCity = "address/zipCity";
            public const string AddressState = "address/state";
            public const string AddressCounty = "address/county";
            public const string Portrait = "portrait";
            public const string DisconnectFromContact = "disconnectFromContact";
        }

        /// <summary>
        /// Field keys for appointment fields, including the combined key "startTime+endTime" next
        /// to the separate StartTime and EndTime keys.
        /// </summary>
        public static class AppointmentFieldValueKeys
        {
            public const string Done = "done";
            public const string FreeBusy = "free/busy";
            public const string Owner = "owner";
            public const string ProjectId = "projectId";
            public const string SaleId = "saleId";
            public const string Description = "description";
            public const string Type = "type";
            public const string Priority = "priority";
            public const string HasAlarm = "hasAlarm";
            public const string AlarmOffset = "alarmOffset";
            public const string StartDate = "startDate";
            public const string StartTime = "startTime";
            public const string EndTime = "endTime";
            public const string StartTimeAndEndTime = "startTime+endTime";
            public const string Duration = "duration";
            public const string VisibleFor = "visibleFor";
            public const string Activitylink = "activitylink";
            public const string Published = "published";
            public const string CautionWarning = "cautionWarning";
            public const string TimeZone = "timeZone";
        }

        /// <summary>
        /// Field keys for sale fields. Type and stage share one combined key, "type+stage".
        /// </summary>
        public static class SaleFieldValueKeys
        {
            public const string Owner = "owner";
            public const string ProjectId = "projectId";
            public const string TypeAndStage = "type+stage";
            public const string Done = "done";
            public const string Date = "date";
            public const string Heading = "heading";
            public const string Description = "description";
            public const string Number1 = "number1";
            public const string EarningAmount = "earningAmount";
            public const string EarningPercent = "earningPercent";
            public const string Amount = "amount";
            public const string Probability = "probability";
            public const string Status = "status";
            public const string Source = "source";
            public const string Competitor = "competitor";
            public const string ReasonSold = "reasonSold";
            public const string ReasonLost = "reasonLost";
            public const string ReasonStalled = "reasonStalled";
            public const string Credited = "credited";
            public const string Currency = "currency";
            public const string VisibleFor = "visibleFor";
            public const string Activitylink = "activitylink";
            public const string Published = "published";
        }

        /// <summary>
        /// Field keys for document fields.
        /// </summary>
        public static class DocumentFieldValueKeys
        {
            public const string Done = "done";
            public const string Owner = "owner";
            public const string ProjectId = "projectId";
            public const string SaleId = "saleId";
            public const string Date = "date";
            public const string Subject = "subject";
            public const string Description = "description";
            public const string Type = "type";
            public const string OurRef = "ourRef";
            public const string YourRef = "yourRef";
            public const string VisibleFor = "visibleFor";
            public const string Activitylink = "activitylink";
            public const string Published = "published";
        }

        /// <summary>
        /// Field keys for project fields. Type and status share one combined key, "type+status".
        /// </summary>
        public static class ProjectFieldValueKeys
        {
            public const string Responsible = "responsible";
            public const string TypeAndStatus = "type+status";
            public const string Done = "done";
            public const string Number = "number";
            public const string Url = "url";
            public const string Name = "name";
            public const string Description = "description";
            public const string EndDate = "endDate";
            public const string Activitylink = "activitylink";
            public const string Published = "published";
            public const string EventFromDate = "eventFromDate";
            public const string EventToDate = "eventToDate";
            public const string Image = "image";
        }

        /// <summary>
        /// Field keys for selection fields.
        /// </summary>
        public static class SelectionFieldValueKeys
        {
            public const string Done = "done";
            public const string Category = "category";
            public const string Owner = "owner";
            public const string Name = "name";
            public const string Description = "description";
            public const string VisibleFor = "visibleFor";
        }

        /// <summary>
        /// Field keys for ticket fields. The strings are used exactly as written, so any comparison
        /// must match them character for character.
        /// </summary>
        public static class TicketFieldValueKeys
        {
            public const string Title = "title";
            public const string Author = "author";
            public const string OwnedBy = "ownerBy";
            public const string Category = "category";
            public const string OriginalCategory = "originalCategory";
            public const string InternalStatus = "internalStatus";
            public const string UserStatus = "userStatus";
            public const string ReadStatus = "readStatus";
            public const string SecurityLevel = "securityLevel";
            public const string Priority = "priority";
            public const string OriginalPriority = "originalPriority";
            public const string Origin = "origin";
            public const string ReadByOwner = "readByOwer";
            public const string ActivateDate = "activateDate";
            public const string Deadline = "deadline";
            public const string Tags = "tags";
            public const string MdoTag = "mdoTag";
        }
        #endregion

        #region Update Functions
        private sealed partial class FieldUpdaters
        {
            /// <summary>
            /// The address updaters all follow one pattern: read the current text, pass it with the
            /// field info to ProcessStdText, and write the result back to the same property. The
            /// cast throws InvalidCastException if the model is not a Person.
            /// </summary>
            internal void UpdatePersonAddress3( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;
                var value = BulkUpdateSystem.ProcessStdText( person.Address.Address3, i_FieldValueInfo );
                person.Address.Address3 = value;
            }

            internal void UpdatePersonZipCode( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;
                var value = BulkUpdateSystem.ProcessStdText( person.Address.Zipcode, i_FieldValueInfo );
                person.Address.Zipcode = value;
            }

            internal void UpdatePersonCity( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;
                var value = BulkUpdateSystem.ProcessStdText( person.Address.City, i_FieldValueInfo );
                person.Address.City = value;
            }

            internal void UpdatePersonState( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;
                var value = BulkUpdateSystem.ProcessStdText( person.Address.State, i_FieldValueInfo );
                person.Address.State = value;
            }

            internal void UpdatePersonCounty( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;
                var value = BulkUpdateSystem.ProcessStdText( person.Address.County, i_FieldValueInfo );
                person.Address.County = value;
            }

            /// <summary>
            /// Removes the person's portrait only when the operation is Clear. Any other operation
            /// type leaves the model untouched.
            /// </summary>
            internal void UpdatePersonPortrait( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                if( OperationTypes.Clear.Equals( i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase ) )
                {
                    var pers = (Person)i_Model;
                    // The table number of "person" is needed because image links are keyed by
                    // owner table plus owner record, not by person id alone.
                    var personTableNumber = QuadaDor.GetCurrent().Dictionary[ "person" ].TableNumber;

                    // Matches the link row whose owner table is the person table, whose owner
                    // record is this person and whose link type is PersonImage.
                    var linkSelect = S.NewSelect<BinaryObjectLinkTableInfo>( t => t.OwnerTable.Equal( personTableNumber )
                                                                                   .And( t.OwnerRecord.Equal( pers.PersonId ) )
                                                                                   .And( t.LinkType.Equal( BlobLinkType.PersonImage ) ) );

                    // Only the first matching link is used. FirstOrDefault yields 0 when the
                    // person has no portrait, and that 0 is what the check below relies on.
                    var binaryObjectId = linkSelect.Records( t => t.BinaryObjectId )
                                                   .Select( r => r.Table.BinaryObjectId[ r ] )
                                                   .FirstOrDefault();

                    // With no portrait link found, nothing is written and Updated keeps its value.
                    if( binaryObjectId != 0 )
                    {
                        // The binary object entry goes into the batch first, and all its link
                        // entries are appended, so they run together in one ExecuteNonQuery.
                        var batchSave = new BatchSave( new PrivateSave[] { S.NewDelete<BinaryObjectTableInfo>( binaryObjectId ) } );

                        var linksSelect = S.NewSelect<BinaryObjectLinkTableInfo>( t => t.BinaryObjectId.Equal( binaryObjectId ) );

                        // This takes every link row pointing at the binary object, whatever its
                        // owner, not only the person's own link.
                        batchSave.AddRange( linksSelect.Records( t => t.BinaryObjectLinkId )
                                                       .Select( r => S.NewDelete<BinaryObjectLinkTableInfo>( r.Table.BinaryObjectLinkId[ r ] ) ) );

                        batchSave.ExecuteNonQuery();

                        // The timestamp changes only when a portrait was actually removed, so the
                        // person counts as changed just in that case.
                        pers.Updated = DateTime.Now;
                    }
                }
            }

            /// <summary>
            /// Detaches the person from their contact using an action code in Values[0] and, for
            /// code 3, a date in Values[1]. Persons with no contact (ContactId 0 or less) are left
            /// unchanged and raise no error.
            /// </summary>
            internal void DisconnectPersonFromContact( object i_Model, FieldValueInfo i_FieldValueInfo )
            {
                var person = (Person)i_Model;

                // This check runs before any value is read, so a person who is an associate is
                // rejected even when the values are invalid.
                if( AssociateCache.GetCurrent().IsPersonAssociate( person.PersonId ) )
                    throw new SoException( "[SR_BULKUPDATE_REASONWHY_CANNOTDISCONNECTASSOCIATE]", true );

                if( person.Row.ContactId > 0 )
                {
                    // Null or empty Values skip this block and end in ThrowInvalidValue below.
                    if( i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 )
                    {
                        string error = null;
                        var date = default( DateTime );
                        // Codes map to dates as follows: 1 gives DateTime.MaxValue, 2 gives
                        // DateTime.MinValue, and 3 takes the date parsed from Values[1]. For
                        // example, Values ["3", <encoded date>] passes that parsed date on. Any
                        // other code, such as 4, sets an error.
                        var actionId = CultureDataFormatter.ParseEncodedInt( i_FieldValueInfo.Values[ 0 ] );

                        if( actionId == 1 )
                            date = DateTime.MaxValue;
                        else if( actionId == 2 )
                            date = DateTime.MinValue;
                        else if( actionId == 3 )
                        {
                            // Code 3 with only one value sets an error instead of reading past the
                            // end of the array.
                            if( i_FieldValueInfo.Values.Length >= 2 )
                                date = CultureDataFormatter.ParseEncodedDate( i_FieldValueInfo.Values[ 1 ] );
                            else
                                error = "Missing date value!";
                        }
                        else
                            error = "Unknown action id!";

                        // On success this returns right away, so the throw after this block runs
                        // only when an error was set.
                        if( string.IsNullOrEmpty( error ) )
                        {
                            EntityManagementFunctions.DisconnectPersonNoSave( person, date, true );
                            return;
                        }

                        // Both error texts are thrown as SoException with the same second argument
                        // used for the associate case.
                        throw new SoException( error, true );
                    }

                    // Reached only when the person has a contact but Values is null or empty.
                    BulkUpdateSystem.ThrowInvalidValue( i_FieldValueInfo );
                }
            }
        }
        #endregion
    }

    #region Field Value Info Types
    /// <summary>
    /// Describes one choosable operation for a field: its key, an encoded display name, and
    /// optional lead texts.
    /// </summary>
    public sealed class OperationInfo
    {
        public string Key;
        public string EncodedDisplayName;
        /// <summary>
        /// Stays null when the constructor's optional argument is left out; it is not replaced with
        /// an empty array.
        /// </summary>
        public string[] EncodedLeadTexts;

        public OperationInfo( string i_Key, string i_EncodedDisplayName, string[] i_EncodedLeadTexts = null )
        {
            Key = i_Key;
            EncodedDisplayName = i_EncodedDisplayName;
            EncodedLeadTexts = i_EncodedLeadTexts;
        }
    }

    /// <summary>
    /// Describes one input control of a field: its type, size, and an optional list provider that
    /// supplies its choices.
    /// </summary>
    public sealed class ControlInfo
    {
        public string Type;
        public string Label;
        /// <summary>
        /// Set only by the (type, dimension) constructor. The other constructors leave it at 0.
        /// </summary>
        public int Dimension;
        public string ExtraInfo;
        public string ListProviderName;
        public string ListProviderExtraInfo;
        public string ListProviderPrimaryKeyName;
        public string ListLeadText;


        /// <summary>
        /// Every constructor sets every field explicitly. Fields a constructor does not take end up
        /// null, or 0 for Dimension.
        /// </summary>
        public ControlInfo()
        {
            Type = null;
            Label = null;
            Dimension = 0;
            ExtraInfo = null;
            ListProviderName = null;
            ListProviderExtraInfo = null;
            ListProviderPrimaryKeyName = null;
            ListLeadText = null;
        }


        /// <summary>
        /// Use this for controls without a list, giving the type and an optional dimension.
        /// </summary>
        public ControlInfo( string i_Type, int i_Dimension = 0 )
        {
            Type = i_Type;
            Label = null;
            Dimension = i_Dimension;
            ExtraInfo = null;
            ListProviderName = null;
            ListProviderExtraInfo = null;
            ListProviderPrimaryKeyName = null;
            ListLeadText = null;
        }


        /// <summary>
        /// Use this for list-backed controls. The provider's extra info is optional, and the
        /// primary key name and lead text stay null.
        /// </summary>
        public ControlInfo( string i_Type, string i_ListProviderName, string i_ListProviderExtraInfo = null )
        {
            Type = i_Type;
            Label = null;
            Dimension = 0;
            ExtraInfo = null;
            ListProviderName = i_ListProviderName;
            ListProviderExtraInfo = i_ListProviderExtraInfo;
            ListProviderPrimaryKeyName = null;
            ListLeadText = null;
        }
    }

    /// <summary>
    /// One field's bulk update setup: how it is shown, which controls and operations it offers, its
    /// current choice and values, and the function that applies it to a model.
    /// </summary>
    public class FieldValueInfo : ICloneable
    {
        /// <summary>
        /// Where the key comes from: standard fields, kUDef or kExtra. The default constructor uses
        /// kStandard.
        /// </summary>
        public enum EKeyType
        {
            kStandard, kUDef, kExtra
        };
        /// <summary>
        /// Starts at 0 in the default constructor and is carried over by Clone.
        /// </summary>
        internal int StorageId;
        public bool CanSupportMultiUse;
        public bool DefaultShowInGui;
        public bool DefaultShowInSelector;
        /// <summary>
        /// Holds the active flag as last stored. IsModified compares it with IsActive.
        /// </summary>
        internal bool StoredIsActive; // Mostly for internal purpose.
        public bool IsActive;
        public EKeyType KeyType;
        public string Key;
        /// <summary>
        /// Defaults to ValueTypes.Single in the default constructor.
        /// </summary>
        public string ValueType; // See class 'ValueTypes'
        public bool Mandatory;
        public string EncodedDisplayName;
        public string EncodedDisplayDescription;
        public string IconHint;
        /// <summary>
        /// The constructors never leave this null; a null source array becomes an empty one when
        /// cloned.
        /// </summary>
        public ControlInfo[] ControlInfos;
        public string EncodedDataCaption;
        public string EncodedDataCaptionDescription;
        /// <summary>
        /// The operation type as last stored, compared with CurrentOperationType by IsModified.
        /// </summary>
        internal string StoredOperationType; // Mostly for internal purpose.
        /// <summary>
        /// UpdatePersonPortrait compares this case-insensitively against OperationTypes.Clear.
        /// </summary>
        public string CurrentOperationType;
        public OperationInfo[] OperationInfos;
        /// <summary>
        /// The values as last stored. IsModified compares them element by element with Values, so
        /// both arrays must be non-null.
        /// </summary>
        internal string[] StoredValues; // Mostly for internal purpose.
        /// <summary>
        /// The updaters read their arguments by position here; for example,
        /// DisconnectPersonFromContact takes an action code at index 0 and a date at index 1.
        /// </summary>
        public string[] Values;
        /// <summary>
        /// Set to "RoundTripTest" by both constructors, so IsRoundTripTestValid can check that an
        /// instance kept this field after a round trip.
        /// </summary>
        internal string RoundTripTest;
        /// <summary>
        /// Takes the model object and this info. Its shape matches the FieldUpdaters methods; it is
        /// null by default and shared, not copied, by Clone.
        /// </summary>
        internal Action<object, FieldValueInfo> UpdateFunc;


        /// <summary>
        /// Returns true when the active flag, the operation type or any value differs from its
        /// stored copy. Values compare in order, so ["a","b"] against ["b","a"] counts as modified.
        /// The operation types compare with ordinal, case-sensitive string equality.
        /// </summary>
        public bool IsModified()
        {
            return (StoredIsActive != IsActive) ||
                   (StoredOperationType != CurrentOperationType) ||
                   (!StoredValues.SequenceEqual( Values ));
        }


        /// <summary>
        /// Arrays start empty rather than null, so IsModified and code that reads Length work on a
        /// new instance.
        /// </summary>
        public FieldValueInfo( EKeyType keyType = EKeyType.kStandard )
        {
            KeyType = keyType;
            StorageId = 0;
            CanSupportMultiUse = false;
            DefaultShowInGui = false;
            DefaultShowInSelector = false;
            IsActive = false;
            ControlInfos = new ControlInfo[ 0 ];
            OperationInfos = new OperationInfo[ 0 ];
            StoredValues = new string[ 0 ];
            Values = new string[ 0 ];
            RoundTripTest = "RoundTripTest";
            UpdateFunc = null;
            // Key, names, captions and operation types stay null, and Mandatory and StoredIsActive
            // stay false, until set.
            ValueType = BulkUpdateSystem.ValueTypes.Single;
        }


        /// <summary>
        /// Copy constructor used by Clone. Strings are copied with string.Copy and value arrays go
        /// into new arrays, so changing the clone's Values does not touch the source.
        /// </summary>
        protected FieldValueInfo( FieldValueInfo rhs )
        {
            KeyType = rhs.KeyType;
            StorageId = rhs.StorageId;
            CanSupportMultiUse = rhs.CanSupportMultiUse;
            DefaultShowInGui = rhs.DefaultShowInGui;
            DefaultShowInSelector = rhs.DefaultShowInSelector;
            StoredIsActive = rhs.StoredIsActive;
            IsActive = rhs.IsActive;
            Mandatory = rhs.Mandatory;

            // A null string on the source stays null on the copy.
            if( rhs.Key != null )
                Key = string.Copy( rhs.Key );
            if( rhs.EncodedDisplayName != null )
                EncodedDisplayName = string.Copy( rhs.EncodedDisplayName );
            if( rhs.EncodedDisplayDescription != null )
                EncodedDisplayDescription = string.Copy( rhs.EncodedDisplayDescription );
            if( rhs.IconHint != null )
                IconHint = string.Copy( rhs.IconHint );

            // Array.Copy copies references, so the ControlInfo objects themselves are shared
            // between the original and the clone.
            if( rhs.ControlInfos != null )
            {
                ControlInfos = new ControlInfo[ rhs.ControlInfos.Length ];
                Array.Copy( rhs.ControlInfos, ControlInfos, rhs.ControlInfos.Length );
            }
            else
                ControlInfos = new ControlInfo[ 0 ];

            if( rhs.EncodedDataCaption != null )
                EncodedDataCaption = string.Copy( rhs.EncodedDataCaption );
            if( rhs.EncodedDataCaptionDescription != null )
                EncodedDataCaptionDescription = string.Copy( rhs.EncodedDataCaptionDescription );

            if( rhs.StoredOperationType != null )
                StoredOperationType = string.Copy( rhs.StoredOperationType );
            if( rhs.CurrentOperationType != null )
                CurrentOperationType = string.Copy( rhs.CurrentOperationType );

            // Unlike ControlInfos, a null source here leaves OperationInfos null on the copy. The
            // OperationInfo objects are shared as well.
            if( rhs.OperationInfos != null )
            {
                OperationInfos = new OperationInfo[ rhs.OperationInfos.Length ];
                Array.Copy( rhs.OperationInfos, OperationInfos, rhs.OperationInfos.Length );
            }

            // A null StoredValues or Values on the source leaves that array null on the copy, and
            // IsModified then cannot compare it.
            if( rhs.StoredValues != null )
            {
                StoredValues = new string[ rhs.StoredValues.Length ];
                Array.Copy( rhs.StoredValues, StoredValues, rhs.StoredValues.Length );
            }

            if( rhs.Values != null )
            {
                Values = new string[ rhs.Values.Length ];
                Array.Copy( rhs.Values, Values, rhs.Values.Length );
            }

            ValueType = rhs.ValueType;

            if( rhs.RoundTripTest != null )
                RoundTripTest = string.Copy( rhs.RoundTripTest );

            // The same delegate instance is used by both objects.
            UpdateFunc = rhs.UpdateFunc;
        }

        // For Test
        internal bool IsRoundTripTestValid()
        {
            // True only while the marker still holds the value the constructor gave it.
            return (RoundTripTest == "RoundTripTest");
        }
        // Obligatory.
        public object Clone()
        {
            // Returns a new object built by the copy constructor, so callers must cast the result
            // back to FieldValueInfo.
            return new FieldValueInfo( this );
        }
    }
    #endregion
}
