using System;
using System.Linq;

using ZenreTix.Archive;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Files linked left as a Relation.  Implemented anywhere whether or not these things are currently files.
	/// The relation record is a left, and it's partner is right, must be requested which side you want
	/// </summary>
	public abstract class LinksBySourceProviderLeftBase<MainExtenderType> : LinksBySourceProviderBase<MainExtenderType>
		where MainExtenderType : IArchiveExtender, new()
	{
		protected LinksBySourceProviderLeftBase( ArchiveRowTypeInfo entity )
			: base( entity )
		{
		}

		protected override void ProcessSourceRestriction( TableInfo sourceTable, ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery )
		{
			// The restriction value is matched against the left-side record id, and the left-side
			// table number must equal the source table, so an id from another table with the same
			// number is not picked up.
			targetQuery.AddExpansion( restriction, RestrictionOperations.CreateSqlRestriction( restriction, _relationsTable.SourceRecord ).And( _relationsTable.SourceTable.Equal( S.Parameter( sourceTable.Definition.TableNumber ) ) ) );
		}
	}

	/// <summary>
	/// Files linked right as a Relation.  Implemented anywhere whether or not these things are currently files.
	/// The relation record is a left, and it's partner is right, must be requested which side you want
	/// </summary>
	public abstract class LinksBySourceProviderRightBase<MainExtenderType> : LinksBySourceProviderBase<MainExtenderType>
		where MainExtenderType : IArchiveExtender, new()
	{
		protected LinksBySourceProviderRightBase( ArchiveRowTypeInfo entity )
			: base( entity )
		{
		}

		protected override void ProcessSourceRestriction( TableInfo sourceTable, ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery )
		{
			// Mirror of the left-side version: the restriction value is matched against the
			// right-side record id, and the right-side table number must equal the source table.
			targetQuery.AddExpansion( restriction, RestrictionOperations.CreateSqlRestriction( restriction, _relationsTable.DestinationRecord ).And( _relationsTable.DestinationTable.Equal( S.Parameter( sourceTable.Definition.TableNumber ) ) ) );
		}
	}

	/// <summary>
	/// Files relation destinations - the right side of a Relation record
	/// </summary>
	public abstract class LinksByDestinationProviderBase<MainExtenderType> : TypedQueryProviderBase<ArchiveRow, MainExtenderType>
		where MainExtenderType : IArchiveExtender, new()
	{
		protected ArchiveRowTypeInfo _entity;

		protected LinksByDestinationProviderBase( ArchiveRowTypeInfo entity )
			: base( entity )
		{
			// Kept so row population can write this entity's name into the link hints.
			_entity = entity;
		}

		protected override void InnerPopulateRowFromReader( SoDataReader reader, ArchiveRow row )
		{
			// The navigation hint is added only when it differs from this entity's name, so a
			// repeated pass does not add a second nav entry.
			if( CollectionOps.GetNamedValue( row.LinkHint, "nav" ) != _entity.Name )
				row.AddLinkHint( "nav=" + _entity.Name );

			// An id hint already present is kept; only a missing or blank one is filled from the
			// row key.
			if( String.IsNullOrWhiteSpace( CollectionOps.GetNamedValue( row.LinkHint, _entity + "_id" ) ) )
				row.AddLinkHint( String.Format( "{0}_id={1}", _entity.Name, row.RowKey ) );
		}
	}

	/// <summary>
	/// Base for providers based on links
	/// </summary>
	public abstract class LinksProviderBase<BySourceLeftProvider, BySourceRightProvider, ByDestinationProvider> : MultiQueryProviderBase
			where BySourceLeftProvider : IArchiveProvider, new()
			where BySourceRightProvider : IArchiveProvider, new()
			where ByDestinationProvider : IArchiveProvider, new()
	{
		#region Declarations
		private BySourceLeftProvider _bySourceLeft;
		private BySourceRightProvider _bySourceRight;
		private ByDestinationProvider _byDestination;
		#endregion

		#region Constructor
		public LinksProviderBase()
		{
			// if no source/destination restrictions, don't go to any sub provider since we have an error state
			RestrictionRequiresAll = false;

			// add the sub providers for our own management and mapping
			_bySourceLeft = AddSubProvider( new BySourceLeftProvider() );
			// The left and right sub providers are added together, and SetRestriction expects both
			// to stay or both to be dropped.
			_bySourceRight = AddSubProvider( new BySourceRightProvider() );
			_byDestination = AddSubProvider( new ByDestinationProvider() );
		}
		#endregion

		#region IArchiveProvider Members
		/// <summary>
		/// Overrides the virtual method.
		/// This method gets all columns that match with the restrictions specified by the clients
		/// It might retrieve a lot of same columns, so to make it more efficient you can check which column
		/// is already present in the <code>dict</code>. To avoid a whole recalculation just return false.
		/// The values that are already in the dictonary will not be replaced.
		/// </summary>
		/// <param name="restrictions"></param>
		/// <returns>
		/// Returns a boolean value to indicate whether the dictionary for the SQL parameters should be recalculated.
		/// </returns>
		public override bool SetRestriction( ArchiveRestrictionInfo[] restrictions )
		{
			// set the restriction on all sub providers
			bool recalcParams = SetRestrictionAndDropUnrestrictedProviders( restrictions );

			// check whether the source-left provider is still present
			bool issetLeftProvider = ( Providers.IndexOf( _bySourceLeft ) != -1 );

			// wait... now we're DONT allow the SetLeft and SetRight.  Now we CAN do that and get both
			// sides of the conversation, to display who was talking to who.   If you don't want that
			// the client must select a specfic name
			bool issetRightProvider = ( Providers.IndexOf( _bySourceRight ) != -1 );
			// Both by-source providers receive the same restrictions, so only one surviving means
			// the two did not react symmetrically; this is treated as an internal error, not a
			// client mistake.
			if( issetLeftProvider != issetRightProvider )
			{
				string msg = "Internal error, by source left/right providers did not react symmetrically\n\t{0}\n\t{1}";
				throw new SoIllegalOperationException( String.Format( msg, GetType().Name, ParameterBuilder.FormatObjects( "\n\t", restrictions ) ) );
			}

			// don't allow both left/right and destination filters
			bool issetDestinationProvider = ( Providers.IndexOf( _byDestination ) != -1 );

			// Checking only the left provider is enough here, because the symmetry check above
			// already guarantees the right provider matches it.
			if( issetLeftProvider && issetDestinationProvider )
			{
				string msg = "The {0} can use EITHER by-source OR by-destination restrictions - not both.\n\t{1}";
				throw new SoIllegalOperationException( String.Format( msg, GetType().Name, ParameterBuilder.FormatObjects( "\n\t", restrictions ) ) );
			}

			// This value comes from SetRestrictionAndDropUnrestrictedProviders; the checks above
			// only throw and never change it.
			return recalcParams;
		}
		#endregion
	}

	/// <summary>
	/// Provides all of the appointments that are tied to a relation in some manner.
	/// We do this by acting as a manager of a left and right provider.  The client 'must' 
	/// set either the left or the right side using the special ledtails and restrictions that
	/// we built for them.   The built was from the LED and we're just checking to see if it's there.
	/// </summary>
	[ArchiveProvider( "LinksAppointments", Int32.MaxValue / 2 )]
	public class LinksAppointmentProvider : LinksProviderBase<LinksAppointmentBySourceLeftProvider, LinksAppointmentBySourceRightProvider, LinksAppointmentByDestinationProvider>
	{
		#region Declarations
		/// <summary>
		/// This must match the name in the ArchiveProvider attribute above.
		/// </summary>
		public const string ProviderName = "LinksAppointments";
		#endregion

		#region Constructor
		/// <summary>
		/// Empty constructor needed for LED
		/// </summary>
		public LinksAppointmentProvider()
		{
		}
		#endregion
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksAppointmentBySourceLeftProvider : LinksBySourceProviderLeftBase<LinksAppointmentBySourceLeftExtender>
	{
		/// <summary>
		/// The entity name and resource label must match the right-side and destination providers,
		/// so all three sub providers describe the same row type.
		/// </summary>
		public LinksAppointmentBySourceLeftProvider()
			: base( new ArchiveRowTypeInfo( "appointment", "[SR_AA_FOLLOWUPS]",false) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksAppointmentBySourceRightProvider : LinksBySourceProviderRightBase<LinksAppointmentBySourceRightExtender>
	{
		public LinksAppointmentBySourceRightProvider()
			: base(  new ArchiveRowTypeInfo( "appointment", "[SR_AA_FOLLOWUPS]", false ) )
		{ }
	}

	/// <summary>
	/// Source here is the right member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksAppointmentByDestinationProvider : LinksByDestinationProviderBase<LinksAppointmentByDestinationExtender>
	{
		public LinksAppointmentByDestinationProvider()
			: base( new ArchiveRowTypeInfo( "appointment", "[SR_AA_FOLLOWUPS]", false ) )
		{ }	
	}

// ----------------------------------------------------------------------------
#region Extenders

	public class LinksAppointmentByDestinationExtender : AppointmentAppointmentExtender
	{
		#region Declarations
		/// <summary>
		/// This is the restriction column a client sets to look up appointments by destination
		/// instead of by source.
		/// </summary>
		protected ArchiveColumnInfo _colDestinationAppointmentIdRestriction = new ArchiveColumnInfo( "destinationAppointmentRestrictionId", "[SR_RESTRICTION_LINKAPPOINTMENTDESTINATION]", "[SR_RESTRICTION_LINKAPPOINTMENTDESTINATION_TOOLTIP]", "int", false, false, "8c", "int" );
		#endregion

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
			// The base query is built first, so the appointment table it sets up is already in
			// place before the id is mapped as a return field.
			MapSimpleReturnField( ((AppointmentTableInfo)TableToExtend).AppointmentId, _colDestinationAppointmentIdRestriction );
		}
	}

	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the right member of that relation.
	/// </summary>
	public class LinksAppointmentBySourceLeftExtender : AppointmentExtenderBase
	{
		#region Implement base
		protected override AppointmentTableInfo SetJoin()
		{
			AppointmentTableInfo ourTable = TablesInfo.GetAppointmentTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The left side of the link is the source, so appointments are joined on the
			// right-side record. The table number check keeps ids that belong to other tables out
			// of the join.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.DestinationRecord.Equal( ourTable.AppointmentId ),
					relationTable.DestinationTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}


	/// <summary>
	/// Source here is the left member of a pair of relations.  The user has found a relation, now
	/// they have a lookup result, and they need the things to the left member of that relation.
	/// </summary>
	public class LinksAppointmentBySourceRightExtender : AppointmentExtenderBase
	{
		#region Implement base
		protected override AppointmentTableInfo SetJoin()
		{
			AppointmentTableInfo ourTable = TablesInfo.GetAppointmentTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			// The right side of the link is the source, so appointments are joined on the
			// left-side record, restricted to the appointment table number.
			RootQuery.Query.JoinRestriction.InnerJoin( relationTable.SourceRecord.Equal( ourTable.AppointmentId ),
					relationTable.SourceTable.Equal( S.Parameter( ourTable.Definition.TableNumber ) ) );

			return ourTable;
		}
		#endregion Implement base
	}

#endregion Extenders
// ----------------------------------------------------------------------------
}
