using System;
using System.Linq;

using ZenreTix.Archive;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Provides all of the projects that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksProject", Int32.MaxValue / 2 )]
	public class LinksProjectProvider : LinksProviderBase<LinksProjectBySourceLeftProvider, LinksProjectBySourceRightProvider, LinksProjectByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksProject";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksProjectProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksProjectBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksProjectBySourceLeftExtender>
	{
		/// <summary>
		/// The entity name and resource label are shared with the other two project sub providers.
		/// </summary>
		public LinksProjectBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "project", "[SR_PROJECT]",false) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksProjectBySourceRightProvider : LinksBySourceProviderRightBase<LinksProjectBySourceRightExtender>
	{
		public LinksProjectBySourceRightProvider()
			: base(  new ArchiveRowTypeInfo( "project", "[SR_PROJECT]", false ) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksProjectByDestinationProvider : LinksByDestinationProviderBase<LinksProjectByDestinationExtender>
	{
		public LinksProjectByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "project", "[SR_PROJECT]", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksProjectByDestinationExtender : ProjectProjectExtender
	{
		#region Declarations
		/// <summary>
		/// This is the restriction column a client sets to look up projects by destination.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationProjectIdRestriction = new ArchiveColumnInfo( "destinationProjectRestrictionId", "ADD LINK PROJECT DESTINATION RESOURCE", "ADD LINK PROJECT DESTINATION TOOLTIP RESOURCE", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			// The base query runs first, so the project table is set up before the id is mapped.
			MapSimpleReturnField( ((ProjectTableInfo)TableToExtend).ProjectId, _colDestinationProjectIdRestriction );
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksProjectBySourceLeftExtender : ProjectLinkExtender
	{
		#region Implement base
		protected override ProjectTableInfo SetJoin()
		{
			ProjectTableInfo ourTable = TablesInfo.GetProjectTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side is the source, so projects are joined on the right-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.ProjectId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksProjectBySourceRightExtender : ProjectLinkExtender
	{
		#region Implement base
		protected override ProjectTableInfo SetJoin()
		{
			ProjectTableInfo ourTable = TablesInfo.GetProjectTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side is the source, so projects are joined on the left-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.ProjectId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
