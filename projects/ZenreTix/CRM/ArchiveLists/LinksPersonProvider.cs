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
	/// Provides all of the peopless that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksPerson", Int32.MaxValue / 2 )]
	public class LinksPersonProvider : LinksProviderBase<LinksPersonBySourceLeftProvider, LinksPersonBySourceRightProvider, LinksPersonByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksPerson";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksPersonProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksPersonBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksPersonBySourceLeftExtender>
	{
		public LinksPersonBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "person", "[SR_PERSON]",false) )
		{ }

		/// <summary>
		/// The link hint is cleared before the base populates the row, so person rows from this
		/// side start from an empty hint.
		/// </summary>
		protected override void InnerPopulateRowFromReader( SoDataReader reader, ArchiveRow row )
		{
			// probably set by the base, but we don't want it
			row.LinkHint = String.Empty;

			// The base runs after the clear, so any hints it writes are kept.
			base.InnerPopulateRowFromReader( reader, row );
		}

	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksPersonBySourceRightProvider : LinksBySourceProviderRightBase<LinksPersonBySourceRightExtender>
	{
		public LinksPersonBySourceRightProvider()
			: base( new ArchiveRowTypeInfo( "person", "[SR_PERSON]", false ) )
		{ }

		/// <summary>
		/// Same as the left side: the hint is cleared first, then the base fills the row.
		/// </summary>
		protected override void InnerPopulateRowFromReader( SoDataReader reader, ArchiveRow row )
		{
			// probably set by the base, but we don't want it
			row.LinkHint = String.Empty;

			base.InnerPopulateRowFromReader( reader, row );
		}

	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksPersonByDestinationProvider : LinksByDestinationProviderBase<LinksPersonByDestinationExtender>
	{
		public LinksPersonByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "person", "[SR_PERSON]", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksPersonByDestinationExtender : PersonLinkExtender
	{
		#region Declarations
		protected ArchiveColumnInfo _colDestinationPersonIdRestriction = new ArchiveColumnInfo( "destinationPersonRestrictionId", "ADD LINK Person DESTINATION RESOURCE", "ADD LINK Person DESTINATION TOOLTIP RESOURCE", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			MapSimpleReturnField( ((PersonTableInfo)TableToExtend).PersonId, _colDestinationPersonIdRestriction );
		}

		/// <summary>
		/// This only selects the person table and adds no relation join, because destination
		/// lookups filter on the person id itself.
		/// </summary>
		protected override PersonTableInfo SetJoin()
		{
			// Stored in the field as well as returned, so other members of the base can reach the
			// table.
			_ourTable = TablesInfo.GetPersonTableInfo();
			return _ourTable;
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksPersonBySourceLeftExtender : PersonLinkExtender
	{
		#region Implement base
		protected override PersonTableInfo SetJoin()
		{
			PersonTableInfo ourTable = TablesInfo.GetPersonTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side is the source, so people are joined on the right-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.PersonId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksPersonBySourceRightExtender : PersonLinkExtender
	{
		#region Implement base
		protected override PersonTableInfo SetJoin()
		{
			PersonTableInfo ourTable = TablesInfo.GetPersonTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side is the source, so people are joined on the left-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.PersonId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
