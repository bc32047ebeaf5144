/*
 * Holds one Sale row as two parallel sets of fields: a persisted copy that mirrors what was last
 * loaded or saved, and a current copy that callers edit. Loading fills the persisted set from a
 * reader, then Reset copies it into the current set. Saving sends every current value for a new
 * row, or only the values that differ for an existing row. After a successful insert or update,
 * OnSavedAsync copies current back into persisted. Most public reads and writes pass the row's
 * sentries, which mask unreadable fields with type defaults and demand write rights before a
 * change. Nested index classes find rows by primary key or by a free-form restriction and
 * ordering, and create and load rows that share the index's table info.
 */
#pragma warning disable 108, 109, 1591

#pragma warning disable 1591

namespace ZenreTix.CRM.Rows {
    
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Cache;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Logic;
    using ZenreTix.CRM.Utils;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Security;
    using ZenreTix.Factory;
    using ZenreTix.Exceptions;
    using Zomp.SyncMethodGenerator;
    
    /// <summary>
    /// This class represents a single row from a ZenreTix database table.
    /// 
    /// <para>The class is generated from the following table: Sale.</para>
    /// 
    /// <para>See "Table_Sale.Description" in the SDK for a description of the purpose of this table.</para>
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public partial class SaleRow: TableRowBase {
        /// <summary>
        /// Every lookup, load and parameter build takes its column references from this table info.
        /// It starts as the index's info or the global one, and OnLoad replaces it with the
        /// reader's info. TableInfo and SaleTableInfo both report whichever was set last.
        /// </summary>
        private SaleTableInfo _tableInfo;
        
        /// <summary>
        /// The persisted fields hold the values as last loaded or saved. In this class they are
        /// written only in OnLoad, OnSavedAsync and SetRowAsNew. IsNew, IsDirty, Reset,
        /// GetPersistedFieldValue and the change events read them. Each one has a current twin
        /// below with the same type, and the two must stay paired one to one.
        /// </summary>
        protected int _persistedSaleId;
        protected int _persistedAssociateId;
        protected int _persistedGroupIdx;
        protected int _persistedContactId;
        protected int _persistedPersonId;
        protected double _persistedAmount;
        protected int _persistedProbabilityIdx;
        protected int _persistedAppointmentId;
        protected int _persistedTextId;
        protected int _persistedProjectId;
        protected double _persistedEarning;
        protected double _persistedEarningPercent;
        protected int _persistedUserdefId;
        protected int _persistedUserdef2Id;
        protected int _persistedCreditedId;
        protected int _persistedSourceId;
        protected int _persistedReasonId;
        protected int _persistedComptrId;
        protected int _persistedCurrencyId;
        /// <summary>
        /// Probability, Visibility, Source and UpdatedCount are short. OnLoad reads each of them
        /// with a short cast, so the reader must return a boxed short for these columns.
        /// </summary>
        protected short _persistedProbability;
        protected SaleStatus _persistedStatus;
        protected SaleDone _persistedDone;
        protected short _persistedVisibility;
        protected short _persistedSource;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// ActiveLinks is the only unsigned field in the row. OnLoad and both by-name setters unbox
        /// it as uint. ActiveErpLinks, though similar in name, is a plain int.
        /// </summary>
        protected uint _persistedActiveLinks;
        protected int _persistedSaleTypeId;
        protected int _persistedPostitTextId;
        protected int _persistedReasonStalledId;
        protected int _persistedNddAppointmentId;
        protected int _persistedReasonSoldId;
        protected int _persistedSaleTypeCatId;
        protected int _persistedActiveErpLinks;
        protected int _persistedCreatedByWorkflowId;
        protected int _persistedStageWhenClosedId;

        /// <summary>
        /// Date fields start at DateTime.MinValue and text fields at String.Empty in both copies,
        /// and numbers start at zero. Because the two copies start out equal, a fresh row is not
        /// dirty. ToString also leaves out the empty heading and number.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected DateTime _persistedSaledate = DateTime.MinValue;

        protected String _persistedHeading = String.Empty;

        protected String _persistedNumber1 = String.Empty;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected DateTime _persistedReopenDate = DateTime.MinValue;

        protected DateTime _persistedNextDueDate = DateTime.MinValue;
        
        /// <summary>
        /// The current fields hold the working values that InnerFieldValuePairs sends to the
        /// database. The public setters, the indexer, InternalSetValue, Validate, SetPrimaryKey,
        /// Reset and IdxSaleId.UpdateRow write them. Only the setters check rights and raise
        /// events.
        /// </summary>
        protected int _currentSaleId;
        protected int _currentAssociateId;
        protected int _currentGroupIdx;
        protected int _currentContactId;
        protected int _currentPersonId;
        protected double _currentAmount;
        protected int _currentProbabilityIdx;
        protected int _currentAppointmentId;
        protected int _currentTextId;
        protected int _currentProjectId;
        protected double _currentEarning;
        protected double _currentEarningPercent;
        protected int _currentUserdefId;
        protected int _currentUserdef2Id;
        protected int _currentCreditedId;
        protected int _currentSourceId;
        protected int _currentReasonId;
        protected int _currentComptrId;
        protected int _currentCurrencyId;
        protected short _currentProbability;
        protected SaleStatus _currentStatus;
        protected SaleDone _currentDone;
        protected short _currentVisibility;
        protected short _currentSource;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected uint _currentActiveLinks;
        protected int _currentSaleTypeId;
        protected int _currentPostitTextId;
        protected int _currentReasonStalledId;
        protected int _currentNddAppointmentId;
        protected int _currentReasonSoldId;
        protected int _currentSaleTypeCatId;
        protected int _currentActiveErpLinks;
        protected int _currentCreatedByWorkflowId;
        protected int _currentStageWhenClosedId;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected DateTime _currentSaledate = DateTime.MinValue;

        protected String _currentHeading = String.Empty;

        protected String _currentNumber1 = String.Empty;

        protected DateTime _currentUpdated = DateTime.MinValue;

        protected DateTime _currentReopenDate = DateTime.MinValue;

        protected DateTime _currentNextDueDate = DateTime.MinValue;

        /// <summary>
        /// Every field except SaleId has one protected event, and its setter raises it just before
        /// the new value is stored. The public On...Change events further down only forward add and
        /// remove to these. Because these are protected, a subclass can raise them or inspect the
        /// same handler list.
        /// </summary>
        protected event OnFieldChange<int> _onAssociateIdChange;

        /// <summary>
        /// This event fires both on a direct GroupIdx write and whenever AssociateId changes to a
        /// value whose default group differs from the current group. That is because the
        /// AssociateId setter reassigns GroupIdx.
        /// </summary>
        protected event OnFieldChange<int> _onGroupIdxChange;

        protected event OnFieldChange<int> _onContactIdChange;

        protected event OnFieldChange<int> _onPersonIdChange;

        protected event OnFieldChange<System.DateTime> _onRegisteredChange;

        protected event OnFieldChange<System.DateTime> _onSaledateChange;

        protected event OnFieldChange<double> _onAmountChange;

        protected event OnFieldChange<int> _onProbabilityIdxChange;

        protected event OnFieldChange<int> _onAppointmentIdChange;

        protected event OnFieldChange<int> _onTextIdChange;

        protected event OnFieldChange<int> _onProjectIdChange;

        protected event OnFieldChange<double> _onEarningChange;

        protected event OnFieldChange<double> _onEarningPercentChange;

        protected event OnFieldChange<int> _onUserdefIdChange;

        protected event OnFieldChange<int> _onUserdef2IdChange;

        protected event OnFieldChange<string> _onHeadingChange;

        protected event OnFieldChange<int> _onCreditedIdChange;

        protected event OnFieldChange<int> _onSourceIdChange;

        protected event OnFieldChange<int> _onReasonIdChange;

        protected event OnFieldChange<int> _onComptrIdChange;

        protected event OnFieldChange<int> _onCurrencyIdChange;

        protected event OnFieldChange<short> _onProbabilityChange;

        protected event OnFieldChange<ZenreTix.Data.SaleStatus> _onStatusChange;

        protected event OnFieldChange<ZenreTix.Data.SaleDone> _onDoneChange;

        protected event OnFieldChange<string> _onNumber1Change;

        protected event OnFieldChange<short> _onVisibilityChange;

        protected event OnFieldChange<short> _onSourceChange;

        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<System.DateTime> _onUpdatedChange;

        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<short> _onUpdatedCountChange;

        protected event OnFieldChange<uint> _onActiveLinksChange;

        protected event OnFieldChange<int> _onSaleTypeIdChange;

        protected event OnFieldChange<int> _onPostitTextIdChange;

        protected event OnFieldChange<int> _onReasonStalledIdChange;

        protected event OnFieldChange<System.DateTime> _onReopenDateChange;

        protected event OnFieldChange<System.DateTime> _onNextDueDateChange;

        protected event OnFieldChange<int> _onNddAppointmentIdChange;

        protected event OnFieldChange<int> _onReasonSoldIdChange;

        protected event OnFieldChange<int> _onSaleTypeCatIdChange;

        protected event OnFieldChange<int> _onActiveErpLinksChange;

        protected event OnFieldChange<int> _onCreatedByWorkflowIdChange;

        protected event OnFieldChange<int> _onStageWhenClosedIdChange;
        
        /// <summary>
        /// Field names are matched case-insensitively, with underscores removed, so "Sale_Id",
        /// "SALEID" and "saleId" all select SaleId. Reads go through the public properties and so
        /// apply the same read-rights masking. An unknown name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName] { 
            get {
                // A null fieldName throws NullReferenceException in ToLowerInvariant before any
                // case is tried. Each value is returned boxed in its own type, so Probability
                // comes back as a boxed short and Status as a boxed SaleStatus.
                switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                    // SaleId is read straight from the current field with no rights check, unlike
                    // most of the other cases.
                    case "saleid": return SaleId;
                    case "associateid": return AssociateId;
                    case "groupidx": return GroupIdx;
                    case "contactid": return ContactId;
                    case "personid": return PersonId;
                    // A date the caller may not read comes back as default(DateTime). That equals
                    // DateTime.MinValue, the value a fresh row holds, so a masked date cannot be
                    // told apart from an unset one here.
                    case "registered": return Registered;
                    case "saledate": return Saledate;
                    case "amount": return Amount;
                    case "probabilityidx": return ProbabilityIdx;
                    case "appointmentid": return AppointmentId;
                    case "textid": return TextId;
                    case "projectid": return ProjectId;
                    // Earning and EarningPercent are each read and masked on their own rights. In
                    // this class neither is computed from Amount.
                    case "earning": return Earning;
                    case "earningpercent": return EarningPercent;
                    case "userdefid": return UserdefId;
                    case "userdef2id": return Userdef2Id;
                    // A text field the caller may not read comes back as an empty string rather
                    // than null.
                    case "heading": return Heading;
                    case "creditedid": return CreditedId;
                    case "sourceid": return SourceId;
                    case "reasonid": return ReasonId;
                    case "comptrid": return ComptrId;
                    case "currencyid": return CurrencyId;
                    case "probability": return Probability;
                    case "status": return Status;
                    case "done": return Done;
                    case "number1": return Number1;
                    case "visibility": return Visibility;
                    // "source" and "sourceid" remain distinct after normalising. So "Source_Id"
                    // reaches SourceId, while "Source" reaches the short Source field.
                    case "source": return Source;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    // ActiveLinks comes back as a boxed uint, so callers must unbox it as uint,
                    // not int.
                    case "activelinks": return ActiveLinks;
                    case "saletypeid": return SaleTypeId;
                    case "postittextid": return PostitTextId;
                    case "reasonstalledid": return ReasonStalledId;
                    case "reopendate": return ReopenDate;
                    case "nextduedate": return NextDueDate;
                    case "nddappointmentid": return NddAppointmentId;
                    case "reasonsoldid": return ReasonSoldId;
                    case "saletypecatid": return SaleTypeCatId;
                    case "activeerplinks": return ActiveErpLinks;
                    // CreatedByWorkflowId and StageWhenClosedId are read without rights checks, so
                    // these two cases return the stored value to any caller.
                    case "createdbyworkflowid": return CreatedByWorkflowId;
                    case "stagewhenclosedid": return StageWhenClosedId;
                    // The message quotes the caller's spelling, not the normalised name. Only
                    // underscores are removed, so a name containing a space, such as "Sale Id",
                    // never matches and lands here.
                    default: throw new ArgumentException("Unknown field: " + fieldName); 
                }
            } 
            // Writes go through the public setters, so rights checks, change events and
            // related-field updates all apply. The value is unboxed to the field's exact type: a
            // boxed int given for a short field, such as Probability, throws InvalidCastException
            // instead of being converted.
            set {
                switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                    case ("saleid") : 
                        // SaleId can never be set by name. It changes only through SetPrimaryKey,
                        // SetRowAsNew, loading, or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    // A null value for a numeric, date or enum field throws NullReferenceException
                    // when it is unboxed. Only Heading and Number1 accept null.
                    case ("associateid") : 
                        // This runs the full AssociateId setter, which also reassigns GroupIdx and
                        // clears cached rights. Setting "AssociateId" by name can therefore change
                        // two columns.
                        AssociateId = (int) value;
                        return;
                    case ("groupidx") : 
                        // If a caller sets fields in sequence, setting GroupIdx after AssociateId
                        // keeps the explicit group. Doing it in the reverse order loses that
                        // group, because the AssociateId setter then overwrites it with the
                        // associate's default.
                        GroupIdx = (int) value;
                        return;
                    case ("contactid") : 
                        ContactId = (int) value;
                        return;
                    case ("personid") : 
                        PersonId = (int) value;
                        return;
                    case ("registered") : 
                        Registered = (System.DateTime) value;
                        return;
                    case ("saledate") : 
                        Saledate = (System.DateTime) value;
                        return;
                    case ("amount") : 
                        // The value must already be a boxed double. A boxed int or decimal amount
                        // throws InvalidCastException even when the number would fit.
                        Amount = (double) value;
                        return;
                    case ("probabilityidx") : 
                        ProbabilityIdx = (int) value;
                        return;
                    case ("appointmentid") : 
                        AppointmentId = (int) value;
                        return;
                    case ("textid") : 
                        TextId = (int) value;
                        return;
                    case ("projectid") : 
                        ProjectId = (int) value;
                        return;
                    case ("earning") : 
                        Earning = (double) value;
                        return;
                    case ("earningpercent") : 
                        EarningPercent = (double) value;
                        return;
                    case ("userdefid") : 
                        UserdefId = (int) value;
                        return;
                    case ("userdef2id") : 
                        Userdef2Id = (int) value;
                        return;
                    case ("heading") : 
                        // A null value passes the string cast and reaches the Heading setter as
                        // null. It then differs from the current text and counts as a change.
                        Heading = (string) value;
                        return;
                    case ("creditedid") : 
                        CreditedId = (int) value;
                        return;
                    case ("sourceid") : 
                        SourceId = (int) value;
                        return;
                    case ("reasonid") : 
                        ReasonId = (int) value;
                        return;
                    case ("comptrid") : 
                        ComptrId = (int) value;
                        return;
                    case ("currencyid") : 
                        CurrencyId = (int) value;
                        return;
                    case ("probability") : 
                        Probability = (short) value;
                        return;
                    case ("status") : 
                        Status = (SaleStatus) value;
                        return;
                    case ("done") : 
                        // Setting Done by name goes through the Done setter, so cached field
                        // rights are cleared here as well.
                        Done = (SaleDone) value;
                        return;
                    case ("number1") : 
                        Number1 = (string) value;
                        return;
                    case ("visibility") : 
                        Visibility = (short) value;
                        return;
                    case ("source") : 
                        Source = (short) value;
                        return;
                    case ("registeredassociateid") : 
                        RegisteredAssociateId = (int) value;
                        return;
                    case ("updated") : 
                        Updated = (System.DateTime) value;
                        return;
                    case ("updatedassociateid") : 
                        UpdatedAssociateId = (int) value;
                        return;
                    case ("updatedcount") : 
                        UpdatedCount = (short) value;
                        return;
                    case ("activelinks") : 
                        // ActiveLinks needs a boxed uint here. A boxed int throws
                        // InvalidCastException even when it is positive.
                        ActiveLinks = (uint) value;
                        return;
                    case ("saletypeid") : 
                        SaleTypeId = (int) value;
                        return;
                    case ("postittextid") : 
                        PostitTextId = (int) value;
                        return;
                    case ("reasonstalledid") : 
                        ReasonStalledId = (int) value;
                        return;
                    case ("reopendate") : 
                        ReopenDate = (System.DateTime) value;
                        return;
                    case ("nextduedate") : 
                        NextDueDate = (System.DateTime) value;
                        return;
                    case ("nddappointmentid") : 
                        NddAppointmentId = (int) value;
                        return;
                    case ("reasonsoldid") : 
                        ReasonSoldId = (int) value;
                        return;
                    case ("saletypecatid") : 
                        SaleTypeCatId = (int) value;
                        return;
                    case ("activeerplinks") : 
                        ActiveErpLinks = (int) value;
                        return;
                    case ("createdbyworkflowid") : 
                        // CreatedByWorkflowId and StageWhenClosedId can be set by name without
                        // write rights, because their setters demand none.
                        CreatedByWorkflowId = (int) value;
                        return;
                    case ("stagewhenclosedid") : 
                        StageWhenClosedId = (int) value;
                        return;
                    // An unknown name throws here just as it does in the getter, so a misspelt
                    // name never silently sets nothing.
                    default: throw new ArgumentException("Unknown field: " + fieldName); 
                }
            } 
        }
        
        /// <summary>
        /// Same name matching and type rules as the indexer setter, and it also routes through the
        /// public properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            // This switch mirrors the indexer setter case for case. A column added to the row must
            // be added here, in the indexer getter and setter, in GetPersistedFieldValue and in
            // IsPersistedFieldValueKnown.
            switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                case ("saleid") : 
                    // Internal callers get the same refusal as the public indexer, so SaleId has
                    // no by-name write path at all.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case ("associateid") : 
                    // As on the public path, this reassigns GroupIdx to the associate's default
                    // group and clears cached rights.
                    AssociateId = (int) value;
                    return;
                case ("groupidx") : 
                    GroupIdx = (int) value;
                    return;
                case ("contactid") : 
                    ContactId = (int) value;
                    return;
                case ("personid") : 
                    PersonId = (int) value;
                    return;
                case ("registered") : 
                    Registered = (System.DateTime) value;
                    return;
                case ("saledate") : 
                    Saledate = (System.DateTime) value;
                    return;
                case ("amount") : 
                    Amount = (double) value;
                    return;
                case ("probabilityidx") : 
                    ProbabilityIdx = (int) value;
                    return;
                case ("appointmentid") : 
                    AppointmentId = (int) value;
                    return;
                case ("textid") : 
                    TextId = (int) value;
                    return;
                case ("projectid") : 
                    ProjectId = (int) value;
                    return;
                case ("earning") : 
                    Earning = (double) value;
                    return;
                case ("earningpercent") : 
                    EarningPercent = (double) value;
                    return;
                case ("userdefid") : 
                    UserdefId = (int) value;
                    return;
                case ("userdef2id") : 
                    Userdef2Id = (int) value;
                    return;
                case ("heading") : 
                    Heading = (string) value;
                    return;
                case ("creditedid") : 
                    CreditedId = (int) value;
                    return;
                case ("sourceid") : 
                    SourceId = (int) value;
                    return;
                case ("reasonid") : 
                    ReasonId = (int) value;
                    return;
                case ("comptrid") : 
                    ComptrId = (int) value;
                    return;
                case ("currencyid") : 
                    CurrencyId = (int) value;
                    return;
                case ("probability") : 
                    Probability = (short) value;
                    return;
                case ("status") : 
                    Status = (SaleStatus) value;
                    return;
                case ("done") : 
                    Done = (SaleDone) value;
                    return;
                case ("number1") : 
                    Number1 = (string) value;
                    return;
                case ("visibility") : 
                    Visibility = (short) value;
                    return;
                case ("source") : 
                    Source = (short) value;
                    return;
                case ("registeredassociateid") : 
                    RegisteredAssociateId = (int) value;
                    return;
                case ("updated") : 
                    Updated = (System.DateTime) value;
                    return;
                case ("updatedassociateid") : 
                    UpdatedAssociateId = (int) value;
                    return;
                case ("updatedcount") : 
                    UpdatedCount = (short) value;
                    return;
                case ("activelinks") : 
                    ActiveLinks = (uint) value;
                    return;
                case ("saletypeid") : 
                    SaleTypeId = (int) value;
                    return;
                case ("postittextid") : 
                    PostitTextId = (int) value;
                    return;
                case ("reasonstalledid") : 
                    ReasonStalledId = (int) value;
                    return;
                case ("reopendate") : 
                    ReopenDate = (System.DateTime) value;
                    return;
                case ("nextduedate") : 
                    NextDueDate = (System.DateTime) value;
                    return;
                case ("nddappointmentid") : 
                    NddAppointmentId = (int) value;
                    return;
                case ("reasonsoldid") : 
                    ReasonSoldId = (int) value;
                    return;
                case ("saletypecatid") : 
                    SaleTypeCatId = (int) value;
                    return;
                case ("activeerplinks") : 
                    ActiveErpLinks = (int) value;
                    return;
                case ("createdbyworkflowid") : 
                    CreatedByWorkflowId = (int) value;
                    return;
                case ("stagewhenclosedid") : 
                    StageWhenClosedId = (int) value;
                    return;
                // An unknown name throws before any field is touched. Values that a calling loop
                // has already set earlier stay applied.
                default: throw new ArgumentException("Unknown field: " + fieldName); 
            }
        }
        
        /// <summary>
        /// The row shares the table info of the index that produced it, so column references match
        /// the ones the query used. Without an index, the global Sale table info is used. A sentry
        /// for that table is always registered, so field rights can be checked from the start.
        /// </summary>
        internal protected SaleRow(SaleRowIdxBase idx): base(idx) {
            if (idx != null) {
              _tableInfo = idx.TableInfo;
            } else { 
              _tableInfo = TablesInfo.GetSaleTableInfo();
            }
			// The sentry is built from whichever table info was just chosen, so it guards the same
			// column references that the properties later pass to FieldRight.
			ZenreTix.CRM.Security.Sentry sentry = Sentry.CreateSentry(_tableInfo);
			this._sentries.Add(sentry);
        }
        
        /// <summary>
        /// Rows are built through ClassFactory, so a registered subclass can be returned in place
        /// of SaleRow. The row is also added to its own sentry lookup.
        /// </summary>
        public static SaleRow CreateNew() {
            // The factory is called without arguments here. Rows built by an index pass the index
            // as the constructor argument instead, see ToSaleRowAsync.
            SaleRow row = (SaleRow)ClassFactory.Create(typeof(SaleRow));
            // The row registers itself in its sentry lookup. ToSaleRow and ToSaleRowAsync below do
            // not make this call.
            row.Sentries.AddLookup(row);
            return row;
        }
        
        /// <summary>
        /// If the reader holds no SaleId, for example from an outer join with no match, the row is
        /// returned unloaded and therefore new and empty, not null.
        /// </summary>
        public static SaleRow GetFromReader(SoDataReader reader, SaleTableInfo tableInfo) {
            // Even a row that is about to be loaded is built through CreateNew, so it gets the
            // factory type and the sentry lookup entry.
            var row = CreateNew();
            // The SaleId column is read through the caller's tableInfo, not the row's own, so the
            // reader must have been built with that same info.
            if (reader[tableInfo.SaleId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<SaleRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
            // The query supplies the restriction and ordering, and the row is built and loaded by
            // the index's shared ToSaleRowAsync path.
            return await query.ToSaleRowAsync(cancellationToken);
        }
        
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<SaleRow> GetFromIdxSaleIdAsync(int saleId, CancellationToken cancellationToken = default(CancellationToken)) {
            // The index keeps the id. It uses it both to restrict the select and, through
            // UpdateRow, to copy it into the row.
            IdxSaleId query = new IdxSaleId(saleId);
            return await query.ToSaleRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// TableInfo and SaleTableInfo both return _tableInfo. The first is typed as the base
        /// TableInfo for shared code, the second as SaleTableInfo for Sale-specific columns.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }
        
        public SaleTableInfo SaleTableInfo {
            get {
                return _tableInfo;
            }
        }
        
        
        /// <summary>
        /// Default values are filled in by RowDefaulter according to the given strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
            // The row itself is passed, so the defaulter works on this instance and its current
            // values.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        
        /// <summary>
        /// Reads the backing fields directly, so the heading and number are shown even when the
        /// caller lacks read rights. Empty heading or number parts are left out. Example: a dirty
        /// loaded row 42 with heading "Deal" gives "Sale [Dirty] (42) Deal, ".
        /// </summary>
        public override string ToString() {
            string result = "Sale ";
            if (IsNew) {
                result += "[New] ";
            }
            if (IsDirty) {
                result += "[Dirty] ";
            }
            // SaleId is read through the property, which checks no rights, so the id always
            // appears. A fresh row with nothing set gives "Sale [New] (0) ". After SetRowAsNew on
            // a loaded row, the result starts "Sale [New] [Dirty] (-1) ".
            result = result + "(" + SaleId.ToString() + ") ";
            if (_currentHeading != String.Empty) {
                result = result + _currentHeading + ", ";
            }
            // Both parts end in ", ". Example: a clean loaded row 7 with heading "Deal" and number
            // "N1" gives "Sale (7) Deal, N1, ".
            if (_currentNumber1 != String.Empty) {
                result = result + _currentNumber1 + ", ";
            }
            return result;
        }
        
        /// <summary>
        /// Built from the current id, which for a loaded row always equals the persisted id,
        /// because a differing id makes the update path throw.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
            get {
                // Convert.ToInt32 on an int returns it unchanged, so the parameter carries exactly
                // _currentSaleId.
                return S.Parameter(Convert.ToInt32(_currentSaleId));
            }
        }
        
        /// <summary>
        /// This points at the SaleId column of the row's current table info, so after OnLoad it
        /// follows the reader's info.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.SaleId;
            }
        }

        public override bool IsNew {
            get {
                // A row counts as new until a saved or loaded SaleId is stored in the persisted
                // copy. A persisted id of 0 always means new.
                return _persistedSaleId == 0;
            }
        }

        /// <summary>
        /// Write rights on SaleId are demanded first, so the row is left untouched if they are
        /// missing. The current id is set to -1 while the persisted id is 0. The two differ, so the
        /// row reports dirty, and the next save takes the insert path.
        /// </summary>
        public override void SetRowAsNew() {
            _sentries.FieldRight(_tableInfo.SaleId).DemandRight(EFieldRight.Write);
            // Only the persisted id is cleared. The other persisted values keep the loaded data,
            // which GetPersistedFieldValue and change handlers still see.
            _persistedSaleId = 0;
            _currentSaleId = -1;
        }
        
        /// <summary>
        /// Compares every current value with its persisted value. Doubles are compared exactly, so
        /// a recomputed amount that differs only in the last bit counts as a change.
        /// </summary>
        public override bool IsDirty {
            get {
                // The first difference found ends the evaluation. DateTime compares by ticks only,
                // so a change in Kind alone does not make the row dirty. Strings compare by
                // content, so an equal string in a new instance is not a change.
                return _currentSaleId != _persistedSaleId || _currentAssociateId != _persistedAssociateId || _currentGroupIdx != _persistedGroupIdx || _currentContactId != _persistedContactId || _currentPersonId != _persistedPersonId || _currentRegistered != _persistedRegistered || _currentSaledate != _persistedSaledate || _currentAmount != _persistedAmount || _currentProbabilityIdx != _persistedProbabilityIdx || _currentAppointmentId != _persistedAppointmentId || _currentTextId != _persistedTextId || _currentProjectId != _persistedProjectId || _currentEarning != _persistedEarning || _currentEarningPercent != _persistedEarningPercent || _currentUserdefId != _persistedUserdefId || _currentUserdef2Id != _persistedUserdef2Id || _currentHeading != _persistedHeading || _currentCreditedId != _persistedCreditedId || _currentSourceId != _persistedSourceId || _currentReasonId != _persistedReasonId || _currentComptrId != _persistedComptrId || _currentCurrencyId != _persistedCurrencyId || _currentProbability != _persistedProbability || _currentStatus != _persistedStatus || _currentDone != _persistedDone || _currentNumber1 != _persistedNumber1 || _currentVisibility != _persistedVisibility || _currentSource != _persistedSource || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentActiveLinks != _persistedActiveLinks || _currentSaleTypeId != _persistedSaleTypeId || _currentPostitTextId != _persistedPostitTextId || _currentReasonStalledId != _persistedReasonStalledId || _currentReopenDate != _persistedReopenDate || _currentNextDueDate != _persistedNextDueDate || _currentNddAppointmentId != _persistedNddAppointmentId || _currentReasonSoldId != _persistedReasonSoldId || _currentSaleTypeCatId != _persistedSaleTypeCatId || _currentActiveErpLinks != _persistedActiveErpLinks || _currentCreatedByWorkflowId != _persistedCreatedByWorkflowId || _currentStageWhenClosedId != _persistedStageWhenClosedId;
            }
        }
        
        /// <summary>
        /// Builds the column/value pairs for the next SQL statement. A new row sends every column,
        /// including SaleId, for an INSERT. A loaded row sends only the columns whose current value
        /// differs from the persisted one, for an UPDATE. If nothing changed, the collection is
        /// empty.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                // A new collection is built on each read. Apart from the throw below, reading the
                // property changes nothing in the row.
                ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();
                if (IsNew) {
                    // SaleId is included with its current value: 0 for a row from CreateNew, or -1
                    // after SetRowAsNew, unless SetPrimaryKey or UpdateRow has since replaced it.
                    argumentParameters[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    argumentParameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    argumentParameters[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
                    argumentParameters[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    argumentParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argumentParameters[_tableInfo.Saledate] = S.Parameter(_currentSaledate);
                    argumentParameters[_tableInfo.Amount] = S.Parameter(_currentAmount);
                    argumentParameters[_tableInfo.ProbabilityIdx] = S.Parameter(_currentProbabilityIdx);
                    argumentParameters[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    argumentParameters[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    argumentParameters[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    argumentParameters[_tableInfo.Earning] = S.Parameter(_currentEarning);
                    argumentParameters[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
                    argumentParameters[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    argumentParameters[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    argumentParameters[_tableInfo.Heading] = S.Parameter(_currentHeading);
                    argumentParameters[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
                    argumentParameters[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
                    argumentParameters[_tableInfo.ReasonId] = S.Parameter(_currentReasonId);
                    argumentParameters[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
                    argumentParameters[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
                    // The extra true argument is passed for every short-typed column (Probability,
                    // Status, Done, Visibility, Source, UpdatedCount) and for no other column.
                    argumentParameters[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
                    // Status and Done are stored as short columns. OnLoad reads them back as short
                    // before casting to the enum, so both sides must keep the same underlying
                    // type.
                    argumentParameters[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    argumentParameters[_tableInfo.Done] = S.Parameter((short)_currentDone, true);
                    argumentParameters[_tableInfo.Number1] = S.Parameter(_currentNumber1);
                    argumentParameters[_tableInfo.Visibility] = S.Parameter(_currentVisibility, true);
                    argumentParameters[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    argumentParameters[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    argumentParameters[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                    argumentParameters[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
                    argumentParameters[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
                    argumentParameters[_tableInfo.ReopenDate] = S.Parameter(_currentReopenDate);
                    argumentParameters[_tableInfo.NextDueDate] = S.Parameter(_currentNextDueDate);
                    argumentParameters[_tableInfo.NddAppointmentId] = S.Parameter(_currentNddAppointmentId);
                    argumentParameters[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
                    argumentParameters[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
                    argumentParameters[_tableInfo.ActiveErpLinks] = S.Parameter(_currentActiveErpLinks);
                    argumentParameters[_tableInfo.CreatedByWorkflowId] = S.Parameter(_currentCreatedByWorkflowId);
                    // The new-row branch ends here with every column present, whether or not each
                    // one still holds its starting default.
                    argumentParameters[_tableInfo.StageWhenClosedId] = S.Parameter(_currentStageWhenClosedId);
                }
                else {
                    // An UPDATE is keyed on the persisted id, so a changed primary key cannot be
                    // written this way and throws instead.
                    if (_currentSaleId != _persistedSaleId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Sale.SaleId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Changing AssociateId through its setter also changes GroupIdx when the
                    // associate's default group differs, so in that case both pairs appear.
                    if (_currentAssociateId != _persistedAssociateId) {
                        argumentParameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentGroupIdx != _persistedGroupIdx) {
                        argumentParameters[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
                    }
                    if (_currentContactId != _persistedContactId) {
                        argumentParameters[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    }
                    if (_currentPersonId != _persistedPersonId) {
                        argumentParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentSaledate != _persistedSaledate) {
                        argumentParameters[_tableInfo.Saledate] = S.Parameter(_currentSaledate);
                    }
                    // Example: an Amount loaded as 100.0 and edited to 120.5 adds a single Amount
                    // pair. Edited back to 100.0 before the save, the pair is no longer produced.
                    if (_currentAmount != _persistedAmount) {
                        argumentParameters[_tableInfo.Amount] = S.Parameter(_currentAmount);
                    }
                    if (_currentProbabilityIdx != _persistedProbabilityIdx) {
                        argumentParameters[_tableInfo.ProbabilityIdx] = S.Parameter(_currentProbabilityIdx);
                    }
                    if (_currentAppointmentId != _persistedAppointmentId) {
                        argumentParameters[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    }
                    if (_currentTextId != _persistedTextId) {
                        argumentParameters[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    }
                    if (_currentProjectId != _persistedProjectId) {
                        argumentParameters[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    }
                    if (_currentEarning != _persistedEarning) {
                        argumentParameters[_tableInfo.Earning] = S.Parameter(_currentEarning);
                    }
                    if (_currentEarningPercent != _persistedEarningPercent) {
                        argumentParameters[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
                    }
                    if (_currentUserdefId != _persistedUserdefId) {
                        argumentParameters[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    }
                    if (_currentUserdef2Id != _persistedUserdef2Id) {
                        argumentParameters[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    }
                    // An edited heading whose text equals the loaded one adds nothing, because
                    // strings compare by content.
                    if (_currentHeading != _persistedHeading) {
                        argumentParameters[_tableInfo.Heading] = S.Parameter(_currentHeading);
                    }
                    if (_currentCreditedId != _persistedCreditedId) {
                        argumentParameters[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
                    }
                    if (_currentSourceId != _persistedSourceId) {
                        argumentParameters[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
                    }
                    if (_currentReasonId != _persistedReasonId) {
                        argumentParameters[_tableInfo.ReasonId] = S.Parameter(_currentReasonId);
                    }
                    if (_currentComptrId != _persistedComptrId) {
                        argumentParameters[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
                    }
                    if (_currentCurrencyId != _persistedCurrencyId) {
                        argumentParameters[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
                    }
                    if (_currentProbability != _persistedProbability) {
                        argumentParameters[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
                    }
                    if (_currentStatus != _persistedStatus) {
                        argumentParameters[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    }
                    if (_currentDone != _persistedDone) {
                        argumentParameters[_tableInfo.Done] = S.Parameter((short)_currentDone, true);
                    }
                    if (_currentNumber1 != _persistedNumber1) {
                        argumentParameters[_tableInfo.Number1] = S.Parameter(_currentNumber1);
                    }
                    if (_currentVisibility != _persistedVisibility) {
                        argumentParameters[_tableInfo.Visibility] = S.Parameter(_currentVisibility, true);
                    }
                    if (_currentSource != _persistedSource) {
                        argumentParameters[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentActiveLinks != _persistedActiveLinks) {
                        argumentParameters[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    }
                    if (_currentSaleTypeId != _persistedSaleTypeId) {
                        argumentParameters[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                    }
                    if (_currentPostitTextId != _persistedPostitTextId) {
                        argumentParameters[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
                    }
                    if (_currentReasonStalledId != _persistedReasonStalledId) {
                        argumentParameters[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
                    }
                    if (_currentReopenDate != _persistedReopenDate) {
                        argumentParameters[_tableInfo.ReopenDate] = S.Parameter(_currentReopenDate);
                    }
                    if (_currentNextDueDate != _persistedNextDueDate) {
                        argumentParameters[_tableInfo.NextDueDate] = S.Parameter(_currentNextDueDate);
                    }
                    if (_currentNddAppointmentId != _persistedNddAppointmentId) {
                        argumentParameters[_tableInfo.NddAppointmentId] = S.Parameter(_currentNddAppointmentId);
                    }
                    if (_currentReasonSoldId != _persistedReasonSoldId) {
                        argumentParameters[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
                    }
                    if (_currentSaleTypeCatId != _persistedSaleTypeCatId) {
                        argumentParameters[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
                    }
                    if (_currentActiveErpLinks != _persistedActiveErpLinks) {
                        argumentParameters[_tableInfo.ActiveErpLinks] = S.Parameter(_currentActiveErpLinks);
                    }
                    if (_currentCreatedByWorkflowId != _persistedCreatedByWorkflowId) {
                        argumentParameters[_tableInfo.CreatedByWorkflowId] = S.Parameter(_currentCreatedByWorkflowId);
                    }
                    if (_currentStageWhenClosedId != _persistedStageWhenClosedId) {
                        argumentParameters[_tableInfo.StageWhenClosedId] = S.Parameter(_currentStageWhenClosedId);
                    }
                }
                return argumentParameters;
            }
        }

        /// <summary>
        /// Returns the value last loaded or saved, not the edited one. It is only answered when the
        /// field belongs to this row's table: for a loaded row the field must come from the exact
        /// same TableInfo instance, while a new row accepts any TableInfo for the same table. Any
        /// other field gives null. A field the caller cannot read gives its type default instead of
        /// the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            // A null field throws NullReferenceException at field.Parent before any test is made.
            if ((((field.Parent == TableInfo) 
                        && (IsNew == false)) 
                        || (field.Parent.IsSameTable(TableInfo) 
                        && IsNew))) {
                // Matching uses field.Name with the same lower-case, no-underscore normalising as
                // the indexer. A field that passes the table test but has a name this row lacks
                // throws rather than returning null.
                switch(field.Name.ToLowerInvariant().Replace("_", "")) {
                    case ("saleid") : 
                        // SaleId is rights-checked here, unlike the SaleId property. A caller
                        // without read rights gets 0 here but the real id from the property.
                        return (_sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _persistedSaleId : default(int));
                    case ("associateid") : 
                        return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : default(int));
                    case ("groupidx") : 
                        return (_sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _persistedGroupIdx : default(int));
                    case ("contactid") : 
                        return (_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : default(int));
                    case ("personid") : 
                        return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : default(int));
                    case ("registered") : 
                        // An unreadable date gives default(DateTime), which is DateTime.MinValue
                        // and looks like an unset date. IsPersistedFieldValueKnown tells the two
                        // cases apart.
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime));
                    case ("saledate") : 
                        return (_sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read) ? _persistedSaledate : default(DateTime));
                    case ("amount") : 
                        return (_sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read) ? _persistedAmount : default(double));
                    case ("probabilityidx") : 
                        return (_sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read) ? _persistedProbabilityIdx : default(int));
                    case ("appointmentid") : 
                        return (_sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : default(int));
                    case ("textid") : 
                        return (_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : default(int));
                    case ("projectid") : 
                        return (_sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _persistedProjectId : default(int));
                    case ("earning") : 
                        return (_sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read) ? _persistedEarning : default(double));
                    case ("earningpercent") : 
                        return (_sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read) ? _persistedEarningPercent : default(double));
                    case ("userdefid") : 
                        return (_sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _persistedUserdefId : default(int));
                    case ("userdef2id") : 
                        return (_sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _persistedUserdef2Id : default(int));
                    case ("heading") : 
                        // Text fields fall back to string.Empty, matching what the Heading and
                        // Number1 getters give without rights.
                        return (_sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read) ? _persistedHeading : string.Empty);
                    case ("creditedid") : 
                        return (_sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read) ? _persistedCreditedId : default(int));
                    case ("sourceid") : 
                        return (_sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _persistedSourceId : default(int));
                    case ("reasonid") : 
                        return (_sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? _persistedReasonId : default(int));
                    case ("comptrid") : 
                        return (_sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? _persistedComptrId : default(int));
                    case ("currencyid") : 
                        return (_sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : default(int));
                    case ("probability") : 
                        return (_sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read) ? _persistedProbability : default(short));
                    case ("status") : 
                        // Status comes back as a boxed SaleStatus, not as the short stored in the
                        // database.
                        return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default(SaleStatus));
                    case ("done") : 
                        return (_sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _persistedDone : default(SaleDone));
                    case ("number1") : 
                        return (_sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read) ? _persistedNumber1 : string.Empty);
                    case ("visibility") : 
                        return (_sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read) ? _persistedVisibility : default(short));
                    case ("source") : 
                        return (_sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : default(short));
                    case ("registeredassociateid") : 
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int));
                    case ("updated") : 
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime));
                    case ("updatedassociateid") : 
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int));
                    case ("updatedcount") : 
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short));
                    case ("activelinks") : 
                        // The value is converted to int and back to uint so that both branches of
                        // the conditional share one type. The result is still returned boxed as
                        // uint.
                        return (uint)(_sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? (int)_persistedActiveLinks: default(int));
                    case ("saletypeid") : 
                        return (_sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _persistedSaleTypeId : default(int));
                    case ("postittextid") : 
                        return (_sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read) ? _persistedPostitTextId : default(int));
                    case ("reasonstalledid") : 
                        return (_sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? _persistedReasonStalledId : default(int));
                    case ("reopendate") : 
                        return (_sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read) ? _persistedReopenDate : default(DateTime));
                    case ("nextduedate") : 
                        return (_sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read) ? _persistedNextDueDate : default(DateTime));
                    case ("nddappointmentid") : 
                        return (_sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read) ? _persistedNddAppointmentId : default(int));
                    case ("reasonsoldid") : 
                        return (_sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? _persistedReasonSoldId : default(int));
                    case ("saletypecatid") : 
                        return (_sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? _persistedSaleTypeCatId : default(int));
                    case ("activeerplinks") : 
                        return (_sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read) ? _persistedActiveErpLinks : default(int));
                    case ("createdbyworkflowid") : 
                        // Unlike the CreatedByWorkflowId property, this persisted read does check
                        // read rights.
                        return (_sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read) ? _persistedCreatedByWorkflowId : default(int));
                    case ("stagewhenclosedid") : 
                        return (_sentries.FieldRight(_tableInfo.StageWhenClosedId).CanDo(EFieldRight.Read) ? _persistedStageWhenClosedId : default(int));
                    default: throw new ArgumentException("Unknown field: " + field.Name); 
                }
            }
            else {
                // Null marks a field that does not belong to this row. A callers can tell it apart
                // from a masked value, which comes back as a type default or an empty string.
                return null; // Unknown
            }
        }

        /// <summary>
        /// Any value other than Done becomes Done; Done becomes NotDone. The
        /// Done setter applies, so write rights are demanded and field rights are cleared. The
        /// value returned is read back through the getter.
        /// </summary>
        public ZenreTix.Data.SaleDone ToggleCompleted() {
            // The test reads through the getter, so without read rights on Done it compares
            // default(SaleDone) rather than the stored value.
            if (this.Done == SaleDone.Done) {
                this.Done = SaleDone.NotDone;
            }
            else {
                this.Done = SaleDone.Done;
            }
            // A caller who may write Done but not read it gets default(SaleDone) back here,
            // whatever was stored.
            return this.Done;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue. It is true only when the field
        /// belongs to this table and the caller has read rights on it. Unknown names give false
        /// here rather than an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // The table test runs first, so a field of another table is rejected before any rights
            // lookup.
            if ((((field.Parent == TableInfo) 
                        && (IsNew == false)) 
                        || (field.Parent.IsSameTable(TableInfo) 
                        && IsNew))) {
                switch(field.Name.ToLowerInvariant().Replace("_", "")) {
                    case ("saleid") : 
                        // SaleId is answered by rights here too, even though the SaleId property
                        // reads without them.
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
                    case ("associateid") : 
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case ("groupidx") : 
                        return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
                    case ("contactid") : 
                        return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case ("personid") : 
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case ("registered") : 
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case ("saledate") : 
                        return _sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read);
                    case ("amount") : 
                        return _sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read);
                    case ("probabilityidx") : 
                        return _sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read);
                    case ("appointmentid") : 
                        return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
                    case ("textid") : 
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                    case ("projectid") : 
                        return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
                    case ("earning") : 
                        return _sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read);
                    case ("earningpercent") : 
                        return _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read);
                    case ("userdefid") : 
                        return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);
                    case ("userdef2id") : 
                        return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);
                    case ("heading") : 
                        return _sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read);
                    case ("creditedid") : 
                        return _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read);
                    case ("sourceid") : 
                        return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
                    case ("reasonid") : 
                        return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read);
                    case ("comptrid") : 
                        return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read);
                    case ("currencyid") : 
                        return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
                    case ("probability") : 
                        return _sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read);
                    case ("status") : 
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case ("done") : 
                        return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read);
                    case ("number1") : 
                        return _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read);
                    case ("visibility") : 
                        return _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read);
                    case ("source") : 
                        return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
                    case ("registeredassociateid") : 
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case ("updated") : 
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case ("updatedassociateid") : 
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case ("updatedcount") : 
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case ("activelinks") : 
                        return _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read);
                    case ("saletypeid") : 
                        return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
                    case ("postittextid") : 
                        return _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read);
                    case ("reasonstalledid") : 
                        return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read);
                    case ("reopendate") : 
                        return _sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read);
                    case ("nextduedate") : 
                        return _sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read);
                    case ("nddappointmentid") : 
                        return _sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read);
                    case ("reasonsoldid") : 
                        return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read);
                    case ("saletypecatid") : 
                        return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
                    case ("activeerplinks") : 
                        return _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read);
                    case ("createdbyworkflowid") : 
                        // A caller without read rights gets false here, yet still sees the value
                        // through the CreatedByWorkflowId property, which ignores rights.
                        return _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read);
                    case ("stagewhenclosedid") : 
                        return _sentries.FieldRight(_tableInfo.StageWhenClosedId).CanDo(EFieldRight.Read);
                    // A name that GetPersistedFieldValue would reject with an exception yields
                    // false here. This method can therefore probe a field without the caller
                    // catching anything.
                    default: return false; 
                }
            }
            else {
                return false;// Unknown
            }
        } 
        
        /// <summary>
        /// Discards unsaved edits by copying every persisted value back into the current value.
        /// Afterwards IsDirty is false. No change events are raised and no rights are checked.
        /// </summary>
        protected override void Reset() {
            // Every current field is overwritten, SaleId included, so an id placed by
            // SetPrimaryKey or SetRowAsNew is lost too. Example: after SetRowAsNew the current id
            // -1 becomes 0 again. It then matches the persisted 0, and the row stays new but is no
            // longer dirty.
            _currentSaleId = _persistedSaleId;
            _currentAssociateId = _persistedAssociateId;
            _currentGroupIdx = _persistedGroupIdx;
            _currentContactId = _persistedContactId;
            _currentPersonId = _persistedPersonId;
            _currentRegistered = _persistedRegistered;
            _currentSaledate = _persistedSaledate;
            _currentAmount = _persistedAmount;
            _currentProbabilityIdx = _persistedProbabilityIdx;
            _currentAppointmentId = _persistedAppointmentId;
            _currentTextId = _persistedTextId;
            _currentProjectId = _persistedProjectId;
            _currentEarning = _persistedEarning;
            _currentEarningPercent = _persistedEarningPercent;
            _currentUserdefId = _persistedUserdefId;
            _currentUserdef2Id = _persistedUserdef2Id;
            _currentHeading = _persistedHeading;
            _currentCreditedId = _persistedCreditedId;
            _currentSourceId = _persistedSourceId;
            _currentReasonId = _persistedReasonId;
            _currentComptrId = _persistedComptrId;
            _currentCurrencyId = _persistedCurrencyId;
            _currentProbability = _persistedProbability;
            _currentStatus = _persistedStatus;
            _currentDone = _persistedDone;
            _currentNumber1 = _persistedNumber1;
            _currentVisibility = _persistedVisibility;
            _currentSource = _persistedSource;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentActiveLinks = _persistedActiveLinks;
            _currentSaleTypeId = _persistedSaleTypeId;
            _currentPostitTextId = _persistedPostitTextId;
            _currentReasonStalledId = _persistedReasonStalledId;
            _currentReopenDate = _persistedReopenDate;
            _currentNextDueDate = _persistedNextDueDate;
            _currentNddAppointmentId = _persistedNddAppointmentId;
            _currentReasonSoldId = _persistedReasonSoldId;
            _currentSaleTypeCatId = _persistedSaleTypeCatId;
            _currentActiveErpLinks = _persistedActiveErpLinks;
            _currentCreatedByWorkflowId = _persistedCreatedByWorkflowId;
            // Copying every field is what makes IsDirty false afterwards. A column added to the
            // row must be added here as well.
            _currentStageWhenClosedId = _persistedStageWhenClosedId;
        }
        
        /// <summary>
        /// Replaces the table info with the one the reader was built for, so later lookups use the
        /// same aliased columns. Each cast must match the exact boxed type the reader returns; a
        /// mismatch, or a null value, throws InvalidCastException or NullReferenceException. Reset
        /// must come last, so that the current values equal the freshly loaded ones and the row is
        /// not dirty.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The cast throws InvalidCastException, before any column is read, if the info passed
            // is not a SaleTableInfo.
            _tableInfo = (SaleTableInfo)tableInfo;
            // A loaded SaleId other than 0 is what makes IsNew false from here on.
            _persistedSaleId = (int)reader[_tableInfo.SaleId];
            // Every read from here on uses the newly adopted _tableInfo, so the reader and the
            // table info must match column for column.
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedGroupIdx = (int)reader[_tableInfo.GroupIdx];
            _persistedContactId = (int)reader[_tableInfo.ContactId];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedSaledate = (System.DateTime)reader[_tableInfo.Saledate];
            _persistedAmount = (double)reader[_tableInfo.Amount];
            _persistedProbabilityIdx = (int)reader[_tableInfo.ProbabilityIdx];
            _persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
            _persistedTextId = (int)reader[_tableInfo.TextId];
            _persistedProjectId = (int)reader[_tableInfo.ProjectId];
            _persistedEarning = (double)reader[_tableInfo.Earning];
            _persistedEarningPercent = (double)reader[_tableInfo.EarningPercent];
            _persistedUserdefId = (int)reader[_tableInfo.UserdefId];
            _persistedUserdef2Id = (int)reader[_tableInfo.Userdef2Id];
            _persistedHeading = (string)reader[_tableInfo.Heading];
            _persistedCreditedId = (int)reader[_tableInfo.CreditedId];
            _persistedSourceId = (int)reader[_tableInfo.SourceId];
            _persistedReasonId = (int)reader[_tableInfo.ReasonId];
            _persistedComptrId = (int)reader[_tableInfo.ComptrId];
            _persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
            _persistedProbability = (short)reader[_tableInfo.Probability];
            // The value is unboxed as short and then cast to the enum. C# does not check enum
            // ranges, so an undefined number is kept as is.
            _persistedStatus = (SaleStatus)(short)reader[_tableInfo.Status];
            _persistedDone = (SaleDone)(short)reader[_tableInfo.Done];
            _persistedNumber1 = (string)reader[_tableInfo.Number1];
            _persistedVisibility = (short)reader[_tableInfo.Visibility];
            _persistedSource = (short)reader[_tableInfo.Source];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedActiveLinks = (uint)reader[_tableInfo.ActiveLinks];
            _persistedSaleTypeId = (int)reader[_tableInfo.SaleTypeId];
            _persistedPostitTextId = (int)reader[_tableInfo.PostitTextId];
            _persistedReasonStalledId = (int)reader[_tableInfo.ReasonStalledId];
            _persistedReopenDate = (System.DateTime)reader[_tableInfo.ReopenDate];
            _persistedNextDueDate = (System.DateTime)reader[_tableInfo.NextDueDate];
            _persistedNddAppointmentId = (int)reader[_tableInfo.NddAppointmentId];
            _persistedReasonSoldId = (int)reader[_tableInfo.ReasonSoldId];
            _persistedSaleTypeCatId = (int)reader[_tableInfo.SaleTypeCatId];
            _persistedActiveErpLinks = (int)reader[_tableInfo.ActiveErpLinks];
            _persistedCreatedByWorkflowId = (int)reader[_tableInfo.CreatedByWorkflowId];
            _persistedStageWhenClosedId = (int)reader[_tableInfo.StageWhenClosedId];
            Reset();
        }
        
        /// <summary>
        /// This is the blocking form of GetFromCustomSearchAsync. It loads through the query's
        /// ToSaleRow.
        /// </summary>
        public static SaleRow GetFromCustomSearch(CustomSearch query) {
            return query.ToSaleRow();
        }
        
        /// <summary>
        /// Stores the id without rights checks or events. The persisted id follows only in
        /// OnSavedAsync.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            // Example: SetPrimaryKey(123) on a new row leaves IsNew true and makes IsDirty true.
            // After a successful insert, OnSavedAsync copies 123 into the persisted id, and both
            // then turn false.
            _currentSaleId = primaryKey;
        }
		
		/// <summary>
		/// Adds nothing to the base save; it exists as an override point.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// The edited values become the persisted values only after a successful insert or update.
        /// After a failed save, or any other statement type, the row stays dirty and keeps its
        /// pending changes.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
            // A failed save skips the copy but still reaches the base call below, so base handling
            // runs on success and failure alike.
            if (bSucceeded) {
                // Any other SqlType value, or a failed save, leaves both copies as they were.
                if (((SqlType == SqlType.IsInsert) 
                            || (SqlType == SqlType.IsUpdate))) {
                    // Copying SaleId turns a newly inserted row into an existing one.
                    // SetPrimaryKey has already placed the generated id in _currentSaleId.
                    _persistedSaleId = _currentSaleId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedGroupIdx = _currentGroupIdx;
                    _persistedContactId = _currentContactId;
                    _persistedPersonId = _currentPersonId;
                    _persistedRegistered = _currentRegistered;
                    _persistedSaledate = _currentSaledate;
                    _persistedAmount = _currentAmount;
                    _persistedProbabilityIdx = _currentProbabilityIdx;
                    _persistedAppointmentId = _currentAppointmentId;
                    _persistedTextId = _currentTextId;
                    _persistedProjectId = _currentProjectId;
                    _persistedEarning = _currentEarning;
                    _persistedEarningPercent = _currentEarningPercent;
                    _persistedUserdefId = _currentUserdefId;
                    _persistedUserdef2Id = _currentUserdef2Id;
                    _persistedHeading = _currentHeading;
                    _persistedCreditedId = _currentCreditedId;
                    _persistedSourceId = _currentSourceId;
                    _persistedReasonId = _currentReasonId;
                    _persistedComptrId = _currentComptrId;
                    _persistedCurrencyId = _currentCurrencyId;
                    _persistedProbability = _currentProbability;
                    _persistedStatus = _currentStatus;
                    _persistedDone = _currentDone;
                    _persistedNumber1 = _currentNumber1;
                    _persistedVisibility = _currentVisibility;
                    _persistedSource = _currentSource;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedActiveLinks = _currentActiveLinks;
                    _persistedSaleTypeId = _currentSaleTypeId;
                    _persistedPostitTextId = _currentPostitTextId;
                    _persistedReasonStalledId = _currentReasonStalledId;
                    _persistedReopenDate = _currentReopenDate;
                    _persistedNextDueDate = _currentNextDueDate;
                    _persistedNddAppointmentId = _currentNddAppointmentId;
                    _persistedReasonSoldId = _currentReasonSoldId;
                    _persistedSaleTypeCatId = _currentSaleTypeCatId;
                    _persistedActiveErpLinks = _currentActiveErpLinks;
                    _persistedCreatedByWorkflowId = _currentCreatedByWorkflowId;
                    _persistedStageWhenClosedId = _currentStageWhenClosedId;
                }
            }
            // The base runs after the copy, so on success it sees a row that is no longer dirty
            // and, after an insert, no longer new.
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// The fields are passed by ref, so the validator can replace current values in place.
        /// Changes made here go straight to the fields, skipping rights checks and change events.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            // SaleId is passed by ref as well, so a validator can write the key directly,
            // something the indexer and InternalSetValue refuse.
            rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentGroupIdx, _tableInfo.GroupIdx);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentSaledate, _tableInfo.Saledate);
            rowValidator.ValidateField(ref _currentAmount, _tableInfo.Amount);
            rowValidator.ValidateField(ref _currentProbabilityIdx, _tableInfo.ProbabilityIdx);
            rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
            rowValidator.ValidateField(ref _currentEarning, _tableInfo.Earning);
            rowValidator.ValidateField(ref _currentEarningPercent, _tableInfo.EarningPercent);
            rowValidator.ValidateField(ref _currentUserdefId, _tableInfo.UserdefId);
            rowValidator.ValidateField(ref _currentUserdef2Id, _tableInfo.Userdef2Id);
            rowValidator.ValidateField(ref _currentHeading, _tableInfo.Heading);
            rowValidator.ValidateField(ref _currentCreditedId, _tableInfo.CreditedId);
            rowValidator.ValidateField(ref _currentSourceId, _tableInfo.SourceId);
            rowValidator.ValidateField(ref _currentReasonId, _tableInfo.ReasonId);
            rowValidator.ValidateField(ref _currentComptrId, _tableInfo.ComptrId);
            rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
            rowValidator.ValidateField(ref _currentProbability, _tableInfo.Probability);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentDone, _tableInfo.Done);
            rowValidator.ValidateField(ref _currentNumber1, _tableInfo.Number1);
            rowValidator.ValidateField(ref _currentVisibility, _tableInfo.Visibility);
            rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentActiveLinks, _tableInfo.ActiveLinks);
            rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
            rowValidator.ValidateField(ref _currentPostitTextId, _tableInfo.PostitTextId);
            rowValidator.ValidateField(ref _currentReasonStalledId, _tableInfo.ReasonStalledId);
            rowValidator.ValidateField(ref _currentReopenDate, _tableInfo.ReopenDate);
            rowValidator.ValidateField(ref _currentNextDueDate, _tableInfo.NextDueDate);
            rowValidator.ValidateField(ref _currentNddAppointmentId, _tableInfo.NddAppointmentId);
            rowValidator.ValidateField(ref _currentReasonSoldId, _tableInfo.ReasonSoldId);
            rowValidator.ValidateField(ref _currentSaleTypeCatId, _tableInfo.SaleTypeCatId);
            rowValidator.ValidateField(ref _currentActiveErpLinks, _tableInfo.ActiveErpLinks);
            rowValidator.ValidateField(ref _currentCreatedByWorkflowId, _tableInfo.CreatedByWorkflowId);
            // A field left out of this list is never handed to the validator, so each new column
            // needs a line here.
            rowValidator.ValidateField(ref _currentStageWhenClosedId, _tableInfo.StageWhenClosedId);
        }
        
        [ExcludeFromCodeCoverage()]
        public abstract partial class SaleRowIdxBase: IdxBase<SaleTableInfo> {
            /// <summary>
            /// Assigning an index to a SaleRow variable runs a full synchronous row load through
            /// ToSaleRow, so a plain assignment does the lookup.
            /// </summary>
            public static implicit operator SaleRow(SaleRowIdxBase pThis)
            {
                return pThis.ToSaleRow();
            }

            /// <summary>
            /// Converting to SaleRows likewise loads every matching row synchronously through
            /// ToSaleRows.
            /// </summary>
            public static implicit operator SaleRows(SaleRowIdxBase pThis)
            {
                return pThis.ToSaleRows();
            }

            /// <summary>
            /// Every index starts with the global Sale table info. The rows it creates take their
            /// column references from it.
            /// </summary>
            protected SaleRowIdxBase(): base(TablesInfo.GetSaleTableInfo()) {
            }

            /// <obsolete>
            /// Deprecated due to the introduction of the shared property TableInfo.
            /// </obsolete>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SaleTableInfo SaleTableInfo {
                get {
                    // This returns the inherited TableInfo, already typed as SaleTableInfo through
                    // IdxBase<SaleTableInfo>.
                    return TableInfo;
                }
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SaleRow> ToSaleRowAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                // A null handler loads the row with no per-row callback.
                return await ToSaleRowAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SaleRow> ToSaleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken)) {
                // Rows are created through ClassFactory with this index as the constructor
                // argument. The row takes its table info from the index, and the index can write
                // its key into the row through UpdateRow.
                SaleRow tableRow = (SaleRow)ClassFactory.Create(typeof(SaleRow), new object[] {
                            this});
                // If loading throws, the exception propagates and the partly built row is not
                // returned.
                await tableRow.RowLoadAsync(handler, cancellationToken);
                return tableRow;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SaleRows> ToSaleRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                // Passing null means no handler factory, so the rows load without per-row
                // handlers.
                return await ToSaleRowsAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SaleRows> ToSaleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken)) {
                // The collection is given this index, so every row in it uses the same
                // restriction, ordering and table info.
                SaleRows tableRows = new SaleRows(this);
                await tableRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return tableRows;
            }
            
            /// <summary>
            /// The blocking forms below follow the same steps as the async ones, calling RowLoad
            /// and RowsLoad instead.
            /// </summary>
            public SaleRow ToSaleRow() {
                return ToSaleRow(null);
            }
            
            public SaleRow ToSaleRow(ITableRowLoadHandler handler) {
                // The row is built as in ToSaleRowAsync, with this index as the constructor
                // argument. Unlike CreateNew, no sentry lookup entry is added.
                SaleRow tableRow = (SaleRow)ClassFactory.Create(typeof(SaleRow), new object[] {
                            this});
                tableRow.RowLoad(handler);
                return tableRow;
            }
            
            public SaleRows ToSaleRows() {
                return ToSaleRows(null);
            }
            
            public SaleRows ToSaleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                SaleRows tableRows = new SaleRows(this);
                tableRows.RowsLoad(tableRowHandlerFactory);
                return tableRows;
            }
        }
        
        /// <summary>
        /// Abstract base for the concrete indexes below, IdxSaleId and CustomSearch. It adds
        /// nothing to SaleRowIdxBase.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class SaleRowIdx: SaleRowIdxBase {
            protected SaleRowIdx() {
            }
        }
        
        /// <summary>
        /// Finds a sale by its primary key. At most one row matches, and the row keeps the searched
        /// id even when none is found.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public class IdxSaleId: SaleRowIdx {
            /// <summary>
            /// The searched id, used both by the restriction and by UpdateRow.
            /// </summary>
            private int _saleId;
            
            public IdxSaleId(int saleId) {
                // Any int is accepted, including 0 or a negative id, because nothing is checked
                // here.
                _saleId = saleId;
            }
            
            /// <summary>
            /// Copies the searched id into the row, so a lookup that finds nothing still carries
            /// the requested SaleId. It sets the field directly, skipping rights and events.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((SaleRow)baseRow)._currentSaleId = _saleId;
            }
            
            protected override Restriction InnerRestriction {
                get {
                    // Selects by primary key, so at most one row matches.
                    return TableInfo.SaleId.Equal(S.Parameter(_saleId));
                }
            }
        }
        
        /// <summary>
        /// Free-form search. Callers set or combine a Restriction and extend OrderBy, then load
        /// through the inherited ToSaleRow or ToSaleRows.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch: SaleRowIdx {
            /// <summary>
            /// This stays null until a restriction is set or combined, and while it is null,
            /// InnerRestriction also returns null.
            /// </summary>
            private Restriction _restriction;
            
            /// <summary>
            /// Created once in the constructor and never replaced, so the OrderBy property returns
            /// the same object that InnerOrderBy hands to the query.
            /// </summary>
            private OrderBy _orderBy;
            
            /// <summary>
            /// Starts with an empty ordering that callers extend through OrderBy. The restriction
            /// starts null until one is set.
            /// </summary>
            public CustomSearch() {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// A free-form restriction gives no key to copy into the row, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }
    
            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Setting this replaces any restriction built by RestrictionAnd or RestrictionOr.
            /// Setting null clears it, and the next And or Or call then starts over from its
            /// argument.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }
            
            /// <summary>
            /// There is no setter, so the ordering object cannot be swapped out, only changed in
            /// place.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The first restriction is taken as is. Later ones are combined left to right with no
            /// grouping, so And(a), Or(b), And(c) builds ((a OR b) AND c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // When nothing is set yet, the argument is taken as is. Passing null as the first
                // argument therefore leaves the restriction null.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } 
                else {
                    // Example: RestrictionAnd(a) followed by RestrictionAnd(b) leaves the
                    // restriction as a.And(b).
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            /// <summary>
            /// Combines in the same left-to-right way as RestrictionAnd.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // As in RestrictionAnd, a null current restriction takes the argument unchanged.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } 
                else {
                    // Example: RestrictionAnd(a) then RestrictionOr(b) gives a.Or(b). To get a AND
                    // (b OR c), build b.Or(c) first and pass it to RestrictionAnd.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        
        /// <summary>
        /// This is the public subscription point. Add and remove forward to the protected event, so
        /// handlers added here are the ones the AssociateId setter invokes.
        /// </summary>
        public event OnFieldChange<int> OnAssociateIdChange {
          add {
            _onAssociateIdChange += value;
          }
          remove {
            _onAssociateIdChange -= value;
          }
        }

        /// <summary>
        /// Handlers here also run when GroupIdx is reassigned as a side effect of an AssociateId
        /// change. In that case they run after the AssociateId handlers, once the new associate is
        /// already stored.
        /// </summary>
        public event OnFieldChange<int> OnGroupIdxChange {
          add {
            _onGroupIdxChange += value;
          }
          remove {
            _onGroupIdxChange -= value;
          }
        }

        public event OnFieldChange<int> OnContactIdChange {
          add {
            _onContactIdChange += value;
          }
          remove {
            _onContactIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnPersonIdChange {
          add {
            _onPersonIdChange += value;
          }
          remove {
            _onPersonIdChange -= value;
          }
        }

        public event OnFieldChange<System.DateTime> OnRegisteredChange {
          add {
            _onRegisteredChange += value;
          }
          remove {
            _onRegisteredChange -= value;
          }
        }

        public event OnFieldChange<System.DateTime> OnSaledateChange {
          add {
            _onSaledateChange += value;
          }
          remove {
            _onSaledateChange -= value;
          }
        }

        /// <summary>
        /// Handlers get the persisted, old current and new values, so they can see the whole change
        /// since load. Example: persisted 100, old 110, new 120.
        /// </summary>
        public event OnFieldChange<double> OnAmountChange {
          add {
            _onAmountChange += value;
          }
          remove {
            _onAmountChange -= value;
          }
        }

        public event OnFieldChange<int> OnProbabilityIdxChange {
          add {
            _onProbabilityIdxChange += value;
          }
          remove {
            _onProbabilityIdxChange -= value;
          }
        }

        public event OnFieldChange<int> OnAppointmentIdChange {
          add {
            _onAppointmentIdChange += value;
          }
          remove {
            _onAppointmentIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnTextIdChange {
          add {
            _onTextIdChange += value;
          }
          remove {
            _onTextIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnProjectIdChange {
          add {
            _onProjectIdChange += value;
          }
          remove {
            _onProjectIdChange -= value;
          }
        }

        public event OnFieldChange<double> OnEarningChange {
          add {
            _onEarningChange += value;
          }
          remove {
            _onEarningChange -= value;
          }
        }

        public event OnFieldChange<double> OnEarningPercentChange {
          add {
            _onEarningPercentChange += value;
          }
          remove {
            _onEarningPercentChange -= value;
          }
        }

        public event OnFieldChange<int> OnUserdefIdChange {
          add {
            _onUserdefIdChange += value;
          }
          remove {
            _onUserdefIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnUserdef2IdChange {
          add {
            _onUserdef2IdChange += value;
          }
          remove {
            _onUserdef2IdChange -= value;
          }
        }

        public event OnFieldChange<string> OnHeadingChange {
          add {
            _onHeadingChange += value;
          }
          remove {
            _onHeadingChange -= value;
          }
        }

        public event OnFieldChange<int> OnCreditedIdChange {
          add {
            _onCreditedIdChange += value;
          }
          remove {
            _onCreditedIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnSourceIdChange {
          add {
            _onSourceIdChange += value;
          }
          remove {
            _onSourceIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnReasonIdChange {
          add {
            _onReasonIdChange += value;
          }
          remove {
            _onReasonIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnComptrIdChange {
          add {
            _onComptrIdChange += value;
          }
          remove {
            _onComptrIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnCurrencyIdChange {
          add {
            _onCurrencyIdChange += value;
          }
          remove {
            _onCurrencyIdChange -= value;
          }
        }

        public event OnFieldChange<short> OnProbabilityChange {
          add {
            _onProbabilityChange += value;
          }
          remove {
            _onProbabilityChange -= value;
          }
        }

        public event OnFieldChange<ZenreTix.Data.SaleStatus> OnStatusChange {
          add {
            _onStatusChange += value;
          }
          remove {
            _onStatusChange -= value;
          }
        }

        /// <summary>
        /// ToggleCompleted goes through the Done setter, so it raises this event too.
        /// </summary>
        public event OnFieldChange<ZenreTix.Data.SaleDone> OnDoneChange {
          add {
            _onDoneChange += value;
          }
          remove {
            _onDoneChange -= value;
          }
        }

        public event OnFieldChange<string> OnNumber1Change {
          add {
            _onNumber1Change += value;
          }
          remove {
            _onNumber1Change -= value;
          }
        }

        public event OnFieldChange<short> OnVisibilityChange {
          add {
            _onVisibilityChange += value;
          }
          remove {
            _onVisibilityChange -= value;
          }
        }

        public event OnFieldChange<short> OnSourceChange {
          add {
            _onSourceChange += value;
          }
          remove {
            _onSourceChange -= value;
          }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
          add {
            _onRegisteredAssociateIdChange += value;
          }
          remove {
            _onRegisteredAssociateIdChange -= value;
          }
        }

        public event OnFieldChange<System.DateTime> OnUpdatedChange {
          add {
            _onUpdatedChange += value;
          }
          remove {
            _onUpdatedChange -= value;
          }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
          add {
            _onUpdatedAssociateIdChange += value;
          }
          remove {
            _onUpdatedAssociateIdChange -= value;
          }
        }

        public event OnFieldChange<short> OnUpdatedCountChange {
          add {
            _onUpdatedCountChange += value;
          }
          remove {
            _onUpdatedCountChange -= value;
          }
        }

        public event OnFieldChange<uint> OnActiveLinksChange {
          add {
            _onActiveLinksChange += value;
          }
          remove {
            _onActiveLinksChange -= value;
          }
        }

        public event OnFieldChange<int> OnSaleTypeIdChange {
          add {
            _onSaleTypeIdChange += value;
          }
          remove {
            _onSaleTypeIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnPostitTextIdChange {
          add {
            _onPostitTextIdChange += value;
          }
          remove {
            _onPostitTextIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnReasonStalledIdChange {
          add {
            _onReasonStalledIdChange += value;
          }
          remove {
            _onReasonStalledIdChange -= value;
          }
        }

        public event OnFieldChange<System.DateTime> OnReopenDateChange {
          add {
            _onReopenDateChange += value;
          }
          remove {
            _onReopenDateChange -= value;
          }
        }

        public event OnFieldChange<System.DateTime> OnNextDueDateChange {
          add {
            _onNextDueDateChange += value;
          }
          remove {
            _onNextDueDateChange -= value;
          }
        }

        public event OnFieldChange<int> OnNddAppointmentIdChange {
          add {
            _onNddAppointmentIdChange += value;
          }
          remove {
            _onNddAppointmentIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnReasonSoldIdChange {
          add {
            _onReasonSoldIdChange += value;
          }
          remove {
            _onReasonSoldIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnSaleTypeCatIdChange {
          add {
            _onSaleTypeCatIdChange += value;
          }
          remove {
            _onSaleTypeCatIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnActiveErpLinksChange {
          add {
            _onActiveErpLinksChange += value;
          }
          remove {
            _onActiveErpLinksChange -= value;
          }
        }

        /// <summary>
        /// Raised like the others, although its setter demands no write rights first.
        /// </summary>
        public event OnFieldChange<int> OnCreatedByWorkflowIdChange {
          add {
            _onCreatedByWorkflowIdChange += value;
          }
          remove {
            _onCreatedByWorkflowIdChange -= value;
          }
        }

        public event OnFieldChange<int> OnStageWhenClosedIdChange {
          add {
            _onStageWhenClosedIdChange += value;
          }
          remove {
            _onStageWhenClosedIdChange -= value;
          }
        }

        /// <summary>
        /// SaleId has no setter and no rights check. Before a save it shows the current id, which
        /// can be 0, -1, or a key placed by SetPrimaryKey or UpdateRow.
        /// </summary>
        public virtual int SaleId {
            get {
                return _currentSaleId;
            }
        }

        public virtual int AssociateId {
          get {
            // While the row is saving, the real value is returned whatever the caller's read
            // rights. This lets the save read every field. Otherwise a field without read rights
            // reads as its type default, or an empty string for text fields.
            return this.IsSaving || _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _currentAssociateId : default(int);
          }
          set {
            // Assigning the value the field already holds does nothing. No right is demanded and
            // no event is raised.
            if (_currentAssociateId != value) {
              _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);

              // Handlers run before the field is assigned, so they still see the old value in the
              // row. They receive the persisted value, the old current value and the new value, in
              // that order. An exception thrown by a handler leaves the field unchanged.
              _onAssociateIdChange?.Invoke(this, _persistedAssociateId, _currentAssociateId, value);
              _currentAssociateId = value;

              // Changing the associate also resets GroupIdx to that associate's default user
              // group, looked up in the shared UserGroupCache. The assignment goes through the
              // GroupIdx setter, so it demands write rights on GroupIdx and raises
              // OnGroupIdxChange too. A caller with write rights on AssociateId but not on
              // GroupIdx gets an exception here, after _currentAssociateId has already been
              // changed.
              GroupIdx = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
              // Field rights can depend on who owns the sale, so cached rights are dropped and
              // worked out again on the next access. The same happens after GroupIdx and Done
              // change.
              this._sentries.ClearRights();
            }
          }
        } 

        /// <summary>
        /// GroupIdx is set either directly or as a side effect of AssociateId, and both paths
        /// demand write rights on GroupIdx.
        /// </summary>
        public virtual int GroupIdx {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _currentGroupIdx : default(int);
          }
          set {
            if (_currentGroupIdx != value) {
              _sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Write);

              _onGroupIdxChange?.Invoke(this, _persistedGroupIdx, _currentGroupIdx, value);
              _currentGroupIdx = value;
              // Rights are cleared after the new group is stored, so rights worked out on the next
              // access reflect the new group.
              this._sentries.ClearRights();
            }
          }
        } 

        public virtual int ContactId {
          get {
            // Without read rights the getter gives 0, the same value an unset id holds.
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _currentContactId : default(int);
          }
          set {
            if (_currentContactId != value) {
              _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);

              _onContactIdChange?.Invoke(this, _persistedContactId, _currentContactId, value);
              _currentContactId = value;
            }
          }
        } 

        public virtual int PersonId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _currentPersonId : default(int);
          }
          set {
            if (_currentPersonId != value) {
              _sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);

              _onPersonIdChange?.Invoke(this, _persistedPersonId, _currentPersonId, value);
              _currentPersonId = value;
            }
          }
        } 

        public virtual System.DateTime Registered {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _currentRegistered : default(System.DateTime);
          }
          set {
            // DateTime comparison ignores Kind, so assigning the same ticks with a different Kind
            // changes nothing and raises no event.
            if (_currentRegistered != value) {
              _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);

              _onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value);
              _currentRegistered = value;
            }
          }
        } 

        public virtual System.DateTime Saledate {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read) ? _currentSaledate : default(System.DateTime);
          }
          set {
            if (_currentSaledate != value) {
              _sentries.FieldRight(_tableInfo.Saledate).DemandRight(EFieldRight.Write);

              _onSaledateChange?.Invoke(this, _persistedSaledate, _currentSaledate, value);
              _currentSaledate = value;
            }
          }
        } 

        public virtual double Amount {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read) ? _currentAmount : default(double);
          }
          set {
            // NaN never equals anything, itself included. Assigning double.NaN therefore passes
            // this test on every call, demanding rights and raising the event each time.
            if (_currentAmount != value) {
              _sentries.FieldRight(_tableInfo.Amount).DemandRight(EFieldRight.Write);

              _onAmountChange?.Invoke(this, _persistedAmount, _currentAmount, value);
              _currentAmount = value;
            }
          }
        } 

        public virtual int ProbabilityIdx {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read) ? _currentProbabilityIdx : default(int);
          }
          set {
            if (_currentProbabilityIdx != value) {
              _sentries.FieldRight(_tableInfo.ProbabilityIdx).DemandRight(EFieldRight.Write);

              _onProbabilityIdxChange?.Invoke(this, _persistedProbabilityIdx, _currentProbabilityIdx, value);
              _currentProbabilityIdx = value;
            }
          }
        } 

        public virtual int AppointmentId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _currentAppointmentId : default(int);
          }
          set {
            if (_currentAppointmentId != value) {
              _sentries.FieldRight(_tableInfo.AppointmentId).DemandRight(EFieldRight.Write);

              _onAppointmentIdChange?.Invoke(this, _persistedAppointmentId, _currentAppointmentId, value);
              _currentAppointmentId = value;
            }
          }
        } 

        public virtual int TextId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _currentTextId : default(int);
          }
          set {
            if (_currentTextId != value) {
              _sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);

              _onTextIdChange?.Invoke(this, _persistedTextId, _currentTextId, value);
              _currentTextId = value;
            }
          }
        } 

        public virtual int ProjectId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _currentProjectId : default(int);
          }
          set {
            if (_currentProjectId != value) {
              _sentries.FieldRight(_tableInfo.ProjectId).DemandRight(EFieldRight.Write);

              _onProjectIdChange?.Invoke(this, _persistedProjectId, _currentProjectId, value);
              _currentProjectId = value;
            }
          }
        } 

        public virtual double Earning {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read) ? _currentEarning : default(double);
          }
          set {
            if (_currentEarning != value) {
              _sentries.FieldRight(_tableInfo.Earning).DemandRight(EFieldRight.Write);

              _onEarningChange?.Invoke(this, _persistedEarning, _currentEarning, value);
              _currentEarning = value;
            }
          }
        } 

        public virtual double EarningPercent {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read) ? _currentEarningPercent : default(double);
          }
          set {
            if (_currentEarningPercent != value) {
              _sentries.FieldRight(_tableInfo.EarningPercent).DemandRight(EFieldRight.Write);

              _onEarningPercentChange?.Invoke(this, _persistedEarningPercent, _currentEarningPercent, value);
              _currentEarningPercent = value;
            }
          }
        } 

        public virtual int UserdefId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _currentUserdefId : default(int);
          }
          set {
            if (_currentUserdefId != value) {
              _sentries.FieldRight(_tableInfo.UserdefId).DemandRight(EFieldRight.Write);

              _onUserdefIdChange?.Invoke(this, _persistedUserdefId, _currentUserdefId, value);
              _currentUserdefId = value;
            }
          }
        } 

        public virtual int Userdef2Id {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _currentUserdef2Id : default(int);
          }
          set {
            if (_currentUserdef2Id != value) {
              _sentries.FieldRight(_tableInfo.Userdef2Id).DemandRight(EFieldRight.Write);

              _onUserdef2IdChange?.Invoke(this, _persistedUserdef2Id, _currentUserdef2Id, value);
              _currentUserdef2Id = value;
            }
          }
        } 

        public virtual string Heading {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read) ? _currentHeading : string.Empty;
          }
          set {
            // The comparison is by content and case-sensitive, so changing "deal" to "Deal" counts
            // as a change.
            if (_currentHeading != value) {
              _sentries.FieldRight(_tableInfo.Heading).DemandRight(EFieldRight.Write);

              _onHeadingChange?.Invoke(this, _persistedHeading, _currentHeading, value);
              _currentHeading = value;
            }
          }
        } 

        public virtual int CreditedId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read) ? _currentCreditedId : default(int);
          }
          set {
            if (_currentCreditedId != value) {
              _sentries.FieldRight(_tableInfo.CreditedId).DemandRight(EFieldRight.Write);

              _onCreditedIdChange?.Invoke(this, _persistedCreditedId, _currentCreditedId, value);
              _currentCreditedId = value;
            }
          }
        } 

        public virtual int SourceId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _currentSourceId : default(int);
          }
          set {
            if (_currentSourceId != value) {
              _sentries.FieldRight(_tableInfo.SourceId).DemandRight(EFieldRight.Write);

              _onSourceIdChange?.Invoke(this, _persistedSourceId, _currentSourceId, value);
              _currentSourceId = value;
            }
          }
        } 

        public virtual int ReasonId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? _currentReasonId : default(int);
          }
          set {
            if (_currentReasonId != value) {
              _sentries.FieldRight(_tableInfo.ReasonId).DemandRight(EFieldRight.Write);

              _onReasonIdChange?.Invoke(this, _persistedReasonId, _currentReasonId, value);
              _currentReasonId = value;
            }
          }
        } 

        public virtual int ComptrId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? _currentComptrId : default(int);
          }
          set {
            if (_currentComptrId != value) {
              _sentries.FieldRight(_tableInfo.ComptrId).DemandRight(EFieldRight.Write);

              _onComptrIdChange?.Invoke(this, _persistedComptrId, _currentComptrId, value);
              _currentComptrId = value;
            }
          }
        } 

        public virtual int CurrencyId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _currentCurrencyId : default(int);
          }
          set {
            if (_currentCurrencyId != value) {
              _sentries.FieldRight(_tableInfo.CurrencyId).DemandRight(EFieldRight.Write);

              _onCurrencyIdChange?.Invoke(this, _persistedCurrencyId, _currentCurrencyId, value);
              _currentCurrencyId = value;
            }
          }
        } 

        public virtual short Probability {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read) ? _currentProbability : default(short);
          }
          set {
            // The setter checks no range. Any short, negative ones included, is stored once write
            // rights allow it.
            if (_currentProbability != value) {
              _sentries.FieldRight(_tableInfo.Probability).DemandRight(EFieldRight.Write);

              _onProbabilityChange?.Invoke(this, _persistedProbability, _currentProbability, value);
              _currentProbability = value;
            }
          }
        } 

        public virtual ZenreTix.Data.SaleStatus Status {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _currentStatus : default(ZenreTix.Data.SaleStatus);
          }
          set {
            // Any SaleStatus value is accepted, including numbers the enum does not name, since C#
            // does not range-check enum values.
            if (_currentStatus != value) {
              _sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);

              _onStatusChange?.Invoke(this, _persistedStatus, _currentStatus, value);
              _currentStatus = value;
            }
          }
        } 

        public virtual ZenreTix.Data.SaleDone Done {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _currentDone : default(ZenreTix.Data.SaleDone);
          }
          set {
            if (_currentDone != value) {
              _sentries.FieldRight(_tableInfo.Done).DemandRight(EFieldRight.Write);

              _onDoneChange?.Invoke(this, _persistedDone, _currentDone, value);
              _currentDone = value;
              // Done can affect field rights, so cached rights are cleared after it changes.
              this._sentries.ClearRights();
            }
          }
        } 

        public virtual string Number1 {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read) ? _currentNumber1 : string.Empty;
          }
          set {
            // Like Heading, this compares by content. An empty string is the unset value that
            // ToString leaves out.
            if (_currentNumber1 != value) {
              _sentries.FieldRight(_tableInfo.Number1).DemandRight(EFieldRight.Write);

              _onNumber1Change?.Invoke(this, _persistedNumber1, _currentNumber1, value);
              _currentNumber1 = value;
            }
          }
        } 

        public virtual short Visibility {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read) ? _currentVisibility : default(short);
          }
          set {
            if (_currentVisibility != value) {
              _sentries.FieldRight(_tableInfo.Visibility).DemandRight(EFieldRight.Write);

              _onVisibilityChange?.Invoke(this, _persistedVisibility, _currentVisibility, value);
              _currentVisibility = value;
            }
          }
        } 

        public virtual short Source {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _currentSource : default(short);
          }
          set {
            // Source (short) and SourceId (int) are separate columns with separate rights and
            // events.
            if (_currentSource != value) {
              _sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Write);

              _onSourceChange?.Invoke(this, _persistedSource, _currentSource, value);
              _currentSource = value;
            }
          }
        } 

        public virtual int RegisteredAssociateId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _currentRegisteredAssociateId : default(int);
          }
          set {
            if (_currentRegisteredAssociateId != value) {
              _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);

              _onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
              _currentRegisteredAssociateId = value;
            }
          }
        } 

        public virtual System.DateTime Updated {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _currentUpdated : default(System.DateTime);
          }
          set {
            if (_currentUpdated != value) {
              _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);

              _onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value);
              _currentUpdated = value;
            }
          }
        } 

        public virtual int UpdatedAssociateId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _currentUpdatedAssociateId : default(int);
          }
          set {
            if (_currentUpdatedAssociateId != value) {
              _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);

              _onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
              _currentUpdatedAssociateId = value;
            }
          }
        } 

        public virtual short UpdatedCount {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _currentUpdatedCount : default(short);
          }
          set {
            // No code in this class increments this count, so it changes only when a caller or
            // handler sets it.
            if (_currentUpdatedCount != value) {
              _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);

              _onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value);
              _currentUpdatedCount = value;
            }
          }
        } 

        public virtual uint ActiveLinks {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? _currentActiveLinks : default(uint);
          }
          set {
            // Being unsigned, this field cannot hold a negative count. The indexer and
            // InternalSetValue need a boxed uint to reach this setter.
            if (_currentActiveLinks != value) {
              _sentries.FieldRight(_tableInfo.ActiveLinks).DemandRight(EFieldRight.Write);

              _onActiveLinksChange?.Invoke(this, _persistedActiveLinks, _currentActiveLinks, value);
              _currentActiveLinks = value;
            }
          }
        } 

        public virtual int SaleTypeId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _currentSaleTypeId : default(int);
          }
          set {
            if (_currentSaleTypeId != value) {
              _sentries.FieldRight(_tableInfo.SaleTypeId).DemandRight(EFieldRight.Write);

              _onSaleTypeIdChange?.Invoke(this, _persistedSaleTypeId, _currentSaleTypeId, value);
              _currentSaleTypeId = value;
            }
          }
        } 

        public virtual int PostitTextId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read) ? _currentPostitTextId : default(int);
          }
          set {
            if (_currentPostitTextId != value) {
              _sentries.FieldRight(_tableInfo.PostitTextId).DemandRight(EFieldRight.Write);

              _onPostitTextIdChange?.Invoke(this, _persistedPostitTextId, _currentPostitTextId, value);
              _currentPostitTextId = value;
            }
          }
        } 

        public virtual int ReasonStalledId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? _currentReasonStalledId : default(int);
          }
          set {
            if (_currentReasonStalledId != value) {
              _sentries.FieldRight(_tableInfo.ReasonStalledId).DemandRight(EFieldRight.Write);

              _onReasonStalledIdChange?.Invoke(this, _persistedReasonStalledId, _currentReasonStalledId, value);
              _currentReasonStalledId = value;
            }
          }
        } 

        public virtual System.DateTime ReopenDate {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read) ? _currentReopenDate : default(System.DateTime);
          }
          set {
            if (_currentReopenDate != value) {
              _sentries.FieldRight(_tableInfo.ReopenDate).DemandRight(EFieldRight.Write);

              _onReopenDateChange?.Invoke(this, _persistedReopenDate, _currentReopenDate, value);
              _currentReopenDate = value;
            }
          }
        } 

        public virtual System.DateTime NextDueDate {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read) ? _currentNextDueDate : default(System.DateTime);
          }
          set {
            if (_currentNextDueDate != value) {
              _sentries.FieldRight(_tableInfo.NextDueDate).DemandRight(EFieldRight.Write);

              _onNextDueDateChange?.Invoke(this, _persistedNextDueDate, _currentNextDueDate, value);
              _currentNextDueDate = value;
            }
          }
        } 

        public virtual int NddAppointmentId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read) ? _currentNddAppointmentId : default(int);
          }
          set {
            if (_currentNddAppointmentId != value) {
              _sentries.FieldRight(_tableInfo.NddAppointmentId).DemandRight(EFieldRight.Write);

              _onNddAppointmentIdChange?.Invoke(this, _persistedNddAppointmentId, _currentNddAppointmentId, value);
              _currentNddAppointmentId = value;
            }
          }
        } 

        public virtual int ReasonSoldId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? _currentReasonSoldId : default(int);
          }
          set {
            if (_currentReasonSoldId != value) {
              _sentries.FieldRight(_tableInfo.ReasonSoldId).DemandRight(EFieldRight.Write);

              _onReasonSoldIdChange?.Invoke(this, _persistedReasonSoldId, _currentReasonSoldId, value);
              _currentReasonSoldId = value;
            }
          }
        } 

        public virtual int SaleTypeCatId {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? _currentSaleTypeCatId : default(int);
          }
          set {
            if (_currentSaleTypeCatId != value) {
              _sentries.FieldRight(_tableInfo.SaleTypeCatId).DemandRight(EFieldRight.Write);

              _onSaleTypeCatIdChange?.Invoke(this, _persistedSaleTypeCatId, _currentSaleTypeCatId, value);
              _currentSaleTypeCatId = value;
            }
          }
        } 

        /// <summary>
        /// Unlike ActiveLinks, this field is a signed int, so by-name writes need a boxed int.
        /// </summary>
        public virtual int ActiveErpLinks {
          get {
            return this.IsSaving || _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read) ? _currentActiveErpLinks : default(int);
          }
          set {
            if (_currentActiveErpLinks != value) {
              _sentries.FieldRight(_tableInfo.ActiveErpLinks).DemandRight(EFieldRight.Write);

              _onActiveErpLinksChange?.Invoke(this, _persistedActiveErpLinks, _currentActiveErpLinks, value);
              _currentActiveErpLinks = value;
            }
          }
        } 

        public virtual int CreatedByWorkflowId {
          get {
            // This property and StageWhenClosedId check no field rights on read or write, unlike
            // the other fields.
            return _currentCreatedByWorkflowId;
          }
          set {
            // No write right is demanded before the handlers run, so any caller can change this
            // field and trigger them.
            if (_currentCreatedByWorkflowId != value) {
              _onCreatedByWorkflowIdChange?.Invoke(this, _persistedCreatedByWorkflowId, _currentCreatedByWorkflowId, value);
              _currentCreatedByWorkflowId = value;
            }
          }
        } 

        public virtual int StageWhenClosedId {
          get {
            // This read is unmasked, so the value shows even to callers without read rights, while
            // GetPersistedFieldValue masks the persisted copy.
            return _currentStageWhenClosedId;
          }
          set {
            if (_currentStageWhenClosedId != value) {
              _onStageWhenClosedIdChange?.Invoke(this, _persistedStageWhenClosedId, _currentStageWhenClosedId, value);
              _currentStageWhenClosedId = value;
            }
          }
        } 
    }
}

#pragma warning restore 1591
