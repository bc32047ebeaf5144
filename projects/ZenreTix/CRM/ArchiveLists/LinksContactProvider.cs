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
	/// Provides all of the contacts that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksContact", Int32.MaxValue / 2 )]
	public class LinksContactProvider : LinksProviderBase<LinksContactBySourceLeftProvider, LinksContactBySourceRightProvider, LinksContactByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksContact";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksContactProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksContactBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksContactBySourceLeftExtender>
	{
		/// <summary>
		/// This entity name is written in lowercase "contact", as the right-side and destination
		/// providers use.
		/// </summary>
		public LinksContactBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "contact", "[SR_CONTACT]",false) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksContactBySourceRightProvider : LinksBySourceProviderRightBase<LinksContactBySourceRightExtender>
	{
		public LinksContactBySourceRightProvider()
			: base(  new ArchiveRowTypeInfo( "contact", "[SR_CONTACT]", false ) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksContactByDestinationProvider : LinksByDestinationProviderBase<LinksContactByDestinationExtender>
	{
		public LinksContactByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "contact", "[SR_CONTACT]", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksContactByDestinationExtender : ContactLinkExtender
	{
		#region Declarations
		/// <summary>
		/// This is the restriction column a client sets to look up companies by destination.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationContactIdRestriction = new ArchiveColumnInfo( "destinationContactRestrictionId", "ADD LINK Contact DESTINATION RESOURCE", "ADD LINK Contact DESTINATION TOOLTIP RESOURCE", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			MapSimpleReturnField( ((ContactTableInfo)TableToExtend).ContactId, _colDestinationContactIdRestriction );
		}

		/// <summary>
		/// No relation join is added here; the destination lookup filters directly on the contact
		/// id.
		/// </summary>
		protected override ContactTableInfo SetJoin()
		{
			_ourTable = TablesInfo.GetContactTableInfo();
			return _ourTable;
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksContactBySourceLeftExtender : ContactLinkExtender
	{
		#region Implement base
		protected override ContactTableInfo SetJoin()
		{
			ContactTableInfo ourTable = TablesInfo.GetContactTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side is the source, so contacts are joined on the right-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.ContactId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksContactBySourceRightExtender : ContactLinkExtender
	{
		#region Implement base
		protected override ContactTableInfo SetJoin()
		{
			ContactTableInfo ourTable = TablesInfo.GetContactTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side is the source, so contacts are joined on the left-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.ContactId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
