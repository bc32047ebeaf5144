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
	/// Class <c>OptIntTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptIntTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens on first use and is unsynchronised. A null result is not
				// cached, so the next access repeats the lookup.
				if (_definition == null)
				{
					// The key must match the dictionary table name and the base constructor
					// argument.
					_definition = QuadaDor.GetCurrent().Dictionary["OptInt"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptIntTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptIntTableInfo() : base("OptInt") 
		{
			// The column names must match the schema exactly. Here the id column is mixed case,
			// while the link tables refer to it in lowercase.
			_optIntId = new FieldInfo(this, FieldDataType.SOC, "OptInt_id");
			_name = new FieldInfo(this, FieldDataType.S, "name");
			_rank = new FieldInfo(this, FieldDataType.I4, "rank");
			_tooltip = new FieldInfo(this, FieldDataType.S, "tooltip");
			// Deleted is stored as an I4 integer, so filters compare numbers rather than booleans.
			_deleted = new FieldInfo(this, FieldDataType.I4, "deleted");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptInt.OptIntId.
		/// </summary>
		public FieldInfo OptIntId
		{
			get { return _optIntId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Name.
		/// </summary>
		public FieldInfo Name
		{
			get { return _name; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Rank.
		/// </summary>
		public FieldInfo Rank
		{
			get { return _rank; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Tooltip.
		/// </summary>
		public FieldInfo Tooltip
		{
			get { return _tooltip; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Deleted.
		/// </summary>
		public FieldInfo Deleted
		{
			get { return _deleted; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptInt.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptInt
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// The array is rebuilt on each access. A new column belongs both in the
				// constructor and in this list.
				FieldInfo[] all = new FieldInfo[]{OptIntId, Name, Rank, Tooltip, Deleted, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptIntTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptIntId property.
		/// </summary>
		private FieldInfo _optIntId = null;
		/// <summary>
		/// FieldInfo backing field for Name property.
		/// </summary>
		private FieldInfo _name = null;
		/// <summary>
		/// FieldInfo backing field for Rank property.
		/// </summary>
		private FieldInfo _rank = null;
		/// <summary>
		/// FieldInfo backing field for Tooltip property.
		/// </summary>
		private FieldInfo _tooltip = null;
		/// <summary>
		/// FieldInfo backing field for Deleted property.
		/// </summary>
		private FieldInfo _deleted = null;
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
		#endregion OptIntTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
