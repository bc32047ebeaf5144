/*
 * Describes the ProbHeadingLink table to the query layer. The constructor builds one typed field
 * object per column and registers them with the TableInfo base, and read-only properties expose
 * them. The join properties pair those fields with the Prob, Heading or Associate table info to
 * form inner-join conditions. The table's dictionary entry is looked up by name on first use of
 * Definition and kept for the instance.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


// This is generated code. Do not change anything

namespace ZenreTix.CRM.Data
{
	[ExcludeFromCodeCoverage, DatabaseTable("ProbHeadingLink")]
	public class ProbHeadingLinkTableInfo : TableInfo
	{
		[DatabaseField("probheadinglink_id")]
		private readonly Int32FieldInfo _probheadinglinkId;
		[DatabaseField("prob_id")]
		private readonly Int32FieldInfo _probId;
		[DatabaseField("heading_id")]
		private readonly Int32FieldInfo _headingId;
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
		
		/// <summary>
		/// Stays null until Definition is first read. If the lookup itself yields null, the next
		/// read looks it up again.
		/// </summary>
		private SoTable _definition;
		
		public const string DictionaryTableName = "ProbHeadingLink";
		
		/// <summary>
		/// Goes through Definition, so the first read of this property also performs the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}
		
		/// <summary>
		/// Marked obsolete with the error flag set, so any reference to it fails to compile. Unlike
		/// Definition, it repeats the dictionary lookup on every read.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The key is DictionaryTableName, the same text passed to the base
						// constructor.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Instance field initializers run before the base constructor call, so this lock object
		/// exists before any constructor code runs.
		/// </summary>
		private object _defLock = new object();
		
		internal ProbHeadingLinkTableInfo() : base("ProbHeadingLink")
		{
			// Each column name appears both in its DatabaseField attribute and here, and the two
			// match for every field. Each field class is always paired with the same FieldDataType
			// code.
			_probheadinglinkId = new Int32FieldInfo(this, (FieldDataType)5, "probheadinglink_id");
			_probId = new Int32FieldInfo(this, (FieldDataType)5, "prob_id");
			_headingId = new Int32FieldInfo(this, (FieldDataType)5, "heading_id");
			_registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
			// Hands every field declared above to the base class, in declaration order.
			RegisterFields(new FieldInfo[] { _probheadinglinkId, _probId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		public Int32FieldInfo ProbheadinglinkId
		{
			get { return _probheadinglinkId; }
		}
		public Int32FieldInfo ProbId
		{
			get { return _probId; }
		}
		public Int32FieldInfo HeadingId
		{
			get { return _headingId; }
		}
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		/// <summary>
		/// Each read builds a new join whose condition equates this table's prob_id field with
		/// ProbId on the Prob table info taken from TablesInfo. The other joins follow the same
		/// pattern.
		/// </summary>
		public TargetedInnerJoin<ProbTableInfo> ProbId_InnerJoin_Prob
		{
			get
			{
				ProbTableInfo t = TablesInfo.GetProbTableInfo();
				return new TargetedInnerJoin<ProbTableInfo>(ProbId.Equal(t.ProbId));
			}
		}

		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				HeadingTableInfo t = TablesInfo.GetHeadingTableInfo();
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(t.HeadingId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// Targets the same Associate table as the join above, but keyed on updated_associate_id
		/// instead of registered_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
			}
		}

	}
}
