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
	/// Class <c>OptDecTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptDecTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens on first use and is not locked, so concurrent first calls may
				// each do it. A null result is not cached, so the lookup is retried.
				if (_definition == null)
				{
					// This key must match the dictionary table name and the name given to the base
					// constructor.
					_definition = QuadaDor.GetCurrent().Dictionary["OptDec"];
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
		/// Constructor for the OptDecTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptDecTableInfo() : base("OptDec") 
		{
			// The column strings must match the schema, including case where the database is case
			// sensitive. The id column here is written with a capital prefix, unlike the lowercase
			// ids in the link tables.
			_optDecId = new FieldInfo(this, FieldDataType.SOC, "OptDec_id");
			_name = new FieldInfo(this, FieldDataType.S, "name");
			_rank = new FieldInfo(this, FieldDataType.I4, "rank");
			_tooltip = new FieldInfo(this, FieldDataType.S, "tooltip");
			// Deleted is typed as a 4-byte integer, not a boolean, so filters on it compare
			// against numbers.
			_deleted = new FieldInfo(this, FieldDataType.I4, "deleted");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptDec.OptDecId.
		/// </summary>
		public FieldInfo OptDecId
		{
			get { return _optDecId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Name.
		/// </summary>
		public FieldInfo Name
		{
			get { return _name; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Rank.
		/// </summary>
		public FieldInfo Rank
		{
			get { return _rank; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Tooltip.
		/// </summary>
		public FieldInfo Tooltip
		{
			get { return _tooltip; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Deleted.
		/// </summary>
		public FieldInfo Deleted
		{
			get { return _deleted; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDec.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptDec
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// The array is rebuilt on each call. When a column is added, it must also be added
				// here, or queries that select All will leave it out.
				FieldInfo[] all = new FieldInfo[]{OptDecId, Name, Rank, Tooltip, Deleted, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptDecTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptDecId property.
		/// </summary>
		private FieldInfo _optDecId = null;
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
		#endregion OptDecTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
