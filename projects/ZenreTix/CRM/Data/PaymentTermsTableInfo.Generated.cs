using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.CodeGenHelper;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Valued;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	///	This is the interface to make queries on the PaymentTerms table.
	///
	///	This table is referred to in the dictionary as "PaymentTerms".
	/// </summary>
	[DatabaseTable("PaymentTerms")]
	[ExcludeFromCodeCoverage()]
	public class PaymentTermsTableInfo: TableInfo
	{
		#region Field definitions
		/// <summary>
		/// The property is PaymentTermsId, while the column is the lowercase "paymentterms_id". The
		/// link tables' joins below use this same column.
		/// </summary>
		[DatabaseField("paymentterms_id")]
		private readonly Int32FieldInfo _paymentTermsId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		/// <summary>
		/// rank is stored as UnsignedWord, so it holds values from 0 to 65535.
		/// </summary>
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		/// <summary>
		/// deleted is an UnsignedWord column, not a boolean type. Filters compare it as a number.
		/// </summary>
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		#endregion

		#region Dictionary definition
		/// <summary>
		/// Cached after the first non-null lookup. It is never refreshed afterwards.
		/// </summary>
		private SoTable _definition = null;

		/// <summary>Specifies the name of the table in the dictionary</summary>
		public const string DictionaryTableName = "PaymentTerms";

		/// <summary>
		///	Returns the corresponding table number for this table for the current database at runtime.
		///	The table and field numbers in the dictionary may differ from database to database, that's 
		///	is why the number must be retrieved at runtime.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reads through Definition, so this triggers and then reuses the cached lookup.
			get { return Definition.TableNumber; }
		}
		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Performs a fresh dictionary lookup on each read.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// A null lookup result is not stored, so the next call tries again.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// The lock is per instance, not shared across instances of this class.
		/// </summary>
		private object _defLock = new object();


		#endregion

		#region Constructors and Factories
		/// <summary>
		/// Internal constructor. Instances are obtained through TablesInfo.
		/// </summary>
		internal PaymentTermsTableInfo()
			:base(DictionaryTableName)
		{
			_paymentTermsId = new Int32FieldInfo(this, FieldDataType.Number, "paymentterms_id");
			_name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.UnsignedWord, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.VarChar, "tooltip");
			// Both deleted and rank are UnsignedWord columns wrapped as UInt16FieldInfo.
			_deleted = new UInt16FieldInfo(this, FieldDataType.UnsignedWord, "deleted");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedWord, "updatedCount");
			// Registers all ten fields in declaration order with the base TableInfo.
			RegisterFields(_paymentTermsId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#endregion

		#region Field access properties
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'paymentterms_id' in dictionary.
		/// </summary>
		public Int32FieldInfo PaymentTermsId
		{
			get { return _paymentTermsId; }
		}
		/// <summary>
		///	Returns a field with representation in format String. Corresponds field 'name' in dictionary.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}
		/// <summary>
		///	Returns a field with representation in format UInt16. Corresponds field 'rank' in dictionary.
		/// </summary>
		public UInt16FieldInfo Rank
		{
			get { return _rank; }
		}
		/// <summary>
		///	Returns a field with representation in format String. Corresponds field 'tooltip' in dictionary.
		/// </summary>
		public StringFieldInfo Tooltip
		{
			get { return _tooltip; }
		}
		/// <summary>
		///	Returns a field with representation in format UInt16. Corresponds field 'deleted' in dictionary.
		/// </summary>
		public UInt16FieldInfo Deleted
		{
			get { return _deleted; }
		}
		/// <summary>
		///	Returns a field with representation in format DateTime. Corresponds field 'registered' in dictionary.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'registered_associate_id' in dictionary.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		///	Returns a field with representation in format DateTime. Corresponds field 'updated' in dictionary.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'updated_associate_id' in dictionary.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		///	Returns a field with representation in format UInt16. Corresponds field 'updatedCount' in dictionary.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		#endregion

		#region Foreign keys
		/// <summary>
		///	Returns a targeted inner join expression to table 'Associate' on field 'RegisteredAssociateId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'registered_associate_id' to primary key on table 'Associate'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// An inner join, so rows whose registered_associate_id has no matching Associate
				// are dropped.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		///	Returns a targeted inner join expression to table 'Associate' on field 'UpdatedAssociateId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'updated_associate_id' to primary key on table 'Associate'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// Same target table as the registered join, keyed on updated_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId));
			}
		}
		#endregion

		#region Left outer joins
		/// <summary>
		///	Returns a targeted left outer join expression to table 'PaymentTermsGroupLink' on field 'PaymentTermsId'.
		///
		/// This expression indicates there exists a relation expression on field 'paymentterms_id' to field table 'paymentterms_id' on 'PaymentTermsGroupLink'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo> LeftOuterJoin_PaymentTermsGroupLink_PaymentTermsId
		{
			get
			{
				PaymentTermsGroupLinkTableInfo target = TablesInfo.GetPaymentTermsGroupLinkTableInfo();
				// A left outer join, because a payment term may have no group links. Payment terms
				// are kept with empty link columns, and a term with several links appears once per
				// link.
				return new TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>(this.PaymentTermsId.Equal(target.PaymentTermsId));
			}
		}
		/// <summary>
		///	Returns a targeted left outer join expression to table 'PaymentTermsHeadingLink' on field 'PaymentTermsId'.
		///
		/// This expression indicates there exists a relation expression on field 'paymentterms_id' to field table 'paymentterms_id' on 'PaymentTermsHeadingLink'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo> LeftOuterJoin_PaymentTermsHeadingLink_PaymentTermsId
		{
			get
			{
				PaymentTermsHeadingLinkTableInfo target = TablesInfo.GetPaymentTermsHeadingLinkTableInfo();
				// A left outer join on the same paymentterms_id, into PaymentTermsHeadingLink.
				// Combining it with the group-link join multiplies rows: 2 group links and 3
				// heading links give 6 rows for one term.
				return new TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo>(this.PaymentTermsId.Equal(target.PaymentTermsId));
			}
		}
		#endregion
	}
}
