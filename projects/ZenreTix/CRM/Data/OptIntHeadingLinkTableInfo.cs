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
	/// Class <c>OptIntHeadingLinkTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptIntHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens on first use and is not thread-locked. A null result is not
				// kept, so the next call looks the table up again.
				if (_definition == null)
				{
					// The key must match the dictionary table name and the base constructor
					// argument.
					_definition = QuadaDor.GetCurrent().Dictionary["OptIntHeadingLink"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			// This returns the one static definition shared by all instances.
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptIntHeadingLinkTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptIntHeadingLinkTableInfo() : base("OptIntHeadingLink") 
		{
			// The column name strings must match the schema exactly. The types set here decide how
			// each value is bound in queries.
			_optintheadinglinkId = new FieldInfo(this, FieldDataType.SOC, "optintheadinglink_id");
			_optIntId = new FieldInfo(this, FieldDataType.SOC, "optint_id");
			_headingId = new FieldInfo(this, FieldDataType.SOC, "heading_id");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.OptintheadinglinkId.
		/// </summary>
		public FieldInfo OptintheadinglinkId
		{
			get { return _optintheadinglinkId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.OptIntId.
		/// </summary>
		public FieldInfo OptIntId
		{
			get { return _optIntId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.HeadingId.
		/// </summary>
		public FieldInfo HeadingId
		{
			get { return _headingId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptIntHeadingLink.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptIntHeadingLink
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// The array is rebuilt per call. Its order is the column order for queries that
				// select All.
				FieldInfo[] all = new FieldInfo[]{OptintheadinglinkId, OptIntId, HeadingId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptIntHeadingLinkTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptintheadinglinkId property.
		/// </summary>
		private FieldInfo _optintheadinglinkId = null;
		/// <summary>
		/// FieldInfo backing field for OptIntId property.
		/// </summary>
		private FieldInfo _optIntId = null;
		/// <summary>
		/// FieldInfo backing field for HeadingId property.
		/// </summary>
		private FieldInfo _headingId = null;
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
		#endregion OptIntHeadingLinkTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
