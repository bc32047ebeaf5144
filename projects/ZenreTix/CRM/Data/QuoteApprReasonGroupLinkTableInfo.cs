/*
 * Describes the QuoteApprReasonGroupLink table for query building: each column is a typed field
 * object bound to this table, and getter properties produce join conditions to the
 * QuoteApprReason, UserGroup and Associate tables. The constructor creates all eight fields and
 * registers them with the base TableInfo. Each join property pairs one of these fields with the
 * key field of the target table's info object, fetched from TablesInfo. The table's dictionary
 * definition is looked up by name from the current QuadaDor dictionary on first read and then
 * cached.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("QuoteApprReasonGroupLink")]
	[ExcludeFromCodeCoverage]
	public class QuoteApprReasonGroupLinkTableInfo : TableInfo
	{
		#region DictionaryTableDefinition
		/// <summary>
		/// Stays null until Definition is read and the lookup returns a non-null entry; a null
		/// result is simply looked up again on the next read.
		/// </summary>
		private SoTable _definition = null;		
		private object _defLock = new object();

		public const string DictionaryTableName = "QuoteApprReasonGroupLink";

		public int DictionaryTableNumber => Definition.TableNumber;
		
		/// <summary>
		/// Passing true to Obsolete turns every use into a compile error, so no caller can build
		/// against this member.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// The check sits outside the lock, so once a definition is cached, reads return it
				// without taking the lock.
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
		#endregion

		/// <summary>
		/// The column name in DatabaseField matches the one passed to the field's constructor; a
		/// new column needs both, plus an entry in RegisterFields.
		/// </summary>
		[DatabaseField("quoteapprreasongrouplink_id")]
		private readonly Int32FieldInfo _quoteApprReasonGroupLinkId;
		public Int32FieldInfo QuoteApprReasonGroupLinkId { get { return _quoteApprReasonGroupLinkId; } }

		[DatabaseField("quoteapprreason_id")]
		private readonly Int32FieldInfo _quoteapprreasonId;
		public Int32FieldInfo QuoteapprreasonId { get { return _quoteapprreasonId; } }

		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;
		public Int32FieldInfo GroupId { get { return _groupId; } }

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered { get { return _registered; } }

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated { get { return _updated; } }

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		/// <summary>
		/// Held as an unsigned 16-bit value, so it ranges from 0 to 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Internal, so only code in the same assembly can create this table info.
		/// </summary>
		internal QuoteApprReasonGroupLinkTableInfo() : base("QuoteApprReasonGroupLink")
		{
			_quoteApprReasonGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int, "quoteapprreasongrouplink_id");
			_quoteapprreasonId = new Int32FieldInfo(this, FieldDataType.Int, "quoteapprreason_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");


			// Hands the base class the full field list; a field created above but left out here is
			// not among the registered fields.
			RegisterFields(new FieldInfo[] {
				_quoteApprReasonGroupLinkId, 
				_quoteapprreasonId, 
				_groupId, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
				});
		}
		/// <summary>
		/// Each read builds a new join whose condition is quoteapprreason_id equal to
		/// QuoteApprReason's QuoteApprReasonId; being an inner join, link rows with no matching
		/// reason are dropped.
		/// </summary>
		public TargetedInnerJoin<QuoteApprReasonTableInfo> QuoteapprreasonId_InnerJoin_QuoteApprReason 
		{
			get 
			{	
				QuoteApprReasonTableInfo tableInfo = TablesInfo.GetQuoteApprReasonTableInfo();
				return new TargetedInnerJoin<QuoteApprReasonTableInfo>(QuoteapprreasonId.Equal(tableInfo.QuoteApprReasonId)); 
			}
		}

		/// <summary>
		/// group_id is compared with UserGroup's UserGroupId, so group_id values point at user
		/// group rows.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup 
		{
			get 
			{	
				UserGroupTableInfo tableInfo = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(tableInfo.UserGroupId)); 
			}
		}

		/// <summary>
		/// The registered and updated associate columns each get their own join to Associate,
		/// differing only in which column is compared with AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate 
		{
			get 
			{	
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId)); 
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate 
		{
			get 
			{	
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId)); 
			}
		}

	}
}
