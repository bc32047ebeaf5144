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
	/// Provides all of the sales that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksSales", Int32.MaxValue / 2 )]
	public class LinksSaleProvider : LinksProviderBase<LinksSaleBySourceLeftProvider, LinksSaleBySourceRightProvider, LinksSaleByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksSales";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksSaleProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksSaleBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksSaleBySourceLeftExtender>
	{
		/// <summary>
		/// The entity name and resource label are shared with the other two sale sub providers.
		/// </summary>
		public LinksSaleBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "sale", "[SR_AA_SALES]",false) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksSaleBySourceRightProvider : LinksBySourceProviderRightBase<LinksSaleBySourceRightExtender>
	{
		public LinksSaleBySourceRightProvider()
			: base(  new ArchiveRowTypeInfo( "sale", "[SR_AA_SALES]", false ) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksSaleByDestinationProvider : LinksByDestinationProviderBase<LinksSaleByDestinationExtender>
	{
		public LinksSaleByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "sale", "[SR_AA_SALES]", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksSaleByDestinationExtender : SaleSaleExtender
	{
		#region Declarations
		/// <summary>
		/// This is the restriction column a client sets to look up sales by destination.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationSaleIdRestriction = new ArchiveColumnInfo( "destinationSaleRestrictionId", "[SR_RESTRICTION_LINKSALEDESTINATION]", "[SR_RESTRICTION_LINKSALEDESTINATION_TOOLTIP]", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			// The base query runs first, so the sale table is set up before the id is mapped.
			MapSimpleReturnField( ((SaleTableInfo)TableToExtend).SaleId, _colDestinationSaleIdRestriction );
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksSaleBySourceLeftExtender : SaleExtenderBase
	{
		#region Implement base
		protected override SaleTableInfo SetJoin()
		{
			SaleTableInfo ourTable = TablesInfo.GetSaleTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side is the source, so sales are joined on the right-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.SaleId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksSaleBySourceRightExtender : SaleExtenderBase
	{
		#region Implement base
		protected override SaleTableInfo SetJoin()
		{
			SaleTableInfo ourTable = TablesInfo.GetSaleTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side is the source, so sales are joined on the left-side record id and
			// table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.SaleId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
