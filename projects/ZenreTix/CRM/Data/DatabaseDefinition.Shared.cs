/*
 * Maps C# constant names to the literal column names of CRM database tables, with one nested
 * static class per table, grouped into #region blocks. Code that builds queries or reads rows can
 * name a column by symbol instead of repeating the string. Because C# const values are copied into
 * calling code at compile time, a changed literal reaches callers in other assemblies only after
 * they are rebuilt. The classes hold no state and have no methods, so there is no call order to
 * keep. The literals follow no single scheme, mixing bare "id", "Table_id", snake_case and
 * camelCase, so a literal cannot be inferred from its constant name and must be checked against
 * the schema when edited.
 */
namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;

    public static partial class DBC
    {
        #region ScreenChooser tables

        /// <summary>
        /// Column names for the screen chooser table. Its key is the bare "id", unlike tables such
        /// as ScriptTrace that use a prefixed key, so SQL joining two "id"-keyed tables must
        /// qualify the column with a table name or alias.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenChooserFields
        {
            /// <summary>
            /// The constant is named after the table, but the column it stands for is just "id".
            /// </summary>
            public const string ScreenChooserId = "id";
            public const string ScreenType = "screen_type";
            public const string ScreenTarget = "screen_target";
            /// <summary>
            /// Ejscript and EjscriptId below are two separate columns, "ejscript" and
            /// "ejscript_id"; code reading one does not get the other.
            /// </summary>
            public const string Ejscript = "ejscript";
            public const string Description = "description";
            public const string Enabled = "enabled";
            public const string UniqueIdentifier = "unique_identifier";
            /// <summary>
            /// Registered, RegisteredAssociateId, Updated, UpdatedAssociateId and UpdatedCount
            /// recur with identical literals in many classes in this document, so a column named by
            /// any of them is ambiguous in a join unless qualified.
            /// </summary>
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary>
            /// Unlike its snake_case neighbours, this literal is camelCase ("updatedCount"); every
            /// UpdatedCount constant in this document uses the same spelling.
            /// </summary>
            public const string UpdatedCount = "updatedCount";
            public const string EjscriptId = "ejscript_id";
        }
        /// <summary>
        /// Column names for screen definition actions, keyed by bare "id". Its ScreenDefinition
        /// constant has the same literal as the one in the element, hidden and language classes
        /// below.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenDefinitionActionFields
        {
            public const string ScreenDefinitionActionId = "id";
            public const string ScreenDefinition = "screen_definition";
            public const string Button = "button";
            /// <summary>
            /// Ejscript and EjscriptBody map to distinct columns, "ejscript" and "ejscript_body".
            /// </summary>
            public const string Ejscript = "ejscript";
            public const string EjscriptBody = "ejscript_body";
            public const string DoCheck = "do_check";
        }
        /// <summary>
        /// Column names for screen definition elements, keyed by bare "id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenDefinitionElementFields
        {
            public const string ScreenDefinitionElementId = "id";
            public const string Name = "name";
            public const string ScreenDefinition = "screen_definition";
            public const string ElementType = "element_type";
            public const string Description = "description";
            public const string CreationScript = "creation_script";
            /// <summary>
            /// OrderPos maps to "order_pos"; the constant name and the column differ in form, so
            /// search for the literal, not the name, when tracing SQL.
            /// </summary>
            public const string OrderPos = "order_pos";
            /// <summary>
            /// BaseTable and CreationScript are plain string constants; nothing here ties them to
            /// any other table.
            /// </summary>
            public const string BaseTable = "base_table";
            public const string Hide = "hide";
        }
        /// <summary>
        /// Column names for screen definitions. Besides the bare "id" key it has a separate
        /// "id_string" column, so the two must not be confused when looking up a row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenDefinitionFields
        {
            public const string ScreenDefinitionId = "id";
            public const string Name = "name";
            /// <summary>
            /// IdString ("id_string") is a different column from ScreenDefinitionId ("id").
            /// </summary>
            public const string IdString = "id_string";
            public const string HierarchyId = "hierarchy_id";
            public const string ScreenKey = "screen_key";
            public const string LayoutModel = "layout_model";
            /// <summary>
            /// Three separate script-body columns follow: "load_script_body",
            /// "load_post_cgi_script_body" and "load_final_script_body".
            /// </summary>
            public const string LoadScriptBody = "load_script_body";
            public const string LoadPostCgiScriptBody = "load_post_cgi_script_body";
            public const string LoadFinalScriptBody = "load_final_script_body";
            /// <summary>
            /// CreationScript has the same literal, "creation_script", as
            /// ScreenDefinitionElementFields.CreationScript, so both tables expose a column of that
            /// name.
            /// </summary>
            public const string CreationScript = "creation_script";
            public const string WarnOnNavigate = "warn_on_navigate";
            public const string Description = "description";
            public const string Autosave = "autosave";
        }
        /// <summary>
        /// Column names for hidden variables of a screen definition: a bare "id" key,
        /// "screen_definition" and "variable".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenDefinitionHiddenFields
        {
            public const string ScreenDefinitionHiddenId = "id";
            public const string ScreenDefinition = "screen_definition";
            public const string Variable = "variable";
        }
        /// <summary>
        /// Column names for per-language screen definition variables, keyed by bare "id"; each row
        /// carries a language, a variable name and a variable value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScreenDefinitionLanguageFields
        {
            public const string ScreenDefinitionLanguageId = "id";
            public const string ScreenDefinition = "screen_definition";
            public const string Language = "language";
            public const string VariableName = "variable_name";
            public const string VariableValue = "variable_value";
        }
        #endregion
        #region ScriptTrace tables

        /// <summary>
        /// Column names for script traces. Unlike the screen tables, the key is "script_trace_id",
        /// and the run table below reuses that literal.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScriptTraceFields
        {
            /// <summary>
            /// Prefixed key "script_trace_id", not "id".
            /// </summary>
            public const string ScriptTraceId = "script_trace_id";
            public const string Name = "name";
            public const string Location = "location";
            public const string SkipFrames = "skip_frames";
            public const string Enabled = "enabled";
            /// <summary>
            /// Ttl, SkipFrames, NumNotifications, SumRuns and SumSize are plain snake_case column
            /// names; their units and types are not fixed here.
            /// </summary>
            public const string Ttl = "ttl";
            public const string AssociateId = "associate_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary>
            /// Same camelCase "updatedCount" as elsewhere, even though this class is otherwise
            /// snake_case.
            /// </summary>
            public const string UpdatedCount = "updatedCount";
            public const string NotificationEmail = "notification_email";
            public const string Notify = "notify";
            public const string NumNotifications = "num_notifications";
            public const string ExceptionOnly = "exception_only";
            public const string SumRuns = "sum_runs";
            public const string SumSize = "sum_size";
        }
        /// <summary>
        /// Column names for individual script trace runs, keyed by "script_trace_run_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ScriptTraceRunFields
        {
            public const string ScriptTraceRunId = "script_trace_run_id";
            /// <summary>
            /// Same literal as ScriptTraceFields.ScriptTraceId, so a join between the two tables on
            /// this column must qualify which side each reference means.
            /// </summary>
            public const string ScriptTraceId = "script_trace_id";
            public const string StartedAt = "started_at";
            public const string EndedAt = "ended_at";
            /// <summary>
            /// ExecutionTime and UserExecutionTime are two distinct columns, "execution_time" and
            /// "user_execution_time".
            /// </summary>
            public const string ExecutionTime = "execution_time";
            public const string UserExecutionTime = "user_execution_time";
            public const string PeakMemory = "peak_memory";
            public const string NumFrames = "num_frames";
            public const string FileSize = "file_size";
            public const string AssociateId = "associate_id";
            public const string Status = "status";
            public const string Frames = "frames";
        }
        #endregion
        #region SearchCat tables

        /// <summary>
        /// Column names for search categories. Its key is spelled "SearchCat_id" with capitals,
        /// while the group and heading link tables below spell the same id "searchcat_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCatFields
        {
            /// <summary>
            /// Mixed-case literal; any code that matches column names as strings with an ordinal
            /// comparison will not equal it to "searchcat_id".
            /// </summary>
            public const string SearchCatId = "SearchCat_id";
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
        /// <summary>
        /// Column names for the search category to group link table: its own key, the category id,
        /// "group_id" and the audit columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCatGroupLinkFields
        {
            /// <summary>
            /// The constant is spelled SearchcatgrouplinkId, unlike the StakeholderRoleGroupLinkId
            /// style used later; callers must use this exact casing.
            /// </summary>
            public const string SearchcatgrouplinkId = "searchcatgrouplink_id";
            /// <summary>
            /// Lowercase "searchcat_id", differing only in case from SearchCatFields.SearchCatId.
            /// </summary>
            public const string SearchCatId = "searchcat_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for the search category to heading link table, shaped like the group link
        /// table but with "heading_id" in place of "group_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCatHeadingLinkFields
        {
            public const string SearchcatheadinglinkId = "searchcatheadinglink_id";
            public const string SearchCatId = "searchcat_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region SearchCriteria tables

        /// <summary>
        /// Column names for search criteria. Its key literal "SearchCriteria_id" reappears in
        /// SearchCriteriaGroupFields, giving the chain criteria, group, criterion, value through
        /// shared column names.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCriteriaFields
        {
            public const string SearchCriteriaId = "SearchCriteria_id";
            public const string Name = "name";
            /// <summary>
            /// TextId here is camelCase "textId", whereas SelectionFields.TextId is "text_id"; same
            /// constant name, different literal, so the enclosing class matters.
            /// </summary>
            public const string TextId = "textId";
            /// <summary>
            /// OwnerType, OwnerTable and OwnerId are camelCase columns; OwnerName, OwnerGuiName and
            /// DisplayName further down follow the same style.
            /// </summary>
            public const string OwnerType = "ownerType";
            public const string OwnerTable = "ownerTable";
            public const string OwnerId = "ownerId";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string OwnerName = "ownerName";
            public const string OwnerGuiName = "ownerGuiName";
            public const string DisplayName = "displayName";
        }
        /// <summary>
        /// Column names for criteria groups, keyed by "SearchCriteriaGroup_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCriteriaGroupFields
        {
            public const string SearchCriteriaGroupId = "SearchCriteriaGroup_id";
            /// <summary>
            /// Identical literal to SearchCriteriaFields.SearchCriteriaId.
            /// </summary>
            public const string SearchCriteriaId = "SearchCriteria_id";
            public const string Name = "name";
            public const string TextId = "textId";
            public const string Direction = "direction";
            public const string Rank = "rank";
            public const string Active = "active";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for single criteria, keyed by "SearchCriterion_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCriterionFields
        {
            public const string SearchCriterionId = "SearchCriterion_id";
            /// <summary>
            /// Identical literal to SearchCriteriaGroupFields.SearchCriteriaGroupId.
            /// </summary>
            public const string SearchCriteriaGroupId = "SearchCriteriaGroup_id";
            public const string CriterionId = "criterionId";
            public const string ExtraId = "extraId";
            /// <summary>
            /// UdefIdentity, OperatorId and LinkType are camelCase columns, as are ColumnName,
            /// OperatorName, UniqueKey and Parenthesis below.
            /// </summary>
            public const string UdefIdentity = "udefIdentity";
            public const string OperatorId = "operatorId";
            public const string LinkType = "linkType";
            public const string Active = "active";
            public const string Rank = "rank";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string ColumnName = "columnName";
            public const string OperatorName = "operatorName";
            public const string UniqueKey = "uniqueKey";
            public const string Parenthesis = "parenthesis";
        }
        /// <summary>
        /// Column names for criterion values, keyed by "SearchCriterionValue_id". A row has three
        /// typed value columns plus "valueType".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SearchCriterionValueFields
        {
            public const string SearchCriterionValueId = "SearchCriterionValue_id";
            /// <summary>
            /// Identical literal to SearchCriterionFields.SearchCriterionId.
            /// </summary>
            public const string SearchCriterionId = "SearchCriterion_id";
            /// <summary>
            /// LongValue, DoubleValue and StringValue are three separate columns, "longValue",
            /// "doubleValue" and "stringValue".
            /// </summary>
            public const string LongValue = "longValue";
            public const string DoubleValue = "doubleValue";
            public const string StringValue = "stringValue";
            public const string Rank = "rank";
            /// <summary>
            /// ListTableId and ListItemId are camelCase, "listTableId" and "listItemId".
            /// </summary>
            public const string ListTableId = "listTableId";
            public const string ListItemId = "listItemId";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string ValueType = "valueType";
        }
        #endregion
        #region Selection tables

        /// <summary>
        /// Column names for selections, keyed by "selection_id". The class mixes snake_case
        /// ("group_idx", "dashboard_tile_definition_id"), camelCase and PascalCase ("SystemType")
        /// literals.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SelectionFields
        {
            public const string SelectionId = "selection_id";
            public const string AssociateId = "associate_id";
            public const string GroupIdx = "group_idx";
            public const string Name = "name";
            public const string TextId = "text_id";
            /// <summary>
            /// Mixed-case literal "postitText_Id", with a capital I, unlike the "_id" suffix on
            /// most columns here.
            /// </summary>
            public const string PostitTextId = "postitText_Id";
            public const string Visibility = "visibility";
            public const string Seltype = "seltype";
            /// <summary>
            /// "searchCat_id" is a third spelling of the search category id, beside "SearchCat_id"
            /// and "searchcat_id".
            /// </summary>
            public const string SearchCatId = "searchCat_id";
            public const string CompanyUnique = "companyUnique";
            public const string SoundEx = "soundEx";
            public const string Source = "source";
            public const string MemberCount = "memberCount";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string IncludePerson = "includePerson";
            public const string TargetTableNumber = "targetTableNumber";
            public const string Done = "done";
            public const string CombinationType = "combinationType";
            /// <summary>
            /// LeftSelectionId and RightSelectionId are two separate camelCase columns,
            /// "leftSelectionId" and "rightSelectionId".
            /// </summary>
            public const string LeftSelectionId = "leftSelectionId";
            public const string RightSelectionId = "rightSelectionId";
            public const string DashboardTileDefinitionId = "dashboard_tile_definition_id";
            /// <summary>
            /// The only PascalCase literal in this class: "SystemType".
            /// </summary>
            public const string SystemType = "SystemType";
            public const string ChartKey = "chartKey";
            /// <summary>
            /// LastLoaded, LastLoadedBy, LastMembershipChange and LastMembershipChangeBy are
            /// camelCase columns distinct from the snake_case audit columns above.
            /// </summary>
            public const string LastLoaded = "lastLoaded";
            public const string LastLoadedBy = "lastLoadedBy";
            public const string LastMembershipChange = "lastMembershipChange";
            public const string LastMembershipChangeBy = "lastMembershipChangeBy";
        }
        /// <summary>
        /// Column names for selection members, keyed by "selectionmember_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SelectionMemberFields
        {
            public const string SelectionmemberId = "selectionmember_id";
            /// <summary>
            /// Identical literal to SelectionFields.SelectionId.
            /// </summary>
            public const string SelectionId = "selection_id";
            public const string ContactId = "contact_id";
            public const string PersonId = "person_id";
            /// <summary>
            /// Identical literal to SelectionFields.TargetTableNumber, "targetTableNumber".
            /// </summary>
            public const string TargetTableNumber = "targetTableNumber";
            public const string TargetRecordId = "targetRecordId";
        }
        #endregion
        #region Security tables

        /// <summary>
        /// Column names for the sequence table, which sits under the Security tables region. Its
        /// key is the bare "id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SequenceFields
        {
            /// <summary>
            /// Constant named just Id, mapping to "id".
            /// </summary>
            public const string Id = "id";
            public const string NextId = "next_id";
            /// <summary>
            /// TableName and TableNumber are PascalCase literals, "TableName" and "TableNumber",
            /// unlike the snake_case "next_id".
            /// </summary>
            public const string TableName = "TableName";
            public const string TableNumber = "TableNumber";
        }
        #endregion
        #region Services tables

        /// <summary>
        /// Column names for service authentication rows, keyed by "service_auth_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ServiceAuthFields
        {
            public const string ServiceAuthId = "service_auth_id";
            public const string Server = "server";
            public const string Port = "port";
            public const string AuthType = "auth_type";
            public const string Username = "username";
            public const string Password = "password";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string AssociateId = "associate_id";
            public const string AuthStatus = "auth_status";
            /// <summary>
            /// EncryptedCheck is camelCase ("encryptedCheck") among otherwise snake_case columns.
            /// </summary>
            public const string EncryptedCheck = "encryptedCheck";
        }
        #endregion
        #region SessionObject tables

        /// <summary>
        /// Column names for session objects, keyed by bare "id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SessionObjectFields
        {
            public const string SessionObjectId = "id";
            public const string LoginId = "login_id";
            public const string Name = "name";
            /// <summary>
            /// Part maps to "part"; it is one column among "name", "value" and "created_at".
            /// </summary>
            public const string Part = "part";
            /// <summary>
            /// The constant is SessionValue but the column is just "value".
            /// </summary>
            public const string SessionValue = "value";
            public const string CreatedAt = "created_at";
        }
        #endregion
        #region Setup data tables

        /// <summary>
        /// Column names for shipment types, keyed by "ShipmentType_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ShipmentTypeFields
        {
            public const string ShipmentTypeId = "ShipmentType_id";
            public const string Name = "name";
            public const string Tooltip = "tooltip";
            public const string Rank = "rank";
            public const string Deleted = "deleted";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for shipment type reservations, keyed by "ShipmentTypeReservation_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ShipmentTypeReservationFields
        {
            public const string ShipmentTypeReservationId = "ShipmentTypeReservation_id";
            public const string PersonId = "person_id";
            /// <summary>
            /// Identical literal to ShipmentTypeFields.ShipmentTypeId, "ShipmentType_id".
            /// </summary>
            public const string ShipmentTypeId = "ShipmentType_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region Sms tables

        /// <summary>
        /// Column names for SMS messages, keyed by bare "id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SmsFields
        {
            public const string SmsId = "id";
            public const string SmsText = "sms_text";
            public const string OutboxId = "outbox_id";
            public const string ReferenceKey = "reference_key";
            public const string SessionKey = "session_key";
            /// <summary>
            /// DeliveryStatus, DeliveryStatusDesc, DeliveryExtStatus and DeliveryExtStatusDesc are
            /// four separate columns.
            /// </summary>
            public const string DeliveryStatus = "delivery_status";
            public const string DeliveryStatusDesc = "delivery_status_desc";
            public const string DeliveryExtStatus = "delivery_ext_status";
            public const string DeliveryExtStatusDesc = "delivery_ext_status_desc";
            public const string DeliveredAt = "delivered_at";
            public const string ShipmentId = "shipment_id";
            public const string CustomerId = "customer_id";
            /// <summary>
            /// MessageId and OutgoingMessageId are two distinct columns, "message_id" and
            /// "outgoing_message_id".
            /// </summary>
            public const string MessageId = "message_id";
            public const string OutgoingMessageId = "outgoing_message_id";
        }
        /// <summary>
        /// Column names for the SmsHysteria table: a bare "id" key, "recipient_address" and
        /// "created_at".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SmsHysteriaFields
        {
            public const string SmsHysteriaId = "id";
            public const string RecipientAddress = "recipient_address";
            public const string CreatedAt = "created_at";
        }
        #endregion
        #region Snapshot tables

        /// <summary>
        /// Column names for snapshots: a bare "id" key, "created_at" and "user_comment".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SnapshotFields
        {
            public const string SnapshotId = "id";
            public const string CreatedAt = "created_at";
            public const string UserComment = "user_comment";
        }
        #endregion
        #region SoapAccess tables

        /// <summary>
        /// Column names for SOAP access rows, keyed by bare "id"; AddressFrom and AddressTo are
        /// separate columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SoapAccessFields
        {
            public const string SoapAccessId = "id";
            public const string AddressFrom = "address_from";
            public const string AddressTo = "address_to";
            /// <summary>
            /// Type maps to the plain column name "type".
            /// </summary>
            public const string Type = "type";
        }
        #endregion
        #region Source tables

        /// <summary>
        /// Column names for sources, keyed by "Source_id", with a capital S.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SourceFields
        {
            public const string SourceId = "Source_id";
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
        /// <summary>
        /// Column names for the source to group link table, keyed by "sourcegrouplink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SourceGroupLinkFields
        {
            public const string SourcegrouplinkId = "sourcegrouplink_id";
            /// <summary>
            /// Lowercase "source_id", differing only in case from SourceFields.SourceId.
            /// </summary>
            public const string SourceId = "source_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for the source to heading link table, keyed by "sourceheadinglink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SourceHeadingLinkFields
        {
            public const string SourceheadinglinkId = "sourceheadinglink_id";
            public const string SourceId = "source_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region StakeholderRole tables

        /// <summary>
        /// Column names for stakeholder roles. The key literal "StakeholderRole_Id" ends in "_Id"
        /// with a capital I.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StakeholderRoleFields
        {
            public const string StakeholderRoleId = "StakeholderRole_Id";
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
        /// <summary>
        /// Column names for the stakeholder role to group link table, keyed by
        /// "stakeholderrolegrouplink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StakeholderRoleGroupLinkFields
        {
            public const string StakeholderRoleGroupLinkId = "stakeholderrolegrouplink_id";
            /// <summary>
            /// Lowercase "stakeholderrole_id", differing in case from
            /// StakeholderRoleFields.StakeholderRoleId.
            /// </summary>
            public const string StakeholderRoleId = "stakeholderrole_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for the stakeholder role to heading link table, keyed by
        /// "stakeholderroleheadinglink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StakeholderRoleHeadingLinkFields
        {
            public const string StakeholderRoleHeadingLinkId = "stakeholderroleheadinglink_id";
            public const string StakeholderRoleId = "stakeholderrole_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region StaticListRef tables

        /// <summary>
        /// Column names for static list references: a bare "id" key, "ref_id" and "list_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StaticListRefFields
        {
            public const string StaticListRefId = "id";
            public const string RefId = "ref_id";
            public const string ListId = "list_id";
        }
        #endregion
        #region StatusDef tables

        /// <summary>
        /// Column names for status definitions, keyed by "StatusDef_id"; most other columns are
        /// camelCase.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StatusDefFields
        {
            public const string StatusDefId = "StatusDef_id";
            public const string IsVisual = "isVisual";
            /// <summary>
            /// NeedsUpdate has the same literal, "needsUpdate", as StatusValueFields.NeedsUpdate.
            /// </summary>
            public const string NeedsUpdate = "needsUpdate";
            public const string Rank = "rank";
            public const string Deleted = "deleted";
            public const string OwnerTable = "ownerTable";
            public const string DirtyOnChange = "dirtyOnChange";
            public const string DefaultTask = "defaultTask";
            /// <summary>
            /// LastGenerated, NumMatches, NumNeedUpdate and GenerationStart are camelCase columns.
            /// </summary>
            public const string LastGenerated = "lastGenerated";
            public const string NumMatches = "numMatches";
            public const string NumNeedUpdate = "numNeedUpdate";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string GenerationStart = "generationStart";
        }
        /// <summary>
        /// Column names for status values, keyed by "StatusValue_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class StatusValueFields
        {
            public const string StatusValueId = "StatusValue_id";
            /// <summary>
            /// Identical literal to StatusDefFields.StatusDefId.
            /// </summary>
            public const string StatusDefId = "StatusDef_id";
            public const string ContactId = "contact_id";
            public const string PersonId = "person_id";
            public const string ProjectId = "project_id";
            /// <summary>
            /// Extra1Id and Extra2Id are two separate columns, "extra1_id" and "extra2_id".
            /// </summary>
            public const string Extra1Id = "extra1_id";
            public const string Extra2Id = "extra2_id";
            public const string IsSignalled = "isSignalled";
            public const string NeedsUpdate = "needsUpdate";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region SubscriptionUnit tables

        /// <summary>
        /// Column names for subscription units. Unlike SearchCat, Source and StakeholderRole, the
        /// key "subscriptionunit_id" is lowercase, matching the link tables exactly.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SubscriptionUnitFields
        {
            public const string SubscriptionUnitId = "subscriptionunit_id";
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
        /// <summary>
        /// Column names for the subscription unit to group link table, keyed by
        /// "subscriptionunitgrouplink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SubscriptionUnitGroupLinkFields
        {
            public const string SubscriptionUnitGroupLinkId = "subscriptionunitgrouplink_id";
            public const string SubscriptionUnitId = "subscriptionunit_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for the subscription unit to heading link table, keyed by
        /// "subscriptionunitheadinglink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SubscriptionUnitHeadingLinkFields
        {
            public const string SubscriptionUnitHeadingLinkId = "subscriptionunitheadinglink_id";
            public const string SubscriptionUnitId = "subscriptionunit_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region SuggestedAppointment tables

        /// <summary>
        /// Column names for suggested appointments, keyed by "SuggestedAppointment_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SuggestedAppointmentFields
        {
            public const string SuggestedAppointmentId = "SuggestedAppointment_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            /// <summary>
            /// SaleTypeStageLinkId and ProjectTypeStatusLinkId have the same literals in
            /// SuggestedDocumentFields.
            /// </summary>
            public const string SaleTypeStageLinkId = "saleTypeStageLinkId";
            public const string ProjectTypeStatusLinkId = "projectTypeStatusLinkId";
            public const string TaskId = "task_id";
            /// <summary>
            /// DaysFuture, AutoSuggest, IsMilestone and AssignToMember are camelCase columns.
            /// </summary>
            public const string DaysFuture = "daysFuture";
            public const string Duration = "duration";
            public const string AutoSuggest = "autoSuggest";
            public const string Text = "text";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string IsMilestone = "isMilestone";
            public const string AssignToMember = "assignToMember";
        }
        #endregion
        #region SuggestedDocument tables

        /// <summary>
        /// Column names for suggested documents, keyed by "SuggestedDocument_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SuggestedDocumentFields
        {
            public const string SuggestedDocumentId = "SuggestedDocument_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string SaleTypeStageLinkId = "saleTypeStageLinkId";
            public const string ProjectTypeStatusLinkId = "projectTypeStatusLinkId";
            /// <summary>
            /// DocTmplId maps to "doctmpl_id".
            /// </summary>
            public const string DocTmplId = "doctmpl_id";
            public const string Header = "header";
            public const string OurRef = "our_ref";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region SuperListColumnSize tables

        /// <summary>
        /// Column names for stored list column sizes, keyed by "SuperListColumnSize_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SuperListColumnSizeFields
        {
            public const string SuperListColumnSizeId = "SuperListColumnSize_id";
            /// <summary>
            /// The constant is AssocId, mapping to "assoc_id", not the "associate_id" used
            /// elsewhere.
            /// </summary>
            public const string AssocId = "assoc_id";
            public const string ListOwner = "listOwner";
            public const string ListColumn = "listColumn";
            public const string ColumnSize = "columnSize";
            public const string ExtraInfo = "extraInfo";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// Rank, OrderByRank and OrderByDirection are separate columns.
            /// </summary>
            public const string Rank = "rank";
            public const string OrderByRank = "orderByRank";
            public const string OrderByDirection = "orderByDirection";
            public const string OwnerTable = "ownerTable";
            public const string OwnerRecord = "ownerRecord";
            /// <summary>
            /// GroupId ("group_id") and ConfigurationName ("configurationName") use different
            /// naming styles in the same class.
            /// </summary>
            public const string GroupId = "group_id";
            public const string ConfigurationName = "configurationName";
        }
        #endregion
        #region SystemEvent tables

        /// <summary>
        /// Column names for system events, keyed by "SystemEvent_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SystemEventFields
        {
            public const string SystemEventId = "SystemEvent_id";
            public const string Scope = "scope";
            public const string Owner = "owner";
            /// <summary>
            /// Eventkey and Eventmess map to all-lowercase literals, "eventkey" and "eventmess".
            /// </summary>
            public const string Eventkey = "eventkey";
            public const string Eventmess = "eventmess";
            public const string ExtraInfo = "extraInfo";
            /// <summary>
            /// Eta maps to "eta".
            /// </summary>
            public const string Eta = "eta";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region SystemScript tables
        /// <summary>
        /// Column names for system scripts: a bare "id" key, "script_id" and "body".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class SystemScriptFields
        {
            public const string SystemScriptId = "id";
            /// <summary>
            /// ScriptId ("script_id") is a different column from SystemScriptId ("id").
            /// </summary>
            public const string ScriptId = "script_id";
            public const string Body = "body";
        }
        #endregion
        #region TZDstRule tables

        /// <summary>
        /// Column names for time zone daylight-saving rules, keyed by "TZDstRule_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TZDstRuleFields
        {
            public const string TZDstRuleId = "TZDstRule_id";
            /// <summary>
            /// "TZLocationId" has no underscore, unlike TZLocationFields.TZLocationId
            /// ("TZLocation_id"); same constant name, different literal.
            /// </summary>
            public const string TZLocationId = "TZLocationId";
            public const string ValidFrom = "validFrom";
            public const string Bias = "bias";
            public const string StartRule = "startRule";
            public const string EndRule = "endRule";
            /// <summary>
            /// StartDayOfMonth, StartMonth, EndDayOfMonth and EndMonth are four separate columns
            /// alongside StartRule and EndRule.
            /// </summary>
            public const string StartDayOfMonth = "startDayOfMonth";
            public const string StartMonth = "startMonth";
            public const string EndDayOfMonth = "endDayOfMonth";
            public const string EndMonth = "endMonth";
            public const string Description = "description";
            public const string IsBuiltIn = "isBuiltIn";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region TZLocation tables

        /// <summary>
        /// Column names for time zone locations, keyed by "TZLocation_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TZLocationFields
        {
            public const string TZLocationId = "TZLocation_id";
            public const string CountryId = "countryId";
            public const string LocationCode = "locationCode";
            public const string GroupName = "groupName";
            public const string RegionName = "regionName";
            public const string Cities = "cities";
            public const string ShortName = "shortName";
            public const string Description = "description";
            public const string IsBuiltIn = "isBuiltIn";
            public const string IsActive = "isActive";
            /// <summary>
            /// Deleted here maps to "isDeleted", while every other Deleted constant in this
            /// document maps to "deleted".
            /// </summary>
            public const string Deleted = "isDeleted";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region TZStdRule tables

        /// <summary>
        /// Column names for time zone standard-time rules, keyed by "TZStdRule_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TZStdRuleFields
        {
            public const string TZStdRuleId = "TZStdRule_id";
            /// <summary>
            /// Same "TZLocationId" literal as TZDstRuleFields.TZLocationId.
            /// </summary>
            public const string TZLocationId = "TZLocationId";
            public const string ValidFrom = "validFrom";
            public const string Bias = "bias";
            public const string Description = "description";
            public const string IsBuiltIn = "isBuiltIn";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region TabOrder tables

        /// <summary>
        /// Column names for tab order rows, keyed by "TabOrder_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TabOrderFields
        {
            public const string TabOrderId = "TabOrder_id";
            /// <summary>
            /// AssociateId here is "associateId", whereas most AssociateId constants in this
            /// document are "associate_id".
            /// </summary>
            public const string AssociateId = "associateId";
            public const string TabName = "tabName";
            /// <summary>
            /// The constant TabOrder maps to "tabOrder" and sits beside TabName ("tabName").
            /// </summary>
            public const string TabOrder = "tabOrder";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region Tags tables

        /// <summary>
        /// Column names for tags. The key "tags_id" is lowercase and matches the link tables'
        /// "tags_id" exactly.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TagsFields
        {
            public const string TagsId = "tags_id";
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
        /// <summary>
        /// Column names for the tags to group link table, keyed by "tagsgrouplink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TagsGroupLinkFields
        {
            public const string TagsGroupLinkId = "tagsgrouplink_id";
            public const string TagsId = "tags_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        /// <summary>
        /// Column names for the tags to heading link table, keyed by "tagsheadinglink_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TagsHeadingLinkFields
        {
            public const string TagsHeadingLinkId = "tagsheadinglink_id";
            public const string TagsId = "tags_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
        #endregion
        #region TargetAssignmentInfo tables

        /// <summary>
        /// Column names for target assignment info rows, keyed by "target_assignment_info_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TargetAssignmentInfoFields
        {
            public const string TargetAssignmentInfoId = "target_assignment_info_id";
            public const string AssociateId = "associate_id";
            public const string ContactId = "contact_id";
            public const string UsergroupId = "usergroup_id";
            public const string CurrencyId = "currency_id";
            public const string Locked = "locked";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// TargetDimensionItemId follows the audit columns; it maps to
            /// "target_dimension_item_id".
            /// </summary>
            public const string TargetDimensionItemId = "target_dimension_item_id";
        }
        #endregion
        #region TargetAssignmentValue tables

        /// <summary>
        /// Column names for target assignment values, keyed by "target_assignment_value_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class TargetAssignmentValueFields
        {
            public const string TargetAssignmentValueId = "target_assignment_value_id";
            /// <summary>
            /// Identical literal to TargetAssignmentInfoFields.TargetAssignmentInfoId.
            /// </summary>
            public const string TargetAssignmentInfoId = "target_assignment_info_id";
            public const string TargetPeriodId = "target_period_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// TargetValue maps to "target_value" and is listed after the audit columns.
            /// </summary>
            public const string TargetValue = "target_value";
        }
        #endregion
    }
}
