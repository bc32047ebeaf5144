/*
 * Describes the Heading table's twelve columns as typed field objects, along with the joins that
 * lead from Heading to other tables, for use when building queries. The constructor creates each
 * field with this instance as its owner and registers the fields with the base class. The
 * accessors hand back those same objects, and each join property combines one of them with a field
 * of another table info fetched from TablesInfo. Definition caches the dictionary table that it
 * finds through QuadaDor.GetCurrent on its first read. Two inner joins follow the audit associate
 * columns to the associate table, and a long run of left outer joins reaches each heading link
 * table through heading_id.
 */
using System;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Database;
using ZenreTix.Data.Metadata;
using ZenreTix.Data.Plans.DataProperty;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Column and join metadata for the Heading table, used when building queries against it. The
	/// table name is written in this attribute, in DictionaryTableName and in the base constructor
	/// call, and all three must stay the same.
	/// </summary>
	[DatabaseTable ("Heading")]
	[ExcludeFromCodeCoverage]
	public class HeadingTableInfo			:	TableInfo
	{

		/// <summary>
		/// Each column name is written twice: in the attribute above its field and in the
		/// constructor line that creates the field. Change both together, or the two will name
		/// different columns.
		/// </summary>
		[DatabaseField ("heading_id")]
		readonly ZenreTix.Data.SQL.Int32FieldInfo _headingId;
		[DatabaseField ("name")]
		readonly ZenreTix.Data.SQL.StringFieldInfo _name;
		/// <summary>
		/// rank, deleted and listTableId use UInt16FieldInfo, while heading_id, extraId and the
		/// associate id columns use Int32FieldInfo.
		/// </summary>
		[DatabaseField ("rank")]
		readonly ZenreTix.Data.SQL.UInt16FieldInfo _rank;
		[DatabaseField ("tooltip")]
		readonly ZenreTix.Data.SQL.StringFieldInfo _tooltip;
		/// <summary>
		/// deleted is declared as a UInt16 column, not as a boolean, and nothing in this class
		/// filters on it.
		/// </summary>
		[DatabaseField ("deleted")]
		readonly ZenreTix.Data.SQL.UInt16FieldInfo _deleted;
		/// <summary>
		/// listTableId is only declared and exposed here; no join property uses it.
		/// </summary>
		[DatabaseField ("listTableId")]
		readonly ZenreTix.Data.SQL.UInt16FieldInfo _listTableId;
		/// <summary>
		/// extraId also has no join property. Only heading_id and the two associate id columns take
		/// part in joins.
		/// </summary>
		[DatabaseField ("extraId")]
		readonly ZenreTix.Data.SQL.Int32FieldInfo _extraId;
		/// <summary>
		/// The five audit columns, from registered through updatedCount, appear in the same form in
		/// the BatchTask, BatchTaskDefinition and BaseTZLocation table infos.
		/// </summary>
		[DatabaseField ("registered")]
		readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
		/// <summary>
		/// registered_associate_id and updated_associate_id are the two columns that the inner
		/// joins below match against the associate table.
		/// </summary>
		[DatabaseField ("registered_associate_id")]
		readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
		[DatabaseField ("updated")]
		readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
		[DatabaseField ("updated_associate_id")]
		readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// updatedCount is the only audit column held as UInt16.
		/// </summary>
		[DatabaseField ("updatedCount")]
		readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// This is the key for the dictionary lookup in Definition and RuntimeDefinition.
		/// </summary>
		public const string DictionaryTableName = "Heading";
		/// <summary>
		/// This goes through Definition, so the first read does the dictionary lookup and later
		/// reads use the cached table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Volatile, so a table stored by one thread is seen by threads that read it without taking
		/// the lock.
		/// </summary>
		volatile ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// The true argument makes every use of this property a compile error rather than a
		/// warning. Unlike Definition, it looks the table up again on every read and caches
		/// nothing.
		/// </summary>
		[Obsolete ("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent ().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// The first read resolves the table from the dictionary of the database that
		/// QuadaDor.GetCurrent returns at that moment. Every later read returns that cached
		/// result. Only this getter assigns the field, so the result is kept even if the current
		/// database changes afterwards.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			// If the dictionary lookup returns null, the field stays null and the next read looks
			// up again. If the lookup throws, nothing is assigned and the exception reaches the
			// caller.
			get
			{
				// The null test outside the lock lets every read after the first return without
				// locking.
				if (_definition == null) {
					// The lock's only body is the single lookup-and-assign statement, and the lock
					// is released when that statement ends or throws.
					lock (_defLock)
						_definition = ZenreTix.Data.QuadaDor.GetCurrent ().Dictionary[DictionaryTableName];
				}
				// This reads the volatile field again, so it returns the value stored last,
				// including a table that another thread stored.
				return _definition;
			}
		}
		/// <summary>
		/// This is declared after its use, which is fine: field initializers run when the object is
		/// constructed, before any property can be read. The lock object therefore exists before
		/// Definition first runs.
		/// </summary>
		readonly object _defLock = new object();

		/// <summary>
		/// Internal, so instances can only be created from inside this assembly.
		/// </summary>
		internal HeadingTableInfo	()
		:	base ("Heading")
		{
			// Each field is built with this table as its owner, a data type and the same column
			// name as its attribute.
			_headingId = new ZenreTix.Data.SQL.Int32FieldInfo (this, FieldDataType.Int32, "heading_id");
			_name = new ZenreTix.Data.SQL.StringFieldInfo (this, FieldDataType.String, "name");
			_rank = new ZenreTix.Data.SQL.UInt16FieldInfo (this, FieldDataType.UInt16, "rank");
			_tooltip = new ZenreTix.Data.SQL.StringFieldInfo (this, FieldDataType.String, "tooltip");
			// The FieldDataType argument and the field class are given separately, so changing a
			// column's type means changing both on its line.
			_deleted = new ZenreTix.Data.SQL.UInt16FieldInfo (this, FieldDataType.UInt16, "deleted");
			_listTableId = new ZenreTix.Data.SQL.UInt16FieldInfo (this, FieldDataType.UInt16, "listTableId");
			_extraId = new ZenreTix.Data.SQL.Int32FieldInfo (this, FieldDataType.Int32, "extraId");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo (this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo (this, FieldDataType.Int32, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo (this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo (this, FieldDataType.Int32, "updated_associate_id");
			// updatedCount is created last here, and it is also the last entry in the array below.
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo (this, FieldDataType.UInt16, "updatedCount");
			// Only the fields listed here are passed to the base class. Adding a column takes four
			// steps: a field with its attribute, a construction line above, an entry in this array
			// and an accessor below.
			RegisterFields (new ZenreTix.Data.SQL.FieldInfo[]{
				_headingId,
				_name,
				_rank,
				_tooltip,
				_deleted,
				_listTableId,
				_extraId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount
			});
		}

		/// <summary>
		/// Each accessor returns the field object made in the constructor, and the same object
		/// comes back on every call.
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo HeadingId { get { return _headingId; } }
		public ZenreTix.Data.SQL.StringFieldInfo Name { get { return _name; } }
		public ZenreTix.Data.SQL.UInt16FieldInfo Rank { get { return _rank; } }
		public ZenreTix.Data.SQL.StringFieldInfo Tooltip { get { return _tooltip; } }
		public ZenreTix.Data.SQL.UInt16FieldInfo Deleted { get { return _deleted; } }
		public ZenreTix.Data.SQL.UInt16FieldInfo ListTableId { get { return _listTableId; } }
		public ZenreTix.Data.SQL.Int32FieldInfo ExtraId { get { return _extraId; } }
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		/// <summary>
		/// The registered-associate join reads this accessor, so its condition uses the same field
		/// object that query code gets here.
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		/// <summary>
		/// The updated-associate join reads this accessor in the same way.
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Inner join to the associate table, matching the registering associate against
		/// AssociateId. A heading whose registered_associate_id matches no associate row drops out
		/// of the result. Each read builds a new condition and a new join object.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			// A heading whose registered_associate_id is 15 is paired with the associate row whose
			// AssociateId is 15.
			get{
				// The target table info comes from TablesInfo on every read; it is not held in a
				// field.
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var onCondition = RegisteredAssociateId.Equal(targetTableInfo.AssociateId);
				// The constructor receives only the condition, and the target table is named by
				// the type argument.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(onCondition);
			}
		}

		/// <summary>
		/// This works like the join above but on the updating associate. A heading whose
		/// updated_associate_id matches no associate row drops out of the result.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			// If this join and the registered join are both used in one query, the associate table
			// comes in twice. For example, a heading registered by associate 3 and updated by
			// associate 9 pairs with row 3 through one join and row 9 through the other.
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var onCondition = UpdatedAssociateId.Equal(targetTableInfo.AssociateId);
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(onCondition);
			}
		}

		/// <summary>
		/// This and every join below it is a left outer join that matches HeadingId against the
		/// link table's HeadingId; only the target table differs. Every heading row is kept, and
		/// the link table's columns are null where no link row has the same heading_id. A heading
		/// matched by several link rows appears once per matching row. Each read builds a new join.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo> LeftOuterJoin_AssociateHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAssociateHeadingLinkTableInfo();
				// The left side is this table's heading_id field, and targetTableInfo.HeadingId is
				// the link table's own heading field.
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				// Adding a condition that the link table's HeadingId is null keeps exactly the
				// headings that have no link row. For example, heading 4 is kept when no
				// AssociateHeadingLink row carries 4.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.AssociateHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// If two of these joins are applied in one query, the rows multiply. A heading with 2
		/// country links and 3 business links comes back as 2 times 3, or 6, rows.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CountryHeadingLinkTableInfo> LeftOuterJoin_CountryHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetCountryHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.CountryHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// The target here is RelationDefinitionHeadingLink, reached through the same condition on
		/// HeadingId.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo> LeftOuterJoin_RelationDefinitionHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetRelationDefinitionHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<BusinessHeadingLinkTableInfo> LeftOuterJoin_BusinessHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetBusinessHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// Every join in this run has the same three steps. To add another link table, copy one
		/// join and change the TablesInfo getter, the property type and the type argument in the
		/// new expression together.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CategoryHeadingLinkTableInfo> LeftOuterJoin_CategoryHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetCategoryHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.CategoryHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// Each property name has the form LeftOuterJoin_ followed by the target table and
		/// _HeadingId, and every join in this run uses that form.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TaskHeadingLinkTableInfo> LeftOuterJoin_TaskHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetTaskHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.TaskHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ContIntHeadingLinkTableInfo> LeftOuterJoin_ContIntHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetContIntHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ContIntHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// The PersInt and PersPos joins differ only in their target table; both match on HeadingId
		/// like the rest.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersIntHeadingLinkTableInfo> LeftOuterJoin_PersIntHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPersIntHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PersIntHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PersPosHeadingLinkTableInfo> LeftOuterJoin_PersPosHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPersPosHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PersPosHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PriorityHeadingLinkTableInfo> LeftOuterJoin_PriorityHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPriorityHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PriorityHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProbHeadingLinkTableInfo> LeftOuterJoin_ProbHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProbHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProbHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo> LeftOuterJoin_ProjTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProjTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProjTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo> LeftOuterJoin_ProjStatusHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProjStatusHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProjStatusHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// Unlike the two associate inner joins above, this join never removes a heading from the
		/// result when the link table has no matching row.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo> LeftOuterJoin_PMembTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPMembTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PMembTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo> LeftOuterJoin_MrMrsHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetMrMrsHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.MrMrsHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo> LeftOuterJoin_CreditedHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetCreditedHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.CreditedHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SourceHeadingLinkTableInfo> LeftOuterJoin_SourceHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSourceHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SourceHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo> LeftOuterJoin_ReasonHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetReasonHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReasonHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo> LeftOuterJoin_SearchCatHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSearchCatHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SearchCatHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// ComptrHeadingLink is reached the same way, and its info object also comes from
		/// TablesInfo on every read.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo> LeftOuterJoin_ComptrHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetComptrHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ComptrHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo> LeftOuterJoin_CurrencyHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetCurrencyHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.CurrencyHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo> LeftOuterJoin_ReasonSoldHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetReasonSoldHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReasonSoldHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo> LeftOuterJoin_SaleTypeCatHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SaleTypeCatHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo> LeftOuterJoin_StakeholderRoleHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.StakeholderRoleHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo> LeftOuterJoin_DocTmplHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetDocTmplHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocTmplHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// As with every join here, each read returns its own join object, so a query can take this
		/// join alongside any other without sharing one instance.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo> LeftOuterJoin_ExtAppHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetExtAppHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExtAppHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<UDListHeadingLinkTableInfo> LeftOuterJoin_UDListHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetUDListHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.UDListHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo> LeftOuterJoin_SaleTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSaleTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SaleTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo> LeftOuterJoin_ReasonStalledHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetReasonStalledHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReasonStalledHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<IntentHeadingLinkTableInfo> LeftOuterJoin_IntentHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetIntentHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.IntentHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SalutationHeadingLinkTableInfo> LeftOuterJoin_SalutationHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSalutationHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SalutationHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// Combining RejectReasonHeadingLink with another link join in one query still gives one
		/// row for each pairing of their matches.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<RejectReasonHeadingLinkTableInfo> LeftOuterJoin_RejectReasonHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetRejectReasonHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.RejectReasonHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AmountClassHeadingLinkTableInfo> LeftOuterJoin_AmountClassHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAmountClassHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.AmountClassHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo> LeftOuterJoin_ProductCategoryHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProductCategoryHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProductCategoryHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo> LeftOuterJoin_ProductFamilyHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProductFamilyHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProductFamilyHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo> LeftOuterJoin_ProductTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetProductTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProductTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo> LeftOuterJoin_PaymentTermsHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPaymentTermsHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo> LeftOuterJoin_PaymentTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPaymentTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PaymentTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// DeliveryTerms and DeliveryType are separate link tables with separate joins. Using both
		/// in one query multiplies the rows, in the same way as the country and business joins.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo> LeftOuterJoin_DeliveryTermsHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetDeliveryTermsHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.DeliveryTermsHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo> LeftOuterJoin_DeliveryTypeHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetDeliveryTypeHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.DeliveryTypeHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo> LeftOuterJoin_PriceUnitHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPriceUnitHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo> LeftOuterJoin_SubscriptionUnitHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.SubscriptionUnitHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// A heading with no TagsHeadingLink row comes back once, and a condition on the tag link's
		/// HeadingId being null picks out exactly those headings.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TagsHeadingLinkTableInfo> LeftOuterJoin_TagsHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetTagsHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.TagsHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo> LeftOuterJoin_TaskMenuHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetTaskMenuHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.TaskMenuHeadingLinkTableInfo>(onCondition);
			}
		}
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteApprReasonHeadingLinkTableInfo> LeftOuterJoin_QuoteApprReasonHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.QuoteApprReasonHeadingLinkTableInfo>(onCondition);
			}
		}
		/// <summary>
		/// This is the last join in the run, and both quote reason link tables are reached through
		/// heading_id in the same way as the others.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteDenyReasonHeadingLinkTableInfo> LeftOuterJoin_QuoteDenyReasonHeadingLink_HeadingId {
			get{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
				var onCondition = HeadingId.Equal(targetTableInfo.HeadingId);
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo>(onCondition);
			}
		}
	}
}
