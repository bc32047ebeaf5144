/*
 * Holds one SaleHist record as two parallel sets of fields: the values as last loaded or saved,
 * and the values being edited. New-ness, dirtiness and the SQL field list all come from comparing
 * the two sets. OnLoad fills the persisted set and Reset mirrors it into the current set; setters
 * then change current values after demanding Update right, while getters mask what the user may
 * not read. On save, InnerFieldValuePairs yields every field for a new row or only changed ones
 * for a stored row, and a successful OnSavedAsync copies current over persisted. The nested index
 * classes describe what a row or row collection loads.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;


using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;


/// <summary>
/// Represents a record (row) in the SaleHist table.
/// <para>
/// Description: Sale History
/// </para>
/// </summary>
[ExcludeFromCodeCoverage]
public partial class SaleHistRow : TableRowBase {    
    /// <summary>
    /// Table description used to look up every FieldInfo passed to rights checks, SQL parameters
    /// and the validator. It is set in the constructor, from the index or the shared SaleHist info,
    /// and replaced by OnLoad with the reader's instance. Both TableInfo and SaleHistTableInfo
    /// return this same object, so whatever it holds after the last load is what rights checks and
    /// persisted-value lookups see.
    /// </summary>
    private SaleHistTableInfo _tableInfo;
    /// <summary>
    /// Persisted set: the state as last read from or written to the database. In this class these
    /// fields change only in OnLoad, OnSavedAsync and SetRowAsNew, and IsNew, IsDirty and the
    /// update field list all compare against them. A persisted key of 0 is what makes IsNew true,
    /// so nothing here may leave a stored row with a persisted key of 0.
    /// </summary>
    protected int _persistedSalehistId;
    protected int _persistedSaleId;
    protected int _persistedAssociateId;
    protected int _persistedGroupIdx;
    protected int _persistedContactId;
    protected int _persistedPersonId;
    /// <summary>
    /// Dates start at DateTime.MinValue and strings at empty in both sets, the same defaults the
    /// getters return without Read right. Because both sets start with identical values, a freshly
    /// created row is not dirty until some field is assigned a different value.
    /// </summary>
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
    protected System.DateTime _persistedSaledate = System.DateTime.MinValue;
    protected double _persistedAmount;
    protected int _persistedProbabilityIdx;
    protected int _persistedAppointmentId;
    protected int _persistedTextId;
    protected int _persistedProjectId;
    protected double _persistedEarning;
    protected double _persistedEarningPercent;
    protected int _persistedUserdefId;
    protected int _persistedUserdef2Id;
    protected string _persistedHeading = string.Empty;
    protected int _persistedCreditedId;
    protected int _persistedSourceId;
    protected int _persistedReasonId;
    protected int _persistedComptrId;
    protected int _persistedCurrencyId;
    protected short _persistedProbability;
    /// <summary>
    /// Enum fields are held as their enum types in memory but travel as short in both directions:
    /// OnLoad unboxes a short and converts it, and InnerFieldValuePairs casts back to short before
    /// building the parameter.
    /// </summary>
    protected SaleStatus _persistedStatus;
    protected SaleDone _persistedDone;
    protected string _persistedNumber1 = string.Empty;
    protected short _persistedVisibility;
    protected short _persistedSource;
    protected int _persistedRegisteredAssociateId;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    /// <summary>
    /// The only unsigned field. Its exact CLR type matters wherever it is boxed or unboxed: in
    /// OnLoad, in the indexer setter, and in the value GetPersistedFieldValue returns.
    /// </summary>
    protected uint _persistedActiveLinks;
    protected int _persistedSaleTypeId;
    protected int _persistedPostitTextId;
    protected int _persistedReasonStalledId;
    protected System.DateTime _persistedReopenDate = System.DateTime.MinValue;
    protected System.DateTime _persistedNextDueDate = System.DateTime.MinValue;
    protected int _persistedNddAppointmentId;
    protected int _persistedReasonSoldId;
    protected int _persistedSaleTypeCatId;
    protected int _persistedStageWhenClosedId;

    /// <summary>
    /// Current set: what the properties read and write. Property setters, Validate (by reference),
    /// SetPrimaryKey, SetRowAsNew and IdxSalehistId.UpdateRow change these fields. Reset copies the
    /// persisted set over them, and OnSavedAsync copies them into the persisted set after a
    /// successful save.
    /// </summary>
    protected int _currentSalehistId;
    protected int _currentSaleId;
    protected int _currentAssociateId;
    protected int _currentGroupIdx;
    protected int _currentContactId;
    protected int _currentPersonId;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
    protected System.DateTime _currentSaledate = System.DateTime.MinValue;
    protected double _currentAmount;
    protected int _currentProbabilityIdx;
    protected int _currentAppointmentId;
    protected int _currentTextId;
    protected int _currentProjectId;
    protected double _currentEarning;
    protected double _currentEarningPercent;
    protected int _currentUserdefId;
    protected int _currentUserdef2Id;
    protected string _currentHeading = string.Empty;
    protected int _currentCreditedId;
    protected int _currentSourceId;
    protected int _currentReasonId;
    protected int _currentComptrId;
    protected int _currentCurrencyId;
    protected short _currentProbability;
    protected SaleStatus _currentStatus;
    protected SaleDone _currentDone;
    protected string _currentNumber1 = string.Empty;
    protected short _currentVisibility;
    protected short _currentSource;
    protected int _currentRegisteredAssociateId;
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    protected uint _currentActiveLinks;
    protected int _currentSaleTypeId;
    protected int _currentPostitTextId;
    protected int _currentReasonStalledId;
    protected System.DateTime _currentReopenDate = System.DateTime.MinValue;
    protected System.DateTime _currentNextDueDate = System.DateTime.MinValue;
    protected int _currentNddAppointmentId;
    protected int _currentReasonSoldId;
    protected int _currentSaleTypeCatId;
    protected int _currentStageWhenClosedId;

    /// <summary>
    /// String-keyed access for generic code. The getter goes through the public properties, so
    /// values carry the same Read-right masking as a direct property read. For example,
    /// row["Amount"] yields 0.0 boxed as double when the user lacks Read right on Amount, while
    /// row["SaleId"] and row["StageWhenClosedId"] return the raw values because those properties
    /// check no rights.
    /// </summary>
    public override object this[string fieldName] {
        get {
            // Names are matched ignoring case and underscores, so "Sale_Id", "SALEID" and "saleid"
            // all reach the same case. Unknown names throw ArgumentException.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                // The key property has no right check, so the key is visible even when every other
                // field reads as its default.
                case "salehistid": return this.SalehistId;
                case "saleid": return this.SaleId;
                case "associateid": return this.AssociateId;
                case "groupidx": return this.GroupIdx;
                case "contactid": return this.ContactId;
                case "personid": return this.PersonId;
                case "registered": return this.Registered;
                case "saledate": return this.Saledate;
                case "amount": return this.Amount;
                case "probabilityidx": return this.ProbabilityIdx;
                case "appointmentid": return this.AppointmentId;
                case "textid": return this.TextId;
                case "projectid": return this.ProjectId;
                case "earning": return this.Earning;
                case "earningpercent": return this.EarningPercent;
                case "userdefid": return this.UserdefId;
                case "userdef2id": return this.Userdef2Id;
                case "heading": return this.Heading;
                case "creditedid": return this.CreditedId;
                case "sourceid": return this.SourceId;
                case "reasonid": return this.ReasonId;
                case "comptrid": return this.ComptrId;
                case "currencyid": return this.CurrencyId;
                case "probability": return this.Probability;
                // Status and Done are boxed as their enum types here, while the save path sends
                // them as short. A caller must unbox them as SaleStatus and SaleDone.
                case "status": return this.Status;
                case "done": return this.Done;
                case "number1": return this.Number1;
                case "visibility": return this.Visibility;
                case "source": return this.Source;
                case "registeredassociateid": return this.RegisteredAssociateId;
                case "updated": return this.Updated;
                case "updatedassociateid": return this.UpdatedAssociateId;
                case "updatedcount": return this.UpdatedCount;
                // ActiveLinks comes back boxed as uint, so a caller that unboxes the result as int
                // gets InvalidCastException.
                case "activelinks": return this.ActiveLinks;
                case "saletypeid": return this.SaleTypeId;
                case "postittextid": return this.PostitTextId;
                case "reasonstalledid": return this.ReasonStalledId;
                case "reopendate": return this.ReopenDate;
                case "nextduedate": return this.NextDueDate;
                case "nddappointmentid": return this.NddAppointmentId;
                case "reasonsoldid": return this.ReasonSoldId;
                case "saletypecatid": return this.SaleTypeCatId;
                case "stagewhenclosedid": return this.StageWhenClosedId;
                // The message repeats the name exactly as passed, before lowercasing and
                // underscore removal, so it shows what the caller actually asked for.
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
        set {
            // Values are cast by unboxing, so the boxed type must match exactly. For example, a
            // boxed long for SaleId or a boxed int for Probability throws InvalidCastException.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                // The primary key can only change through loading, SetPrimaryKey or an index's
                // UpdateRow, never through the indexer.
                case "salehistid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // Each assignment runs through the property, so an equal value is ignored and a
                // changed one demands the same Update right the property demands. A null value
                // cast to int throws NullReferenceException during unboxing, before the property
                // is reached.
                case "saleid": this.SaleId = (int) value; break;
                case "associateid": this.AssociateId = (int) value; break;
                case "groupidx": this.GroupIdx = (int) value; break;
                case "contactid": this.ContactId = (int) value; break;
                case "personid": this.PersonId = (int) value; break;
                case "registered": this.Registered = (System.DateTime) value; break;
                case "saledate": this.Saledate = (System.DateTime) value; break;
                case "amount": this.Amount = (double) value; break;
                case "probabilityidx": this.ProbabilityIdx = (int) value; break;
                case "appointmentid": this.AppointmentId = (int) value; break;
                case "textid": this.TextId = (int) value; break;
                case "projectid": this.ProjectId = (int) value; break;
                case "earning": this.Earning = (double) value; break;
                case "earningpercent": this.EarningPercent = (double) value; break;
                case "userdefid": this.UserdefId = (int) value; break;
                case "userdef2id": this.Userdef2Id = (int) value; break;
                // Strings are reference casts rather than unboxing, so a null value passes the
                // cast and reaches the Heading setter. A boxed non-string, such as an int, throws
                // InvalidCastException.
                case "heading": this.Heading = (string) value; break;
                case "creditedid": this.CreditedId = (int) value; break;
                case "sourceid": this.SourceId = (int) value; break;
                case "reasonid": this.ReasonId = (int) value; break;
                case "comptrid": this.ComptrId = (int) value; break;
                case "currencyid": this.CurrencyId = (int) value; break;
                // Probability, Visibility, Source and UpdatedCount require a boxed short. A plain
                // literal such as 50 boxes as int and fails the cast, so callers write (short) 50
                // or pass a short variable.
                case "probability": this.Probability = (short) value; break;
                case "status": this.Status = (SaleStatus) value; break;
                case "done": this.Done = (SaleDone) value; break;
                case "number1": this.Number1 = (string) value; break;
                case "visibility": this.Visibility = (short) value; break;
                case "source": this.Source = (short) value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int) value; break;
                case "updated": this.Updated = (System.DateTime) value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int) value; break;
                case "updatedcount": this.UpdatedCount = (short) value; break;
                // ActiveLinks requires a boxed uint. A value read from elsewhere as int must be
                // converted before it is boxed and passed in.
                case "activelinks": this.ActiveLinks = (uint) value; break;
                case "saletypeid": this.SaleTypeId = (int) value; break;
                case "postittextid": this.PostitTextId = (int) value; break;
                case "reasonstalledid": this.ReasonStalledId = (int) value; break;
                case "reopendate": this.ReopenDate = (System.DateTime) value; break;
                case "nextduedate": this.NextDueDate = (System.DateTime) value; break;
                case "nddappointmentid": this.NddAppointmentId = (int) value; break;
                case "reasonsoldid": this.ReasonSoldId = (int) value; break;
                case "saletypecatid": this.SaleTypeCatId = (int) value; break;
                case "stagewhenclosedid": this.StageWhenClosedId = (int) value; break;
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
    }
    
    /// <summary>
    /// Same mapping as the indexer setter. It goes through the public properties, so the same
    /// Update-right demands and side effects apply, such as AssociateId resetting GroupIdx.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value) {
        switch (fieldName.ToLowerInvariant().Replace("_", "")) {
            // The key name raises SoException rather than ArgumentException, so a caller can tell
            // an attempt to set the key apart from a name that matches no field.
            case "salehistid": throw new SoException("It is not possible assign a value to the primary key.", true);
            case "saleid": this.SaleId = (int) value; break;
            // Setting AssociateId by name also rewrites GroupIdx to the new associate's default
            // group. Code that sets both fields by name must therefore set GroupIdx after
            // AssociateId, or the default group overwrites the chosen one.
            case "associateid": this.AssociateId = (int) value; break;
            case "groupidx": this.GroupIdx = (int) value; break;
            case "contactid": this.ContactId = (int) value; break;
            case "personid": this.PersonId = (int) value; break;
            case "registered": this.Registered = (System.DateTime) value; break;
            case "saledate": this.Saledate = (System.DateTime) value; break;
            case "amount": this.Amount = (double) value; break;
            case "probabilityidx": this.ProbabilityIdx = (int) value; break;
            case "appointmentid": this.AppointmentId = (int) value; break;
            case "textid": this.TextId = (int) value; break;
            case "projectid": this.ProjectId = (int) value; break;
            case "earning": this.Earning = (double) value; break;
            case "earningpercent": this.EarningPercent = (double) value; break;
            case "userdefid": this.UserdefId = (int) value; break;
            case "userdef2id": this.Userdef2Id = (int) value; break;
            case "heading": this.Heading = (string) value; break;
            case "creditedid": this.CreditedId = (int) value; break;
            case "sourceid": this.SourceId = (int) value; break;
            case "reasonid": this.ReasonId = (int) value; break;
            case "comptrid": this.ComptrId = (int) value; break;
            case "currencyid": this.CurrencyId = (int) value; break;
            case "probability": this.Probability = (short) value; break;
            case "status": this.Status = (SaleStatus) value; break;
            case "done": this.Done = (SaleDone) value; break;
            case "number1": this.Number1 = (string) value; break;
            case "visibility": this.Visibility = (short) value; break;
            case "source": this.Source = (short) value; break;
            case "registeredassociateid": this.RegisteredAssociateId = (int) value; break;
            case "updated": this.Updated = (System.DateTime) value; break;
            case "updatedassociateid": this.UpdatedAssociateId = (int) value; break;
            case "updatedcount": this.UpdatedCount = (short) value; break;
            case "activelinks": this.ActiveLinks = (uint) value; break;
            case "saletypeid": this.SaleTypeId = (int) value; break;
            case "postittextid": this.PostitTextId = (int) value; break;
            case "reasonstalledid": this.ReasonStalledId = (int) value; break;
            case "reopendate": this.ReopenDate = (System.DateTime) value; break;
            case "nextduedate": this.NextDueDate = (System.DateTime) value; break;
            case "nddappointmentid": this.NddAppointmentId = (int) value; break;
            case "reasonsoldid": this.ReasonSoldId = (int) value; break;
            case "saletypecatid": this.SaleTypeCatId = (int) value; break;
            case "stagewhenclosedid": this.StageWhenClosedId = (int) value; break;
            default: throw new System.ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the value as of the last load or save, not the edited one. Comparing it with the
    /// indexer shows which fields a save would change.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field) {
        // Persisted values are only given for this table. A saved row needs the very same
        // TableInfo instance it was loaded with. A new row accepts any TableInfo of the same
        // table. A field from another table falls through and yields null.
        if (((object)field.Parent == (object)this.TableInfo && ! this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
        // Once the table test has passed, only the field name picks the case. Rights are then
        // checked against this row's own field description, not against the FieldInfo passed in.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))        {
            // Without Read right each case returns the type's default (0, MinValue, empty string)
            // instead of throwing. A hidden value therefore looks the same as a stored zero; use
            // IsPersistedFieldValueKnown to tell them apart.
            case "salehistid": return _sentries.FieldRight(_tableInfo.SalehistId).CanDo(EFieldRight.Read) ? this._persistedSalehistId : 0;
            // Here SaleId is masked by Read right, whereas the SaleId property returns the raw
            // current value without any check.
            case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? this._persistedSaleId : 0;
            case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : 0;
            case "groupidx": return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? this._persistedGroupIdx : 0;
            case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? this._persistedContactId : 0;
            case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? this._persistedPersonId : 0;
            // For the DateTime cases the hidden default is DateTime.MinValue, the same value the
            // field initializers use. An unreadable date therefore cannot be told apart from a
            // date that was never set.
            case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;
            case "saledate": return _sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read) ? this._persistedSaledate : System.DateTime.MinValue;
            case "amount": return _sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read) ? this._persistedAmount : (double) 0;
            case "probabilityidx": return _sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read) ? this._persistedProbabilityIdx : 0;
            case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? this._persistedAppointmentId : 0;
            case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? this._persistedTextId : 0;
            case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? this._persistedProjectId : 0;
            case "earning": return _sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read) ? this._persistedEarning : (double) 0;
            case "earningpercent": return _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read) ? this._persistedEarningPercent : (double) 0;
            case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? this._persistedUserdefId : 0;
            case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? this._persistedUserdef2Id : 0;
            case "heading": return _sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read) ? this._persistedHeading : string.Empty;
            case "creditedid": return _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read) ? this._persistedCreditedId : 0;
            case "sourceid": return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? this._persistedSourceId : 0;
            case "reasonid": return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? this._persistedReasonId : 0;
            case "comptrid": return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? this._persistedComptrId : 0;
            case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? this._persistedCurrencyId : 0;
            // The short cases box their result as short, matching the Probability, Visibility,
            // Source and UpdatedCount properties, so callers unbox these values as short.
            case "probability": return _sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read) ? this._persistedProbability : (short) 0;
            // (SaleStatus) 0 is the enum's zero value, whether or not the enum declares a named
            // member for it. (SaleDone) 0 on the next line works the same way.
            case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? this._persistedStatus : (SaleStatus) 0;
            case "done": return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? this._persistedDone : (SaleDone) 0;
            case "number1": return _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read) ? this._persistedNumber1 : string.Empty;
            case "visibility": return _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read) ? this._persistedVisibility : (short) 0;
            case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? this._persistedSource : (short) 0;
            case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
            case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;
            case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
            case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short) 0;
            // Both branches are cast to uint because the literal 0 is an int. Without the cast,
            // the boxed result would not unbox as the uint the other accessors use.
            case "activelinks": return (uint) (_sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? this._persistedActiveLinks : 0);
            case "saletypeid": return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? this._persistedSaleTypeId : 0;
            case "postittextid": return _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read) ? this._persistedPostitTextId : 0;
            case "reasonstalledid": return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? this._persistedReasonStalledId : 0;
            case "reopendate": return _sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read) ? this._persistedReopenDate : System.DateTime.MinValue;
            case "nextduedate": return _sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read) ? this._persistedNextDueDate : System.DateTime.MinValue;
            case "nddappointmentid": return _sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read) ? this._persistedNddAppointmentId : 0;
            case "reasonsoldid": return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? this._persistedReasonSoldId : 0;
            case "saletypecatid": return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? this._persistedSaleTypeCatId : 0;
            case "stagewhenclosedid": return _sentries.FieldRight(_tableInfo.StageWhenClosedId).CanDo(EFieldRight.Read) ? this._persistedStageWhenClosedId : 0;
            // Reached only when the table test passed but the name matches no case. A wrong name
            // fails loudly here, while IsPersistedFieldValueKnown answers false for the same
            // input.
            default: throw new System.ArgumentException("Unknown field: " + field.Name);
        }
        }
        // Reached only when the field belongs to another table, or to a different TableInfo
        // instance while the row is saved. Callers must expect null here, not a default value.
        return null;
    }

    /// <summary>
    /// Uses the same table test as GetPersistedFieldValue. Unlike it, an unknown field name returns
    /// false instead of throwing, because this switch has no default case.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // "Known" here means only that Read right exists. A field that was never loaded still
        // counts as known when the user may read it, and its value is then the default held by the
        // persisted field.
        if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // Each case asks the rights object for this row's own field description. The
                // answer can change after AssociateId, GroupIdx or Done is changed, because those
                // setters clear cached rights.
                case "salehistid": return _sentries.FieldRight(_tableInfo.SalehistId).CanDo(EFieldRight.Read);
                case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
                case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                case "groupidx": return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
                case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "saledate": return _sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read);
                case "amount": return _sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read);
                case "probabilityidx": return _sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read);
                case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
                case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
                case "earning": return _sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read);
                case "earningpercent": return _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read);
                case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);
                case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);
                case "heading": return _sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read);
                case "creditedid": return _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read);
                case "sourceid": return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
                case "reasonid": return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read);
                case "comptrid": return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read);
                case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
                case "probability": return _sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read);
                case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                case "done": return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read);
                case "number1": return _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read);
                case "visibility": return _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read);
                case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                case "activelinks": return _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read);
                case "saletypeid": return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
                case "postittextid": return _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read);
                case "reasonstalledid": return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read);
                case "reopendate": return _sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read);
                case "nextduedate": return _sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read);
                case "nddappointmentid": return _sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read);
                case "reasonsoldid": return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read);
                case "saletypecatid": return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
                case "stagewhenclosedid": return _sentries.FieldRight(_tableInfo.StageWhenClosedId).CanDo(EFieldRight.Read);
            }
        }
        // False both for another table and for a field name that matches no case.
        return false;
    }

    /// <summary>
    /// Without an index the shared SaleHist table info is used, so TableInfo is never null after
    /// construction.
    /// </summary>
    protected internal SaleHistRow(SaleHistRowIdxBase idx)
        : base(idx)
    {
        // Keeping the index's TableInfo lets rows created through an index share that exact
        // instance. GetPersistedFieldValue's identity test for saved rows depends on this sharing.
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            // This is the same call the index base constructor uses, so a row created with or
            // without an index starts from a SaleHist table description obtained in the same way.
            _tableInfo = TablesInfo.GetSaleHistTableInfo();
        }
    }
    /// <summary>
    /// Built through ClassFactory with no arguments, so the result is whatever type the factory
    /// maps SaleHistRow to, cast back to SaleHistRow. A mapped type that is not a SaleHistRow
    /// throws InvalidCastException at this cast.
    /// </summary>
    public static SaleHistRow CreateNew()
    {
        return (SaleHistRow)ClassFactory.Create(typeof(SaleHistRow));
    }

    /// <summary>
    /// Reads the row at the reader's current position; this method does not advance the reader, so
    /// moving to the next record is left to the caller. The tableInfo passed in is used both for
    /// the key test and for loading.
    /// </summary>
    public static SaleHistRow GetFromReader(SoDataReader reader, SaleHistTableInfo tableInfo)
    {
        SaleHistRow row = CreateNew();
        // The row is loaded only when the key column holds a value. Otherwise an empty new row is
        // returned, never null.
        if (reader[tableInfo.SalehistId] != null)
            row.Load(reader, tableInfo);
        return row;
    }

    /// <seealso cref="GetFromCustomSearch(SaleHistRow.CustomSearch)"/>
    /// <returns>This value will never be null, but rather an empty instance of SaleHistRow.</returns>
    [CreateSyncVersion (OmitNullableDirective = true)]
    public static async Task<SaleHistRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
        // The search's own restriction and order list decide which row comes back. RestrictionAnd
        // and RestrictionOr describe how several conditions combine before this call.
        return await query.ToSaleHistRowAsync(cancellationToken);
    }

    /// <seealso cref="IdxSalehistId"/>
    /// <returns>This value will never be null, but rather an empty instance of SaleHistRow.</returns>
    public static async Task<SaleHistRow> GetFromIdxSalehistIdAsync(int salehistId, CancellationToken cancellationToken = default)
    {
        // The index holds the key. Its restriction selects rows with that key, and its UpdateRow
        // writes the same key into the row's current key field.
        IdxSalehistId query = new IdxSalehistId(salehistId);
        return await query.ToSaleHistRowAsync(cancellationToken);
    }

    /// <summary>
    /// Returns the instance set by the constructor or replaced by the last OnLoad.
    /// SaleHistTableInfo below returns the same object under its concrete type.
    /// </summary>
    public override TableInfo TableInfo { get {
            return _tableInfo;
    } }

    public SaleHistTableInfo SaleHistTableInfo { get {
            return _tableInfo;
    } }

    /// <summary>
    /// Hands this row and the strategy unchanged to RowDefaulter and awaits it, passing the
    /// cancellation token along.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    
    /// <returns>
    /// <para>A string containing the primary key, if set, and a subset of all loaded or assigned variables for this row. </para>
    /// </returns>
    public override
    string ToString(){

        // For a saved, unedited row with key 42 and heading Renewal, the result is "SaleHist (42)
        // Renewal, ", trailing separator included. After SetRowAsNew the same row gives "SaleHist
        // [New] [Dirty] (-1) Renewal, ".
        string result = "SaleHist ";
        if (IsNew) result += "[New] ";
        if (IsDirty) result += "[Dirty] ";
        result += "("+ this.SalehistId.ToString() + ") ";
        // Heading and Number1 appear only when they are non-empty. The raw fields are used, so no
        // Read right is checked here.
        if(_currentHeading != string.Empty) result += _currentHeading + ", ";
        if(_currentNumber1 != string.Empty) result += _currentNumber1 + ", ";
        return result;
    }

    protected override Parameter InnerPrimaryKeyValue { get {
        // The key is read from the raw field, so a row without Read right on SalehistId still
        // yields its real key for SQL.
        return  S.Parameter(Convert.ToInt32(_currentSalehistId));
    } }

    /// <summary>
    /// The key's FieldInfo is taken from the current table description, so it follows OnLoad's
    /// replacement of that description.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey { get {
        return _tableInfo.SalehistId;
    } }

    /// <summary>
    /// A row counts as new only while no primary key has been persisted, so 0 is never treated as a
    /// stored key.
    /// </summary>
    public override bool IsNew { get { return _persistedSalehistId == 0; } }

    /// <summary>
    /// Clearing the persisted key makes IsNew true, so the next save builds the full field list. A
    /// current key of -1 differs from the persisted 0, so the row is also dirty.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedSalehistId = 0;
        // -1 rather than 0 keeps the current key different from the persisted 0. The insert then
        // carries whatever current key is set when InnerFieldValuePairs runs, which is -1 if
        // nothing replaced it.
        _currentSalehistId = -1;
    }

    public override bool IsDirty { get {
            // Every field is compared, the key included. Doubles are compared exactly, so any
            // recalculated Amount or Earning that differs in its last bit makes the row dirty.
            return (
                (_currentSalehistId != _persistedSalehistId) ||
                (_currentSaleId != _persistedSaleId) ||
                (_currentAssociateId != _persistedAssociateId) ||
                (_currentGroupIdx != _persistedGroupIdx) ||
                (_currentContactId != _persistedContactId) ||
                (_currentPersonId != _persistedPersonId) ||
                (_currentRegistered != _persistedRegistered) ||
                (_currentSaledate != _persistedSaledate) ||
                (_currentAmount != _persistedAmount) ||
                (_currentProbabilityIdx != _persistedProbabilityIdx) ||
                (_currentAppointmentId != _persistedAppointmentId) ||
                (_currentTextId != _persistedTextId) ||
                (_currentProjectId != _persistedProjectId) ||
                (_currentEarning != _persistedEarning) ||
                (_currentEarningPercent != _persistedEarningPercent) ||
                (_currentUserdefId != _persistedUserdefId) ||
                (_currentUserdef2Id != _persistedUserdef2Id) ||
                (_currentHeading != _persistedHeading) ||
                (_currentCreditedId != _persistedCreditedId) ||
                (_currentSourceId != _persistedSourceId) ||
                (_currentReasonId != _persistedReasonId) ||
                (_currentComptrId != _persistedComptrId) ||
                (_currentCurrencyId != _persistedCurrencyId) ||
                (_currentProbability != _persistedProbability) ||
                (_currentStatus != _persistedStatus) ||
                (_currentDone != _persistedDone) ||
                (_currentNumber1 != _persistedNumber1) ||
                (_currentVisibility != _persistedVisibility) ||
                (_currentSource != _persistedSource) ||
                (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                (_currentUpdated != _persistedUpdated) ||
                (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                (_currentUpdatedCount != _persistedUpdatedCount) ||
                (_currentActiveLinks != _persistedActiveLinks) ||
                (_currentSaleTypeId != _persistedSaleTypeId) ||
                (_currentPostitTextId != _persistedPostitTextId) ||
                (_currentReasonStalledId != _persistedReasonStalledId) ||
                (_currentReopenDate != _persistedReopenDate) ||
                (_currentNextDueDate != _persistedNextDueDate) ||
                (_currentNddAppointmentId != _persistedNddAppointmentId) ||
                (_currentReasonSoldId != _persistedReasonSoldId) ||
                (_currentSaleTypeCatId != _persistedSaleTypeCatId) ||
                (_currentStageWhenClosedId != _persistedStageWhenClosedId) ||
                false
            );
    } }
    
    /// <summary>
    /// Returns a list of FieldInfo and current FieldValue for each field, which has different persisted and current value.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs { get {
        // A new row sends every field, the key included. A saved row sends only the fields that
        // changed.
        ArgumentParameterCollection pairs = new ArgumentParameterCollection();
        if (this.IsNew)
        {
            // For a new row the current key goes into the field list like any other field. A row
            // left by SetRowAsNew therefore sends -1 unless SetPrimaryKey or an index's UpdateRow
            // has written another key first.
            pairs[_tableInfo.SalehistId] = S.Parameter(_currentSalehistId);
            pairs[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
            pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
            pairs[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
            pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
            pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
            pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            pairs[_tableInfo.Saledate] = S.Parameter(_currentSaledate);
            pairs[_tableInfo.Amount] = S.Parameter(_currentAmount);
            pairs[_tableInfo.ProbabilityIdx] = S.Parameter(_currentProbabilityIdx);
            pairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
            pairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
            pairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
            pairs[_tableInfo.Earning] = S.Parameter(_currentEarning);
            pairs[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
            pairs[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
            pairs[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
            pairs[_tableInfo.Heading] = S.Parameter(_currentHeading);
            pairs[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
            pairs[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
            pairs[_tableInfo.ReasonId] = S.Parameter(_currentReasonId);
            pairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
            pairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
            // Short and enum fields are passed with the extra true flag. Status and Done are sent
            // as short, which matches the short they are read back as in OnLoad.
            pairs[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
            pairs[_tableInfo.Status] = S.Parameter((short) _currentStatus, true);
            pairs[_tableInfo.Done] = S.Parameter((short) _currentDone, true);
            pairs[_tableInfo.Number1] = S.Parameter(_currentNumber1);
            pairs[_tableInfo.Visibility] = S.Parameter(_currentVisibility, true);
            pairs[_tableInfo.Source] = S.Parameter(_currentSource, true);
            pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            // ActiveLinks is sent as uint, without the extra flag that the short and enum fields
            // pass.
            pairs[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
            pairs[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
            pairs[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
            pairs[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
            pairs[_tableInfo.ReopenDate] = S.Parameter(_currentReopenDate);
            pairs[_tableInfo.NextDueDate] = S.Parameter(_currentNextDueDate);
            pairs[_tableInfo.NddAppointmentId] = S.Parameter(_currentNddAppointmentId);
            pairs[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
            pairs[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
            pairs[_tableInfo.StageWhenClosedId] = S.Parameter(_currentStageWhenClosedId);
        }
        else
        {
            // An update is addressed by the persisted key, so a changed current key cannot be
            // written. It throws instead of silently updating another row.
            if (_currentSalehistId != _persistedSalehistId)
                throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleHist.SalehistId) should be the same for an SQL UPDATE command!", true);
            // Each field is tested on its own. Editing Amount from 100 to 150 on a saved row gives
            // a collection holding only Amount, and an unedited saved row gives an empty
            // collection.
            if (_currentSaleId != _persistedSaleId)
                pairs[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
            if (_currentAssociateId != _persistedAssociateId)
                pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
            if (_currentGroupIdx != _persistedGroupIdx)
                pairs[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
            if (_currentContactId != _persistedContactId)
                pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
            if (_currentPersonId != _persistedPersonId)
                pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
            if (_currentRegistered != _persistedRegistered)
                pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentSaledate != _persistedSaledate)
                pairs[_tableInfo.Saledate] = S.Parameter(_currentSaledate);
            // Doubles are tested with !=, so a NaN on both sides still counts as changed, because
            // NaN never equals NaN, and is sent in every update. The same comparison in IsDirty
            // keeps such a row dirty.
            if (_currentAmount != _persistedAmount)
                pairs[_tableInfo.Amount] = S.Parameter(_currentAmount);
            if (_currentProbabilityIdx != _persistedProbabilityIdx)
                pairs[_tableInfo.ProbabilityIdx] = S.Parameter(_currentProbabilityIdx);
            if (_currentAppointmentId != _persistedAppointmentId)
                pairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
            if (_currentTextId != _persistedTextId)
                pairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
            if (_currentProjectId != _persistedProjectId)
                pairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
            if (_currentEarning != _persistedEarning)
                pairs[_tableInfo.Earning] = S.Parameter(_currentEarning);
            if (_currentEarningPercent != _persistedEarningPercent)
                pairs[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
            if (_currentUserdefId != _persistedUserdefId)
                pairs[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
            if (_currentUserdef2Id != _persistedUserdef2Id)
                pairs[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
            // Strings compare by value, so a Heading rebuilt with equal text is not sent. Null and
            // empty count as different here.
            if (_currentHeading != _persistedHeading)
                pairs[_tableInfo.Heading] = S.Parameter(_currentHeading);
            if (_currentCreditedId != _persistedCreditedId)
                pairs[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
            if (_currentSourceId != _persistedSourceId)
                pairs[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
            if (_currentReasonId != _persistedReasonId)
                pairs[_tableInfo.ReasonId] = S.Parameter(_currentReasonId);
            if (_currentComptrId != _persistedComptrId)
                pairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
            if (_currentCurrencyId != _persistedCurrencyId)
                pairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
            if (_currentProbability != _persistedProbability)
                pairs[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
            if (_currentStatus != _persistedStatus)
                pairs[_tableInfo.Status] = S.Parameter((short) _currentStatus, true);
            if (_currentDone != _persistedDone)
                pairs[_tableInfo.Done] = S.Parameter((short) _currentDone, true);
            if (_currentNumber1 != _persistedNumber1)
                pairs[_tableInfo.Number1] = S.Parameter(_currentNumber1);
            if (_currentVisibility != _persistedVisibility)
                pairs[_tableInfo.Visibility] = S.Parameter(_currentVisibility, true);
            if (_currentSource != _persistedSource)
                pairs[_tableInfo.Source] = S.Parameter(_currentSource, true);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated)
                pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount)
                pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            if (_currentActiveLinks != _persistedActiveLinks)
                pairs[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
            if (_currentSaleTypeId != _persistedSaleTypeId)
                pairs[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
            if (_currentPostitTextId != _persistedPostitTextId)
                pairs[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
            if (_currentReasonStalledId != _persistedReasonStalledId)
                pairs[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
            if (_currentReopenDate != _persistedReopenDate)
                pairs[_tableInfo.ReopenDate] = S.Parameter(_currentReopenDate);
            if (_currentNextDueDate != _persistedNextDueDate)
                pairs[_tableInfo.NextDueDate] = S.Parameter(_currentNextDueDate);
            if (_currentNddAppointmentId != _persistedNddAppointmentId)
                pairs[_tableInfo.NddAppointmentId] = S.Parameter(_currentNddAppointmentId);
            if (_currentReasonSoldId != _persistedReasonSoldId)
                pairs[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
            if (_currentSaleTypeCatId != _persistedSaleTypeCatId)
                pairs[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
            if (_currentStageWhenClosedId != _persistedStageWhenClosedId)
                pairs[_tableInfo.StageWhenClosedId] = S.Parameter(_currentStageWhenClosedId);
        }
        // A fresh collection is built on every read. It holds parameters made from the raw current
        // fields only, never from the masked property getters, so Read rights do not affect what
        // is written.
        return pairs;
    }    }

    /// <summary>
    /// Read-only for callers: there is no setter and no Read-right check. The key changes through
    /// SetPrimaryKey, SetRowAsNew, Reset, Validate, OnLoad or an index's UpdateRow.
    /// </summary>
    public virtual int SalehistId {
        get { return _currentSalehistId; }
    }

    /// <summary>
    /// SaleId has no right checks on read or write, unlike most other fields.
    /// </summary>
    public virtual int SaleId {
        get { return _currentSaleId; }
        set {
            // An assignment of the same value does nothing, so it neither demands a right nor
            // marks the row dirty.
            if (_currentSaleId != value) {
                _currentSaleId = value;
            }
        }
    }

    public virtual int AssociateId {
        // While saving, the real value is returned whatever the user's Read right. This lets the
        // save path see every field even when a read would otherwise give 0.
        get { return IsSaving || _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _currentAssociateId : 0; }
        set {
            // The comparison uses the raw field, not the masked getter. A user without Read right
            // who assigns the value already stored therefore changes nothing and needs no Update
            // right. Every setter below follows this pattern.
            if (_currentAssociateId != value) {
                // The Update right is demanded before the field changes, so a refused write leaves
                // the row untouched.
                _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Update);
                _currentAssociateId = value;
                // Changing the associate also moves the row to that associate's default user
                // group. This goes through the GroupIdx setter, so the user also needs Update
                // right on GroupIdx, or the call throws after AssociateId has already changed.
                this.GroupIdx = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
                // Cached field rights are dropped because owner and group take part in rights
                // checks. Later reads and writes are then checked against the new owner.
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// GroupIdx is also written as a side effect of the AssociateId setter. Assigning it after
    /// AssociateId keeps an explicitly chosen group instead of the default one.
    /// </summary>
    public virtual int GroupIdx {
        // IsSaving is tested first, and || stops there, so no rights lookup happens while a save
        // is in progress. All masked getters below share this order.
        get { return IsSaving || _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _currentGroupIdx : 0; }
        set {
            if (_currentGroupIdx != value) {
                _sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Update);
                _currentGroupIdx = value;
                // Rights are cleared after a group change for the same reason as after an owner
                // change.
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// ContactId and PersonId follow the plain pattern. A missing Read right makes the getter
    /// return 0, and a changed value demands Update right before it is stored, with no further side
    /// effects.
    /// </summary>
    public virtual int ContactId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _currentContactId : 0; }
        set {
            if (_currentContactId != value) {
                _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Update);
                _currentContactId = value;
            }
        }
    }

    public virtual int PersonId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _currentPersonId : 0; }
        set {
            if (_currentPersonId != value) {
                _sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Update);
                _currentPersonId = value;
            }
        }
    }

    /// <summary>
    /// A hidden date reads as DateTime.MinValue, the same value an unset date holds. A caller
    /// cannot tell from the getter alone whether the date is hidden or empty.
    /// </summary>
    public virtual System.DateTime Registered {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _currentRegistered : System.DateTime.MinValue; }
        set {
            if (_currentRegistered != value) {
                _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Update);
                _currentRegistered = value;
            }
        }
    }

    public virtual System.DateTime Saledate {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Saledate).CanDo(EFieldRight.Read) ? _currentSaledate : System.DateTime.MinValue; }
        set {
            if (_currentSaledate != value) {
                _sentries.FieldRight(_tableInfo.Saledate).DemandRight(EFieldRight.Update);
                _currentSaledate = value;
            }
        }
    }

    /// <summary>
    /// The setter compares doubles exactly. Assigning 0.1 + 0.2, which is 0.30000000000000004, over
    /// a stored 0.3 counts as a change, demands Update right and marks the row dirty.
    /// </summary>
    public virtual double Amount {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Amount).CanDo(EFieldRight.Read) ? _currentAmount : 0; }
        set {
            if (_currentAmount != value) {
                _sentries.FieldRight(_tableInfo.Amount).DemandRight(EFieldRight.Update);
                _currentAmount = value;
            }
        }
    }

    public virtual int ProbabilityIdx {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ProbabilityIdx).CanDo(EFieldRight.Read) ? _currentProbabilityIdx : 0; }
        set {
            if (_currentProbabilityIdx != value) {
                _sentries.FieldRight(_tableInfo.ProbabilityIdx).DemandRight(EFieldRight.Update);
                _currentProbabilityIdx = value;
            }
        }
    }

    public virtual int AppointmentId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _currentAppointmentId : 0; }
        set {
            if (_currentAppointmentId != value) {
                _sentries.FieldRight(_tableInfo.AppointmentId).DemandRight(EFieldRight.Update);
                _currentAppointmentId = value;
            }
        }
    }

    public virtual int TextId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _currentTextId : 0; }
        set {
            if (_currentTextId != value) {
                _sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Update);
                _currentTextId = value;
            }
        }
    }

    public virtual int ProjectId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _currentProjectId : 0; }
        set {
            if (_currentProjectId != value) {
                _sentries.FieldRight(_tableInfo.ProjectId).DemandRight(EFieldRight.Update);
                _currentProjectId = value;
            }
        }
    }

    /// <summary>
    /// Earning and EarningPercent are stored separately. Nothing in this class derives one from the
    /// other or from Amount, so a caller who changes one must set any related value itself.
    /// </summary>
    public virtual double Earning {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Earning).CanDo(EFieldRight.Read) ? _currentEarning : 0; }
        set {
            if (_currentEarning != value) {
                _sentries.FieldRight(_tableInfo.Earning).DemandRight(EFieldRight.Update);
                _currentEarning = value;
            }
        }
    }

    public virtual double EarningPercent {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read) ? _currentEarningPercent : 0; }
        set {
            if (_currentEarningPercent != value) {
                _sentries.FieldRight(_tableInfo.EarningPercent).DemandRight(EFieldRight.Update);
                _currentEarningPercent = value;
            }
        }
    }

    public virtual int UserdefId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _currentUserdefId : 0; }
        set {
            if (_currentUserdefId != value) {
                _sentries.FieldRight(_tableInfo.UserdefId).DemandRight(EFieldRight.Update);
                _currentUserdefId = value;
            }
        }
    }

    public virtual int Userdef2Id {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _currentUserdef2Id : 0; }
        set {
            if (_currentUserdef2Id != value) {
                _sentries.FieldRight(_tableInfo.Userdef2Id).DemandRight(EFieldRight.Update);
                _currentUserdef2Id = value;
            }
        }
    }

    public virtual string Heading {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Heading).CanDo(EFieldRight.Read) ? _currentHeading : string.Empty; }
        set {
            if (_currentHeading != value) {
                _sentries.FieldRight(_tableInfo.Heading).DemandRight(EFieldRight.Update);
                _currentHeading = value;
            }
        }
    }

    public virtual int CreditedId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read) ? _currentCreditedId : 0; }
        set {
            if (_currentCreditedId != value) {
                _sentries.FieldRight(_tableInfo.CreditedId).DemandRight(EFieldRight.Update);
                _currentCreditedId = value;
            }
        }
    }

    public virtual int SourceId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _currentSourceId : 0; }
        set {
            if (_currentSourceId != value) {
                _sentries.FieldRight(_tableInfo.SourceId).DemandRight(EFieldRight.Update);
                _currentSourceId = value;
            }
        }
    }

    public virtual int ReasonId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? _currentReasonId : 0; }
        set {
            if (_currentReasonId != value) {
                _sentries.FieldRight(_tableInfo.ReasonId).DemandRight(EFieldRight.Update);
                _currentReasonId = value;
            }
        }
    }

    public virtual int ComptrId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? _currentComptrId : 0; }
        set {
            if (_currentComptrId != value) {
                _sentries.FieldRight(_tableInfo.ComptrId).DemandRight(EFieldRight.Update);
                _currentComptrId = value;
            }
        }
    }

    public virtual int CurrencyId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _currentCurrencyId : 0; }
        set {
            if (_currentCurrencyId != value) {
                _sentries.FieldRight(_tableInfo.CurrencyId).DemandRight(EFieldRight.Update);
                _currentCurrencyId = value;
            }
        }
    }

    /// <summary>
    /// Stored as short, so only -32768 to 32767 fit. An int cast by the caller in an unchecked
    /// context wraps; for example, (short) 40000 becomes -25536.
    /// </summary>
    public virtual short Probability {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Probability).CanDo(EFieldRight.Read) ? _currentProbability : (short) 0; }
        set {
            if (_currentProbability != value) {
                _sentries.FieldRight(_tableInfo.Probability).DemandRight(EFieldRight.Update);
                _currentProbability = value;
            }
        }
    }

    /// <summary>
    /// Unlike Done, a change of Status keeps the cached field rights, so later checks on this row
    /// still use the rights computed before.
    /// </summary>
    public virtual SaleStatus Status {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _currentStatus : (SaleStatus) 0; }
        set {
            if (_currentStatus != value) {
                _sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Update);
                _currentStatus = value;
            }
        }
    }

    public virtual SaleDone Done {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _currentDone : (SaleDone) 0; }
        set {
            if (_currentDone != value) {
                _sentries.FieldRight(_tableInfo.Done).DemandRight(EFieldRight.Update);
                _currentDone = value;
                // Done is the only other field besides owner and group whose change clears cached
                // rights. Reads and writes after it are re-evaluated.
                _sentries.ClearRights();
            }
        }
    }

    public virtual string Number1 {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read) ? _currentNumber1 : string.Empty; }
        set {
            if (_currentNumber1 != value) {
                _sentries.FieldRight(_tableInfo.Number1).DemandRight(EFieldRight.Update);
                _currentNumber1 = value;
            }
        }
    }

    /// <summary>
    /// Visibility follows the plain pattern: masked to 0 without Read right, and a changed value
    /// demands Update right. It has no side effect on rights or other fields.
    /// </summary>
    public virtual short Visibility {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read) ? _currentVisibility : (short) 0; }
        set {
            if (_currentVisibility != value) {
                _sentries.FieldRight(_tableInfo.Visibility).DemandRight(EFieldRight.Update);
                _currentVisibility = value;
            }
        }
    }

    public virtual short Source {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _currentSource : (short) 0; }
        set {
            if (_currentSource != value) {
                _sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Update);
                _currentSource = value;
            }
        }
    }

    /// <summary>
    /// Assigning RegisteredAssociateId touches neither GroupIdx nor the cached rights; only the
    /// AssociateId setter does that.
    /// </summary>
    public virtual int RegisteredAssociateId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _currentRegisteredAssociateId : 0; }
        set {
            if (_currentRegisteredAssociateId != value) {
                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Update);
                _currentRegisteredAssociateId = value;
            }
        }
    }

    public virtual System.DateTime Updated {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _currentUpdated : System.DateTime.MinValue; }
        set {
            if (_currentUpdated != value) {
                _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Update);
                _currentUpdated = value;
            }
        }
    }

    public virtual int UpdatedAssociateId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _currentUpdatedAssociateId : 0; }
        set {
            if (_currentUpdatedAssociateId != value) {
                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Update);
                _currentUpdatedAssociateId = value;
            }
        }
    }

    /// <summary>
    /// A short, so its largest value is 32767. This class only stores the count it is given and
    /// never increments it on save.
    /// </summary>
    public virtual short UpdatedCount {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _currentUpdatedCount : (short) 0; }
        set {
            if (_currentUpdatedCount != value) {
                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Update);
                _currentUpdatedCount = value;
            }
        }
    }

    /// <summary>
    /// Unsigned, so a negative number cannot be stored. A caller with an int must convert it
    /// explicitly before assigning.
    /// </summary>
    public virtual uint ActiveLinks {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? _currentActiveLinks : 0; }
        set {
            if (_currentActiveLinks != value) {
                _sentries.FieldRight(_tableInfo.ActiveLinks).DemandRight(EFieldRight.Update);
                _currentActiveLinks = value;
            }
        }
    }

    public virtual int SaleTypeId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _currentSaleTypeId : 0; }
        set {
            if (_currentSaleTypeId != value) {
                _sentries.FieldRight(_tableInfo.SaleTypeId).DemandRight(EFieldRight.Update);
                _currentSaleTypeId = value;
            }
        }
    }

    public virtual int PostitTextId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read) ? _currentPostitTextId : 0; }
        set {
            if (_currentPostitTextId != value) {
                _sentries.FieldRight(_tableInfo.PostitTextId).DemandRight(EFieldRight.Update);
                _currentPostitTextId = value;
            }
        }
    }

    public virtual int ReasonStalledId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) ? _currentReasonStalledId : 0; }
        set {
            if (_currentReasonStalledId != value) {
                _sentries.FieldRight(_tableInfo.ReasonStalledId).DemandRight(EFieldRight.Update);
                _currentReasonStalledId = value;
            }
        }
    }

    public virtual System.DateTime ReopenDate {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ReopenDate).CanDo(EFieldRight.Read) ? _currentReopenDate : System.DateTime.MinValue; }
        set {
            if (_currentReopenDate != value) {
                _sentries.FieldRight(_tableInfo.ReopenDate).DemandRight(EFieldRight.Update);
                _currentReopenDate = value;
            }
        }
    }

    public virtual System.DateTime NextDueDate {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.NextDueDate).CanDo(EFieldRight.Read) ? _currentNextDueDate : System.DateTime.MinValue; }
        set {
            if (_currentNextDueDate != value) {
                _sentries.FieldRight(_tableInfo.NextDueDate).DemandRight(EFieldRight.Update);
                _currentNextDueDate = value;
            }
        }
    }

    public virtual int NddAppointmentId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.NddAppointmentId).CanDo(EFieldRight.Read) ? _currentNddAppointmentId : 0; }
        set {
            if (_currentNddAppointmentId != value) {
                _sentries.FieldRight(_tableInfo.NddAppointmentId).DemandRight(EFieldRight.Update);
                _currentNddAppointmentId = value;
            }
        }
    }

    public virtual int ReasonSoldId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? _currentReasonSoldId : 0; }
        set {
            if (_currentReasonSoldId != value) {
                _sentries.FieldRight(_tableInfo.ReasonSoldId).DemandRight(EFieldRight.Update);
                _currentReasonSoldId = value;
            }
        }
    }

    public virtual int SaleTypeCatId {
        get { return IsSaving || _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? _currentSaleTypeCatId : 0; }
        set {
            if (_currentSaleTypeCatId != value) {
                _sentries.FieldRight(_tableInfo.SaleTypeCatId).DemandRight(EFieldRight.Update);
                _currentSaleTypeCatId = value;
            }
        }
    }

    public virtual int StageWhenClosedId {
        // StageWhenClosedId also bypasses field rights in both directions.
        get { return _currentStageWhenClosedId; }
        set {
            if (_currentStageWhenClosedId != value) {
                _currentStageWhenClosedId = value;
            }
        }
    }

    /// <summary>
    /// Discards all unsaved edits, the current key included. No rights are checked.
    /// </summary>
    protected override void Reset() {
        // Copies every field in one pass, so afterwards IsDirty is false. Only current values are
        // written, so IsNew is unchanged.
        _currentSalehistId = _persistedSalehistId;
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
        _currentStageWhenClosedId = _persistedStageWhenClosedId;
    }

    /// <summary>
    /// Fills only the persisted set, looking columns up through the passed table description, and
    /// lets Reset mirror it into the current set. A TableInfo that is not a SaleHistTableInfo makes
    /// the first cast throw before any field is read.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
        // Loading replaces the TableInfo given at construction with the reader's one. This
        // instance is then what GetPersistedFieldValue compares against.
        _tableInfo = (SaleHistTableInfo) tableInfo;
        // Each column must come back from the reader as exactly the CLR type cast here. A missing
        // value or a differently typed box makes that cast throw, and the row is then left partly
        // loaded with its current set not yet reset.
        _persistedSalehistId = (int) reader[_tableInfo.SalehistId];
        _persistedSaleId = (int) reader[_tableInfo.SaleId];
        _persistedAssociateId = (int) reader[_tableInfo.AssociateId];
        _persistedGroupIdx = (int) reader[_tableInfo.GroupIdx];
        _persistedContactId = (int) reader[_tableInfo.ContactId];
        _persistedPersonId = (int) reader[_tableInfo.PersonId];
        _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
        _persistedSaledate = (System.DateTime) reader[_tableInfo.Saledate];
        _persistedAmount = (double) reader[_tableInfo.Amount];
        _persistedProbabilityIdx = (int) reader[_tableInfo.ProbabilityIdx];
        _persistedAppointmentId = (int) reader[_tableInfo.AppointmentId];
        _persistedTextId = (int) reader[_tableInfo.TextId];
        _persistedProjectId = (int) reader[_tableInfo.ProjectId];
        _persistedEarning = (double) reader[_tableInfo.Earning];
        _persistedEarningPercent = (double) reader[_tableInfo.EarningPercent];
        _persistedUserdefId = (int) reader[_tableInfo.UserdefId];
        _persistedUserdef2Id = (int) reader[_tableInfo.Userdef2Id];
        _persistedHeading = (string) reader[_tableInfo.Heading];
        _persistedCreditedId = (int) reader[_tableInfo.CreditedId];
        _persistedSourceId = (int) reader[_tableInfo.SourceId];
        _persistedReasonId = (int) reader[_tableInfo.ReasonId];
        _persistedComptrId = (int) reader[_tableInfo.ComptrId];
        _persistedCurrencyId = (int) reader[_tableInfo.CurrencyId];
        _persistedProbability = (short) reader[_tableInfo.Probability];
        // The column is read as a short and then converted to the enum. Casting the boxed value
        // straight to SaleStatus would fail to unbox.
        _persistedStatus = (SaleStatus) (short) reader[_tableInfo.Status];
        _persistedDone = (SaleDone) (short) reader[_tableInfo.Done];
        _persistedNumber1 = (string) reader[_tableInfo.Number1];
        _persistedVisibility = (short) reader[_tableInfo.Visibility];
        _persistedSource = (short) reader[_tableInfo.Source];
        _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
        // Unboxing requires the reader to deliver ActiveLinks as uint. A boxed int here throws
        // InvalidCastException.
        _persistedActiveLinks = (uint) reader[_tableInfo.ActiveLinks];
        _persistedSaleTypeId = (int) reader[_tableInfo.SaleTypeId];
        _persistedPostitTextId = (int) reader[_tableInfo.PostitTextId];
        _persistedReasonStalledId = (int) reader[_tableInfo.ReasonStalledId];
        _persistedReopenDate = (System.DateTime) reader[_tableInfo.ReopenDate];
        _persistedNextDueDate = (System.DateTime) reader[_tableInfo.NextDueDate];
        _persistedNddAppointmentId = (int) reader[_tableInfo.NddAppointmentId];
        _persistedReasonSoldId = (int) reader[_tableInfo.ReasonSoldId];
        _persistedSaleTypeCatId = (int) reader[_tableInfo.SaleTypeCatId];
        _persistedStageWhenClosedId = (int) reader[_tableInfo.StageWhenClosedId];
        // Current values are copied from the persisted ones, so a freshly loaded row is not dirty.
        this.Reset();
    }

    /// <summary>
    /// Only the current key is set. The persisted key follows in OnSavedAsync after a successful
    /// save.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey) {
        _currentSalehistId = primaryKey;
    }

    /// <summary>
    /// Adds nothing to the base save; it only awaits the base implementation with the same batch.
    /// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave) {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Receives the outcome of the save attempt. Any copy of current values into the persisted set
    /// happens before the base method runs.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded) {
        if (bSucceeded) {
            // Persisted values are taken over only after a successful update or a save whose
            // SqlType is still the default. A failed save keeps the row dirty, so it can be
            // retried.
            if (this.SqlType == default(SqlType) || this.SqlType == SqlType.IsUpdate) {
                // Once persisted equals current, IsDirty is false and IsNew follows the saved key.
                _persistedSalehistId = _currentSalehistId;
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
                _persistedStageWhenClosedId = _currentStageWhenClosedId;
            }
        }
        // The base is called after the copy, so anything it does already sees the saved state.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Performs validation for each property value in the row.
    /// </summary>
    /// <seealso cref="RowValidator">RowValidator</seealso>
    public override void Validate(RowValidator rowValidator) {
        // Each field is passed by ref, so the validator may replace current values. Any change it
        // makes shows up as dirty.
        rowValidator.ValidateField(ref _currentSalehistId, _tableInfo.SalehistId);
        // Validate works on the raw current fields, bypassing Read masking and Update demands. The
        // validator can therefore see and change values the current user could not read or write
        // through the properties.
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
        rowValidator.ValidateField(ref _currentStageWhenClosedId, _tableInfo.StageWhenClosedId);
    }

    /// <summary>
    /// Abstract index base class for the SaleHist table. To use, either pick a concrete index, or create your own, before retrieving the data. An index helps find a bulk of TableRow objects simple and quickly.
    /// </summary>
    /// <seealso cref="CustomSearch"/>
    /// <seealso cref="ToSaleHistRowAsync(ITableRowLoadHandler, CancellationToken)"/>
    [ExcludeFromCodeCoverage]
    public abstract partial class SaleHistRowIdxBase : IdxBase<SaleHistTableInfo> {
        /// <summary>
        /// Lets an index be assigned straight to a SaleHistRow variable. The conversion runs
        /// ToSaleHistRow, the synchronous counterpart generated from the CreateSyncVersion
        /// attribute, so it loads from the database; a null index throws NullReferenceException
        /// here.
        /// </summary>
        public static implicit operator SaleHistRow(SaleHistRowIdxBase pThis)
        {
            return pThis.ToSaleHistRow();
        }

        /// <summary>
        /// The collection conversion loads every matching row through ToSaleHistRows, without a
        /// handler factory.
        /// </summary>
        public static implicit operator SaleHistRows(SaleHistRowIdxBase pThis)
        {
            return pThis.ToSaleHistRows();
        }


        
        /// <summary>
        /// Every index starts from the shared SaleHist table description. A row built from an index
        /// receives that instance through the row constructor.
        /// </summary>
        protected SaleHistRowIdxBase() : base(TablesInfo.GetSaleHistTableInfo()) {
        }

        /// <summary>
        /// The SaleHist table info class loaded for this index.
        /// </summary>

        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public SaleHistTableInfo SaleHistTableInfo { get { return TableInfo; } }

        /// <returns>
        /// <para>It is assumed that an instance will be returned most of the times, and never null. If no instance is found, an empty SaleHistRow instance is returned.</para>
        /// </returns>
        [CreateSyncVersion (OmitNullableDirective = true)]
        public async Task<SaleHistRow> ToSaleHistRowAsync(CancellationToken cancellationToken = default) {
            // Forwards with a null handler, so the row loads without a load handler, and passes
            // the cancellation token on unchanged.
            return await ToSaleHistRowAsync(null, cancellationToken);
        }

        /// <returns>
        /// <para>It is assumed that an instance will be returned most of the times, and never null. If no instance is found, an empty SaleHistRow instance is returned.</para>
        /// </returns>
        [CreateSyncVersion (OmitNullableDirective = true)]
        public async Task<SaleHistRow> ToSaleHistRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // The index is passed to the row's constructor, which takes its TableInfo from it. If
            // nothing matches, the row stays empty rather than null.
            SaleHistRow row = (SaleHistRow)ClassFactory.Create(typeof(SaleHistRow), new object[] { this });
            // The load is awaited before the row is returned, so the caller receives a row whose
            // load has finished, even if it matched nothing.
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion (OmitNullableDirective = true)]
        public async Task<SaleHistRows> ToSaleHistRowsAsync(CancellationToken cancellationToken = default)  {
            // Forwards with a null handler factory and the same cancellation token.
            return await ToSaleHistRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion (OmitNullableDirective = true)]
        public async Task<SaleHistRows> ToSaleHistRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
            // The row collection keeps this index as its query; loading then fills it, possibly
            // with zero rows.
            SaleHistRows rows = new SaleHistRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

    }

    /// <summary>
    /// Abstract index class to use for a generic index towards the SaleHist table, with no indexkey.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SaleHistRowIdx : SaleHistRowIdxBase {
    }

    /// <summary>
    /// Concrete index class to use for a specific index towards the SaleHist table with a SalehistId as indexkey.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxSalehistId : SaleHistRowIdx {
        /// <summary>
        /// The key to search for. It is fixed at construction and has no setter, so each key needs
        /// its own index instance.
        /// </summary>
        private int _salehistId;
        public IdxSalehistId(int salehistId) : base() {
            _salehistId = salehistId;
        }

        public override void UpdateRow(TableRowBase baseRow) {
            // The cast requires a SaleHistRow or a subclass of it; any other row type throws
            // InvalidCastException before the key is written.
            SaleHistRow row = (SaleHistRow) baseRow;
            // The key is written straight to the field, bypassing the indexer's ban on assigning
            // the primary key.
            row._currentSalehistId = _salehistId;
        }

        /// <summary>
        /// The restriction matches exactly one key value; a key of 0 matches whatever rows the
        /// table holds with that key.
        /// </summary>
        protected override Restriction InnerRestriction { get {
            // Builds a new equality restriction on every read, comparing the key column with the
            // stored key passed as a parameter.
            return TableInfo.SalehistId.Equal(S.Parameter(_salehistId));
        } }

    }

    /// <summary>
    /// Concrete index class to use when manually defining a custom index and a custom restriction towards the SaleHist table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SaleHistRowIdx {
        /// <summary>
        /// Shared by Restriction, RestrictionAnd and RestrictionOr. Assigning through the
        /// Restriction setter replaces whatever the And and Or calls built so far.
        /// </summary>
        private Restriction _restriction;
        /// <summary>
        /// Created once in the constructor and never replaced, because OrderBy has no setter.
        /// Changes made through the returned reference are what InnerOrderBy hands out.
        /// </summary>
        private OrderBy _orderBy;

        public CustomSearch() : base()
        {
            // The order list is created at once, so OrderBy is never null and callers add to it in
            // place.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no key to copy into the row, so nothing is set.
        /// </summary>
        public override void UpdateRow(TableRowBase row) {
        }

        /// <summary>
        /// Stays null until a restriction is assigned or combined.
        /// </summary>
        protected override Restriction InnerRestriction { get {
            return _restriction;
        } }

        protected override OrderBy InnerOrderBy { get {
            return _orderBy;
        } }

        /// <summary>
        /// Getter and setter for the SQL search restriction condition. Use this to set a custom search restriction.
        /// <para>This is the same as doing a SQL 'WHERE' clause.</para>
        /// </summary>
        public Restriction Restriction {
            get { return _restriction; }
            // Assigning null clears the restriction, so the next RestrictionAnd or RestrictionOr
            // starts over with its own argument.
            set { _restriction = value; }
        }

        /// <summary>Getter the SQL order by list. Returns a reference to the internal OrderBy object.</summary>
        public OrderBy OrderBy {
            get { return _orderBy; }
        }

        /// <summary>
        /// Updates the restriction by ANDing it with the given restriction. If no restriction was previous set, this restriction becomes the new restriction.
        /// <seealso cref="Restriction"/>
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide) {
            // The first restriction is taken as is. Later ones are combined, so calls in order A,
            // B, C give ((A and B) and C).
            if (_restriction == null) {
                // A null argument on the first call leaves the restriction null, and the next call
                // then starts over in the same way.
                _restriction = rightHandSide;
            } else {
                // And is called on the stored restriction and its result replaces it. The previous
                // restriction becomes the left side of the new one.
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Updates the restriction by ORing it with the given restriction. If no restriction was previous set, this restriction becomes the new restriction.
        /// <seealso cref="Restriction"/>
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide) {
            // Mixing And and Or calls nests by call order. For example, And(A), Or(B), And(C)
            // gives ((A or B) and C).
            if (_restriction == null) {
                _restriction = rightHandSide;
            } else {
                // Or is called on the stored restriction and its result replaces it. Calls Or(A),
                // Or(B), Or(C) on an empty search give ((A or B) or C).
                _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

}
