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
	/// Provides all of the URLs that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksURL", Int32.MaxValue / 2 )]
	public class LinksURLProvider : LinksProviderBase<LinksURLBySourceLeftProvider, LinksURLBySourceRightProvider, LinksURLByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksURL";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksURLProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksURLBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksURLBySourceLeftExtender>
	{
		/// <summary>
		/// The entity name and label are shared with the other two URL sub providers.
		/// </summary>
		public LinksURLBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "url", "url",false) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksURLBySourceRightProvider : LinksBySourceProviderRightBase<LinksURLBySourceRightExtender>
	{
		public LinksURLBySourceRightProvider()
			: base(  new ArchiveRowTypeInfo( "url", "url", false ) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksURLByDestinationProvider : LinksByDestinationProviderBase<LinksURLByDestinationExtender>
	{
		public LinksURLByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "url", "url", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksURLByDestinationExtender : URLURLExtender
	{
		#region Declarations
		/// <summary>
		/// This is the restriction column a client sets to look up web links by destination.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationURLIdRestriction = new ArchiveColumnInfo( "destinationURLRestrictionId", "ADD LINK URL DESTINATION RESOURCE", "ADD LINK URL DESTINATION TOOLTIP RESOURCE", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			// The base query runs first, so the URL table is set up before the id is mapped.
			MapSimpleReturnField( ((URLTableInfo)TableToExtend).UrlId, _colDestinationURLIdRestriction );
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksURLBySourceLeftExtender : URLLinkExtender
	{
		#region Implement base
		protected override URLTableInfo SetJoin()
		{
			URLTableInfo ourTable = TablesInfo.GetURLTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side is the source, so web links are joined on the right-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.UrlId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksURLBySourceRightExtender : URLLinkExtender
	{
		#region Implement base
		protected override URLTableInfo SetJoin()
		{
			URLTableInfo ourTable = TablesInfo.GetURLTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side is the source, so web links are joined on the left-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.UrlId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
