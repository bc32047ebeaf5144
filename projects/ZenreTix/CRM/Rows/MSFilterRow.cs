/*
 * Holds one filter-table row as two parallel field sets: persisted values, as last loaded or
 * saved, and current values, as edited through the properties. IsDirty compares the two sets.
 * InnerFieldValuePairs turns current values into SQL parameters: every column for a new row, and
 * only the changed columns otherwise. OnLoad fills the persisted set and calls Reset to copy it
 * into the current set; OnSavedAsync copies current into persisted after a successful save. Rows
 * are loaded through the nested index classes: IdxMsFilterId restricts by primary key, and
 * CustomSearch carries a caller-built restriction and ordering. Both create the row through
 * ClassFactory and load it with RowLoadAsync.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class MsFilterRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup, rights check and parameter key. The
        /// constructor takes it from the index, or from TablesInfo when there is no index. OnLoad
        /// then replaces it with the table info that was passed to the reader.
        /// </summary>
        MsFilterTableInfo _tableInfo;

        /// <summary>
        /// The persisted set holds the values last read from or written to the database. IsNew
        /// depends only on _persistedMsFilterId being zero. Several int fields start at -1 rather
        /// than 0, and GetPersistedFieldValue returns that same -1 when read rights are denied, so
        /// the two places must change together.
        /// </summary>
        protected int _persistedMsFilterId;
        protected int _persistedPriority;
        protected string _persistedDescription = string.Empty;
        protected string _persistedSearchString = string.Empty;
        protected string _persistedSearchString2 = string.Empty;
        protected short _persistedSearchLocation;
        protected int _persistedAction;
        protected short _persistedActionWhen;
        protected int _persistedNewPriority = -1;
        protected int _persistedNewCategory = -1;
        protected int _persistedNewOwner = -1;
        protected int _persistedNewSlevel = -1;
        protected int _persistedReplyTemplate = -1;
        protected string _persistedReplyTo = string.Empty;
        protected string _persistedReplyToSms = string.Empty;
        protected int _persistedBodyTemplate = -1;
        protected string _persistedForwardTo = string.Empty;
        protected int _persistedAutofaqReplyCategory = -1;
        protected int _persistedFlags;
        protected short _persistedParseMode;
        protected int _persistedEjscript;
        /// <summary>
        /// A fresh row starts with an empty tag array, not null, so IsDirty's ArraysEquivalent
        /// check and the insert parameters get an array on an unloaded row.
        /// </summary>
        protected int[] _persistedNewTags = new int[0];
        protected int _persistedNewTicketType;
        /// <summary>
        /// The current set is what the properties read and write. It starts with the same defaults
        /// as the persisted set, so a freshly created row compares equal field by field and is not
        /// dirty until something changes.
        /// </summary>
        protected int _currentMsFilterId;
        protected int _currentPriority;
        protected string _currentDescription = string.Empty;
        protected string _currentSearchString = string.Empty;
        protected string _currentSearchString2 = string.Empty;
        protected short _currentSearchLocation;
        protected int _currentAction;
        protected short _currentActionWhen;
        protected int _currentNewPriority = -1;
        protected int _currentNewCategory = -1;
        protected int _currentNewOwner = -1;
        protected int _currentNewSlevel = -1;
        protected int _currentReplyTemplate = -1;
        protected string _currentReplyTo = string.Empty;
        protected string _currentReplyToSms = string.Empty;
        protected int _currentBodyTemplate = -1;
        protected string _currentForwardTo = string.Empty;
        protected int _currentAutofaqReplyCategory = -1;
        protected int _currentFlags;
        protected short _currentParseMode;
        protected int _currentEjscript;
        protected int[] _currentNewTags = new int[0];
        protected int _currentNewTicketType;

        /// <summary>
        /// Name-based access to every column. The name is lowercased and its underscores removed
        /// before matching, so "Search_String2", "SEARCHSTRING2" and "searchString2" all reach
        /// SearchString2. Both "id" and "msfilterid" map to the primary key. Any other name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalization example: "Reply_To_Sms" becomes "replytosms", then "replytosms" is
                // matched. Because underscores are simply dropped, "new_tags" and "newtags"
                // resolve to the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "msfilterid":
                        return MsFilterId;
                    case "priority":
                        return Priority;
                    case "description":
                        return Description;
                    case "searchstring":
                        return SearchString;
                    case "searchstring2":
                        return SearchString2;
                    case "searchlocation":
                        return SearchLocation;
                    case "action":
                        return Action;
                    case "actionwhen":
                        return ActionWhen;
                    case "newpriority":
                        return NewPriority;
                    case "newcategory":
                        return NewCategory;
                    case "newowner":
                        return NewOwner;
                    case "newslevel":
                        return NewSlevel;
                    case "replytemplate":
                        return ReplyTemplate;
                    case "replyto":
                        return ReplyTo;
                    case "replytosms":
                        return ReplyToSms;
                    case "bodytemplate":
                        return BodyTemplate;
                    case "forwardto":
                        return ForwardTo;
                    case "autofaqreplycategory":
                        return AutofaqReplyCategory;
                    case "flags":
                        return Flags;
                    case "parsemode":
                        return ParseMode;
                    case "ejscript":
                        return Ejscript;
                    case "newtags":
                        return NewTags;
                    case "newtickettype":
                        return NewTicketType;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The setter routes through the public properties, so each assignment gets the same
            // equality check as a direct property set. The primary key is rejected with
            // SoException; it can only change through SetPrimaryKey, SetRowAsNew or an index's
            // UpdateRow.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "msfilterid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "priority":
                        // The casts are unboxing conversions, so the object must hold exactly the
                        // target type. A boxed long passed for "priority" throws
                        // InvalidCastException, and so does a boxed int passed for a short column.
                        Priority = (int)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "searchstring":
                        SearchString = (string)value;
                        break;
                    case "searchstring2":
                        SearchString2 = (string)value;
                        break;
                    case "searchlocation":
                        // SearchLocation, ActionWhen and ParseMode are short columns. A caller
                        // writing this[name] = 5 boxes an int, which fails to unbox as short; the
                        // value must be passed as (short)5.
                        SearchLocation = (short)value;
                        break;
                    case "action":
                        Action = (int)value;
                        break;
                    case "actionwhen":
                        ActionWhen = (short)value;
                        break;
                    case "newpriority":
                        NewPriority = (int)value;
                        break;
                    case "newcategory":
                        NewCategory = (int)value;
                        break;
                    case "newowner":
                        NewOwner = (int)value;
                        break;
                    case "newslevel":
                        NewSlevel = (int)value;
                        break;
                    case "replytemplate":
                        ReplyTemplate = (int)value;
                        break;
                    case "replyto":
                        ReplyTo = (string)value;
                        break;
                    case "replytosms":
                        ReplyToSms = (string)value;
                        break;
                    case "bodytemplate":
                        BodyTemplate = (int)value;
                        break;
                    case "forwardto":
                        ForwardTo = (string)value;
                        break;
                    case "autofaqreplycategory":
                        AutofaqReplyCategory = (int)value;
                        break;
                    case "flags":
                        Flags = (int)value;
                        break;
                    case "parsemode":
                        ParseMode = (short)value;
                        break;
                    case "ejscript":
                        Ejscript = (int)value;
                        break;
                    case "newtags":
                        // An int[] or null passes this cast. The array reference is stored as-is,
                        // without copying, by the NewTags setter.
                        NewTags = (int[])value;
                        break;
                    case "newtickettype":
                        NewTicketType = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name-to-property mapping as the indexer setter, including the
        /// primary-key rejection. Any column added or renamed must be changed here, in both indexer
        /// switches, in GetPersistedFieldValue, in IsPersistedFieldValueKnown and in the field
        /// declarations.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "msfilterid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "priority":
                    Priority = (int)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "searchstring":
                    SearchString = (string)value;
                    break;
                case "searchstring2":
                    SearchString2 = (string)value;
                    break;
                case "searchlocation":
                    SearchLocation = (short)value;
                    break;
                case "action":
                    Action = (int)value;
                    break;
                case "actionwhen":
                    ActionWhen = (short)value;
                    break;
                case "newpriority":
                    NewPriority = (int)value;
                    break;
                case "newcategory":
                    NewCategory = (int)value;
                    break;
                case "newowner":
                    NewOwner = (int)value;
                    break;
                case "newslevel":
                    NewSlevel = (int)value;
                    break;
                case "replytemplate":
                    ReplyTemplate = (int)value;
                    break;
                case "replyto":
                    ReplyTo = (string)value;
                    break;
                case "replytosms":
                    ReplyToSms = (string)value;
                    break;
                case "bodytemplate":
                    BodyTemplate = (int)value;
                    break;
                case "forwardto":
                    ForwardTo = (string)value;
                    break;
                case "autofaqreplycategory":
                    AutofaqReplyCategory = (int)value;
                    break;
                case "flags":
                    Flags = (int)value;
                    break;
                case "parsemode":
                    ParseMode = (short)value;
                    break;
                case "ejscript":
                    Ejscript = (int)value;
                    break;
                case "newtags":
                    NewTags = (int[])value;
                    break;
                case "newtickettype":
                    NewTicketType = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value as last loaded or saved, not the edited one. The test parses as
        /// (field.Parent == TableInfo &amp;&amp; !IsNew) || (IsSameTable &amp;&amp; IsNew). A
        /// loaded row therefore needs the exact same TableInfo instance, while a new row accepts
        /// any TableInfo describing the same table. Fields of other tables get null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable((TableInfo)TableInfo) && IsNew))
            {
                // Each case checks the read right for that column through _sentries. When the
                // right is denied, the case returns a fallback rather than the stored value. For
                // example, with _persistedNewOwner 7 and no read right, the result is -1, the same
                // as the field's initial value.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // The primary key is matched here under its normalized name "id". The
                        // fallback of 0 is the same value that makes IsNew true.
                        return (this._sentries.FieldRight(_tableInfo.MsFilterId).CanDo(EFieldRight.Read)) ? _persistedMsFilterId : 0;
                    case "priority":
                        return (this._sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read)) ? _persistedPriority : 0;
                    case "description":
                        return (this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read)) ? _persistedDescription : string.Empty;
                    case "searchstring":
                        return (this._sentries.FieldRight(_tableInfo.SearchString).CanDo(EFieldRight.Read)) ? _persistedSearchString : string.Empty;
                    case "searchstring2":
                        return (this._sentries.FieldRight(_tableInfo.SearchString2).CanDo(EFieldRight.Read)) ? _persistedSearchString2 : string.Empty;
                    case "searchlocation":
                        return (this._sentries.FieldRight(_tableInfo.SearchLocation).CanDo(EFieldRight.Read)) ? _persistedSearchLocation : (short)0;
                    case "action":
                        return (this._sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read)) ? _persistedAction : 0;
                    case "actionwhen":
                        return (this._sentries.FieldRight(_tableInfo.ActionWhen).CanDo(EFieldRight.Read)) ? _persistedActionWhen : (short)0;
                    case "newpriority":
                        return (this._sentries.FieldRight(_tableInfo.NewPriority).CanDo(EFieldRight.Read)) ? _persistedNewPriority : -1;
                    case "newcategory":
                        return (this._sentries.FieldRight(_tableInfo.NewCategory).CanDo(EFieldRight.Read)) ? _persistedNewCategory : -1;
                    case "newowner":
                        return (this._sentries.FieldRight(_tableInfo.NewOwner).CanDo(EFieldRight.Read)) ? _persistedNewOwner : -1;
                    case "newslevel":
                        return (this._sentries.FieldRight(_tableInfo.NewSlevel).CanDo(EFieldRight.Read)) ? _persistedNewSlevel : -1;
                    case "replytemplate":
                        return (this._sentries.FieldRight(_tableInfo.ReplyTemplate).CanDo(EFieldRight.Read)) ? _persistedReplyTemplate : -1;
                    case "replyto":
                        return (this._sentries.FieldRight(_tableInfo.ReplyTo).CanDo(EFieldRight.Read)) ? _persistedReplyTo : string.Empty;
                    case "replytosms":
                        return (this._sentries.FieldRight(_tableInfo.ReplyToSms).CanDo(EFieldRight.Read)) ? _persistedReplyToSms : string.Empty;
                    case "bodytemplate":
                        return (this._sentries.FieldRight(_tableInfo.BodyTemplate).CanDo(EFieldRight.Read)) ? _persistedBodyTemplate : -1;
                    case "forwardto":
                        return (this._sentries.FieldRight(_tableInfo.ForwardTo).CanDo(EFieldRight.Read)) ? _persistedForwardTo : string.Empty;
                    case "autofaqreplycategory":
                        return (this._sentries.FieldRight(_tableInfo.AutofaqReplyCategory).CanDo(EFieldRight.Read)) ? _persistedAutofaqReplyCategory : -1;
                    case "flags":
                        return (this._sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read)) ? _persistedFlags : 0;
                    case "parsemode":
                        return (this._sentries.FieldRight(_tableInfo.ParseMode).CanDo(EFieldRight.Read)) ? _persistedParseMode : (short)0;
                    case "ejscript":
                        return (this._sentries.FieldRight(_tableInfo.Ejscript).CanDo(EFieldRight.Read)) ? _persistedEjscript : 0;
                    case "newtags":
                        // When read is denied, a new empty array is returned on every call, so
                        // callers never receive the stored array instance in that case.
                        return (this._sentries.FieldRight(_tableInfo.NewTags).CanDo(EFieldRight.Read)) ? _persistedNewTags : new int[0];
                    case "newtickettype":
                        return (this._sentries.FieldRight(_tableInfo.NewTicketType).CanDo(EFieldRight.Read)) ? _persistedNewTicketType : 0;
                }

                // Reached only when the field belongs to this table but its normalized name
                // matches no case.
                throw new ArgumentException("Unknown field: " + field.Name);
            }

            // Fields of another table, or of this table but failing the IsNew-dependent instance
            // test above, yield null rather than an exception.
            return null;
        }

        /// <summary>
        /// Uses the same table test and the same read-right checks as GetPersistedFieldValue, but
        /// returns only whether the value may be read. Unlike GetPersistedFieldValue, an unknown
        /// column name of this table gives false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable((TableInfo)TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return (this._sentries.FieldRight(_tableInfo.MsFilterId).CanDo(EFieldRight.Read));
                    case "priority":
                        return (this._sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read));
                    case "description":
                        return (this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read));
                    case "searchstring":
                        return (this._sentries.FieldRight(_tableInfo.SearchString).CanDo(EFieldRight.Read));
                    case "searchstring2":
                        return (this._sentries.FieldRight(_tableInfo.SearchString2).CanDo(EFieldRight.Read));
                    case "searchlocation":
                        return (this._sentries.FieldRight(_tableInfo.SearchLocation).CanDo(EFieldRight.Read));
                    case "action":
                        return (this._sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read));
                    case "actionwhen":
                        return (this._sentries.FieldRight(_tableInfo.ActionWhen).CanDo(EFieldRight.Read));
                    case "newpriority":
                        return (this._sentries.FieldRight(_tableInfo.NewPriority).CanDo(EFieldRight.Read));
                    case "newcategory":
                        return (this._sentries.FieldRight(_tableInfo.NewCategory).CanDo(EFieldRight.Read));
                    case "newowner":
                        return (this._sentries.FieldRight(_tableInfo.NewOwner).CanDo(EFieldRight.Read));
                    case "newslevel":
                        return (this._sentries.FieldRight(_tableInfo.NewSlevel).CanDo(EFieldRight.Read));
                    case "replytemplate":
                        return (this._sentries.FieldRight(_tableInfo.ReplyTemplate).CanDo(EFieldRight.Read));
                    case "replyto":
                        return (this._sentries.FieldRight(_tableInfo.ReplyTo).CanDo(EFieldRight.Read));
                    case "replytosms":
                        return (this._sentries.FieldRight(_tableInfo.ReplyToSms).CanDo(EFieldRight.Read));
                    case "bodytemplate":
                        return (this._sentries.FieldRight(_tableInfo.BodyTemplate).CanDo(EFieldRight.Read));
                    case "forwardto":
                        return (this._sentries.FieldRight(_tableInfo.ForwardTo).CanDo(EFieldRight.Read));
                    case "autofaqreplycategory":
                        return (this._sentries.FieldRight(_tableInfo.AutofaqReplyCategory).CanDo(EFieldRight.Read));
                    case "flags":
                        return (this._sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read));
                    case "parsemode":
                        return (this._sentries.FieldRight(_tableInfo.ParseMode).CanDo(EFieldRight.Read));
                    case "ejscript":
                        return (this._sentries.FieldRight(_tableInfo.Ejscript).CanDo(EFieldRight.Read));
                    case "newtags":
                        return (this._sentries.FieldRight(_tableInfo.NewTags).CanDo(EFieldRight.Read));
                    case "newtickettype":
                        return (this._sentries.FieldRight(_tableInfo.NewTicketType).CanDo(EFieldRight.Read));
                }
            }

            return false;
        }

        /// <summary>
        /// The index passed to the base constructor also supplies the table info. A null index, for
        /// example when the row is created directly rather than from an index, falls back to
        /// TablesInfo.GetMsFilterTableInfo().
        /// </summary>
        protected internal MsFilterRow(MsFilterRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMsFilterTableInfo();
            }
        }

        /// <summary>
        /// Creates an unloaded row through ClassFactory and casts the result to MsFilterRow. The
        /// row reports IsNew until it is loaded or saved, because its persisted id is still zero.
        /// </summary>
        public static MsFilterRow CreateNew()
        {
            return (MsFilterRow)ClassFactory.Create(typeof(MsFilterRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. When the key column reads as null, the
        /// row is returned new and unloaded instead of failing in OnLoad's casts. Otherwise Load
        /// receives this table info, which OnLoad casts to MsFilterTableInfo.
        /// </summary>
        public static MsFilterRow GetFromReader(SoDataReader reader, MsFilterTableInfo tableInfo)
        {
            var row = CreateNew();

            if (reader[tableInfo.MsFilterId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// CreateSyncVersion has the Zomp generator emit a synchronous counterpart without the
        /// Async suffix. The search itself is carried out by the CustomSearch index this method
        /// delegates to.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MsFilterRow> GetFromCustomSearchAsync(CustomSearch query,
                               CancellationToken cancellationToken = default)
        {
            return await query.ToMsFilterRowAsync(cancellationToken);
        }
        public static async Task<MsFilterRow> GetFromIdxMsFilterIdAsync(int msFilterId,
                                     CancellationToken cancellationToken = default)
        {
            // Wraps the id in a primary-key index. Loading through it uses the Equal restriction
            // built in IdxMsFilterId.InnerRestriction.
            var idx = new IdxMsFilterId(msFilterId);
            return await idx.ToMsFilterRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same _tableInfo instance; MsFilterTableInfo simply exposes it
        /// under its concrete type.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        public MsFilterTableInfo MsFilterTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Default values come from RowDefaulter according to the given strategy. This class itself
        /// only supplies field initializers.
        /// </summary>
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy,
                                     CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Produces a debugging label from current values, ignoring read rights. Example: a loaded
        /// row with id 12, Description "Spam" and every other string empty, after Priority was
        /// changed, gives "MsFilter [Dirty] (12) Spam, ". The trailing ", " is kept on the last
        /// part.
        /// </summary>
        public override string ToString()
        {
            string text = "MsFilter ";
            if (IsNew)
            {
                text += "[New] ";
            }

            if (IsDirty)
            {
                text += "[Dirty] ";
            }

            text = text + "(" + MsFilterId + ") ";
            // Only string fields appear, and each is skipped when empty. A null string is not
            // equal to string.Empty, so it is appended as nothing followed by ", ", which gives
            // "(12) , ".
            if (_currentDescription != string.Empty)
            {
                text = text + _currentDescription + ", ";
            }

            if (_currentSearchString != string.Empty)
            {
                text = text + _currentSearchString + ", ";
            }

            if (_currentSearchString2 != string.Empty)
            {
                text = text + _currentSearchString2 + ", ";
            }

            if (_currentReplyTo != string.Empty)
            {
                text = text + _currentReplyTo + ", ";
            }

            if (_currentReplyToSms != string.Empty)
            {
                text = text + _currentReplyToSms + ", ";
            }

            if (_currentForwardTo != string.Empty)
            {
                text = text + _currentForwardTo + ", ";
            }

            return text;
        }

        /// <summary>
        /// Supplies the current id, not the persisted one, as the key parameter. Convert.ToInt32 on
        /// an int returns the same value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentMsFilterId));
            }
        }

        /// <summary>
        /// Names the key column for statements that address this row; it always comes from the
        /// current _tableInfo.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MsFilterId;
            }
        }

        /// <summary>
        /// A row counts as new exactly while its persisted id is zero. Loading a record or saving
        /// successfully with SqlType 0 or IsUpdate sets it nonzero.
        /// </summary>
        public override bool IsNew => _persistedMsFilterId == 0;

        /// <summary>
        /// Zeroes only the persisted id and sets the current id to -1, leaving every other field as
        /// it is. Because -1 differs from 0, IsDirty becomes true, and InnerFieldValuePairs takes
        /// the new-row branch, which writes all columns with the key parameter -1.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedMsFilterId = 0;
            _currentMsFilterId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // The row is dirty when any current field differs from its persisted twin. Strings
                // use C#'s value equality, and the tag arrays use CollectionOps.ArraysEquivalent
                // rather than reference equality. Setting Priority from 3 to 5 and back to 3
                // leaves the row clean, because no change flag is kept.
                return (
                    _currentMsFilterId != _persistedMsFilterId ||
                    _currentPriority != _persistedPriority ||
                    _currentDescription != _persistedDescription ||
                    _currentSearchString != _persistedSearchString ||
                    _currentSearchString2 != _persistedSearchString2 ||
                    _currentSearchLocation != _persistedSearchLocation ||
                    _currentAction != _persistedAction ||
                    _currentActionWhen != _persistedActionWhen ||
                    _currentNewPriority != _persistedNewPriority ||
                    _currentNewCategory != _persistedNewCategory ||
                    _currentNewOwner != _persistedNewOwner ||
                    _currentNewSlevel != _persistedNewSlevel ||
                    _currentReplyTemplate != _persistedReplyTemplate ||
                    _currentReplyTo != _persistedReplyTo ||
                    _currentReplyToSms != _persistedReplyToSms ||
                    _currentBodyTemplate != _persistedBodyTemplate ||
                    _currentForwardTo != _persistedForwardTo ||
                    _currentAutofaqReplyCategory != _persistedAutofaqReplyCategory ||
                    _currentFlags != _persistedFlags ||
                    _currentParseMode != _persistedParseMode ||
                    _currentEjscript != _persistedEjscript ||
                    !CollectionOps.ArraysEquivalent(_currentNewTags, _persistedNewTags) ||
                    _currentNewTicketType != _persistedNewTicketType);
            }

        }

        /// <summary>
        /// Builds the column-to-parameter map used to write the row. The branch depends on IsNew,
        /// so SetPrimaryKey, SetRowAsNew and saves all change which branch a later call takes.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // A new row writes all 23 columns, including the current primary key, whether
                    // or not each one was edited.
                    pairs[_tableInfo.MsFilterId] = S.Parameter(_currentMsFilterId);
                    pairs[_tableInfo.Priority] = S.Parameter(_currentPriority);
                    pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    pairs[_tableInfo.SearchString] = S.Parameter(_currentSearchString);
                    pairs[_tableInfo.SearchString2] = S.Parameter(_currentSearchString2);
                    // The three short columns (SearchLocation, ActionWhen, ParseMode) go through
                    // the two-argument S.Parameter overload with true. The int and string columns
                    // use the single-argument form, and the same pattern is repeated in the update
                    // branch.
                    pairs[_tableInfo.SearchLocation] = S.Parameter(_currentSearchLocation, true);
                    pairs[_tableInfo.Action] = S.Parameter(_currentAction);
                    pairs[_tableInfo.ActionWhen] = S.Parameter(_currentActionWhen, true);
                    pairs[_tableInfo.NewPriority] = S.Parameter(_currentNewPriority);
                    pairs[_tableInfo.NewCategory] = S.Parameter(_currentNewCategory);
                    pairs[_tableInfo.NewOwner] = S.Parameter(_currentNewOwner);
                    pairs[_tableInfo.NewSlevel] = S.Parameter(_currentNewSlevel);
                    pairs[_tableInfo.ReplyTemplate] = S.Parameter(_currentReplyTemplate);
                    pairs[_tableInfo.ReplyTo] = S.Parameter(_currentReplyTo);
                    pairs[_tableInfo.ReplyToSms] = S.Parameter(_currentReplyToSms);
                    pairs[_tableInfo.BodyTemplate] = S.Parameter(_currentBodyTemplate);
                    pairs[_tableInfo.ForwardTo] = S.Parameter(_currentForwardTo);
                    pairs[_tableInfo.AutofaqReplyCategory] = S.Parameter(_currentAutofaqReplyCategory);
                    pairs[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    pairs[_tableInfo.ParseMode] = S.Parameter(_currentParseMode, true);
                    pairs[_tableInfo.Ejscript] = S.Parameter(_currentEjscript);
                    // Casting the array to object makes the compiler choose S.Parameter's object
                    // overload for the tag array.
                    pairs[_tableInfo.NewTags] = S.Parameter((object)_currentNewTags);
                    pairs[_tableInfo.NewTicketType] = S.Parameter(_currentNewTicketType);
                }
                else
                {
                    // An update must address the row by the id it was loaded or last saved with.
                    // If the current id was changed, for example through SetPrimaryKey on a loaded
                    // row, building the pairs throws SoIllegalOperationException before any
                    // parameter is added.
                    if ((_currentMsFilterId != _persistedMsFilterId))
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MsFilter.MsFilterId) should be the same for an SQL UPDATE command!", true);

                    // From here on, each column is added only when its current value differs from
                    // the persisted one. An unedited loaded row therefore yields an empty
                    // collection.
                    if (_currentPriority != _persistedPriority)
                    {
                        pairs[_tableInfo.Priority] = S.Parameter(_currentPriority);
                    }

                    if (_currentDescription != _persistedDescription)
                    {
                        pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if (_currentSearchString != _persistedSearchString)
                    {
                        pairs[_tableInfo.SearchString] = S.Parameter(_currentSearchString);
                    }

                    if (_currentSearchString2 != _persistedSearchString2)
                    {
                        pairs[_tableInfo.SearchString2] = S.Parameter(_currentSearchString2);
                    }

                    if (_currentSearchLocation != _persistedSearchLocation)
                    {
                        pairs[_tableInfo.SearchLocation] = S.Parameter(_currentSearchLocation, true);
                    }

                    if (_currentAction != _persistedAction)
                    {
                        pairs[_tableInfo.Action] = S.Parameter(_currentAction);
                    }

                    if (_currentActionWhen != _persistedActionWhen)
                    {
                        pairs[_tableInfo.ActionWhen] = S.Parameter(_currentActionWhen, true);
                    }

                    if (_currentNewPriority != _persistedNewPriority)
                    {
                        pairs[_tableInfo.NewPriority] = S.Parameter(_currentNewPriority);
                    }

                    if (_currentNewCategory != _persistedNewCategory)
                    {
                        pairs[_tableInfo.NewCategory] = S.Parameter(_currentNewCategory);
                    }

                    if (_currentNewOwner != _persistedNewOwner)
                    {
                        pairs[_tableInfo.NewOwner] = S.Parameter(_currentNewOwner);
                    }

                    if (_currentNewSlevel != _persistedNewSlevel)
                    {
                        pairs[_tableInfo.NewSlevel] = S.Parameter(_currentNewSlevel);
                    }

                    if (_currentReplyTemplate != _persistedReplyTemplate)
                    {
                        pairs[_tableInfo.ReplyTemplate] = S.Parameter(_currentReplyTemplate);
                    }

                    if (_currentReplyTo != _persistedReplyTo)
                    {
                        pairs[_tableInfo.ReplyTo] = S.Parameter(_currentReplyTo);
                    }

                    if (_currentReplyToSms != _persistedReplyToSms)
                    {
                        pairs[_tableInfo.ReplyToSms] = S.Parameter(_currentReplyToSms);
                    }

                    if (_currentBodyTemplate != _persistedBodyTemplate)
                    {
                        pairs[_tableInfo.BodyTemplate] = S.Parameter(_currentBodyTemplate);
                    }

                    if (_currentForwardTo != _persistedForwardTo)
                    {
                        pairs[_tableInfo.ForwardTo] = S.Parameter(_currentForwardTo);
                    }

                    if (_currentAutofaqReplyCategory != _persistedAutofaqReplyCategory)
                    {
                        pairs[_tableInfo.AutofaqReplyCategory] = S.Parameter(_currentAutofaqReplyCategory);
                    }

                    if (_currentFlags != _persistedFlags)
                    {
                        pairs[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }

                    if (_currentParseMode != _persistedParseMode)
                    {
                        pairs[_tableInfo.ParseMode] = S.Parameter(_currentParseMode, true);
                    }

                    if (_currentEjscript != _persistedEjscript)
                    {
                        pairs[_tableInfo.Ejscript] = S.Parameter(_currentEjscript);
                    }

                    // The arrays are compared by reference here. Assigning a new array with the
                    // same contents includes the column, even though IsDirty's ArraysEquivalent
                    // check treats the row as clean. Changing elements in place inside the shared
                    // array does not include it.
                    if (_currentNewTags != _persistedNewTags)
                    {
                        pairs[_tableInfo.NewTags] = S.Parameter((object)_currentNewTags);
                    }

                    if (_currentNewTicketType != _persistedNewTicketType)
                    {
                        pairs[_tableInfo.NewTicketType] = S.Parameter(_currentNewTicketType);
                    }
                }

                return pairs;
            }

        }
        /// <summary>
        /// Read-only to callers. In this file the current id is written only by SetPrimaryKey,
        /// SetRowAsNew, Reset, IdxMsFilterId.UpdateRow and Validate's by-ref call.
        /// </summary>
        public virtual int MsFilterId
        {
            get
            {
                return _currentMsFilterId;
            }
        }

        /// <summary>
        /// Each setter assigns only when the value differs and raises no change event. Dirtiness is
        /// always recomputed by comparing against the persisted field, and range or format checks
        /// happen later in Validate.
        /// </summary>
        public virtual int Priority
        {
            get
            {
                return _currentPriority;
            }

            set
            {
                if (_currentPriority != value)
                {
                    _currentPriority = value;
                }
            }
        }

        /// <summary>
        /// The string setters accept null. Since the persisted value starts as string.Empty,
        /// assigning null to a fresh row makes IsDirty true, and a null value goes into the
        /// parameters unchanged.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return _currentDescription;
            }

            set
            {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

        public virtual string SearchString
        {
            get
            {
                return _currentSearchString;
            }

            set
            {
                if (_currentSearchString != value)
                {
                    _currentSearchString = value;
                }
            }
        }

        public virtual string SearchString2
        {
            get
            {
                return _currentSearchString2;
            }

            set
            {
                if (_currentSearchString2 != value)
                {
                    _currentSearchString2 = value;
                }
            }
        }

        /// <summary>
        /// Setting SearchLocation directly with an int literal compiles, because constants that fit
        /// convert implicitly to short. Only the object-typed indexer needs an explicit short.
        /// </summary>
        public virtual short SearchLocation
        {
            get
            {
                return _currentSearchLocation;
            }

            set
            {
                if (_currentSearchLocation != value)
                {
                    _currentSearchLocation = value;
                }
            }
        }

        public virtual int Action
        {
            get
            {
                return _currentAction;
            }

            set
            {
                if (_currentAction != value)
                {
                    _currentAction = value;
                }
            }
        }

        public virtual short ActionWhen
        {
            get
            {
                return _currentActionWhen;
            }

            set
            {
                if (_currentActionWhen != value)
                {
                    _currentActionWhen = value;
                }
            }
        }

        public virtual int NewPriority
        {
            get
            {
                return _currentNewPriority;
            }

            set
            {
                if (_currentNewPriority != value)
                {
                    _currentNewPriority = value;
                }
            }
        }

        public virtual int NewCategory
        {
            get
            {
                return _currentNewCategory;
            }

            set
            {
                if (_currentNewCategory != value)
                {
                    _currentNewCategory = value;
                }
            }
        }

        public virtual int NewOwner
        {
            get
            {
                return _currentNewOwner;
            }

            set
            {
                if (_currentNewOwner != value)
                {
                    _currentNewOwner = value;
                }
            }
        }

        public virtual int NewSlevel
        {
            get
            {
                return _currentNewSlevel;
            }

            set
            {
                if (_currentNewSlevel != value)
                {
                    _currentNewSlevel = value;
                }
            }
        }

        public virtual int ReplyTemplate
        {
            get
            {
                return _currentReplyTemplate;
            }

            set
            {
                if (_currentReplyTemplate != value)
                {
                    _currentReplyTemplate = value;
                }
            }
        }

        public virtual string ReplyTo
        {
            get
            {
                return _currentReplyTo;
            }

            set
            {
                if (_currentReplyTo != value)
                {
                    _currentReplyTo = value;
                }
            }
        }

        public virtual string ReplyToSms
        {
            get
            {
                return _currentReplyToSms;
            }

            set
            {
                if (_currentReplyToSms != value)
                {
                    _currentReplyToSms = value;
                }
            }
        }

        public virtual int BodyTemplate
        {
            get
            {
                return _currentBodyTemplate;
            }

            set
            {
                if (_currentBodyTemplate != value)
                {
                    _currentBodyTemplate = value;
                }
            }
        }

        public virtual string ForwardTo
        {
            get
            {
                return _currentForwardTo;
            }

            set
            {
                if (_currentForwardTo != value)
                {
                    _currentForwardTo = value;
                }
            }
        }

        public virtual int AutofaqReplyCategory
        {
            get
            {
                return _currentAutofaqReplyCategory;
            }

            set
            {
                if (_currentAutofaqReplyCategory != value)
                {
                    _currentAutofaqReplyCategory = value;
                }
            }
        }

        public virtual int Flags
        {
            get
            {
                return _currentFlags;
            }

            set
            {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        public virtual short ParseMode
        {
            get
            {
                return _currentParseMode;
            }

            set
            {
                if (_currentParseMode != value)
                {
                    _currentParseMode = value;
                }
            }
        }

        public virtual int Ejscript
        {
            get
            {
                return _currentEjscript;
            }

            set
            {
                if (_currentEjscript != value)
                {
                    _currentEjscript = value;
                }
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference without copying it, so the caller's later
        /// element edits change this row's value too. The inequality test compares references, so
        /// assigning a different array with equal contents still replaces the field.
        /// </summary>
        public virtual int[] NewTags
        {
            get
            {
                return _currentNewTags;
            }

            set
            {
                if (_currentNewTags != value)
                {
                    _currentNewTags = value;
                }
            }
        }

        public virtual int NewTicketType
        {
            get
            {
                return _currentNewTicketType;
            }

            set
            {
                if (_currentNewTicketType != value)
                {
                    _currentNewTicketType = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value back into the current set. The tag array
        /// is shared by reference afterwards, so editing its elements in place changes both sets at
        /// once and IsDirty cannot see it.
        /// </summary>
        protected override void Reset()
        {
            _currentMsFilterId = _persistedMsFilterId;
            _currentPriority = _persistedPriority;
            _currentDescription = _persistedDescription;
            _currentSearchString = _persistedSearchString;
            _currentSearchString2 = _persistedSearchString2;
            _currentSearchLocation = _persistedSearchLocation;
            _currentAction = _persistedAction;
            _currentActionWhen = _persistedActionWhen;
            _currentNewPriority = _persistedNewPriority;
            _currentNewCategory = _persistedNewCategory;
            _currentNewOwner = _persistedNewOwner;
            _currentNewSlevel = _persistedNewSlevel;
            _currentReplyTemplate = _persistedReplyTemplate;
            _currentReplyTo = _persistedReplyTo;
            _currentReplyToSms = _persistedReplyToSms;
            _currentBodyTemplate = _persistedBodyTemplate;
            _currentForwardTo = _persistedForwardTo;
            _currentAutofaqReplyCategory = _persistedAutofaqReplyCategory;
            _currentFlags = _persistedFlags;
            _currentParseMode = _persistedParseMode;
            _currentEjscript = _persistedEjscript;
            _currentNewTags = _persistedNewTags;
            _currentNewTicketType = _persistedNewTicketType;
        }

        /// <summary>
        /// The table info from the reader replaces the one set in the constructor; the cast throws
        /// when a different TableInfo type is passed. Each reader value is unboxed to its exact
        /// type, so a column that comes back as another numeric type, or as null for an int, throws
        /// InvalidCastException or NullReferenceException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (MsFilterTableInfo)tableInfo;

            _persistedMsFilterId = (int)reader[_tableInfo.MsFilterId];
            _persistedPriority = (int)reader[_tableInfo.Priority];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedSearchString = (string)reader[_tableInfo.SearchString];
            _persistedSearchString2 = (string)reader[_tableInfo.SearchString2];
            _persistedSearchLocation = (short)reader[_tableInfo.SearchLocation];
            _persistedAction = (int)reader[_tableInfo.Action];
            _persistedActionWhen = (short)reader[_tableInfo.ActionWhen];
            _persistedNewPriority = (int)reader[_tableInfo.NewPriority];
            _persistedNewCategory = (int)reader[_tableInfo.NewCategory];
            _persistedNewOwner = (int)reader[_tableInfo.NewOwner];
            _persistedNewSlevel = (int)reader[_tableInfo.NewSlevel];
            _persistedReplyTemplate = (int)reader[_tableInfo.ReplyTemplate];
            _persistedReplyTo = (string)reader[_tableInfo.ReplyTo];
            _persistedReplyToSms = (string)reader[_tableInfo.ReplyToSms];
            _persistedBodyTemplate = (int)reader[_tableInfo.BodyTemplate];
            _persistedForwardTo = (string)reader[_tableInfo.ForwardTo];
            _persistedAutofaqReplyCategory = (int)reader[_tableInfo.AutofaqReplyCategory];
            _persistedFlags = (int)reader[_tableInfo.Flags];
            _persistedParseMode = (short)reader[_tableInfo.ParseMode];
            _persistedEjscript = (int)reader[_tableInfo.Ejscript];
            _persistedNewTags = (int[])reader[_tableInfo.NewTags];
            _persistedNewTicketType = (int)reader[_tableInfo.NewTicketType];

            // Copying persisted into current leaves a freshly loaded row clean, with IsNew false
            // as long as the key read was nonzero.
            Reset();
        }

        /// <summary>
        /// Only the current id changes. The persisted id stays until OnSavedAsync copies it over,
        /// so IsNew keeps its earlier value in between.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentMsFilterId = primaryKey;
        }

        /// <summary>
        /// No extra work is done before saving; the base handles the batch.
        /// </summary>
        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful save whose SqlType is 0 or IsUpdate, the current values become the
        /// new persisted baseline, so the row is clean and IsNew turns false once the id is
        /// nonzero. A failed save, or any other SqlType, leaves both sets untouched and the row
        /// stays dirty. The base is called in every case, after the copy.
        /// </summary>
        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == 0 || SqlType == SqlType.IsUpdate)
                {
                    _persistedMsFilterId = _currentMsFilterId;
                    _persistedPriority = _currentPriority;
                    _persistedDescription = _currentDescription;
                    _persistedSearchString = _currentSearchString;
                    _persistedSearchString2 = _currentSearchString2;
                    _persistedSearchLocation = _currentSearchLocation;
                    _persistedAction = _currentAction;
                    _persistedActionWhen = _currentActionWhen;
                    _persistedNewPriority = _currentNewPriority;
                    _persistedNewCategory = _currentNewCategory;
                    _persistedNewOwner = _currentNewOwner;
                    _persistedNewSlevel = _currentNewSlevel;
                    _persistedReplyTemplate = _currentReplyTemplate;
                    _persistedReplyTo = _currentReplyTo;
                    _persistedReplyToSms = _currentReplyToSms;
                    _persistedBodyTemplate = _currentBodyTemplate;
                    _persistedForwardTo = _currentForwardTo;
                    _persistedAutofaqReplyCategory = _currentAutofaqReplyCategory;
                    _persistedFlags = _currentFlags;
                    _persistedParseMode = _currentParseMode;
                    _persistedEjscript = _currentEjscript;
                    _persistedNewTags = _currentNewTags;
                    _persistedNewTicketType = _currentNewTicketType;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref together with its column info, so the validator can
        /// rewrite the value in place. Persisted values are not checked, and the key is included
        /// like any other column.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentMsFilterId, _tableInfo.MsFilterId);
            rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentSearchString, _tableInfo.SearchString);
            rowValidator.ValidateField(ref _currentSearchString2, _tableInfo.SearchString2);
            rowValidator.ValidateField(ref _currentSearchLocation, _tableInfo.SearchLocation);
            rowValidator.ValidateField(ref _currentAction, _tableInfo.Action);
            rowValidator.ValidateField(ref _currentActionWhen, _tableInfo.ActionWhen);
            rowValidator.ValidateField(ref _currentNewPriority, _tableInfo.NewPriority);
            rowValidator.ValidateField(ref _currentNewCategory, _tableInfo.NewCategory);
            rowValidator.ValidateField(ref _currentNewOwner, _tableInfo.NewOwner);
            rowValidator.ValidateField(ref _currentNewSlevel, _tableInfo.NewSlevel);
            rowValidator.ValidateField(ref _currentReplyTemplate, _tableInfo.ReplyTemplate);
            rowValidator.ValidateField(ref _currentReplyTo, _tableInfo.ReplyTo);
            rowValidator.ValidateField(ref _currentReplyToSms, _tableInfo.ReplyToSms);
            rowValidator.ValidateField(ref _currentBodyTemplate, _tableInfo.BodyTemplate);
            rowValidator.ValidateField(ref _currentForwardTo, _tableInfo.ForwardTo);
            rowValidator.ValidateField(ref _currentAutofaqReplyCategory, _tableInfo.AutofaqReplyCategory);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentParseMode, _tableInfo.ParseMode);
            rowValidator.ValidateField(ref _currentEjscript, _tableInfo.Ejscript);
            rowValidator.ValidateField(ref _currentNewTags, _tableInfo.NewTags);
            rowValidator.ValidateField(ref _currentNewTicketType, _tableInfo.NewTicketType);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class MsFilterRowIdxBase : IdxBase<MsFilterTableInfo>
        {
            /// <summary>
            /// These conversions run the generated synchronous loaders. A plain assignment such as
            /// MsFilterRow r = new IdxMsFilterId(5) therefore performs a database load right there.
            /// </summary>
            public static implicit operator MsFilterRow(MsFilterRowIdxBase pThis)
            {
                return pThis.ToMsFilterRow();
            }

            public static implicit operator MsFilterRows(MsFilterRowIdxBase pThis)
            {
                return pThis.ToMsFilterRows();
            }

            /// <summary>
            /// Every index starts from the shared table info returned by
            /// TablesInfo.GetMsFilterTableInfo(). Rows created from the index pick up this instance
            /// in their constructor.
            /// </summary>
            protected MsFilterRowIdxBase() : base(TablesInfo.GetMsFilterTableInfo())
            {
            }

            /// <summary>
            /// Same object as the inherited TableInfo, kept under the older name.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public MsFilterTableInfo MsFilterTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MsFilterRow> ToMsFilterRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no load handler; the overload below does the work.
                return await ToMsFilterRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MsFilterRow> ToMsFilterRowAsync(ITableRowLoadHandler handler,
                                        CancellationToken cancellationToken = default)
            {
                // The collection expression passes this index as the single constructor argument,
                // so the row's constructor takes its table info from idx.TableInfo. RowLoadAsync
                // then loads the row, and the row is returned whatever the load found.
                var row = (MsFilterRow)ClassFactory.Create(typeof(MsFilterRow), [this]);

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MsFilterRows> ToMsFilterRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToMsFilterRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MsFilterRows> ToMsFilterRowsAsync(
                            ITableRowLoadHandlerFactory tableRowHandlerFactory,
                            CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its restriction and ordering
                // decide which rows RowsLoadAsync brings back.
                var rows = new MsFilterRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class MsFilterRowIdx : MsFilterRowIdxBase
        {
            protected MsFilterRowIdx()
            {
            }
        }

        /// <summary>
        /// Index that selects one row by primary key and stamps that key into rows built from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxMsFilterId : MsFilterRowIdx
        {
            /// <summary>
            /// Key value used both in the restriction and in UpdateRow. It is fixed at construction
            /// and cannot be changed afterwards.
            /// </summary>
            private int _msFilterId;

            public IdxMsFilterId(int msFilterId) : base()
            {
                _msFilterId = msFilterId;
            }

            /// <summary>
            /// Writes the index's id into the row's current id only, not the persisted one. The
            /// cast throws InvalidCastException when a row of another type is passed.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((MsFilterRow)baseRow)._currentMsFilterId = _msFilterId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Builds the restriction "MsFilterId equals the parameter", taking the column
                    // from the inherited TableInfo.
                    return base.TableInfo.MsFilterId.Equal(S.Parameter(_msFilterId));
                }
            }
        }

        /// <summary>
        /// Index that selects rows with a restriction and ordering supplied by the caller; it
        /// cannot be subclassed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MsFilterRowIdx
        {
            /// <summary>
            /// The restriction starts null and is built up through the Restriction property or the
            /// RestrictionAnd and RestrictionOr helpers.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The ordering object is created once, here, and has no setter. Callers add sort
                // terms to this same instance through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty: a search holds no key value to write into the rows it loads.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// The first call, while the restriction is still null, stores the argument as the
            /// whole restriction; later calls wrap the existing one. Calls nest from left to right:
            /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives ((a Or b) And
            /// c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Same seeding rule as RestrictionAnd, but combines with Or. Setting the Restriction
            /// property afterwards replaces everything built up so far.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
