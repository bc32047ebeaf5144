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
	///	This is the interface to make queries on the PaymentTermsGroupLink table.
	///
	///	This table is referred to in the dictionary as "PaymentTermsGroupLink".
	/// </summary>
	[DatabaseTable("PaymentTermsGroupLink")]
	[ExcludeFromCodeCoverage()]
	public class PaymentTermsGroupLinkTableInfo: TableInfo
	{
		#region Field definitions
		/// <summary>
		/// The link table's own key is separate from the paymentterms_id and group_id pair it
		/// links.
		/// </summary>
		[DatabaseField("paymenttermsgrouplink_id")]
		private readonly Int32FieldInfo _paymentTermsGroupLinkId;
		[DatabaseField("paymentterms_id")]
		private readonly Int32FieldInfo _paymentTermsId;
		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;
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
		/// Filled on the first successful lookup and then reused for the life of this instance.
		/// </summary>
		private SoTable _definition = null;

		/// <summary>Specifies the name of the table in the dictionary</summary>
		public const string DictionaryTableName = "PaymentTermsGroupLink";

		/// <summary>
		///	Returns the corresponding table number for this table for the current database at runtime.
		///	The table and field numbers in the dictionary may differ from database to database, that's 
		///	is why the number must be retrieved at runtime.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reads through Definition and uses the cached table once it has been resolved.
			get { return Definition.TableNumber; }
		}
		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The null test sits outside the lock. The lookup repeats on each call until it
				// returns a non-null table.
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
		/// This lock is per instance.
		/// </summary>
		private object _defLock = new object();


		#endregion

		#region Constructors and Factories
		/// <summary>
		/// Only this assembly can construct an instance.
		/// </summary>
		internal PaymentTermsGroupLinkTableInfo()
			:base(DictionaryTableName)
		{
			_paymentTermsGroupLinkId = new Int32FieldInfo(this, FieldDataType.Number, "paymenttermsgrouplink_id");
			_paymentTermsId = new Int32FieldInfo(this, FieldDataType.Number, "paymentterms_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Number, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedWord, "updatedCount");
			// Registers eight fields in declaration order. Any new column must be added to this
			// call.
			RegisterFields(_paymentTermsGroupLinkId, _paymentTermsId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#endregion

		#region Field access properties
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'paymenttermsgrouplink_id' in dictionary.
		/// </summary>
		public Int32FieldInfo PaymentTermsGroupLinkId
		{
			get { return _paymentTermsGroupLinkId; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'paymentterms_id' in dictionary.
		/// </summary>
		public Int32FieldInfo PaymentTermsId
		{
			get { return _paymentTermsId; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'group_id' in dictionary.
		/// </summary>
		public Int32FieldInfo GroupId
		{
			get { return _groupId; }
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
		///	Returns a targeted inner join expression to table 'PaymentTerms' on field 'PaymentTermsId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'paymentterms_id' to primary key on table 'PaymentTerms'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<PaymentTermsTableInfo> PaymentTermsId_InnerJoin_PaymentTerms
		{
			get
			{
				PaymentTermsTableInfo target = TablesInfo.GetPaymentTermsTableInfo();
				// This is the inner join counterpart of PaymentTerms' left outer join. Starting
				// from the link table, rows without a matching payment term are dropped.
				return new TargetedInnerJoin<PaymentTermsTableInfo>(this.PaymentTermsId.Equal(target.PaymentTermsId));
			}
		}
		/// <summary>
		///	Returns a targeted inner join expression to table 'UserGroup' on field 'GroupId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'group_id' to primary key on table 'UserGroup'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo target = TablesInfo.GetUserGroupTableInfo();
				// group_id is compared with UserGroup's UserGroupId, a differently named key on
				// the target table.
				return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(target.UserGroupId));
			}
		}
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
				// An inner join, so links whose registered associate has no match are dropped.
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
				// Same Associate target as the registered join, keyed on updated_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId));
			}
		}
		#endregion
	}
}
