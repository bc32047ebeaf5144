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
	/// Class <c>OptDecGroupLinkTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptDecGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The schema is looked up lazily and without a lock. A null result is not stored
				// as cached, so the next call tries again.
				if (_definition == null)
				{
					// The key must equal the base constructor's table name and the dictionary
					// entry.
					_definition = QuadaDor.GetCurrent().Dictionary["OptDecGroupLink"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			// Every instance returns the one shared static definition.
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptDecGroupLinkTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptDecGroupLinkTableInfo() : base("OptDecGroupLink") 
		{
			// The column names are the exact database names. The id columns use the SOC type, and
			// registered and updated use DT.
			_optdecgrouplinkId = new FieldInfo(this, FieldDataType.SOC, "optdecgrouplink_id");
			_optDecId = new FieldInfo(this, FieldDataType.SOC, "optdec_id");
			_groupId = new FieldInfo(this, FieldDataType.SOC, "group_id");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.OptdecgrouplinkId.
		/// </summary>
		public FieldInfo OptdecgrouplinkId
		{
			get { return _optdecgrouplinkId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.OptDecId.
		/// </summary>
		public FieldInfo OptDecId
		{
			get { return _optDecId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.GroupId.
		/// </summary>
		public FieldInfo GroupId
		{
			get { return _groupId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecGroupLink.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptDecGroupLink
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// A fresh array is returned each call. Its order defines the column order for
				// queries that use All.
				FieldInfo[] all = new FieldInfo[]{OptdecgrouplinkId, OptDecId, GroupId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptDecGroupLinkTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptdecgrouplinkId property.
		/// </summary>
		private FieldInfo _optdecgrouplinkId = null;
		/// <summary>
		/// FieldInfo backing field for OptDecId property.
		/// </summary>
		private FieldInfo _optDecId = null;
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
		#endregion OptDecGroupLinkTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
