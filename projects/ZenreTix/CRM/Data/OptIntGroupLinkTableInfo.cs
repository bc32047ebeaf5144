namespace ZenreTix.CRM.Data
{
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.VDT;
	using ZenreTix.Util;
	using ZenreTix.Data.Dictionary;

	/// <summary>
	/// Class <c>OptIntGroupLinkTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptIntGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens lazily and without locking. A null dictionary result leaves
				// the field null, so the lookup is retried.
				if (_definition == null)
				{
					// The key must match the dictionary entry and the base constructor name.
					_definition = QuadaDor.GetCurrent().Dictionary["OptIntGroupLink"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			// Every instance shares the one static definition.
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptIntGroupLinkTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptIntGroupLinkTableInfo() : base("OptIntGroupLink") 
		{
			// The strings are the database column names. The types are SOC for ids, DT for
			// timestamps and I4 for the count.
			_optintgrouplinkId = new FieldInfo(this, FieldDataType.SOC, "optintgrouplink_id");
			_optIntId = new FieldInfo(this, FieldDataType.SOC, "optint_id");
			_groupId = new FieldInfo(this, FieldDataType.SOC, "group_id");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.OptintgrouplinkId.
		/// </summary>
		public FieldInfo OptintgrouplinkId
		{
			get { return _optintgrouplinkId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.OptIntId.
		/// </summary>
		public FieldInfo OptIntId
		{
			get { return _optIntId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.GroupId.
		/// </summary>
		public FieldInfo GroupId
		{
			get { return _groupId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntGroupLink.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptIntGroupLink
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// A new array is returned each call, in the column order used for queries that
				// select All.
				FieldInfo[] all = new FieldInfo[]{OptintgrouplinkId, OptIntId, GroupId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptIntGroupLinkTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptintgrouplinkId property.
		/// </summary>
		private FieldInfo _optintgrouplinkId = null;
		/// <summary>
		/// FieldInfo backing field for OptIntId property.
		/// </summary>
		private FieldInfo _optIntId = null;
		/// <summary>
		/// FieldInfo backing field for GroupId property.
		/// </summary>
		private FieldInfo _groupId = null;
		/// <summary>
		/// FieldInfo backing field for Registered property.
		/// </summary>
		private FieldInfo _registered = null;
		/// <summary>
		/// FieldInfo backing field for RegisteredAssociateId property.
		/// </summary>
		private FieldInfo _registeredAssociateId = null;
		/// <summary>
		/// FieldInfo backing field for Updated property.
		/// </summary>
		private FieldInfo _updated = null;
		/// <summary>
		/// FieldInfo backing field for UpdatedAssociateId property.
		/// </summary>
		private FieldInfo _updatedAssociateId = null;
		/// <summary>
		/// FieldInfo backing field for UpdatedCount property.
		/// </summary>
		private FieldInfo _updatedCount = null;
		#endregion OptIntGroupLinkTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
