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
	/// Provides all of the documents that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider. The client 'must'
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them. The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksDocuments", Int32.MaxValue / 2 )]
	public class LinksDocumentProvider : LinksProviderBase<LinksDocumentBySourceLeftProvider, LinksDocumentBySourceRightProvider, LinksDocumentByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksDocuments";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksDocumentProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations. The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksDocumentBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksDocumentBySourceLeftExtender>
	{
		/// <summary>
		/// The entity name and resource label are shared with the right-side and destination
		/// document providers.
		/// </summary>
		public LinksDocumentBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "document", "[SR_AA_DOCUMENTS]", false ) )
		{
		}
	}

	/// <summary>
	/// Source here is the right member of a pair of relations. The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksDocumentBySourceRightProvider : LinksBySourceProviderRightBase<LinksDocumentBySourceRightExtender>
	{
		public LinksDocumentBySourceRightProvider()
			: base( new ArchiveRowTypeInfo( "document", "[SR_AA_DOCUMENTS]", false ) )
		{
		}
	}

	/// <summary>
	/// Source here is the right member of a pair of relations. The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksDocumentByDestinationProvider : LinksByDestinationProviderBase<LinksDocumentByDestinationExtender>
	{
		public LinksDocumentByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "document", "[SR_AA_DOCUMENTS]", false ) )
		{
		}
	}

	// ----------------------------------------------------------------------------

	#region Extenders

	public class LinksDocumentByDestinationExtender : DocumentDocumentExtender
	{
		/// <summary>
		/// This is the restriction column a client sets to look up documents by destination.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationDocumentIdRestriction = new ArchiveColumnInfo( "destinationDocumentRestrictionId", "[SR_RESTRICTION_LINKDOCUMENTDESTINATION]", "[SR_RESTRICTION_LINKDOCUMENTDESTINATION_TOOLTIP]", "int", false, false, "8c", "int" );

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			// The base query runs first, so the document table is set up before the id is mapped.
			MapSimpleReturnField( ((DocumentTableInfo)TableToExtend).DocumentId, _colDestinationDocumentIdRestriction );
		}
	}

	#endregion Extenders

	// ----------------------------------------------------------------------------
}
