/*
 * Describes the QuoteApprReason table as typed field objects for query building, with ten fields
 * created and registered in the constructor. Its join properties go two ways: inner joins from the
 * registered and updated associate columns to Associate, and left outer joins from this table's
 * key to the group and heading link tables. Those link tables, in turn, join back here through
 * their own quoteapprreason_id fields, so QuoteApprReasonId is the column shared by all three
 * tables. The dictionary definition is fetched once by name from the current QuadaDor dictionary
 * and cached on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("QuoteApprReason")]
	[ExcludeFromCodeCoverage]
	public class QuoteApprReasonTableInfo : TableInfo
	{
		#region DictionaryTableDefinition
		/// <summary>
		/// Filled by the first read of Definition that gets a non-null entry; until then every read
		/// repeats the lookup.
		/// </summary>
		private SoTable _definition = null;		
		private object _defLock = new object();

		public const string DictionaryTableName = "QuoteApprReason";

		/// <summary>
		/// Reading this loads Definition if it is not cached yet, so it needs a current QuadaDor
		/// dictionary.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		
		/// <summary>
		/// Marked obsolete with error set to true, so any code using it does not compile.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// The lock guards only the assignment; the null test runs before it, so reads
				// after caching take no lock.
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
		/// Key column that both link tables compare their quoteapprreason_id against.
		/// </summary>
		[DatabaseField("quoteapprreason_id")]
		private readonly Int32FieldInfo _quoteApprReasonId;
		public Int32FieldInfo QuoteApprReasonId { get { return _quoteApprReasonId; } }

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		public StringFieldInfo Name { get { return _name; } }

		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		public UInt16FieldInfo Rank { get { return _rank; } }

		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		public StringFieldInfo Tooltip { get { return _tooltip; } }

		/// <summary>
		/// Stored as an unsigned 16-bit value like rank and updatedCount, each ranging from 0 to
		/// 65535.
		/// </summary>
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		public UInt16FieldInfo Deleted { get { return _deleted; } }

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

		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Internal constructor: instances can only be created from within this assembly.
		/// </summary>
		internal QuoteApprReasonTableInfo() : base("QuoteApprReason")
		{
			_quoteApprReasonId = new Int32FieldInfo(this, FieldDataType.Int, "quoteapprreason_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.UShort, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			_deleted = new UInt16FieldInfo(this, FieldDataType.UShort, "deleted");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");


			// The order here follows the order in which the fields are created above; every field
			// created must also be listed here to be registered.
			RegisterFields(new FieldInfo[] {
				_quoteApprReasonId, 
				_name, 
				_rank, 
				_tooltip, 
				_deleted, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
				});
		}
		/// <summary>
		/// Compares registered_associate_id with Associate's AssociateId; reason rows whose
		/// registering associate has no Associate row are dropped by the inner join.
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

		/// <summary>
		/// As a left outer join, a reason with no group link rows still appears once with null link
		/// columns, while a reason with three link rows appears three times.
		/// </summary>
		public TargetedLeftOuterJoin<QuoteApprReasonGroupLinkTableInfo> LeftOuterJoin_QuoteApprReasonGroupLink_QuoteapprreasonId 
		{
			get 
			{	
				QuoteApprReasonGroupLinkTableInfo tableInfo = TablesInfo.GetQuoteApprReasonGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<QuoteApprReasonGroupLinkTableInfo>(QuoteApprReasonId.Equal(tableInfo.QuoteapprreasonId)); 
			}
		}

		/// <summary>
		/// Same join pattern as the group link join, using the heading link table's
		/// quoteapprreason_id; combining both joins in one query multiplies rows, so two group
		/// links and two heading links give four rows.
		/// </summary>
		public TargetedLeftOuterJoin<QuoteApprReasonHeadingLinkTableInfo> LeftOuterJoin_QuoteApprReasonHeadingLink_QuoteapprreasonId 
		{
			get 
			{	
				QuoteApprReasonHeadingLinkTableInfo tableInfo = TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<QuoteApprReasonHeadingLinkTableInfo>(QuoteApprReasonId.Equal(tableInfo.QuoteapprreasonId)); 
			}
		}

	}
}
