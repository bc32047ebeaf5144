/*
 * Collects per-field validation results for the rows of one table and normalizes field values
 * before they are stored. An instance is a Hashtable from field name to FieldValidator, and
 * GetFieldValidator creates an entry the first time a rule is recorded against a field. An empty
 * table converts to true, and any table can be wrapped in a RowValidatorException. Callers pass
 * each field by reference to a ValidateField overload together with its FieldInfo. The string
 * overload replaces null with an empty string and cuts overlong text, while most typed overloads
 * accept the value unchanged and return true. The generic and object overloads find a typed
 * overload by reflection, invoke it and copy the possibly changed value back into the caller's
 * variable.
 */
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.License;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Keys are field names and values are FieldValidator instances, so Count is the number of
    /// fields that have recorded rules. The bool conversion and the exception conversion both read
    /// this table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RowValidator : Hashtable
    {
        /// <summary>
        /// Set once by the constructor and kept for the lifetime of the validator.
        /// </summary>
        private readonly string _tableName;

        /// <summary>
        /// Gets a field validator, or null if there is none for the field.
        /// </summary>
        public FieldValidator this[string fieldName] => (FieldValidator)base[fieldName];

        public RowValidator(string tableName)
        {
            _tableName = tableName;
        }

        /// <summary>
        /// Returns the validator for a field, creating and storing it on first use, so later rules
        /// for the same field go into the same FieldValidator. The null check must come before Add,
        /// because Hashtable.Add throws when the key is already present.
        /// </summary>
        private FieldValidator GetFieldValidator(string fieldName)
        {
            FieldValidator fieldValidator = this[fieldName];

            if (fieldValidator == null)
            {
                fieldValidator = new FieldValidator(fieldName);
                Add(fieldName, fieldValidator);
            }

            return fieldValidator;
        }

        /// <summary>
        /// Declared obsolete with the error flag set, so any compiled call to it fails to build. It
        /// always returns true and records nothing.
        /// </summary>
        [ObsoleteAttribute("Use ValidateField instead", true)]
        public bool ValidateNotZero(string fieldName, object fieldValue, FieldDataType type)
        {
            return true;
        }

        /// <summary>
        /// Also obsolete with the error flag set, so it can't be called from compiled code. It is
        /// the only shown path that records a rule, through GetFieldValidator.
        /// </summary>
        [ObsoleteAttribute("Use ValidateField instead", true)]
        public bool ValidateStringLength(string fieldName, int maxLength, string fieldValue)
        {
            // The limit is exclusive. With maxLength 5, "abcd" (length 4) passes, but "abcde"
            // (length 5) is not below 5 and falls through to record a failure. A null value always
            // passes.
            if (fieldValue == null || fieldValue.Length < maxLength)
                return true;

            // The rule keeps both the limit and the actual length. Adding it also creates the
            // field's entry, which makes the implicit bool conversion return false from then on.
            GetFieldValidator(fieldName).Add(new StringLengthValidationRule(maxLength, fieldValue.Length));

            return false;
        }

        /// <summary>
        /// Lets callers write if (validator): the result is true exactly when no field has an entry
        /// in the table.
        /// </summary>
        public static implicit operator bool(RowValidator rowValidator)
        {
            return rowValidator.Count == 0;
        }

        /// <summary>
        /// Named form of the implicit bool conversion, for callers that can't use operators.
        /// </summary>
        public bool ToBool()
        {
            return (bool)this;
        }

        /// <summary>
        /// Wraps the whole validator, with every recorded field entry, in a RowValidatorException.
        /// It does not check Count, so an empty validator also produces an exception object.
        /// </summary>
        public static explicit operator Exception(RowValidator rowValidator)
        {
            return new RowValidatorException(rowValidator);
        }

        /// <summary>
        /// Named form of the explicit exception conversion. The caller decides whether to throw the
        /// result.
        /// </summary>
        public Exception ToException()
        {
            return (Exception)this;
        }

        /// <summary>
        /// Like most typed overloads here, this one accepts the value unchanged and returns true.
        /// It exists so that calls with this static type bind at compile time instead of going
        /// through the reflection lookup in the generic form.
        /// </summary>
        public bool ValidateField(ref bool field, FieldInfo fieldInfo)
        {
            return true;
        }

        public bool ValidateField(ref DateTime field, FieldInfo fieldInfo)
        {
            return true;
        }

        public bool ValidateField(ref double field, FieldInfo fieldInfo)
        {
            return true;
        }

        public bool ValidateField(ref int field, FieldInfo fieldInfo)
        {
            return true;
        }
        
        /// <summary>
        /// The array overload also passes without looking at the elements or their count.
        /// </summary>
        public bool ValidateField(ref int[] field, FieldInfo fieldInfo)
        {
            return true;
        }

        public bool ValidateField(ref short field, FieldInfo fieldInfo)
        {
            return true;
        }

        /// <summary>
        /// Generic form the generated rows call: runs the ValidateField overload declared for T and
        /// keeps the value it leaves. A type without an overload passes.
        /// </summary>
        public bool ValidateField<T>(ref T field, FieldInfo fieldInfo)
        {
            // Looks up a public overload whose parameters are a by-ref of the runtime T and a
            // FieldInfo. For example, T = string finds ValidateField(ref string, FieldInfo). A
            // call whose static type already has a non-generic overload binds to that overload at
            // compile time, so this path is reached for other types or from generic code.
            var method = GetType().GetMethod(nameof(ValidateField), new[] { typeof(T).MakeByRefType(), typeof(FieldInfo) });
            // With no matching overload, such as for a type this class doesn't list, the value
            // passes unchanged. A generic method definition is skipped because it can't be invoked
            // without binding T.
            if (method == null || method.IsGenericMethodDefinition)
                return true;
            // The value is boxed into the argument array because reflection passes by-ref
            // arguments through that array and writes the callee's final value back into the same
            // slot.
            var args = new object[] { field, fieldInfo };
            var result = (bool)method.Invoke(this, args);
            // Copies the callee's result back into the caller's variable. This is how a string
            // truncated by the string overload reaches the caller. The cast is valid because the
            // matched overload's parameter has type T.
            field = (T)args[0];
            return result;
        }

        /// <summary>
        /// Dispatch for values whose static type is object. It scans every public member named
        /// ValidateField and calls those whose first parameter matches the value's runtime type,
        /// then stores the written-back value into field.
        /// </summary>
        public bool ValidateField(ref object field, FieldInfo fieldInfo)
        {
            // The value must be non-null, because GetType is called on it. The runtime type, not
            // the static object type, drives the match below.
            Type fieldType = field.GetType();

            // GetMember with only a name returns public members, so this yields the public
            // ValidateField overloads. LogValidation and GetFieldValidator are private and not
            // included.
            var properties = GetType().GetMember(nameof(ValidateField));

            foreach (var property in properties)
            {
                if (property is MethodInfo methodInfo)
                {
                    var methodParameters = methodInfo.GetParameters();

                    // Members whose first parameter is exactly System.Object are skipped. The
                    // by-ref object overload's parameter is reported as "System.Object&", so it is
                    // not filtered by this test.
                    if (methodParameters.Length > 0 && methodParameters[0].ParameterType.FullName != typeof(object).FullName)
                    {
                        // Reflection reports a by-ref parameter type with a trailing "&". So a
                        // boxed int (runtime name "System.Int32") matches the parameter
                        // "System.Int32&" of ValidateField(ref int). A parameter that is not
                        // by-ref is compared by its plain name.
                        if (methodParameters[0].ParameterType.FullName == (methodParameters[0].ParameterType.IsByRef ? fieldType.FullName + "&" : fieldType.FullName))
                        {
                            // As in the generic form, the argument array carries the by-ref value
                            // in and out of Invoke. Reading args[0] afterwards picks up any change
                            // the overload made.
                            var args = new object[] { field, fieldInfo };
                            methodInfo.Invoke(this, args);
                            field = args[0];
                        }
                    }
                }
            }

            // The results of the invoked overloads are discarded, so this overload returns true
            // whenever it completes.
            return true;
        }

        /// <summary>
        /// Normalizes text before storage rather than rejecting it: it always returns true and
        /// records no rule. At most it changes the caller's string.
        /// </summary>
        public bool ValidateField(ref string field, FieldInfo fieldInfo)
        {
            // A null value becomes an empty string even when a definition exists. With no
            // definition there is no length to check, so a non-null value with a null definition
            // is also replaced by an empty string.
            if (field == null || fieldInfo.Definition == null)
            {
                field = string.Empty;
                return true;
            }

            // The limit comes from the field's dictionary definition, not from the FieldInfo
            // itself.
            var maxLength = fieldInfo.Definition.GetEffectiveTextLength();

            // VarChar fields keep their full text. For any other conceptual type with maxLength
            // 10, "abcdefghijkl" (12 characters) becomes "abcdefghij", and values of 10 characters
            // or fewer are left as they are.
            if (fieldInfo.Definition.ConceptualType != DictFieldType.VarChar && field.Length > maxLength)
                field = field.Substring(0, maxLength);

            return true;
        }

        /// <summary>
        /// Writes a warning only when the rule reports a failure. A passing rule logs nothing.
        /// </summary>
        private void LogValidation(FieldInfo fieldInfo, ValidationRule rule)
        {
            if (rule.HasValidationFailed)
            {
                // The message is a structured template: its three placeholders are filled in order
                // with the rule's FieldValidationRule, the table name from the field's parent and
                // the field name.
                SoLogger.LogWarning<RowValidator>("Validation failed: {FieldValidationRule} {TableName}.{FieldName}", rule.FieldValidationRule,
                    fieldInfo.Parent.TableName, fieldInfo.Name);
            }
        }                

        /// <summary>
        /// The overloads from here on each accept their value unchanged and return true. Each one
        /// gives a field of that static type a direct compile-time target, and the generic form's
        /// reflection lookup can also find it.
        /// </summary>
        public bool ValidateField(ref uint field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref Stream field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref LicenseType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AddressType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppAvailState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppointmentExternalOwner field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ConfigType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExternallyOwnedType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExternallyOwnedStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppointmentPrivate field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppointmentStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppointmentType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FieldAccess field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FieldMetadataType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocTmplDirection field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocTmplQuoteType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocTmplType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExecuteOnEvent field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExtraDataFieldType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FieldDataType field, FieldInfo fieldInfo) { return true; }

        /// <summary>
        /// The namespace-qualified name makes this overload take the Navigation type from
        /// ZenreTix.Data.
        /// </summary>
        public bool ValidateField(ref ZenreTix.Data.Navigation field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref PhoneType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref PrefDescAccessFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref PrefDescValueType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RefcountFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SaleDone field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SaleStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShowState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TaskDirection field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TaskType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TextType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TravelEncryptionChild field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TravelEncryptionOwn field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TrlogTransType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref PreferenceLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DurationUnit field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SelectionUnionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CredentialUsage field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EmailType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentAddrStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentLinkRedirectKind field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentLinkAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentLinkTaskFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentLinkType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentListStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketOrigin field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketStatusTimeCounter field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref QuoteVersionState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BlobLinkType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref QuoteStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ValueOverride field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ErpActorType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CrmActorType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExtraFieldFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TtlFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ScreenChooserType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AssociateType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AllDayEvent field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FreeBusy field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref PublishType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UdefJustification field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RoleType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrencePattern field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShowWindowState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EMailMergeTargetType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AssignmentStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ColorIndex field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UrlEncoding field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RelationTarget field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UDefType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UDefFieldType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CustomFieldType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportBlankAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportCompanyDuplicateAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportContactDuplicateMatch field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportProductDuplicateMatch field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportPersonDuplicateMatch field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportDuplicateAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportNewListItem field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportPhoneUrlsEmail field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SystemEventScope field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportEntityType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImportAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FreeTextOperator field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ErpSyncResponseCode field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketBaseStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketLogAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketLogFieldChange field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReportCategory field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EMailPriority field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EMailFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BatchTaskState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BatchTaskCancellationBehaviour field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SelectionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SelectionSystemType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReportLayout field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReportPaperOrientation field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref GeneratorEncoding field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashboardLayout field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashboardTileType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashboardTileEntityType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashboardTileOptionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashTileType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashTileCurrencyMode field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashTileMeasure field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashTileEntityType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DashTileUsage field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TargetAssignementLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TargetEntityType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TargetMeasurementUnit field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TargetPeriodType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TargetLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref LogEvent field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowInstanceStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowDefinitionStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowOwnerType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EmailFromType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EmailReplyToType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowTimeWaitAlgorithm field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowActionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowTimeWaitIntervalType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowEventType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowContentType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowNotifyEmailType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowNotifySMSType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowWaitForActionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BoardViewEntityType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BoardViewBadgeType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ContactPersonBoardEntity field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TimeKeepingType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowGoalType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowStepType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowTriggerType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WorkflowSplitOptionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ActivityStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref InvitationStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BookingType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref LocalizedTextType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref StringSearchType field, FieldInfo fieldInfo) { return true; }

        /// <summary>
        /// ETableRight resolves through the alias at the top of the file to the security enum.
        /// </summary>
        public bool ValidateField(ref ETableRight field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrenceUpdateMode field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ConceptualImageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref Visibility field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CredentialControlType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrenceEndType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EFieldRight field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref InterRestrictionOperator field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref Weekday field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrenceYearlyPattern field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrenceMonthlyPattern field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecurrenceDailyPattern field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WeekOfMonth field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref OrderBySortType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EjUserStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref StatusScreenPanelType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref NetServerBuildType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref QuoteVersionButtonAction field, FieldInfo fieldInfo) { return true; }
        
        /// <summary>
        /// A field type added later needs its own overload in this list to bind directly. Without
        /// one, the generic form's lookup finds nothing and the value passes unchanged, which is
        /// the same outcome as these overloads.
        /// </summary>
        public bool ValidateField(ref TemporaryKeyDomain field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocTmplPrivacyType field, FieldInfo fieldInfo) { return true; }
        
        public bool ValidateField(ref WebhookState field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CommandAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CommandActionResult field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref NotificationPlatform field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref NotificationMessageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CalMethod field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CalReplyStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SenderMailMode field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FormsRecaptchaMode field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AppointmentCautionWarning field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocTmplInvitationType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref VideoMeetingStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UpsertNomatchAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref UpsertRowActionStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref MailboxType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DeltaType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DeltaState field, FieldInfo fieldInfo) { return true; }
        
        public bool ValidateField(ref NotificationEventType field, FieldInfo fieldInfo) { return true; }

        /// <summary>
        /// The namespace-qualified name makes this overload take the Registry type from
        /// ZenreTix.Data.
        /// </summary>
        public bool ValidateField(ref ZenreTix.Data.Registry field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChangePasswordType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref MessageHeaderStdItem field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref MessageHeaderStdItemCol field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref MessageActionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecipientType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ImageEmbedType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TaskListItemType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShowTaskItemInClient field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ArchiveBehaviour field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref AiTextStyle field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RagType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RagSchedule field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref HtmlSanitizerOptions field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref SystemMessageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref MailClient field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DocumentHandler field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref NotifyChannel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CategoryGroup field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ExternalOwner field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CategoryUpdateTrigger field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ProjectMemberEventParticipantStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FormFieldRestrictionType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EventHandlerType field, FieldInfo fieldInfo) { return true; }

        /// <summary>
        /// Like its neighbours, the Domain overload only passes the value through. Adding real
        /// checks here would change the result only for calls that reach it, whether directly or
        /// through reflection.
        /// </summary>
        public bool ValidateField(ref Domain field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FormSubmissionStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketPriorityStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketCategoryDelegateMethod field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketCategoryClosingStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketCategoryFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketPriorityFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketPriorityEscalateEvent field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketSecurityLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketPriorityEscalateAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketReadStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketMessageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketMessageCategory field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TagEntity field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref LoginFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref DesignType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ShipmentMessageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketAlertAction field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReplyTemplateBodyFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReplyTemplateAccessLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref KbAccessLevel field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ReplyTemplateFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref BadgeType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref TicketRelationType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref NotifyType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ScriptType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CcTemplateType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EjScriptVerb field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref CopilotDataSourceType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WidgetTheme field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref WidgetRequiredFields field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatSessionFlags field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref FormType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ServiceAuthStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref EmailAccountStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref RecipientSorting field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ModifiedAppointmentFields field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ElementStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatTopicFlag field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatSessionStatus field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatMessageType field, FieldInfo fieldInfo) { return true; }

        public bool ValidateField(ref ChatMessageSpecialType field, FieldInfo fieldInfo) { return true; }

        /// <summary>
        /// Last of the pass-through overloads. The object form returns true regardless, so only
        /// direct calls and the generic form see a false result if an overload here starts
        /// returning one.
        /// </summary>
        public bool ValidateField(ref ChatWidgetSize field, FieldInfo fieldInfo) { return true; }
    }
}
