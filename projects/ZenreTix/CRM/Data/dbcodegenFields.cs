/*
 * Gives each record type its own nested static class of string constants, where each constant
 * pairs a C# identifier with the exact text of a stored field name. Callers write
 * DBC.SomethingFields.Member instead of repeating the literal, so a renamed field is edited in one
 * place. Because every member is const, C# copies the value into each calling assembly when that
 * assembly is compiled, so a changed value only reaches callers after they are rebuilt. No class
 * here holds state or methods, and no call order matters. Most classes carry the same five audit
 * names, and several key fields are plain "id", so a value alone does not show which class it came
 * from.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    public static partial class DBC
    {
        /// <summary>
        /// Each nested class is static, so it cannot be instantiated and can only hold these
        /// constants. ExcludeFromCodeCoverage keeps it out of coverage measurement, since a const
        /// has no executable body to cover.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ErpConnectionActorTypeFields
        {
            /// <summary>
            /// The key field of this class is lower case with an "_id" suffix, while the references
            /// below, such as ErpConnectionId, keep their Pascal-case text.
            /// ErpConnectionFields.ErpConnectionId has the same C# name but holds
            /// "erpconnection_id", so two constants that share a name in different classes are not
            /// guaranteed to share a value.
            /// </summary>
            public const string ErpConnectionActorTypeId = "erpconnectionactortype_id";
            public const string ErpConnectionId = "ErpConnectionId";
            public const string ActorTypeErp = "ActorTypeErp";
            public const string ActorTypeCrm = "ActorTypeCrm";
            public const string IsActive = "IsActive";
            /// <summary>
            /// The five audit names from Registered through UpdatedCount appear with identical
            /// values in most classes of this file. Generic code may rely on those values, but not
            /// on every class having all five. HistoryFields declares only UpdatedCount, and
            /// FavouriteFields uses RegisteredBy with "registered_by" instead of
            /// RegisteredAssociateId.
            /// </summary>
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpConnectionFields
        {
            /// <summary>
            /// Here ErpConnectionId is this class's own key, "erpconnection_id". In
            /// ErpConnectionActorTypeFields and ErpExternalKeyFields, the member with the same name
            /// holds "ErpConnectionId". Pick the constant from the class of the record being read,
            /// not by its name.
            /// </summary>
            public const string ErpConnectionId = "erpconnection_id";
            public const string ErpConnectorId = "ErpConnectorId";
            public const string DisplayName = "DisplayName";
            public const string DisplayDescription = "DisplayDescription";
            public const string Active = "Active";
            public const string ConnectionId = "ConnectionId";
            /// <summary>
            /// MostRecentTimestamp has the same value here, in ErpExternalKeyFields and in
            /// ErpInternalKeyFields. A query that names the field by this string alone cannot tell
            /// which of these record types it came from.
            /// </summary>
            public const string MostRecentTimestamp = "MostRecentTimestamp";
            public const string AllAccess = "AllAccess";
            public const string Deleted = "Deleted";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpConnectorFields
        {
            /// <summary>
            /// The key of this class is "erpconnector_id", while ErpConnectionFields.ErpConnectorId
            /// holds "ErpConnectorId". The two members share a C# name but hold different strings,
            /// depending on whether the field is a key or a reference.
            /// </summary>
            public const string ErpConnectorId = "erpconnector_id";
            /// <summary>
            /// Both the C# name and the value of URL are all upper case, unlike the Pascal-case
            /// members around it. Code that builds field names by changing the case of member names
            /// would not reproduce this string.
            /// </summary>
            public const string URL = "URL";
            public const string DisplayName = "DisplayName";
            public const string Deleted = "Deleted";
            public const string ConfigXml = "ConfigXml";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpExternalKeyFields
        {
            /// <summary>
            /// This class follows the same split as the other ERP classes: its own key is lower
            /// case with "_id", and the two references that follow are stored in Pascal case
            /// exactly as written.
            /// </summary>
            public const string ErpExternalKeyId = "erpexternalkey_id";
            public const string ErpInternalKeyId = "ErpInternalKeyId";
            public const string ErpConnectionId = "ErpConnectionId";
            public const string ErpKey = "ErpKey";
            /// <summary>
            /// ActorType holds a single field name here. ErpConnectionActorTypeFields instead has
            /// two separate names, ActorTypeErp and ActorTypeCrm, so the classes are not
            /// interchangeable when the actor type is read.
            /// </summary>
            public const string ActorType = "ActorType";
            public const string MostRecentTimestamp = "MostRecentTimestamp";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpFieldFields
        {
            /// <summary>
            /// ErpFieldFields has the longest list of members in the ERP group. Apart from the
            /// audit block, every value matches its C# name character for character except the
            /// "erpfield_id" key.
            /// </summary>
            public const string ErpFieldId = "erpfield_id";
            /// <summary>
            /// The reference holds the Pascal-case text "ErpConnectionActorTypeId". The key it
            /// shares a name with in ErpConnectionActorTypeFields is "erpconnectionactortype_id",
            /// so the two strings differ.
            /// </summary>
            public const string ErpConnectionActorTypeId = "ErpConnectionActorTypeId";
            public const string ErpFieldKey = "ErpFieldKey";
            public const string DisplayName = "DisplayName";
            public const string DisplayDescription = "DisplayDescription";
            public const string FieldType = "FieldType";
            public const string ListName = "ListName";
            public const string DefaultValue = "DefaultValue";
            public const string MaxLength = "MaxLength";
            public const string Access = "Access";
            public const string HasFirstSyncDefaultValue = "HasFirstSyncDefaultValue";
            public const string FirstSyncDefaultValue = "FirstSyncDefaultValue";
            public const string PromptUser = "PromptUser";
            public const string Mandatory = "Mandatory";
            public const string CrmFieldKey = "CrmFieldKey";
            public const string SyncToCrm = "SyncToCrm";
            public const string SyncToErp = "SyncToErp";
            public const string ShowInGui = "ShowInGui";
            public const string ShowInSearch = "ShowInSearch";
            /// <summary>
            /// Rank holds "Rank" with a capital R here and in FavouriteFields. The member of the
            /// same name in ExtAppFields, HeadingFields, IntentFields and FormFieldValueFields
            /// holds "rank", and HistoryFields also has "rank". The text differs in letter case
            /// even where the C# name is the same.
            /// </summary>
            public const string Rank = "Rank";
            public const string ListReference = "ListReference";
            public const string MissingInERP = "MissingInERP";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpInternalKeyFields
        {
            /// <summary>
            /// TableId and RecordId hold camel-case "tableId" and "recordId" here. FavouriteFields,
            /// ForeignKeyFields, FreeTextIndexFields and HistoryFields map the same C# names to
            /// "table_id" and "record_id". ImportObjectFields.TableId is again "tableId".
            /// </summary>
            public const string ErpInternalKeyId = "erpinternalkey_id";
            public const string TableId = "tableId";
            public const string RecordId = "recordId";
            public const string MostRecentTimestamp = "MostRecentTimestamp";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpListItemMappingFields
        {
            /// <summary>
            /// The key is "erplistitemmapping_id". ErpFieldId that follows holds "ErpFieldId", not
            /// the "erpfield_id" key string of ErpFieldFields.
            /// </summary>
            public const string ErpListItemMappingId = "erplistitemmapping_id";
            public const string ErpFieldId = "ErpFieldId";
            public const string ErpItemKey = "ErpItemKey";
            public const string CrmItemKey = "CrmItemKey";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ErpSyncLogFields
        {
            /// <summary>
            /// ErpFieldKey and CrmFieldKey below hold the same strings as the members of the same
            /// name in ErpFieldFields. Code that reads either class by these values alone gets
            /// identical names.
            /// </summary>
            public const string ErpSyncLogId = "erpsynclog_id";
            public const string ErpExternalKeyId = "ErpExternalKeyId";
            public const string ErpFieldKey = "ErpFieldKey";
            public const string CrmFieldKey = "CrmFieldKey";
            /// <summary>
            /// TargetIsCrm is one field name here. The pair SyncToCrm and SyncToErp in
            /// ErpFieldFields is a separate pair of names, not an alias for it.
            /// </summary>
            public const string TargetIsCrm = "TargetIsCrm";
            public const string OldValue = "OldValue";
            public const string NewValue = "NewValue";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtAppFields
        {
            /// <summary>
            /// The key here is "ExtApp_id". ExtAppGroupLinkFields.ExtAppId and
            /// ExtAppHeadingLinkFields.ExtAppId hold "extapp_id", which differs only in letter
            /// case, so the two strings are not equal under an ordinal comparison.
            /// </summary>
            public const string ExtAppId = "ExtApp_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string Path = "path";
            public const string Filename = "filename";
            public const string Parameters = "parameters";
            public const string Workdir = "workdir";
            public const string Icon = "icon";
            public const string AvailableInState = "availableInState";
            public const string ExecuteOnEvent = "executeOnEvent";
            public const string Navigation = "navigation";
            public const string ShowState = "showState";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// These members follow the audit block instead of preceding it. Declaration order
            /// inside the class has no effect on code that reads a constant by its name.
            /// </summary>
            public const string AppType = "appType";
            public const string WaitToFinish = "waitToFinish";
            public const string WindowName = "windowName";
            /// <summary>
            /// Url1 and Url2 are two distinct field names, "url1" and "url2". URL in
            /// ErpConnectorFields holds "URL", which is a different string.
            /// </summary>
            public const string Url1 = "url1";
            public const string Url2 = "url2";
            public const string ConfigInfo = "configInfo";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtAppGroupLinkFields
        {
            /// <summary>
            /// The member name spells Extapp with a lower-case a, unlike the class name. The value
            /// "extappgrouplink_id" is the key of this class, and ExtAppId and GroupId below are
            /// its two references.
            /// </summary>
            public const string ExtappgrouplinkId = "extappgrouplink_id";
            public const string ExtAppId = "extapp_id";
            /// <summary>
            /// GroupId holds "group_id" here and in ExtraMenusFields, FormFields and
            /// IntentGroupLinkFields. A value alone therefore does not identify the class.
            /// </summary>
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtAppHeadingLinkFields
        {
            /// <summary>
            /// This class has the same shape as ExtAppGroupLinkFields, with HeadingId in place of
            /// GroupId. Its HeadingId value "heading_id" equals the key of HeadingFields.
            /// </summary>
            public const string ExtappheadinglinkId = "extappheadinglink_id";
            public const string ExtAppId = "extapp_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtDatasourceFields
        {
            /// <summary>
            /// This key is the bare string "id". The keys of ExtFieldFields, ExtTableFields,
            /// ExternalDocumentFields, ExtraFieldsFields, ExtraMenusFields, ExtraTablesEntryFields,
            /// ExtraTablesFields, ExtraTablesResultFields, FormKeysFields, HelpFields,
            /// HierarchyFields, HotlistFields and InboxFields are "id" too. The C# member name, not
            /// the value, is what tells them apart.
            /// </summary>
            public const string ExtDatasourceId = "id";
            public const string Name = "name";
            public const string Datatype = "datatype";
            public const string DatabaseType = "database_type";
            public const string Dbname = "dbname";
            public const string Hostname = "hostname";
            public const string Port = "port";
            public const string Path = "path";
            public const string Username = "username";
            /// <summary>
            /// Like every member here, this is only the text of a field name. The class stores no
            /// field values.
            /// </summary>
            public const string Password = "password";
            public const string Flags = "flags";
            /// <summary>
            /// The update members use snake case, "next_update" through "update_error_message". The
            /// audit names elsewhere, "updated" and "updatedCount", are different strings and do
            /// not overlap with these.
            /// </summary>
            public const string NextUpdate = "next_update";
            public const string UpdateInterval = "update_interval";
            public const string UpdateCustomerCount = "update_customer_count";
            public const string UpdateCompanyCount = "update_company_count";
            public const string UpdateLock = "update_lock";
            public const string LastUpdate = "last_update";
            public const string UpdateCompletionTime = "update_completion_time";
            public const string UpdateErrorMessage = "update_error_message";
            public const string LastAccess = "last_access";
            public const string SqlInit = "sql_init";
            public const string UnixSocket = "unix_socket";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtFieldFields
        {
            public const string ExtFieldId = "id";
            /// <summary>
            /// ExtTable here is a member holding "ext_table", and it is distinct from the nested
            /// class ExtTableFields. ExtTableFields.ExtDatasource holds "ext_datasource" in the
            /// same snake-case pattern.
            /// </summary>
            public const string ExtTable = "ext_table";
            public const string SeqOrder = "seq_order";
            public const string Name = "name";
            public const string Target = "target";
            public const string Flags = "flags";
            public const string Datatype = "datatype";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtTableFields
        {
            public const string ExtTableId = "id";
            public const string ExtDatasource = "ext_datasource";
            /// <summary>
            /// ParentTable and ChildTable hold "parent_table" and "child_table".
            /// ExternalEventFields.ParentTable is "parentTable", so the same C# name maps to
            /// different strings in the two classes.
            /// </summary>
            public const string ParentTable = "parent_table";
            public const string ChildTable = "child_table";
            public const string Name = "name";
            public const string Target = "target";
            public const string Priority = "priority";
            /// <summary>
            /// The search members use their own number suffixes, "ldap_search_base2" and
            /// "sql_query2". The value is exactly what the member name shows.
            /// </summary>
            public const string LdapSearchBase2 = "ldap_search_base2";
            public const string LdapSearchFilter = "ldap_search_filter";
            public const string LdapSearchResult = "ldap_search_result";
            public const string SqlQuery = "sql_query";
            public const string SqlQuery2 = "sql_query2";
            /// <summary>
            /// PrimaryKey holds "primary_key" as an ordinary field name of this class. It is not
            /// the key of ExtTableFields, which is ExtTableId, "id".
            /// </summary>
            public const string PrimaryKey = "primary_key";
            public const string SqlLimit = "sql_limit";
        }

        [ExcludeFromCodeCoverage]
        public static class ExternalDocumentFields
        {
            public const string ExternalDocumentId = "id";
            /// <summary>
            /// HierarchyId here is the reference "hierarchy_id". The member of the same name in
            /// HierarchyFields is that class's own key and holds "id".
            /// </summary>
            public const string HierarchyId = "hierarchy_id";
            public const string AttachmentId = "attachment_id";
            public const string Title = "title";
            public const string Description = "description";
            public const string CreatedAt = "created_at";
            public const string CreatedBy = "created_by";
            public const string LastChanged = "last_changed";
            public const string ChangedBy = "changed_by";
            public const string Deleted = "deleted";
            public const string SMessage = "s_message";
        }

        [ExcludeFromCodeCoverage]
        public static class ExternalEventFields
        {
            /// <summary>
            /// The key "ExternalEvent_id" mixes a Pascal-case stem with a lower-case suffix. The
            /// remaining members of the class are camel case.
            /// </summary>
            public const string ExternalEventId = "ExternalEvent_id";
            public const string EventEnabled = "eventEnabled";
            public const string EventDate = "eventDate";
            public const string ParentTable = "parentTable";
            public const string ParentRecord = "parentRecord";
            /// <summary>
            /// The SignOn members and the SignOff members below form parallel sets with the same
            /// suffixes: TaskEnable, TaskId, AssocId, TextId, ConfTextId and TriggersAssign. Adding
            /// to one set without the other breaks that symmetry for code that builds one name from
            /// the other.
            /// </summary>
            public const string SignOn = "signOn";
            public const string SignOnTaskEnable = "signOnTaskEnable";
            public const string SignOnTaskId = "signOnTaskId";
            public const string SignOnAssocId = "signOnAssocId";
            public const string SignOnTextId = "signOnTextId";
            public const string SignOnConfTextId = "signOnConfTextId";
            public const string SignOnTriggersAssign = "signOnTriggersAssign";
            public const string SignOff = "signOff";
            public const string SignOffTaskEnable = "signOffTaskEnable";
            public const string SignOffTaskId = "signOffTaskId";
            public const string SignOffAssocId = "signOffAssocId";
            public const string SignOffTextId = "signOffTextId";
            public const string SignOffConfTextId = "signOffConfTextId";
            public const string SignOffTriggersAssign = "signOffTriggersAssign";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ExternalOwnerFields
        {
            /// <summary>
            /// The key "external_owner_id" is snake case, while the other members of this class are
            /// camel case, such as "sourceKey" and "targetRecord".
            /// </summary>
            public const string ExternalOwnerId = "external_owner_id";
            public const string Owner = "owner";
            public const string SourceKey = "sourceKey";
            public const string TargetTable = "targetTable";
            public const string TargetRecord = "targetRecord";
            public const string Checksum = "checksum";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtraFieldsFields
        {
            /// <summary>
            /// The class name repeats "Fields" because the record type itself is ExtraFields. Its
            /// key is "id", and ExtraTable and TargetExtraTable hold "extra_table" and
            /// "target_extra_table".
            /// </summary>
            public const string ExtraFieldsId = "id";
            public const string Domain = "domain";
            public const string ExtraTable = "extra_table";
            public const string TargetExtraTable = "target_extra_table";
            public const string FieldName = "field_name";
            public const string Name = "name";
            public const string DefaultValue = "default_value";
            public const string Type = "type";
            public const string Flags = "flags";
            public const string Params = "params";
            /// <summary>
            /// OrderPos holds "order_pos" here and in ExtraMenusFields and ExtraTablesEntryFields.
            /// HelpFields and ExtraTablesFields use SortOrder, "sort_order", instead.
            /// </summary>
            public const string OrderPos = "order_pos";
            public const string Description = "description";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtraMenusFields
        {
            public const string ExtraMenusId = "id";
            public const string Screen = "screen";
            public const string Label = "label";
            public const string Url = "url";
            public const string Target = "target";
            public const string IconUrl = "icon_url";
            public const string ExtraInfo = "extra_info";
            public const string OrderPos = "order_pos";
            public const string Flags = "flags";
            public const string BaseProgram = "base_program";
            /// <summary>
            /// ExtraTable holds "extra_table", the same string as in ExtraFieldsFields and
            /// ExtraTablesResultFields. Only the enclosing class tells which record type is being
            /// named.
            /// </summary>
            public const string ExtraTable = "extra_table";
            public const string GroupId = "group_id";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtraTablesEntryFields
        {
            public const string ExtraTablesEntryId = "id";
            public const string ExtraTablesResult = "extra_tables_result";
            public const string EntryId = "entry_id";
            /// <summary>
            /// PrevId and NextId hold "prev_id" and "next_id" alongside EntryId and PageNum. All
            /// are plain field names here, with no ordering or linking logic in this class.
            /// </summary>
            public const string PrevId = "prev_id";
            public const string NextId = "next_id";
            public const string PageNum = "page_num";
            public const string OrderPos = "order_pos";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtraTablesFields
        {
            public const string ExtraTablesId = "id";
            /// <summary>
            /// The member is named ExtraTableName but holds "table_name". Searching the code for
            /// the value will not find this member by a similar name.
            /// </summary>
            public const string ExtraTableName = "table_name";
            public const string Name = "name";
            public const string SearchHeader = "search_header";
            public const string ViewEntryHeader = "view_entry_header";
            public const string NewEntryHeader = "new_entry_header";
            public const string EditEntryHeader = "edit_entry_header";
            public const string HierarchyId = "hierarchy_id";
            public const string SortOrder = "sort_order";
            public const string DisplayField = "display_field";
            public const string Flags = "flags";
            public const string ParentField = "parent_field";
            public const string FullnameField = "fullname_field";
            /// <summary>
            /// The three ScreenChooser members differ only in their last word, entry, all and edit.
            /// Each maps to its own snake-case field name.
            /// </summary>
            public const string ScreenChooserEntry = "screen_chooser_entry";
            public const string ScreenChooserAll = "screen_chooser_all";
            public const string ScreenChooserEdit = "screen_chooser_edit";
            public const string Description = "description";
            public const string IconId = "icon_id";
            public const string TableNumber = "table_number";
        }

        [ExcludeFromCodeCoverage]
        public static class ExtraTablesResultFields
        {
            public const string ExtraTablesResultId = "id";
            public const string LoginId = "login_id";
            public const string ExtraTable = "extra_table";
            public const string NumEntries = "num_entries";
            public const string ActivePage = "active_page";
        }

        [ExcludeFromCodeCoverage]
        public static class FavouriteFields
        {
            /// <summary>
            /// The key is "Favourite_id" with a capital F. This class has Registered and
            /// RegisteredBy ("registered_by") and no Updated members, so it does not carry the
            /// five-member audit block.
            /// </summary>
            public const string FavouriteId = "Favourite_id";
            public const string TableId = "table_id";
            public const string RecordId = "record_id";
            public const string AssociateId = "associate_id";
            public const string ExtraInfo = "extra_info";
            public const string Registered = "registered";
            public const string RegisteredBy = "registered_by";
            public const string Rank = "Rank";
        }

        [ExcludeFromCodeCoverage]
        public static class FieldLabelFields
        {
            public const string FieldLabelId = "FieldLabel_id";
            public const string ResourceId = "resourceId";
            public const string ParentId = "parentId";
            public const string Active = "active";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ForeignAppFields
        {
            /// <summary>
            /// ForeignappId, with a lower-case a, holds "foreignapp_id" here as the key.
            /// ForeignDeviceFields.ForeignappId holds the same string as a reference, so the value
            /// alone does not show which role it plays.
            /// </summary>
            public const string ForeignappId = "foreignapp_id";
            public const string Name = "name";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ForeignDeviceFields
        {
            public const string ForeigndeviceId = "foreigndevice_id";
            public const string Name = "name";
            public const string DeviceId = "device_id";
            public const string ForeignappId = "foreignapp_id";
            public const string OwnerId = "owner_id";
            /// <summary>
            /// Lastsynced and LastsyncedTrans are two separate names, "lastsynced" and
            /// "lastsynced_trans".
            /// </summary>
            public const string Lastsynced = "lastsynced";
            public const string LastsyncedTrans = "lastsynced_trans";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ForeignKeyFields
        {
            public const string ForeignkeyId = "foreignkey_id";
            /// <summary>
            /// ForeigndeviceId holds "foreigndevice_id", the same string as the key of
            /// ForeignDeviceFields. TableId and RecordId here use the snake-case forms "table_id"
            /// and "record_id".
            /// </summary>
            public const string ForeigndeviceId = "foreigndevice_id";
            public const string TableId = "table_id";
            public const string RecordId = "record_id";
            public const string Seqno = "seqno";
            public const string Subkey = "subkey";
            public const string Subvalue = "subvalue";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class FormFieldRestrictionFields
        {
            /// <summary>
            /// Both non-audit members use snake case. FieldIdentifier holds "field_identifier" and
            /// FieldRestriction holds "field_restriction".
            /// </summary>
            public const string FormFieldRestrictionId = "form_field_restriction_id";
            public const string FieldIdentifier = "field_identifier";
            public const string FieldRestriction = "field_restriction";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class FormFieldValueFields
        {
            public const string FormFieldValueId = "form_field_value_id";
            public const string FormSubmissionId = "form_submission_id";
            public const string Rank = "rank";
            public const string Label = "label";
            public const string Type = "type";
            public const string Sequence = "sequence";
            /// <summary>
            /// The five typed value members, string, int, double, bool and datetime, each have
            /// their own field name. A submitted value is therefore named by the member that
            /// matches its type, with Type alongside.
            /// </summary>
            public const string StringValue = "string_value";
            public const string IntValue = "int_value";
            public const string DoubleValue = "double_value";
            public const string BoolValue = "bool_value";
            public const string DatetimeValue = "datetime_value";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class FormFields
        {
            public const string FormId = "form_id";
            public const string Name = "name";
            public const string Description = "description";
            public const string Config = "config";
            public const string FolderId = "folder_id";
            public const string ScriptId = "script_id";
            public const string ResponseShipmentId = "response_shipment_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// These members follow the audit block. Their position after it has no effect on
            /// constant lookup by name.
            /// </summary>
            public const string Active = "active";
            public const string Expires = "expires";
            public const string MaxSubmits = "maxSubmits";
            public const string Type = "type";
            public const string Recipe = "recipe";
            public const string GroupId = "group_id";
            /// <summary>
            /// FormKey holds "form_key", the same string as FormKeysFields.FormKey.
            /// </summary>
            public const string FormKey = "form_key";
            public const string NewTicket = "new_ticket";
        }

        [ExcludeFromCodeCoverage]
        public static class FormKeysFields
        {
            public const string FormKeysId = "id";
            public const string FormKey = "form_key";
            public const string TimeOfEntry = "time_of_entry";
        }

        [ExcludeFromCodeCoverage]
        public static class FormSubmissionFields
        {
            /// <summary>
            /// The key "form_submission_id" equals FormFieldValueFields.FormSubmissionId. FormId
            /// here holds "form_id", which equals the key of FormFields.
            /// </summary>
            public const string FormSubmissionId = "form_submission_id";
            public const string FormId = "form_id";
            public const string WhenSubmitted = "when_submitted";
            public const string ContactId = "contact_id";
            public const string PersonId = "person_id";
            public const string EmailAddress = "email_address";
            public const string ResponseShipmentAddrId = "response_shipment_addr_id";
            public const string Response = "response";
            public const string Status = "status";
            public const string ProcessingLog = "processing_log";
        }

        [ExcludeFromCodeCoverage]
        public static class FreeTextIndexFields
        {
            /// <summary>
            /// The key "freetextindex_id" is listed first, and FreetextwordsId holds
            /// "freetextwords_id", the same string used in both FreeText word classes below. The
            /// owner members are snake case, "ownertable_id" and "ownerrecord_id".
            /// </summary>
            public const string FreetextindexId = "freetextindex_id";
            public const string FreetextwordsId = "freetextwords_id";
            public const string TableId = "table_id";
            public const string RecordId = "record_id";
            public const string OwnertableId = "ownertable_id";
            public const string OwnerrecordId = "ownerrecord_id";
            public const string Infile = "infile";
            public const string ContactId = "contact_id";
        }

        [ExcludeFromCodeCoverage]
        public static class FreeTextStopWordsFields
        {
            /// <summary>
            /// This class's only two members hold the same strings, "freetextwords_id" and "word",
            /// as the first two members of FreeTextWordsFields. The enclosing class is the only
            /// thing that separates them.
            /// </summary>
            public const string FreetextwordsId = "freetextwords_id";
            public const string Word = "word";
        }

        [ExcludeFromCodeCoverage]
        public static class FreeTextWordsFields
        {
            public const string FreetextwordsId = "freetextwords_id";
            public const string Word = "word";
            /// <summary>
            /// SoundEx holds "soundEx", with a capital E in the middle of the value.
            /// </summary>
            public const string SoundEx = "soundEx";
        }

        [ExcludeFromCodeCoverage]
        public static class FunctionRightFields
        {
            /// <summary>
            /// The key is "FunctionRight_id". FunctionRightRoleLinkFields refers to it through
            /// FunctionRightId, which holds the camel-case "functionRightId".
            /// </summary>
            public const string FunctionRightId = "FunctionRight_id";
            public const string Name = "name";
            public const string RightType = "rightType";
            public const string IsBuiltIn = "isBuiltIn";
            public const string EncryptedCheck = "encryptedCheck";
            /// <summary>
            /// The member is named RequiredModuleName but holds "requiredModule", without the Name
            /// suffix.
            /// </summary>
            public const string RequiredModuleName = "requiredModule";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class FunctionRightRoleLinkFields
        {
            /// <summary>
            /// EncryptedCheck holds "encryptedCheck" here and in FunctionRightFields. RoleId and
            /// FunctionRightId are camel case, unlike the key.
            /// </summary>
            public const string FunctionRightRoleLinkId = "FunctionRightRoleLink_id";
            public const string RoleId = "roleId";
            public const string FunctionRightId = "functionRightId";
            public const string EncryptedCheck = "encryptedCheck";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class HeadingFields
        {
            public const string HeadingId = "heading_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string ListTableId = "listTableId";
            /// <summary>
            /// ExtraId holds "extraId" here, but "extra_id" in HistoryFields. ListTableId is camel
            /// case as well.
            /// </summary>
            public const string ExtraId = "extraId";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class HelpFields
        {
            public const string HelpId = "id";
            public const string Name = "name";
            public const string Title = "title";
            public const string ParentId = "parent_id";
            public const string Language = "language";
            public const string SortOrder = "sort_order";
            public const string ModuleId = "module_id";
            public const string ApplicationAreaId = "application_area_id";
            public const string ScreenId = "screen_id";
            public const string Body = "body";
        }

        [ExcludeFromCodeCoverage]
        public static class HierarchyFields
        {
            /// <summary>
            /// HierarchyId is this class's key and holds "id". The members of the same name in
            /// ExternalDocumentFields and ExtraTablesFields hold "hierarchy_id", so copying the
            /// constant between classes changes the string.
            /// </summary>
            public const string HierarchyId = "id";
            public const string Domain = "domain";
            public const string ParentId = "parent_id";
            public const string Name = "name";
            public const string Fullname = "fullname";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class HistoryFields
        {
            public const string HistoryId = "history_id";
            public const string AssociateId = "associate_id";
            public const string TableId = "table_id";
            public const string RecordId = "record_id";
            public const string ExtraId = "extra_id";
            public const string Rank = "rank";
            /// <summary>
            /// HistoryFields declares only UpdatedCount from the audit set. Code that assumes every
            /// class has Registered or Updated members does not hold for this one.
            /// </summary>
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class HotlistFields
        {
            /// <summary>
            /// Hotlist uses a bare "id" key, and UserId holds "user_id". The class has no audit
            /// members.
            /// </summary>
            public const string HotlistId = "id";
            public const string UserId = "user_id";
            public const string TicketId = "ticket_id";
        }

        [ExcludeFromCodeCoverage]
        public static class ImportDefaultFields
        {
            /// <summary>
            /// The key is "ImportDefault_id". ImportObjectId holds "ImportObject_id" in this class,
            /// in ImportFieldFields and in ImportObjectFields, so the same string is both a key and
            /// a reference.
            /// </summary>
            public const string ImportDefaultId = "ImportDefault_id";
            public const string ImportObjectId = "ImportObject_id";
            public const string DbFieldId = "dbFieldId";
            public const string IntValue = "intValue";
            public const string StrValue = "strValue";
            public const string IsSearchField = "isSearchField";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// IsBuiltin comes after the audit block in all four Import classes. Its value
            /// "isBuiltin" differs in case from FunctionRightFields.IsBuiltIn.
            /// </summary>
            public const string IsBuiltin = "isBuiltin";
        }

        [ExcludeFromCodeCoverage]
        public static class ImportFieldFields
        {
            public const string ImportFieldId = "ImportField_id";
            public const string ImportObjectId = "ImportObject_id";
            public const string DbFieldId = "dbFieldId";
            public const string GuiCategory = "guiCategory";
            public const string Tag = "tag";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string IsBuiltin = "isBuiltin";
        }

        [ExcludeFromCodeCoverage]
        public static class ImportObjectFields
        {
            public const string ImportObjectId = "ImportObject_id";
            public const string TableId = "tableId";
            /// <summary>
            /// ShowInGui holds "showInGui" here and "ShowInGui" in ErpFieldFields. The two strings
            /// differ only by the first letter.
            /// </summary>
            public const string ShowInGui = "showInGui";
            public const string Tag = "tag";
            public const string ExtensionOf = "extensionOf";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string IsBuiltin = "isBuiltin";
        }

        [ExcludeFromCodeCoverage]
        public static class ImportRelationFields
        {
            public const string ImportRelationId = "ImportRelation_id";
            public const string Source = "source";
            public const string Target = "target";
            public const string EdgeColour = "edgeColour";
            /// <summary>
            /// ForeignKey holds "foreignKey" as a field name of this class. It has no relation to
            /// the nested class ForeignKeyFields.
            /// </summary>
            public const string ForeignKey = "foreignKey";
            public const string ForcePrimary = "forcePrimary";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string IsBuiltin = "isBuiltin";
        }

        [ExcludeFromCodeCoverage]
        public static class InboxFields
        {
            /// <summary>
            /// The Inbox members are all snake case, with "id" as the key. The class has no audit
            /// members.
            /// </summary>
            public const string InboxId = "id";
            public const string MailInFilter = "mail_in_filter";
            public const string LockingId = "locking_id";
            public const string Uidl = "uidl";
            public const string Created = "created";
            public const string Imported = "imported";
            public const string Status = "status";
            public const string MailSize = "mail_size";
            public const string NextRetry = "next_retry";
            public const string Plugin = "plugin";
            public const string Format = "format";
        }

        [ExcludeFromCodeCoverage]
        public static class IntentFields
        {
            public const string IntentId = "Intent_Id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class IntentGroupLinkFields
        {
            public const string IntentgrouplinkId = "intentgrouplink_id";
            public const string IntentId = "intent_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class IntentHeadingLinkFields
        {
            /// <summary>
            /// This class has the same shape as ExtAppHeadingLinkFields, with IntentId in place of
            /// ExtAppId. HeadingId again holds "heading_id".
            /// </summary>
            public const string IntentheadinglinkId = "intentheadinglink_id";
            public const string IntentId = "intent_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class InvitationFields
        {
            public const string InvitationId = "invitation_id";
            /// <summary>
            /// EventUid, EventSequence and EventDtstamp are three separate snake-case names.
            /// AppointmentId holds "appointment_id".
            /// </summary>
            public const string EventUid = "event_uid";
            public const string EventSequence = "event_sequence";
            public const string EventDtstamp = "event_dtstamp";
            public const string AppointmentId = "appointment_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// The organizer, recurring-date and template members follow the audit block. Their
            /// placement after it has no effect on lookup by constant name.
            /// </summary>
            public const string OrganizerEmail = "organizer_email";
            public const string OrganizerFullname = "organizer_fullname";
            public const string RecurringEndDate = "recurring_end_date";
            public const string RecurringStartDate = "recurring_start_date";
            public const string TemplateLanguage = "template_language";
        }
    }
}
