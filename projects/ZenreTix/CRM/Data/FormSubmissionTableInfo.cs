/*
 * Describes the form_submission table to the query layer and links a submission to its form,
 * contact, person and response shipment address. It also reaches rows in other tables that point
 * back at the submission. Ten field infos are built from a positional name array and registered
 * with the base class, and the dictionary definition is fetched on first use and cached per
 * instance. The join properties come in two kinds: inner joins that follow this table's own id
 * columns outward, and left outer joins that match form_submission_id against a same-named column
 * in another table. Each join property builds a new join object every time it is read.
 */
#pragma warning disable CS0618

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Generics;
using ZenreTix.Data.Schema.Interface;

namespace ZenreTix.CRM.Data
{
    #region TableInfo class FormSubmissionTableInfo

    /// <summary>
    /// Automatically generated class that represents the form_submission table.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("form_submission")]
	[ExcludeFromCodeCoverage]
    public class FormSubmissionTableInfo : TableInfo
    {
        #region FieldName array

        /// <summary>
        /// The constructor reads these entries by index, from 0 (form_submission_id) to 9
        /// (processing_log); reordering them reassigns column names.
        /// </summary>
        internal static readonly string[] __FieldNames =
        {
            "form_submission_id",
            "form_id",
            "when_submitted",
            "contact_id",
            "person_id",
            "email_address",
            "response_shipment_addr_id",
            "response",
            "status",
            "processing_log"
        };
        #endregion 

        /// <summary>
        /// Compared with form_submission_id in ticket, sshipment_addr, form_field_value and
        /// utm_parameters by the left outer joins below.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("form_submission_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _formSubmissionId;

        /// <summary>
        /// Compared with form.form_id by FormId_InnerJoin_Form.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("form_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _formId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("when_submitted")] 
        readonly ZenreTix.Data.SQL.DateTimeFieldInfo _whenSubmitted;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("contact_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _contactId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("person_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _personId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("email_address")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _emailAddress;

        /// <summary>
        /// Compared with sshipment_addr.sshipment_addr_id by
        /// ResponseShipmentAddrId_InnerJoin_SShipmentAddr.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("response_shipment_addr_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _responseShipmentAddrId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("response")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _response;

        /// <summary>
        /// Uses FormSubmissionStatusFieldInfo instead of a plain numeric field info type.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("status")] 
        readonly ZenreTix.Data.SQL.FormSubmissionStatusFieldInfo _status;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("processing_log")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _processingLog;

        /// <summary>
        /// The dictionary table name
        /// </summary>
        public const string DictionaryTableName = "form_submission";
        
        /// <summary>
        /// Dictionary table number
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads through Definition, so on a fresh instance this also triggers the lookup.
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
            // Marked obsolete with the error flag set, so any reference to it fails to compile; it
            // does a fresh lookup on every read.
            get
            {
                return (ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]);
            }
        }

        private ZenreTix.Data.Dictionary.SoTable _definition;
        private object _defLock = new Object();

        /// <summary>
        /// Dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Null until a lookup returns a table; after that, reads return the cached value.
                // A null lookup result leaves the field null, so the next read tries again.
                if (_definition == null)
                {
                    lock(_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return (_definition);
            }
        }
        
        #region Constructors

        /// <summary>
        /// The table name goes to the base constructor; field infos are created with this instance
        /// as owner before they are registered together.
        /// </summary>
        internal FormSubmissionTableInfo()
            : base("form_submission")
		{
            this._formSubmissionId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[0]);
            this._formId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[1]);
            // when_submitted is declared Date, not DateTime.
            this._whenSubmitted = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, __FieldNames[2]);
            this._contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[3]);
            this._personId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[4]);
            this._emailAddress = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[5]);
            this._responseShipmentAddrId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[6]);
            // response is declared Text, while the other string columns, including processing_log,
            // are VString.
            this._response = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, __FieldNames[7]);
            // status pairs the Word data type with FormSubmissionStatusFieldInfo.
            this._status = new ZenreTix.Data.SQL.FormSubmissionStatusFieldInfo(this, ZenreTix.Data.FieldDataType.Word, __FieldNames[8]);
            this._processingLog = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[9]);

            // Registers all ten field infos with the base class in __FieldNames order; a column
            // left out of this array is never registered.
            this.RegisterFields(new FieldInfo[]{this._formSubmissionId, this._formId, this._whenSubmitted, this._contactId, this._personId, this._emailAddress, this._responseShipmentAddrId, this._response, this._status, this._processingLog});
		}
 
        #endregion 

        #region Field access

        /// <summary>
		/// form_submission_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FormSubmissionId 
        {
            // Each accessor returns the object built in the constructor; the join properties below
            // call Equal on these objects to form their conditions.
            get 
            { 
                return _formSubmissionId; 
            }
        }

        /// <summary>
		/// form_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FormId 
        {
            get 
            { 
                return _formId; 
            }
        }

        /// <summary>
		/// when_submitted field info
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo WhenSubmitted 
        {
            get 
            { 
                return _whenSubmitted; 
            }
        }

        /// <summary>
		/// contact_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ContactId 
        {
            get 
            { 
                return _contactId; 
            }
        }

        /// <summary>
		/// person_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo PersonId 
        {
            get 
            { 
                return _personId; 
            }
        }

        /// <summary>
		/// email_address field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo EmailAddress 
        {
            get 
            { 
                return _emailAddress; 
            }
        }

        /// <summary>
		/// response_shipment_addr_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ResponseShipmentAddrId 
        {
            get 
            { 
                return _responseShipmentAddrId; 
            }
        }

        /// <summary>
		/// response field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo Response 
        {
            get 
            { 
                return _response; 
            }
        }

        /// <summary>
		/// status field info
		/// </summary>
		public ZenreTix.Data.SQL.FormSubmissionStatusFieldInfo Status 
        {
            get 
            { 
                return _status; 
            }
        }

        /// <summary>
		/// processing_log field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo ProcessingLog 
        {
            get 
            { 
                return _processingLog; 
            }
        }

        #endregion 

        #region Join

        /// <summary>
        /// [user defined join in CRMSchema.config]{{form}}
        ///  Retrieve Query Join joining form_submission and form 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<FormTableInfo> FormId_InnerJoin_Form
        {
            // Inner join with the condition form_submission.form_id = form.form_id; submissions
            // whose form_id matches no form are dropped.
            get
            {
                // Each join gets its target table's info from TablesInfo rather than constructing
                // one.
                FormTableInfo targetTable = ZenreTix.Data.TablesInfo.GetFormTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<FormTableInfo>(this.FormId.Equal(targetTable.FormId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{contact}}
        ///  Retrieve Query Join joining form_submission and contact 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            // Inner join on contact_id; a submission whose contact_id matches no contact is
            // excluded when this join is used.
            get
            {
                ContactTableInfo targetTable = ZenreTix.Data.TablesInfo.GetContactTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(targetTable.ContactId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{person}}
        ///  Retrieve Query Join joining form_submission and person 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            // Inner join on person_id, with the same dropping rule as the contact join.
            get
            {
                PersonTableInfo targetTable = ZenreTix.Data.TablesInfo.GetPersonTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(targetTable.PersonId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{sshipment_addr}}
        ///  FK_form_submission_response_shipment_addr_id 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<SShipmentAddrTableInfo> ResponseShipmentAddrId_InnerJoin_SShipmentAddr
        {
            // Inner join from response_shipment_addr_id to sshipment_addr.sshipment_addr_id.
            get
            {
                SShipmentAddrTableInfo targetTable = ZenreTix.Data.TablesInfo.GetSShipmentAddrTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<SShipmentAddrTableInfo>(this.ResponseShipmentAddrId.Equal(targetTable.SShipmentAddrId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{ticket}}
        ///  FK_ticket_form_submission_id 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_FormSubmissionId
        {
            // Left outer join that keeps every submission. A submission with two matching tickets
            // appears twice; one with no ticket appears once, with the ticket columns empty.
            get
            {
                TicketTableInfo targetTable = ZenreTix.Data.TablesInfo.GetTicketTableInfo();

                return (new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{sshipment_addr}}
        ///  FK_sshipment_addr_form_submission_id 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_FormSubmissionId
        {
            // Runs the opposite way to the previous join: it matches sshipment_addr rows whose
            // form_submission_id equals this submission's id.
            get
            {
                SShipmentAddrTableInfo targetTable = ZenreTix.Data.TablesInfo.GetSShipmentAddrTableInfo();

                return (new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SShipmentAddrTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{form_field_value}}
        ///  FK_form_submission_id 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<FormFieldValueTableInfo> LeftOuterJoin_FormFieldValue_FormSubmissionId
        {
            // Reverse of FormFieldValueTableInfo.FormSubmissionId_InnerJoin_FormSubmission, but as
            // a left outer join. A submission with three field-value rows yields three result
            // rows; one with none yields a single row with the field-value columns empty.
            get
            {
                FormFieldValueTableInfo targetTable = ZenreTix.Data.TablesInfo.GetFormFieldValueTableInfo();

                return (new ZenreTix.Data.SQL.TargetedLeftOuterJoin<FormFieldValueTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{utm_parameters}}
        ///  fk_utm_param_form_submission_id 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo> LeftOuterJoin_UtmParameters_FormSubmissionId
        {
            // Left outer join to utm_parameters on form_submission_id; submissions with no
            // matching rows are kept.
            get
            {
                UtmParametersTableInfo targetTable = ZenreTix.Data.TablesInfo.GetUtmParametersTableInfo();

                return (new ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId)));
            }
        }
        #endregion 
    }
    #endregion 
}
#pragma warning restore CS0618
