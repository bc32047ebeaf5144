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
	/// Class <c>OptCatHeadingLinkTableInfo</c> is used when performing dynamic queries.
	/// </summary>
	public class OptCatHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The RuntimeDefinition property holds normalized information about this
		/// tables columns etc. It is looked up once and then kept.
		/// </summary>
		public static new SoTable RuntimeDefinition
		{
			get
			{
				// The lookup happens on first use, not at type load, so it needs a current
				// database whose dictionary is ready by then. The check and the assignment are not
				// locked, so two threads may both look up the table; each stores an entry under
				// the same name.
				if (_definition == null)
				{
					// The string must match the table name in the dictionary. It is the same name
					// passed to the base constructor below.
					_definition = QuadaDor.GetCurrent().Dictionary["OptCatHeadingLink"];
				}
				// If the dictionary returns null, the field stays null and the lookup runs again
				// on the next call.
				return _definition;
			}
		}

		/// <summary>
		/// Override Definition so that the generic queries knows where to find the SoTable.
		/// </summary>
		public override SoTable Definition
		{
			// This returns the static definition, so every instance of this class shares one
			// SoTable.
			get { return RuntimeDefinition; }
		}

		/// <summary>
		/// Constructor for the OptCatHeadingLinkTableInfo. All FieldInfos are initialized in this
		/// constructor to avoid keeping track of what colmun id compared to name etc.
		/// </summary>
		internal OptCatHeadingLinkTableInfo() : base("OptCatHeadingLink") 
		{
			// Each column gets its type here. The string is the database column name and must
			// match the schema exactly. The property names above are only the C# side.
			_optcatheadinglinkId = new FieldInfo(this, FieldDataType.SOC, "optcatheadinglink_id");
			_optCatId = new FieldInfo(this, FieldDataType.SOC, "optcat_id");
			_headingId = new FieldInfo(this, FieldDataType.SOC, "heading_id");
			_registered = new FieldInfo(this, FieldDataType.DT, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.SOC, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DT, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.SOC, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.I4, "updatedCount");
		}


		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.OptcatheadinglinkId.
		/// </summary>
		public FieldInfo OptcatheadinglinkId
		{
			get { return _optcatheadinglinkId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.OptCatId.
		/// </summary>
		public FieldInfo OptCatId
		{
			get { return _optCatId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.HeadingId.
		/// </summary>
		public FieldInfo HeadingId
		{
			get { return _headingId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.Registered.
		/// </summary>
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.RegisteredAssociateId.
		/// </summary>
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.Updated.
		/// </summary>
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.UpdatedAssociateId.
		/// </summary>
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Get a FieldInfo for OptCatHeadingLink.UpdatedCount.
		/// </summary>
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}



		/// <summary>
		/// Returns a FieldInfo[] with all the FieldInfos for OptCatHeadingLink
		/// </summary>
		public override FieldInfo[] All 
		{
			get 
			{
				// A new array is built on every call, so callers may change it without affecting
				// this instance. The order is the column order that queries using All will see.
				FieldInfo[] all = new FieldInfo[]{OptcatheadinglinkId, OptCatId, HeadingId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return all; 
			}
   		}

		#region OptCatHeadingLinkTableInfoVars
		/// <summary>
		/// FieldInfo backing field for OptcatheadinglinkId property.
		/// </summary>
		private FieldInfo _optcatheadinglinkId = null;
		/// <summary>
		/// FieldInfo backing field for OptCatId property.
		/// </summary>
		private FieldInfo _optCatId = null;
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
		#endregion OptCatHeadingLinkTableInfoVars

		/// <summary>
		/// Backing field for RuntimeDefinition property.
		/// </summary>
		private static SoTable _definition = null;
		
	}
}
