/*
 * Models an access-rule scheme as rows. Users link to roles through user-role rows, roles hold
 * rules filtered by sentry type, and each rule holds criteria and results. A result stores its
 * permissions as a flag mask, which IsEnabled decodes. RealResult copies a result's identity and
 * decoded flags into a read-only snapshot. Every row type derives from TableLogicBase, which
 * supplies common columns, reflection helpers and ordering by rank. The controller interface
 * creates, loads, links and sets up these rows. Cached flag fields and operator text on results
 * and criteria are filled only when LoadData runs, so call it after the mask or type is set.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace LorvoNo.DataDirector.Core {
    /// <summary>
    /// Read-only snapshot of one result row: its table and field identity, its mask decoded into
    /// eight booleans, and a caller-supplied description.
    /// </summary>
    public class RealResult {
        
        public readonly int tableid;
        
        public readonly string tablename;
        
        public readonly int fieldid;
        
        public readonly string fieldname;
        
        public readonly bool ResultCreate;
        
        public readonly bool ResultRead;
        
        public readonly bool ResultUpdate;
        
        public readonly bool ResultDelete;
        
        public readonly bool ResultUIFiltering;
        
        public readonly bool ResultUIRestricted;
        
        public readonly bool ResultUIMandatory;
        
        public readonly bool ResultUIReadOnly;
        
        public readonly string ResultDescription;

        /// <summary>
        /// The defaults assigned first are all overwritten further down, so none of them survive a
        /// completed constructor. A null Result throws at the first member access. Each flag comes
        /// from Result.IsEnabled: a mask of 6 (Read and Update) gives ResultRead and ResultUpdate
        /// true and the other six false. The ref parameter is read but never reassigned.
        /// </summary>
        public RealResult(ref IBDD3REST Result, string Description) : 
                base() {
            this.tableid = 0;
            this.tablename = String.Empty;
            this.fieldid = 0;
            this.fieldname = String.Empty;
            this.ResultCreate = true;
            this.ResultRead = true;
            this.ResultUpdate = true;
            this.ResultDelete = true;
            this.ResultUIFiltering = false;
            this.ResultUIRestricted = false;
            this.ResultUIMandatory = false;
            this.ResultUIReadOnly = false;
            this.ResultDescription = String.Empty;
            this.tableid = Result.tableid;
            this.tablename = Result.tablename;
            this.fieldid = Result.fieldid;
            this.fieldname = Result.fieldname;
            this.ResultCreate = Result.IsEnabled(EResultMask.Create);
            this.ResultRead = Result.IsEnabled(EResultMask.Read);
            this.ResultUpdate = Result.IsEnabled(EResultMask.Update);
            this.ResultDelete = Result.IsEnabled(EResultMask.Delete);
            this.ResultUIFiltering = Result.IsEnabled(EResultMask.UIFiltering);
            this.ResultUIRestricted = Result.IsEnabled(EResultMask.UIRestricted);
            this.ResultUIMandatory = Result.IsEnabled(EResultMask.UIMandatory);
            this.ResultUIReadOnly = Result.IsEnabled(EResultMask.UIReadOnly);
            this.ResultDescription = Description;
        }

        /// <summary>
        /// Matches on tableid and fieldid only; names, mask and description are ignored, so two
        /// results with different permissions on the same field count as the same.
        /// </summary>
        public bool IsSameResult(ref IBDD3REST Result) {
            return ((this.tableid == Result.tableid) 
                        && (this.fieldid == Result.fieldid));
        }

        /// <summary>
        /// Booleans go through Conversions.ToString, which yields "True" or "False". The
        /// description is wrapped in single quotes and is not escaped.
        /// </summary>
        public override string ToString() {
            return String.Format("{0}.{1}(Create={2}, Read={3}, Update={4}, Delete={5}, Filtering={6}, Restricted={7}, Mandatory={8}, ReadOnly={9}, \'{10}\')", 
                        this.tablename, 
                        this.fieldname, 
                        Conversions.ToString(this.ResultCreate), 
                        Conversions.ToString(this.ResultRead), 
                        Conversions.ToString(this.ResultUpdate), 
                        Conversions.ToString(this.ResultDelete), 
                        Conversions.ToString(this.ResultUIFiltering), 
                        Conversions.ToString(this.ResultUIRestricted), 
                        Conversions.ToString(this.ResultUIMandatory), 
                        Conversions.ToString(this.ResultUIReadOnly), 
                        this.ResultDescription);
        }
    }

    
    /// <summary>
    /// Criterion row of a rule, linked by ibdd3rule_id, naming a table and field, a comparison kind
    /// in type and its operand in equalizer.
    /// </summary>
    public abstract class IBDD3CRIT : TableLogicBase {
        
        public int ibdd3rule_id;
        
        public EEqualsType type;
        
        public int tableid;
        
        public string tablename;
        
        public int fieldid;
        
        public string fieldname;
        
        public string equalizer;
        
        /// <summary>
        /// Display text of the comparison, filled only by LoadData. Its leading underscore keeps it
        /// out of GetFields.
        /// </summary>
        public string _r_operator;

        protected IBDD3CRIT() : 
                base() {
            this.ibdd3rule_id = 0;
            this.type = EEqualsType.Undefined;
            this.tableid = 0;
            this.tablename = String.Empty;
            this.fieldid = 0;
            this.fieldname = String.Empty;
            this.equalizer = String.Empty;
            this._r_operator = String.Empty;
        }
        /// <summary>
        /// Returns an empty dictionary, so criteria show no list-view columns.
        /// </summary>
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>();
        }
        /// <summary>
        /// Turns the enum member name into words: Is_greater_than becomes "Is greater than", and
        /// Undefined stays "Undefined". A numeric value with no member gives its digits. Renaming
        /// an enum member changes this text.
        /// </summary>
        public override void LoadData() {
            this._r_operator = this.type.ToString().Replace("_", " ");
        }
    }

    
    /// <summary>
    /// Result row of a rule, linked by ibdd3rule_id. It targets a table or one field and grants
    /// permissions through mask.
    /// </summary>
    public abstract class IBDD3REST : TableLogicBase {
        
        public int ibdd3rule_id;
        
        public EResultMask mask;
        
        public EFieldsType type;
        
        public int tableid;
        
        public string tablename;
        
        public int fieldid;
        
        public string fieldname;
        
        /// <summary>
        /// The eight _r_ flags cache the mask as decoded by LoadData. They stay stale after a mask
        /// change until LoadData runs again, and the underscore keeps them out of GetFields.
        /// </summary>
        public bool _r_can_create;
        
        public bool _r_can_read;
        
        public bool _r_can_update;
        
        public bool _r_can_delete;
        
        public bool _r_filtering;
        
        public bool _r_restricted;
        
        public bool _r_mandatory;
        
        public bool _r_readonly;

        protected IBDD3REST() : 
                base() {
            this.ibdd3rule_id = 0;
            this.mask = EResultMask.None;
            this.type = EFieldsType.Undefined;
            this.tableid = 0;
            this.tablename = String.Empty;
            this.fieldid = 0;
            this.fieldname = String.Empty;
            this._r_can_create = false;
            this._r_can_read = false;
            this._r_can_update = false;
            this._r_can_delete = false;
            this._r_filtering = false;
            this._r_restricted = false;
            this._r_mandatory = false;
            this._r_readonly = false;
        }

        /// <summary>
        /// True only when the mask is positive and every bit of Enabled is set. With mask 6, Update
        /// (4) gives 6&amp;4=4, true. Create|Read (3) gives 6&amp;3=2, which is not 3, so false.
        /// Passing None returns true for any positive mask and false when the mask is None.
        /// </summary>
        public bool IsEnabled(EResultMask Enabled) {
            return (((int)this.mask > 0) 
                        && ((this.mask & Enabled) == Enabled));
        }
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>();
        }
        /// <summary>
        /// Decodes each permission bit on its own, so the cached flags match IsEnabled exactly.
        /// </summary>
        public override void LoadData() {
            this._r_can_create = this.IsEnabled(EResultMask.Create);
            this._r_can_read = this.IsEnabled(EResultMask.Read);
            this._r_can_update = this.IsEnabled(EResultMask.Update);
            this._r_can_delete = this.IsEnabled(EResultMask.Delete);
            this._r_filtering = this.IsEnabled(EResultMask.UIFiltering);
            this._r_restricted = this.IsEnabled(EResultMask.UIRestricted);
            this._r_mandatory = this.IsEnabled(EResultMask.UIMandatory);
            this._r_readonly = this.IsEnabled(EResultMask.UIReadOnly);
        }
    }

    
    /// <summary>
    /// Role row whose rules are held in _rolerules.
    /// </summary>
    public abstract class IBDD3ROLE : TableLogicBase {
        
        /// <summary>
        /// The reference is readonly but the list is not; it starts empty and is filled from
        /// outside.
        /// </summary>
        public readonly List<IBDD3RULE> _rolerules;

        protected IBDD3ROLE() : 
                base() {
            this._rolerules = new List<IBDD3RULE>();
        }

        /// <summary>
        /// Uses exact equality, not a flag test. A rule typed Contact|Person (3) is not returned
        /// for Contact (1), and All returns only rules typed All. It returns a new list in stored
        /// order, empty when nothing matches.
        /// </summary>
        public List<IBDD3RULE> GetSentryRules(ESentryMask SentryType) {
            List<IBDD3RULE> _returnarray = new List<IBDD3RULE>();
            List<IBDD3RULE>.Enumerator _rows =  this._rolerules.GetEnumerator();
            while (_rows.MoveNext()) {
                IBDD3RULE _row = _rows.Current;
                if ((_row.type == SentryType)) {
                    _returnarray.Add(_row);
                }
            }
            return _returnarray;
        }

        /// <summary>
        /// Keys are localized resource strings. If two of them resolved to equal text, the
        /// collection initializer would throw on the duplicate key.
        /// </summary>
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>() { 
                        {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3ROLE_rank, 
                            Conversions.ToString(this.rank)}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3ROLE_name, 
                            this.name}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3ROLE_description, 
                            this.description}};
        }
    }

    
    /// <summary>
    /// Rule row belonging to a role via ibdd3role_id. It carries a sentry type and holds its
    /// criteria and results in two lists that start empty.
    /// </summary>
    public abstract class IBDD3RULE : TableLogicBase {
        
        public int ibdd3role_id;
        
        public ESentryMask type;
        
        public readonly List<IBDD3CRIT> _rulecrits;

        public readonly List<IBDD3REST> _rulerests;

        protected IBDD3RULE() : 
                base() {
            this.ibdd3role_id = 0;
            this.type = ESentryMask.None;
            this._rulecrits = new List<IBDD3CRIT>();
            this._rulerests = new List<IBDD3REST>();
        }

        /// <summary>
        /// Table-level results need both a negative fieldid and type FTRecord. A result with
        /// fieldid 0, an FTRecord with a positive fieldid, or a negative fieldid of another type
        /// appears in neither this list nor GetFieldRests.
        /// </summary>
        public List<IBDD3REST> GetTableRests() {
            List<IBDD3REST> _returnarray = new List<IBDD3REST>();
            List<IBDD3REST>.Enumerator _rows =  this._rulerests.GetEnumerator();
            while (_rows.MoveNext()) {
                IBDD3REST _row = _rows.Current;
                if (((_row.fieldid < 0) 
                            && (_row.type == EFieldsType.FTRecord))) {
                    _returnarray.Add(_row);
                }
            }
            return _returnarray;
        }

        /// <summary>
        /// Field-level results need a positive fieldid and any type other than FTRecord. The result
        /// is a new list in stored order.
        /// </summary>
        public List<IBDD3REST> GetFieldRests() {
            List<IBDD3REST> _returnarray = new List<IBDD3REST>();
            List<IBDD3REST>.Enumerator _rows =  this._rulerests.GetEnumerator();
            while (_rows.MoveNext()) {
                IBDD3REST _row = _rows.Current;
                if (((_row.fieldid > 0) 
                            && (_row.type != EFieldsType.FTRecord))) {
                    _returnarray.Add(_row);
                }
            }
            return _returnarray;
        }

        /// <summary>
        /// ESentryMask is a flags enum, so a type of 3 shows as "Contact, Person" and a value with
        /// no matching bits shows as digits.
        /// </summary>
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>() { 
                        {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3RULE_rank, 
                            Conversions.ToString(this.rank)}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3RULE_type, 
                            this.type.ToString()}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3RULE_description, 
                            this.description}};
        }
    }

    
    /// <summary>
    /// User row tied to an associate. Its sentry mask selects the record kinds it covers, and it
    /// carries roles and associate details for display.
    /// </summary>
    public abstract class IBDD3USER : TableLogicBase {
        
        public int associate_id;
        
        public ESentryMask mask;
        
        public readonly List<IBDD3ROLE> _userroles;

        /// <summary>
        /// The underscore-prefixed fields below hold display data and are skipped by GetFields.
        /// </summary>
        public bool _AuthorizationEnabled;

        public string _AssociateFullName;

        public string _AssociateCompanyName;

        public int _AssociateGroupId;

        public string _AssociateGroupName;

        public int _AssociateRoleId;

        public string _AssociateRoleName;

        public bool _AssociateRetired;

        public short _AssociateType;
        
        protected IBDD3USER() : 
                base() {
            this.associate_id = 0;
            this.mask = ESentryMask.None;
            this._userroles = new List<IBDD3ROLE>();
            this._AuthorizationEnabled = false;
            this._AssociateFullName = String.Empty;
            this._AssociateCompanyName = String.Empty;
            this._AssociateGroupId = 0;
            this._AssociateGroupName = String.Empty;
            this._AssociateRoleId = 0;
            this._AssociateRoleName = String.Empty;
            this._AssociateRetired = false;
            this._AssociateType = ((short)(0));
        }

        /// <summary>
        /// Same test as the result mask. With mask Contact|Project (5), Project gives true and
        /// Person gives false; a zero or negative mask always gives false.
        /// </summary>
        public bool IsEnabled(ESentryMask Enabled) {
            return (((int)this.mask > 0) 
                        && ((this.mask & Enabled) == Enabled));
        }

        /// <summary>
        /// A retired associate's name gets " (*)" appended. The authorization column shows the
        /// Enabled resource text or an empty string. Both IIf branches are plain values, so
        /// evaluating both has no side effects.
        /// </summary>
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>() { 
                        {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_name, 
                            Conversions.ToString(Operators.ConcatenateObject(this.name, Interaction.IIf(this._AssociateRetired, " (*)", string.Empty)))}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_AuthorizationEnabled, 
                            Conversions.ToString(Interaction.IIf(this._AuthorizationEnabled, LorvoNo.DataDirector.Core.Lang.Resources.Enabled, string.Empty))}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_AssociateFullName, 
                            this._AssociateFullName}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_AssociateCompanyName, 
                            this._AssociateCompanyName}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_AssociateGroupName, 
                            this._AssociateGroupName}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_AssociateRoleName, 
                            this._AssociateRoleName}, {
                            LorvoNo.DataDirector.Core.Lang.Resources.IBDD3USER_description, 
                            this.description}};
        }
    }
    
    /// <summary>
    /// Link row pairing one user id with one role id.
    /// </summary>
    public abstract class IBDD3USRO : TableLogicBase {
        
        public int ibdd3user_id;
        
        public int ibdd3role_id;

        protected IBDD3USRO() : 
                base() {
            this.ibdd3user_id = 0;
            this.ibdd3role_id = 0;
        }
        public override Dictionary<string, string> GetListViewData() {
            return new Dictionary<string, string>();
        }
    }
    
    /// <summary>
    /// Common base for every row: a protected id, name, status, rank, reserved columns,
    /// registration and update stamps, and description. Sorting compares rank.
    /// </summary>
    public abstract class TableLogicBase : IComparable {
        
        /// <summary>
        /// Per-instance value that registered and updated start at until a load or save assigns
        /// them.
        /// </summary>
        public readonly DateTime _BASEDATE;
        
        /// <summary>
        /// Set only by derived classes; outside code reads it through the id property.
        /// </summary>
        protected int _id;
        
        public string name;
        
        public int status;
        
        public int reserved1;
        
        public string reserved2;
        
        public short rank;
        
        public DateTime registered;
        
        public int registered_associate_id;
        
        public DateTime updated;
        
        public int updated_associate_id;
        
        public string description;

        protected TableLogicBase() : 
                base() {
            // DateSerial builds a local DateTime at midnight of the epoch day with no time-zone
            // kind set.
            this._BASEDATE = DateAndTime.DateSerial(1970, 1, 1);
            this._id = 0;
            this.name = String.Empty;
            this.status = 0;
            this.reserved1 = 0;
            this.reserved2 = String.Empty;
            this.rank = ((short)(0));
            this.registered = this._BASEDATE;
            this.registered_associate_id = 0;
            this.updated = this._BASEDATE;
            this.updated_associate_id = 0;
            this.description = String.Empty;
        }

        /// <summary>
        /// Concrete row classes must implement loading, saving, deleting and list-view data. The
        /// CRIT and REST classes override only LoadData and GetListViewData, so they stay abstract.
        /// </summary>
        public abstract void LoadData();

        public abstract void SaveData();

        public abstract void KillData();

        public abstract Dictionary<string, string> GetListViewData();

        public int id {
            get {
                return this._id;
            }
        }

        /// <summary>
        /// Returns the name of the runtime type's immediate base class. For a concrete class
        /// deriving directly from IBDD3USER it returns "IBDD3USER", but a class two levels down
        /// returns its intermediate parent's name.
        /// </summary>
        public string GetTableName() {
            return this.GetType().BaseType.Name;
        }

        /// <summary>
        /// Reflects the public fields of the runtime type, inherited ones included, and drops names
        /// starting with an underscore. For a result row this keeps ibdd3rule_id, mask, type and
        /// the other data fields, and it skips _BASEDATE and the _r_ flags. Reflection does not
        /// guarantee the order of the fields.
        /// </summary>
        public List<FieldInfo> GetFields() {
            List<FieldInfo> _ilist = new List<FieldInfo>();
            FieldInfo[] _fields = this.GetType().GetFields();
            int i = 0;
            int _fieldsLength = _fields.Length;
            for (i = 0; (i < _fieldsLength); i = i + 1) {
                FieldInfo _field = _fields[i];
                if (!_field.Name.StartsWith("_")) {
                    _ilist.Add(_field);
                }
            }
            return _ilist;
        }

        /// <summary>
        /// Orders rows by ascending rank, with equal ranks comparing 0. Passing a non-row object
        /// throws InvalidCastException, and passing null throws when rank is read.
        /// </summary>
        public int CompareTo(object obj) {
            return this.rank.CompareTo(((TableLogicBase)(obj)).rank);
        }
    }
    
    /// <summary>
    /// Comparison kinds for criteria. IBDD3CRIT.LoadData shows each member name with spaces in
    /// place of underscores, so the names are user-facing text.
    /// </summary>
    public enum EEqualsType {
        
        Undefined = 0,
        
        Is_equal_to = 1,
        
        Is_not_equal_to = 2,
        
        Is_greater_than = 3,
        
        Is_less_than = 4,
        
        Is_greater_than_or_equal_to = 5,
        
        Is_less_than_or_equal_to = 6,
        
        Lies_between_the_values_and_including = 7,
        
        Lies_not_between_the_values_and_including = 8,
        
        Is_one_of_the_values = 9,
        
        Is_not_one_of_the_values = 10,
        
        Starts_with = 11,
        
        Does_not_start_with = 12,
        
        Ends_with = 13,
        
        Does_not_end_with = 14,
        
        Contains = 15,
        
        Does_not_contain = 16,
        
        Matches_the_expression = 17,
        
        Does_not_match_the_expression = 18,
        
        Is_more_than_N_days_in_the_future = 19,
        
        Is_not_more_than_N_days_in_the_future = 20,
        
        Is_more_than_N_days_in_the_past = 21,
        
        Is_not_more_than_N_days_in_the_past = 22,
        
        Is_more_than_N_days_from_now = 23,
        
        Is_not_more_than_N_days_from_now = 24,
        
        Is_true = 25,
        
        Is_false = 26,
        
        Is_the_current_user = 27,
        
        Is_not_the_current_user = 28,
        
        Is_in_the_current_user_group = 29,
        
        Is_not_in_the_current_user_group = 30,
        
        Is_in_the_current_user_role = 31,
        
        Is_not_in_the_current_user_role = 32,
        
        Is_linked_to_one_of_the_following_user_groups = 33,
        
        Is_not_linked_to_one_of_the_following_user_groups = 34,
        
        Is_linked_to_one_of_the_following_user_roles = 35,
        
        Is_not_linked_to_one_of_the_following_user_roles = 36,
        
        Is_in_the_current_user_secondary_groups = 37,
        
        Is_not_in_the_current_user_secondary_groups = 38,
        
        Is_linked_to_one_of_the_following_user_secondary_groups = 39,
        
        Is_not_linked_to_one_of_the_following_user_secondary_groups = 40,
        
        Is_a_new_record = 101,
        
        Is_not_a_new_record = 102,
        
        Contact_is_one_of_our_companies = 111,
        
        Contact_is_not_one_of_our_companies = 112,
        
        Contact_is_a_member_of_the_static_selection = 113,
        
        Contact_is_not_a_member_of_the_static_selection = 114,
        
        Contact_is_a_member_of_the_project = 115,
        
        Contact_is_not_a_member_of_the_project = 116,
        
        Contact_interest_is_selected = 117,
        
        Contact_interest_is_not_selected = 118,
        
        Person_is_from_one_of_our_companies = 121,
        
        Person_is_not_from_one_of_our_companies = 122,
        
        Person_is_a_member_of_the_static_selection = 123,
        
        Person_is_not_a_member_of_the_static_selection = 124,
        
        Person_is_a_member_of_the_project = 125,
        
        Person_is_not_a_member_of_the_project = 126,
        
        Person_interest_is_selected = 127,
        
        Person_interest_is_not_selected = 128,
        
        Is_the_current_user_a_member_of_the_project = 131,
        
        Is_the_current_user_not_a_member_of_the_project = 132,
        
        Project_does_have_members = 133,
        
        Project_does_not_have_members = 134,
        
        Record_is_a_follow_up = 141,
        
        Record_is_a_document = 142,
        
        C_sharp_expression = 666,
    }
    
    /// <summary>
    /// FTRecord marks table-level results in GetTableRests, and every other type except Undefined
    /// is eligible for GetFieldRests.
    /// </summary>
    public enum EFieldsType {
        
        Undefined = 0,
        
        FTRecord = 1,
        
        FTBoolean = 2,
        
        FTDate = 3,
        
        FTDouble = 4,
        
        FTInteger = 5,
        
        FTList = 6,
        
        FTString = 7,
        
        FTUser = 8,
        
        FTLookup = 9,
    }
    
    public enum EGlobalClient {
        
        ClientWonderland = 0,
        
        ClientAdmin = 1,
        
        ClientCOM = 2,
        
        ClientNS = 3,
        
        SoAdmin = 4,
        
        PrivoFenConfig = 5,
        
        DataDirectorAdmin = 6,
        
        ZenreTix = 7,
        
        NetServerClient = 8,
    }
    
    public enum EGlobalFile {
        
        DataDirectorDirectory = 0,
        
        DataDirectorLog_log = 1,
        
        DataDirectorFields_xml = 2,
        
        DataDirectorManual_chm = 3,
        
        ReportField_xsl = 4,
        
        ReportUsers_xsl = 5,
        
        ReportRoles_xsl = 6,
        
        ReportRules_xsl = 7,
    }
    
    public enum EGlobalSerializable {
        
        SerializableField = 0,
        
        SerializableUsers = 1,
        
        SerializableRoles = 2,
        
        SerializableRules = 3,
    }
    
    public enum EGlobalSetting {
        
        SettingPaused = 0,
        
        SettingWinLogging = 1,
        
        SettingWebLogging = 2,
        
        SettingFastClearCachesInterval = 3,
    }
    
    /// <summary>
    /// One bit per permission or UI behavior. All is 255, the eight bits together, so
    /// IsEnabled(All) is true only when every permission is granted.
    /// </summary>
    [Flags]
    public enum EResultMask {
        
        None = 0,
        
        Create = 1,
        
        Read = 2,
        
        Update = 4,
        
        Delete = 8,
        
        UIFiltering = 16,
        
        UIRestricted = 32,
        
        UIMandatory = 64,
        
        UIReadOnly = 128,
        
        All = 255,
    }
    
    /// <summary>
    /// One bit per record kind. All is 2047, the eleven bits from 1 to 1024, and GetSentryRules
    /// treats it as a distinct value rather than a wildcard.
    /// </summary>
    [Flags]
    public enum ESentryMask {
        
        None = 0,
        
        Contact = 1,
        
        Person = 2,
        
        Project = 4,
        
        Appointment = 8,
        
        Sale = 16,
        
        Selection = 32,
        
        Ticket = 64,
        
        Quote = 128,
        
        Quoteversion = 256,
        
        Quotealternative = 512,
        
        Quoteline = 1024,
        
        All = 2047,
    }
    
    /// <summary>
    /// Implementers return a yes-or-no verdict for one value given the acting associate, their
    /// group and the record id.
    /// </summary>
    public interface IExpressionCriteria {
        
        bool EvaluateExpression(
                    int AssociateId, 
                    int GroupId, 
                    int RecordId, 
                    object Value);
    }
    
    /// <summary>
    /// Creates, loads, links and removes the row types above, and checks, creates or deletes the
    /// tables behind them.
    /// </summary>
    public interface ITableLogicController {
        
        void SetSLC(
                    ref BSessionLogicController SLC);
        
        List<TableLogicBase> GetAvailableTables();
        
        /// <summary>
        /// The four GetNew methods that take an id receive the owning rule or role id, so the new
        /// row starts linked to its parent.
        /// </summary>
        IBDD3CRIT GetNewCRIT(int RuleId);
        
        IBDD3REST GetNewREST(int RuleId);
        
        IBDD3ROLE GetNewROLE();
        
        IBDD3RULE GetNewRULE(int RoleId);
        
        IBDD3USER GetNewUSER();
        
        IBDD3USRO GetNewUSRO();
        
        List<IBDD3ROLE> GetUserRoles(int UserId);
        
        List<IBDD3RULE> GetRoleRules(int RoleId);
        
        List<IBDD3CRIT> GetRuleCrits(int RuleId);
        
        List<IBDD3REST> GetRuleRests(int RuleId);
        
        /// <summary>
        /// The two flags choose whether retired users are added and whether only enabled users are
        /// returned.
        /// </summary>
        List<IBDD3USER> GetAllUsers(
                    bool AddRetired, 
                    bool OnlyEnabled);
        
        List<IBDD3ROLE> GetAllRoles();
        
        /// <summary>
        /// LoadFullData selects the fuller load that LoadFullUserData also offers for an existing
        /// user.
        /// </summary>
        IBDD3USER GetUser(
                    int AssociateId, 
                    bool LoadFullData);
        
        string GetUserDescription(
                    ref IBDD3USER User);
        
        List<NodeDef> GetChartRules();
        
        void LoadFullUserData(
                    ref IBDD3USER User);
        
        void LoadFullRoleData(
                    ref IBDD3ROLE Role);
        
        void LoadFullRuleData(
                    ref IBDD3RULE Rule);
        
        /// <summary>
        /// Creates the user-role link row for the two ids; DelUserRole removes the link for the
        /// same pair.
        /// </summary>
        IBDD3USRO AddUserRole(
                    int UserId, 
                    int RoleId);
        
        void DelUserRole(
                    int UserId, 
                    int RoleId);
        
        bool CheckTables();
        
        bool TableSetup_UseCDD();
        
        string TableSetup_DetectPrefix();
        
        /// <summary>
        /// Takes the connection name, credentials and table-name prefix used by the other
        /// TableSetup methods.
        /// </summary>
        void TableSetup_Init(
                    string DSN, 
                    string User, 
                    string Password, 
                    string Prefix);
        
        bool TableSetup_CheckTables();
        
        bool TableSetup_CheckTable(string TableName);
        
        void TableSetup_CreateTables();
        
        void TableSetup_DeleteTables();
    }
}
