using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
#pragma warning disable BC2001

namespace ZenreTix.CRM.Data
{
	///<summary>
	///A specific implementation of the <see cref="TableInfo" /> class that represents the database table email_flow_content_link in the runtime database.
	///</summary>
	[DatabaseTable("email_flow_content_link")]
	[ExcludeFromCodeCoverage]
	public class EmailFlowContentLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the auto-generated primary key for this table.
		/// </summary>
		[DatabaseField("email_flow_content_link_id")] readonly Int32FieldInfo _emailFlowContentLinkId;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field s_message_id.
		/// </summary>
		[DatabaseField("s_message_id")] readonly Int32FieldInfo _sMessageId;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field email_flow_id.
		/// </summary>
		[DatabaseField("email_flow_id")] readonly Int32FieldInfo _emailFlowId;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field registered.
		/// </summary>
		[DatabaseField("registered")] readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field registered_associate_id.
		/// </summary>
		[DatabaseField("registered_associate_id")] readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field updated.
		/// </summary>
		[DatabaseField("updated")] readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field updated_associate_id.
		/// </summary>
		[DatabaseField("updated_associate_id")] readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field updatedCount.
		/// </summary>
		[DatabaseField("updatedCount")] readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field form_id.
		/// </summary>
		[DatabaseField("form_id")] readonly Int32FieldInfo _formId;

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the field s_link_id.
		/// </summary>
		[DatabaseField("s_link_id")] readonly Int32FieldInfo _sLinkId;

		/// <summary>
		/// The name of the runtime database table.
		/// </summary>
		public const string DictionaryTableName = "email_flow_content_link";

		/// <summary>
		/// The corresponding id number of this table in the runtime database.
		/// </summary>
		public Int32 DictionaryTableNumber
		{
			get
			{
				// Reads through Definition, so the first read triggers the dictionary lookup.
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// The definition of this table in the database dictionary.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Marked obsolete as an error, so any reference fails to compile. It would look the
			// table up on every call with no caching.
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		private SoTable _definition;
		/// <summary>
		/// The definition of this table in the database dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The dictionary entry is fetched on first read rather than in the constructor.
				// The QuadaDor current at that first read decides which entry is cached for the
				// life of this instance.
				if (_definition == null)
				{
					// The lookup and assignment run under this instance's own lock.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this lock exists before
		/// Definition can be read.
		/// </summary>
		private Object _defLock = new Object();

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances.
		/// </summary>
		internal EmailFlowContentLinkTableInfo()
			: base("email_flow_content_link")
		{
			// Each column name string must match the DatabaseField attribute on its field. The
			// base constructor receives the same name as DictionaryTableName.
			_emailFlowContentLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "email_flow_content_link_id");
			_sMessageId = new Int32FieldInfo(this, FieldDataType.Integer, "s_message_id");
			_emailFlowId = new Int32FieldInfo(this, FieldDataType.Integer, "email_flow_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SuperDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_formId = new Int32FieldInfo(this, FieldDataType.Integer, "form_id");
			_sLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "s_link_id");
			// A descriptor left out of this call is still created but is not registered with the
			// base TableInfo.
			RegisterFields(_emailFlowContentLinkId, _sMessageId, _emailFlowId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _formId, _sLinkId);
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the auto-generated primary key for this table.
		/// </summary>
		public Int32FieldInfo EmailFlowContentLinkId
		{
			get
			{
				return _emailFlowContentLinkId;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field s_message_id.
		/// </summary>
		public Int32FieldInfo SMessageId
		{
			get
			{
				return _sMessageId;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field email_flow_id.
		/// </summary>
		public Int32FieldInfo EmailFlowId
		{
			get
			{
				return _emailFlowId;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field registered.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field registered_associate_id.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		/// <summary>
		/// The <see cref="DateTimeFieldInfo" /> representing the field updated.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field updated_associate_id.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		/// <summary>
		/// The <see cref="UInt16FieldInfo" /> representing the field updatedCount.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the foreign key field form_id.
		/// </summary>
		public Int32FieldInfo FormId
		{
			get
			{
				return _formId;
			}
		}

		/// <summary>
		/// The <see cref="Int32FieldInfo" /> representing the field s_link_id.
		/// </summary>
		public Int32FieldInfo SLinkId
		{
			get
			{
				return _sLinkId;
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.s_message_id = s_message.s_message_id.
		/// </summary>
		public TargetedInnerJoin<SMessageTableInfo> SMessageId_InnerJoin_SMessage
		{
			get
			{
				// Each read builds a new join object from the table info returned by TablesInfo.
				var simpleTable = TablesInfo.GetSMessageTableInfo();
				return new TargetedInnerJoin<SMessageTableInfo>(SMessageId.Equal(simpleTable.SMessageId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.email_flow_id = email_flow.email_flow_id.
		/// </summary>
		public TargetedInnerJoin<EmailFlowTableInfo> EmailFlowId_InnerJoin_EmailFlow
		{
			get
			{
				// As an inner join, this drops link rows whose email_flow_id matches no flow.
				// Going the other way, the flow table uses a left outer join on the same columns.
				var simpleTable = TablesInfo.GetEmailFlowTableInfo();
				return new TargetedInnerJoin<EmailFlowTableInfo>(EmailFlowId.Equal(simpleTable.EmailFlowId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.registered_associate_id = associate.associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var simpleTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(simpleTable.AssociateId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.updated_associate_id = associate.associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var simpleTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(simpleTable.AssociateId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.form_id = form.form_id.
		/// </summary>
		public TargetedInnerJoin<FormTableInfo> FormId_InnerJoin_Form
		{
			get
			{
				// Inner joins combine as filters. A link row with a matching form but no matching
				// s_link row survives this join alone, but is dropped once SLinkId_InnerJoin_SLink
				// is also applied.
				var simpleTable = TablesInfo.GetFormTableInfo();
				return new TargetedInnerJoin<FormTableInfo>(FormId.Equal(simpleTable.FormId));
			}
		}

		/// <summary>
		/// A <see cref="TargetedInnerJoin{TargetTable}" /> referring to  ON email_flow_content_link.s_link_id = s_link.s_link_id.
		/// </summary>
		public TargetedInnerJoin<SLinkTableInfo> SLinkId_InnerJoin_SLink
		{
			get
			{
				var simpleTable = TablesInfo.GetSLinkTableInfo();
				return new TargetedInnerJoin<SLinkTableInfo>(SLinkId.Equal(simpleTable.SLinkId));
			}
		}
	}
}
#pragma warning restore BC2001
#pragma warning restore 1591
