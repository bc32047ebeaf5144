using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Describes the Prob table of sale probability stages. Besides the usual audit columns it
	/// holds name, rank, tooltip, deleted and probability. It offers inner joins to Associate and
	/// left outer joins from a stage to the sales, sale history and link tables that refer to it.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("Prob")]
	[SuppressMessage("Style", "IDE1006: Naming Styles", Justification = "Backwards Compatibility")]
	[ExcludeFromCodeCoverage]
	public class ProbTableInfo : ZenreTix.Data.SQL.TableInfo 
	{
		/// <summary>
		/// The column name here starts with a capital letter, unlike prob_id in ProbGroupLink. The
		/// constructor passes the same spelling, so the two must be changed together.
		/// </summary>
		[ZenreTix.Data.SQL.DatabaseField("Prob_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _probId;

		/// <summary>
		/// Name and tooltip use FieldDataType.String1 in the constructor.
		/// </summary>
		[ZenreTix.Data.SQL.DatabaseField("name")]
		private readonly ZenreTix.Data.SQL.StringFieldInfo _name;

		/// <summary>
		/// Rank, deleted and probability are unsigned 16-bit fields, so each holds values from 0 to
		/// 65535.
		/// </summary>
		[ZenreTix.Data.SQL.DatabaseField("rank")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _rank;

		[ZenreTix.Data.SQL.DatabaseField("tooltip")]
		private readonly ZenreTix.Data.SQL.StringFieldInfo _tooltip;

		[ZenreTix.Data.SQL.DatabaseField("deleted")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _deleted;

		[ZenreTix.Data.SQL.DatabaseField("probability")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _probability;

		[ZenreTix.Data.SQL.DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;

		[ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;

		[ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// The cached dictionary definition starts null and is filled on the first read of
		/// Definition.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "Prob";
		/// <value>DictionaryTableNumber of the associated dictionary table Prob</value>
		public int DictionaryTableNumber 
		{ 
			 // Reading the table number triggers the dictionary lookup on first use, so it needs a
			 // current database.
			 get { return Definition.TableNumber; }
		}

		/// <value>RuntimeDefinition of the associated dictionary table Prob</value>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{ return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}

		/// <summary>
		/// The definition is looked up by DictionaryTableName in the current database dictionary on
		/// first access and returned from the cache after that.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The cached value is returned without locking. The lock is taken only while the
				// field is still null.
				if (_definition == null) 
				{
					lock (_defLock) 
					{ 
						// A null lookup result is not cached, so each later read tries the lookup
						// again.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		private object _defLock = new object();

		/// <summary>Initializes a new instance of the table information for the database table Prob
		/// </summary>
		internal ProbTableInfo() : base("Prob")
		{
			// Prob_id is passed with the same capitalisation as its attribute. Name and tooltip
			// use String1, and rank, deleted and probability use Short.
			_probId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "Prob_id");
			_name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String1, "name");
			_rank = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "rank");
			_tooltip = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String1, "tooltip");
			_deleted = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "deleted");
			_probability = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "probability");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "updatedCount");
			
			// Registration order follows the column order above. A column missing from this array
			// is unknown to the base table information.
			RegisterFields(new FieldInfo[] {_probId, _name, _rank, _tooltip, _deleted, _probability, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			
		}



		/// <value>The information object for the database field Prob.ProbId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo ProbId { get { return _probId; } }
		/// <value>The information object for the database field Prob.Name</value>
		public ZenreTix.Data.SQL.StringFieldInfo Name { get { return _name; } }
		/// <value>The information object for the database field Prob.Rank</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo Rank { get { return _rank; } }
		/// <value>The information object for the database field Prob.Tooltip</value>
		public ZenreTix.Data.SQL.StringFieldInfo Tooltip { get { return _tooltip; } }
		/// <value>The information object for the database field Prob.Deleted</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo Deleted { get { return _deleted; } }
		/// <value>The information object for the database field Prob.Probability</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo Probability { get { return _probability; } }
		/// <value>The information object for the database field Prob.Registered</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		/// <value>The information object for the database field Prob.RegisteredAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		/// <value>The information object for the database field Prob.Updated</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		/// <value>The information object for the database field Prob.UpdatedAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		/// <value>The information object for the database field Prob.UpdatedCount</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>Inner Join with 'Associate' using Prob.RegisteredAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// This inner join drops stages whose registered_associate_id has no Associate row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(Associate.AssociateId));
			}
		}

		/// <summary>Inner Join with 'Associate' using Prob.UpdatedAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// This inner join drops stages whose updated_associate_id has no Associate row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(Associate.AssociateId));
			}
		}



		/// <summary>Left Outer Join with 'Sale' using Prob.ProbId EQUAL Sale.Probability</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ProbabilityIdx
		{
			// This is a left outer join, so every stage is kept. Stages not used by any sale get
			// null Sale columns, and a stage used by several sales repeats once per sale.
			get
			{
				ZenreTix.CRM.Data.SaleTableInfo Sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
				
				// The stage id is matched against Sale.ProbabilityIdx, which is the current stage
				// of the sale.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTableInfo>(this.ProbId.Equal(Sale.ProbabilityIdx));
			}
		}

		/// <summary>Left Outer Join with 'Sale' using Prob.ProbId EQUAL Sale.StageWhenClosed</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_StageWhenClosedId
		{
			// This is a second join to Sale on another column. If both joins are used in one
			// query, the two Sale references must be told apart.
			get
			{
				ZenreTix.CRM.Data.SaleTableInfo Sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
				
				// Here the stage id is matched against Sale.StageWhenClosedId instead of the
				// current stage.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTableInfo>(this.ProbId.Equal(Sale.StageWhenClosedId));
			}
		}

		/// <summary>Left Outer Join with 'ProbGroupLink' using Prob.ProbId EQUAL ProbGroupLink.ProbId</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProbGroupLinkTableInfo> LeftOuterJoin_ProbGroupLink_ProbId
		{
			get
			{
				ZenreTix.CRM.Data.ProbGroupLinkTableInfo ProbGroupLink = ZenreTix.Data.TablesInfo.GetProbGroupLinkTableInfo();
				
				// Stages with no group links are kept with null link columns. Stages with several
				// links repeat once per link.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProbGroupLinkTableInfo>(this.ProbId.Equal(ProbGroupLink.ProbId));
			}
		}

		/// <summary>Left Outer Join with 'ProbHeadingLink' using Prob.ProbId EQUAL ProbHeadingLink.ProbId</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProbHeadingLinkTableInfo> LeftOuterJoin_ProbHeadingLink_ProbId
		{
			get
			{
				ZenreTix.CRM.Data.ProbHeadingLinkTableInfo ProbHeadingLink = ZenreTix.Data.TablesInfo.GetProbHeadingLinkTableInfo();
				
				// Stages with no heading links are kept. Each matching heading link adds its own
				// row.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProbHeadingLinkTableInfo>(this.ProbId.Equal(ProbHeadingLink.ProbId));
			}
		}

		/// <summary>Left Outer Join with 'SaleHist' using Prob.ProbId EQUAL SaleHist.Probability</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ProbabilityIdx
		{
			get
			{
				ZenreTix.CRM.Data.SaleHistTableInfo SaleHist = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
				
				// SaleHist rows are matched on the same ProbabilityIdx column as Sale, so history
				// rows multiply the stage rows.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleHistTableInfo>(this.ProbId.Equal(SaleHist.ProbabilityIdx));
			}
		}

		/// <summary>Left Outer Join with 'SaleHist' using Prob.ProbId EQUAL SaleHist.StageWhenClosed</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_StageWhenClosedId
		{
			get
			{
				ZenreTix.CRM.Data.SaleHistTableInfo SaleHist = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
				
				// This joins SaleHist through its closing-stage column. Use it with a separate
				// reference if the ProbabilityIdx join is also in the query.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleHistTableInfo>(this.ProbId.Equal(SaleHist.StageWhenClosedId));
			}
		}

		/// <summary>Left Outer Join with 'SaleTypeStageLink' using Prob.ProbId EQUAL SaleTypeStageLink.StageId</summary>
		/// <value> JoinExpression which represents on expression of the left outer join</value>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo> LeftOuterJoin_SaleTypeStageLink_StageId
		{
			get
			{
				ZenreTix.CRM.Data.SaleTypeStageLinkTableInfo SaleTypeStageLink = ZenreTix.Data.TablesInfo.GetSaleTypeStageLinkTableInfo();
				
				// The stage id is matched against SaleTypeStageLink.StageId, so the column name
				// here differs from ProbId.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo>(this.ProbId.Equal(SaleTypeStageLink.StageId));
			}
		}
	}

	/// <summary>
	/// Describes the ProbGroupLink table, which links a probability stage to a user group. Its
	/// joins to Prob, UserGroup and Associate are all inner joins.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("ProbGroupLink")]
	[SuppressMessage("Style", "IDE1006: Naming Styles", Justification = "Backwards Compatibility")]
	[ExcludeFromCodeCoverage]
	public class ProbGroupLinkTableInfo : ZenreTix.Data.SQL.TableInfo 
	{
		[ZenreTix.Data.SQL.DatabaseField("probgrouplink_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _probgrouplinkId;

		[ZenreTix.Data.SQL.DatabaseField("prob_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _probId;

		[ZenreTix.Data.SQL.DatabaseField("group_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;

		[ZenreTix.Data.SQL.DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;

		[ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;

		[ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// The cached dictionary definition starts null and is filled on the first read of
		/// Definition.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "ProbGroupLink";
		/// <value>DictionaryTableNumber of the associated dictionary table ProbGroupLink</value>
		public int DictionaryTableNumber 
		{ 
			 // The first access needs a current database, because Definition looks the table up in
			 // its dictionary.
			 get { return Definition.TableNumber; }
		}

		/// <value>RuntimeDefinition of the associated dictionary table ProbGroupLink</value>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{ return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}

		/// <summary>
		/// The definition is resolved lazily from the current database dictionary and kept for this
		/// instance.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null) 
				{
					lock (_defLock) 
					{ 
						// A null lookup result leaves the cache empty, so the next read repeats
						// the lookup.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		private object _defLock = new object();

		/// <summary>Initializes a new instance of the table information for the database table ProbGroupLink
		/// </summary>
		internal ProbGroupLinkTableInfo() : base("ProbGroupLink")
		{
			_probgrouplinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "probgrouplink_id");
			// This column is spelt prob_id in lower case here, whereas Prob spells its key
			// Prob_id.
			_probId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "prob_id");
			_groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "group_id");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "updatedCount");
			
			// Every field must appear in this array to be registered with the base table
			// information.
			RegisterFields(new FieldInfo[] {_probgrouplinkId, _probId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			
		}



		/// <value>The information object for the database field ProbGroupLink.ProbgrouplinkId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo ProbgrouplinkId { get { return _probgrouplinkId; } }
		/// <value>The information object for the database field ProbGroupLink.ProbId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo ProbId { get { return _probId; } }
		/// <value>The information object for the database field ProbGroupLink.GroupId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo GroupId { get { return _groupId; } }
		/// <value>The information object for the database field ProbGroupLink.Registered</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		/// <value>The information object for the database field ProbGroupLink.RegisteredAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		/// <value>The information object for the database field ProbGroupLink.Updated</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		/// <value>The information object for the database field ProbGroupLink.UpdatedAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		/// <value>The information object for the database field ProbGroupLink.UpdatedCount</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>Inner Join with 'Prob' using ProbGroupLink.ProbId EQUAL Prob.ProbId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo> ProbId_InnerJoin_Prob
		{
			get
			{
				ZenreTix.CRM.Data.ProbTableInfo Prob = ZenreTix.Data.TablesInfo.GetProbTableInfo();
				
				// This inner join keeps only links whose prob_id matches a Prob row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo>(this.ProbId.Equal(Prob.ProbId));
			}
		}

		/// <summary>Inner Join with 'UserGroup' using ProbGroupLink.GroupId EQUAL UserGroup.UserGroupId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				ZenreTix.CRM.Data.UserGroupTableInfo UserGroup = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
				
				// group_id is matched against UserGroup.UserGroupId, and rows without a match are
				// dropped.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(UserGroup.UserGroupId));
			}
		}

		/// <summary>Inner Join with 'Associate' using ProbGroupLink.RegisteredAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// Rows whose registered_associate_id has no Associate row are excluded by this
				// join.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(Associate.AssociateId));
			}
		}

		/// <summary>Inner Join with 'Associate' using ProbGroupLink.UpdatedAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// This shares the Associate table information with the registering join, so using
				// both in one query needs distinct references.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(Associate.AssociateId));
			}
		}
	}
}
