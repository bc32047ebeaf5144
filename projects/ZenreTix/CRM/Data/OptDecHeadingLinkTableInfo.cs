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
	/// Class <c>OptDecHeadingLinkTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptDecHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens on first use, with no lock. Concurrent first callers may each
				// perform it, and a null result is retried later.
				if (_definition == null)
				{
					// The key must match the dictionary entry and the base constructor's name.
					_definition = QuadaDor.GetCurrent().Dictionary["OptDecHeadingLink"];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			// All instances share this single static definition.
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptDecHeadingLinkTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptDecHeadingLinkTableInfo() : base("OptDecHeadingLink") 
		{
			// Each string must match the schema column name exactly, and the type chosen here
			// controls how values are read and bound.
			_optdecheadinglinkId = new FieldInfo(this, FieldDataType.SOC, "optdecheadinglink_id");
			_optDecId = new FieldInfo(this, FieldDataType.SOC, "optdec_id");
			_headingId = new FieldInfo(this, FieldDataType.SOC, "heading_id");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.OptdecheadinglinkId.
		/// </summary>
		public FieldInfo OptdecheadinglinkId
		{
			get { return _optdecheadinglinkId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.OptDecId.
		/// </summary>
		public FieldInfo OptDecId
		{
			get { return _optDecId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.HeadingId.
		/// </summary>
		public FieldInfo HeadingId
		{
			get { return _headingId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptDecHeadingLink.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptDecHeadingLink
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// The array is new per call. The order here is the order of the columns when
				// queries select All.
				FieldInfo[] all = new FieldInfo[]{OptdecheadinglinkId, OptDecId, HeadingId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptDecHeadingLinkTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptdecheadinglinkId property.
		/// </summary>
		private FieldInfo _optdecheadinglinkId = null;
		/// <summary>
		/// FieldInfo backing field for OptDecId property.
		/// </summary>
		private FieldInfo _optDecId = null;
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
		#endregion OptDecHeadingLinkTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
