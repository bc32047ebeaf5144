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
	/// Provides all of the selections that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksSelection", Int32.MaxValue / 2 )]
	public class LinksSelectionProvider : LinksProviderBase<LinksSelectionBySourceLeftProvider, 
				LinksSelectionBySourceRightProvider, LinksSelectionByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksSelection";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksSelectionProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksSelectionBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksSelectionBySourceLeftExtender>
	{
		/// <summary>
		/// This supplies the entity name and label used for selection rows found from the left side
		/// of a link.
		/// </summary>
		public LinksSelectionBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "Selection", "[SR_SINGULAR_SELECTION]",false) )
		{ }
	}
}
