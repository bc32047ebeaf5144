#pragma warning disable CS0618

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Generics;
using ZenreTix.Data.Schema.Interface;

namespace ZenreTix.CRM.Data
{
    #region TableInfo class FormFieldValueTableInfo

    /// <summary>
    /// Automatically generated class that represents the form_field_value table.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("form_field_value")]
	[ExcludeFromCodeCoverage]
    public class FormFieldValueTableInfo : TableInfo
    {
        #region FieldName array

        /// <summary>
        /// Column names in the order the constructor reads them: index 0 is form_field_value_id and
        /// index 15 is updatedCount. Each name is also written in a DatabaseFieldAttribute below,
        /// so a rename must be made in both places. Inserting an entry shifts every later index the
        /// constructor uses, which would attach field infos to the wrong column names.
        /// </summary>
        internal static readonly string[] __FieldNames =
        {
            "form_field_value_id",
            "form_submission_id",
            "rank",
            "label",
            "type",
            "sequence",
            "string_value",
            "int_value",
            "double_value",
            "bool_value",
            "datetime_value",
            "registered",
            "registered_associate_id",
            "updated",
            "updated_associate_id",
            "updatedCount"
        };
        #endregion 

        /// <summary>
        /// The attribute ties this field to its column name by text, in the same way as every field
        /// below it; the text must match the matching __FieldNames entry.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("form_field_value_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _formFieldValueId;

        /// <summary>
        /// Column that FormSubmissionId_InnerJoin_FormSubmission compares with
        /// form_submission.form_submission_id. FormSubmissionTableInfo's
        /// LeftOuterJoin_FormFieldValue_FormSubmissionId compares the same pair from the submission
        /// side.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("form_submission_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _formSubmissionId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("rank")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _rank;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("label")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _label;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("type")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _type;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("sequence")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _sequence;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("string_value")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _stringValue;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("int_value")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _intValue;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("double_value")] 
        readonly ZenreTix.Data.SQL.DoubleFieldInfo _doubleValue;

        /// <summary>
        /// Held as a UInt16FieldInfo, not a boolean field type, so the query layer handles
        /// bool_value as a 16-bit unsigned column.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("bool_value")] 
        readonly ZenreTix.Data.SQL.UInt16FieldInfo _boolValue;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("datetime_value")] 
        readonly ZenreTix.Data.SQL.DateTimeFieldInfo _datetimeValue;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("registered")] 
        readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;

        /// <summary>
        /// Compared with associate.associate_id by RegisteredAssociateId_InnerJoin_Associate.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("registered_associate_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("updated")] 
        readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;

        /// <summary>
        /// Compared with associate.associate_id by UpdatedAssociateId_InnerJoin_Associate.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("updated_associate_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("updatedCount")] 
        readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// The dictionary table name
        /// </summary>
        public const string DictionaryTableName = "form_field_value";
        
        /// <summary>
        /// Dictionary table number
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads through Definition, so on a fresh instance this property also triggers the
            // dictionary lookup.
            get
            {
                return (Definition.TableNumber);
            }
        }
        
        /// <summary>
        /// Dictionary table
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete with the error flag set to true, so any code that references this
            // property fails to compile. Unlike Definition, it looks the table up again on every
            // read and caches nothing.
            get
            {
                return (ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]);
            }
        }

        /// <summary>
        /// Cache for Definition; it stays null until a lookup returns a table.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        /// <summary>
        /// Lock object owned by this instance; it guards only the assignment of _definition.
        /// </summary>
        private object _defLock = new Object();

        /// <summary>
        /// Dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Once _definition is set, later reads skip the dictionary entirely. If the lookup
                // gave null, the field stays null and the next read looks it up again.
                if (_definition == null)
                {
                    // The lock serializes writing the looked-up table into _definition.
                    lock(_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return (_definition);
            }
        }
        
        #region Constructors

        /// <summary>
        /// Internal, so only code in the same assembly can call it; the join properties in this
        /// document get instances through TablesInfo getters instead. The table name goes to the
        /// base constructor, then every field info is built with this instance as its owner, and
        /// only after that are they registered.
        /// </summary>
        internal FormFieldValueTableInfo()
            : base("form_field_value")
		{
            // Each field info receives this table as owner, a dictionary data type, and its column
            // name taken by position from __FieldNames; here index 0 gives form_field_value_id.
            this._formFieldValueId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[0]);
            this._formSubmissionId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[1]);
            // rank, sequence and int_value are read through Int32FieldInfo while being declared
            // ShortInteger. The wrapper type and the dictionary data type are passed separately,
            // so they need not match.
            this._rank = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.ShortInteger, __FieldNames[2]);
            this._label = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[3]);
            this._type = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[4]);
            this._sequence = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.ShortInteger, __FieldNames[5]);
            this._stringValue = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[6]);
            this._intValue = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.ShortInteger, __FieldNames[7]);
            this._doubleValue = new ZenreTix.Data.SQL.DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Float, __FieldNames[8]);
            // bool_value and updatedCount both pair UInt16FieldInfo with the Word data type.
            this._boolValue = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Word, __FieldNames[9]);
            // datetime_value is declared Date, while registered and updated are declared DateTime;
            // all three use DateTimeFieldInfo.
            this._datetimeValue = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, __FieldNames[10]);
            this._registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, __FieldNames[11]);
            this._registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[12]);
            this._updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, __FieldNames[13]);
            this._updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[14]);
            this._updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Word, __FieldNames[15]);

            // Hands all 16 field infos to the base class in the same order as __FieldNames. A new
            // column needs a field, a name entry and a place in this array; otherwise the base
            // class never receives it.
            this.RegisterFields(new FieldInfo[]{this._formFieldValueId, this._formSubmissionId, this._rank, this._label, this._type, this._sequence, this._stringValue, this._intValue, this._doubleValue, this._boolValue, this._datetimeValue, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});
		}
 
        #endregion 

        #region Field access

        /// <summary>
		/// form_field_value_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FormFieldValueId 
        {
            // Each accessor returns the object built in the constructor, so repeated reads give
            // the same instance. Query code calls methods such as Equal on these objects to build
            // conditions, as the join properties below do.
            get 
            { 
                return _formFieldValueId; 
            }
        }

        /// <summary>
		/// form_submission_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FormSubmissionId 
        {
            get 
            { 
                return _formSubmissionId; 
            }
        }

        /// <summary>
		/// rank field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo Rank 
        {
            get 
            { 
                return _rank; 
            }
        }

        /// <summary>
		/// label field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo Label 
        {
            get 
            { 
                return _label; 
            }
        }

        /// <summary>
		/// type field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo Type 
        {
            get 
            { 
                return _type; 
            }
        }

        /// <summary>
		/// sequence field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo Sequence 
        {
            get 
            { 
                return _sequence; 
            }
        }

        /// <summary>
		/// string_value field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo StringValue 
        {
            get 
            { 
                return _stringValue; 
            }
        }

        /// <summary>
		/// int_value field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo IntValue 
        {
            get 
            { 
                return _intValue; 
            }
        }

        /// <summary>
		/// double_value field info
		/// </summary>
		public ZenreTix.Data.SQL.DoubleFieldInfo DoubleValue 
        {
            get 
            { 
                return _doubleValue; 
            }
        }

        /// <summary>
		/// bool_value field info
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo BoolValue 
        {
            get 
            { 
                return _boolValue; 
            }
        }

        /// <summary>
		/// datetime_value field info
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo DatetimeValue 
        {
            get 
            { 
                return _datetimeValue; 
            }
        }

        /// <summary>
		/// registered field info
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered 
        {
            get 
            { 
                return _registered; 
            }
        }

        /// <summary>
		/// registered_associate_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId 
        {
            get 
            { 
                return _registeredAssociateId; 
            }
        }

        /// <summary>
		/// updated field info
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated 
        {
            get 
            { 
                return _updated; 
            }
        }

        /// <summary>
		/// updated_associate_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId 
        {
            get 
            { 
                return _updatedAssociateId; 
            }
        }

        /// <summary>
		/// updatedCount field info
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount 
        {
            get 
            { 
                return _updatedCount; 
            }
        }

        #endregion 

        #region Join

        /// <summary>
        /// [user defined join in CRMSchema.config]{{form_submission}}
        ///  Retrieve Query Join joining form_field_value and form_submission 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<FormSubmissionTableInfo> FormSubmissionId_InnerJoin_FormSubmission
        {
            // Builds a new inner join on every read, with the condition
            // form_field_value.form_submission_id = form_submission.form_submission_id.
            // Field-value rows that match no submission are dropped from a query that uses this
            // join.
            get
            {
                // Gets the target table's info from TablesInfo rather than constructing one.
                FormSubmissionTableInfo targetTable = ZenreTix.Data.TablesInfo.GetFormSubmissionTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<FormSubmissionTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId)));
            }
        }

        /// <summary>
        /// Retrieve Query Join joining form_field_value and associate - Associates who registered entry
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Inner join to associate on registered_associate_id; a row whose
            // registered_associate_id matches no associate_id is excluded.
            get
            {
                AssociateTableInfo targetTable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId)));
            }
        }

        /// <summary>
        /// Retrieve Query Join joining form_field_value and associate - Associates who updated entry
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // Same shape as the registered join, but compares updated_associate_id with
            // associate.associate_id.
            get
            {
                AssociateTableInfo targetTable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId)));
            }
        }
        #endregion 
    }
    #endregion 
}
#pragma warning restore CS0618
