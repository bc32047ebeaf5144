/*
 * Stores and reads named config parameters attached to audience layouts, splitting long values
 * across several rows numbered by Seqno and joining them back on read. SaveConfigParameter finds
 * or creates the layout by instance name, loads the rows already stored for the parameter, and
 * fits the row set to the number of chunks needed. It then writes one chunk per row, each with a
 * token appended. Every reader goes through GetAudienceConfigRows, which picks rows either by
 * layout instance name or, for a positive person id, by the layout linked to that person's
 * associate. PopulateFromRows then joins the chunks in Seqno order after stripping the token.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation
{
	class AudienceConfigParameterImplementation
	{
		/// <summary>
		/// Saves a <see cref="AudienceConfigParameter"/> on the layout with the given instance name,
		/// creating the layout if it does not exist yet.
		/// </summary>
		/// <param name="layoutName">Layoutform instance name</param>
		/// <param name="configParameter"> <see cref="AudienceConfigParameter"/> to save</param>
		/// <returns>A saved passed parameter object.</returns>
		public static AudienceConfigParameter SaveConfigParameter( string layoutName, AudienceConfigParameter configParameter )
		{
			AudienceLayoutRow.CustomSearch searchRow = new AudienceLayoutRow.CustomSearch();
			searchRow.Restriction = searchRow.TableInfo.InstanceName.Like( layoutName );

			// The search converts to a single layout row, and IsNew marks that no layout matched
			// the name. In that case a layout is created and saved first, so that its
			// AudienceLayoutId can be stamped on the config rows below.
			AudienceLayoutRow layoutRow = searchRow;
			if (layoutRow.IsNew)
			{
				layoutRow = AudienceLayoutRow.CreateNew();
				layoutRow.InstanceName = layoutName;
				layoutRow.Save();
			}

			// Load existing AudienceConfig parameters
			AudienceConfigRows configValueRows = GetAudienceConfigRows( layoutName, configParameter.Name, 0 );

			// prepare config values (split properly and build an array)
			int maxValueLength = TablesInfo.GetAudienceConfigTableInfo().ConfigValue.Definition.Length - 1 -
				"§¤§".Length;
			// The loop is a ceiling division of the value length by the chunk length. For example,
			// with a chunk length of 251 and a 600-character value, the remaining length goes 600,
			// 349, 98, -153, giving 3 rows.
			int requiredValueRows = 0;

			int configValueLength = configParameter.Value.Length;
			while (configValueLength > 0)
			{
				requiredValueRows++;
				configValueLength -= maxValueLength;
			}
			// An empty value still needs one row; otherwise the parameter would not be stored at
			// all.
			if (requiredValueRows == 0)
			{
				// Make sure we write at least once
				requiredValueRows = 1;
			}

			// Populate and save config value rows
			RowHelper.ForceTableRowsCount( configValueRows, requiredValueRows );

			// The same counter is passed to GetSubString together with the chunk length and is
			// stored as Seqno. Readers order by Seqno to put the chunks back together in this
			// order.
			short currentValueRowNumber = 0;
			foreach (AudienceConfigRow row in configValueRows)
			{
				row.AudienceLayoutId = layoutRow.AudienceLayoutId;
				row.ConfigName = configParameter.Name;
				// The token appended here is removed by RemoveWhiteSpaceToken in PopulateFromRows
				// when the chunks are joined.
				row.ConfigValue = Util.Utility.AppendWhiteSpaceToken( Util.Utility.GetSubString( configParameter.Value, currentValueRowNumber, maxValueLength ) );
				row.Seqno = currentValueRowNumber;

				currentValueRowNumber++;
			}
			configValueRows.Save();

			// Rebuilds the result from the rows just saved, with readValueOnly false, so the
			// layout id, dates and creator and updater names are filled in as well.
			return PopulateFromRows( configValueRows, false );
		}

		public static void DeleteConfigParameter( string layoutName, string parameterName )
		{
			// Deletes every chunk row of the parameter on the named layout. An empty or null name
			// gives a new row set instead of a search result.
			GetAudienceConfigRows( layoutName, parameterName, 0 ).Delete();
		}

		/// <summary>
		/// The value readers return an empty string when no rows match, while the object readers
		/// return null in that case.
		/// </summary>
		public static string GetConfigParameterValue( string layoutName, string parameterName )
		{
			return GetParameterValue( GetPopulatedConfigParam( layoutName, parameterName, 0, true ) );
		}

		public static AudienceConfigParameter GetConfigParameter( string layoutName, string parameterName )
		{
			return GetPopulatedConfigParam( layoutName, parameterName, 0, false );
		}

		public static AudienceConfigParameter GetMyConfigParameter( string parameterName )
		{
			// The "My" variants pass the current principal's person id with an empty instance
			// name. When that id is positive, the person-link branch chooses the layout and the
			// instance name is ignored.
			return GetPopulatedConfigParam( string.Empty, parameterName, SoContext.CurrentPrincipal.PersonId, false );
		}

		public static string GetMyConfigParameterValue( string parameterName )
		{
			return GetParameterValue( GetPopulatedConfigParam( string.Empty, parameterName, SoContext.CurrentPrincipal.PersonId, true ) );
		}

		public static string GetConfigParameterValueOnPerson( string parameterName, int personId )
		{
			return GetParameterValue( GetPopulatedConfigParam( string.Empty, parameterName, personId, true ) );
		}

		public static AudienceConfigParameter GetConfigParameterOnPerson( string parameterName, int personId )
		{
			return GetPopulatedConfigParam( string.Empty, parameterName, personId, false );
		}

		private static AudienceConfigParameter GetPopulatedConfigParam( string instanceName, string parameterName, int personId, bool readValueOnly )
		{
			AudienceConfigRows configRows = GetAudienceConfigRows( instanceName, parameterName, personId );
			return PopulateFromRows(configRows, readValueOnly);
		}

		private static AudienceConfigRows GetAudienceConfigRows( string instanceName, string parameterName, int personId )
		{
			// A null or empty parameter name skips the query and returns a newly created row set.
			if (parameterName == null || parameterName == string.Empty)
			{
				return AudienceConfigRows.CreateNew();
			}

			AudienceLayoutTableInfo audienceLayoutTableInfo = TablesInfo.GetAudienceLayoutTableInfo();

			AudienceConfigRows.CustomSearch searchRow = null;
			searchRow = new AudienceConfigRows.CustomSearch();
			// Joins config rows to their layout on AudienceLayoutId and matches the config name
			// with Like.
			searchRow.Restriction =  searchRow.TableInfo.AudienceLayoutId.Equal( audienceLayoutTableInfo.AudienceLayoutId ) & searchRow.TableInfo.ConfigName.Like( parameterName );

			// For a positive person id, the layout must be linked through the layout link table to
			// the associate table, with the target record set to that person's associate id.
			if (personId > 0)
			{
				AssociateCache cache = AssociateCache.GetCurrent();
				AudienceLayoutLinkTableInfo audienceLayoutLinkTableInfo = TablesInfo.GetAudienceLayoutLinkTableInfo();

				searchRow.Restriction = searchRow.Restriction &
					audienceLayoutTableInfo.AudienceLayoutId.Equal( audienceLayoutLinkTableInfo.AudienceLayoutId ) &
					audienceLayoutLinkTableInfo.TargetTable.Equal( S.Parameter( QuadaDor.GetCurrent().Dictionary["associate"].TableNumber ) ) &
					audienceLayoutLinkTableInfo.TargetRecord.Equal( S.Parameter( cache.GetPersonAssociateId( personId ) ) );
			}
			else
			{
				// A person id of zero or below falls back to matching the layout by instance name.
				searchRow.Restriction = searchRow.Restriction & audienceLayoutTableInfo.InstanceName.Like( instanceName );
			}

			// Ordering by Seqno returns the chunks in the order they were written, which
			// PopulateFromRows relies on when it concatenates them.
			searchRow.OrderBy.Add( searchRow.TableInfo.Seqno );

			return searchRow;
		}

		/// <summary>
		/// Populates a single <see cref="AudienceConfigParameter"/> from <see cref="AudienceConfigRows">here</see>
		/// </summary>
		/// <param name="configRows">Result of <see cref="GetAudienceConfigRows( string, string, int )"/>.</param>
		/// <param name="readValueOnly">If true, only reads the value and skips creation/update dates and associates (facilitates evaluation)</param>
		private static AudienceConfigParameter PopulateFromRows( AudienceConfigRows configRows, bool readValueOnly )
		{
			// Returns null when no rows match, which GetParameterValue turns into an empty string.
			if (configRows.Count == 0)
			{
				return null;
			}

			AudienceConfigParameter result = new AudienceConfigParameter();
			result.Value = string.Empty;
			// Despite its name, first becomes true once metadata has been copied. The layout id,
			// name, dates and creator and updater names therefore come only from the lowest-Seqno
			// row, and are never set when readValueOnly is true.
			bool first = false;
			foreach (AudienceConfigRow configRow in configRows)
			{
				if (!first
					&& !readValueOnly)
				{
					result.AudienceLayoutId = configRow.AudienceLayoutId;
					result.Name = configRow.ConfigName;
					result.CreatedDate = configRow.Registered;
					result.UpdatedDate = configRow.Updated;
					result.CreatedBy = AssociateCache.GetCurrent().GetAssociateFullName( configRow.RegisteredAssociateId );
					result.UpdatedBy = AssociateCache.GetCurrent().GetAssociateFullName( configRow.UpdatedAssociateId );
					first = true;
				}

				// Strips the token that SaveConfigParameter appended to each chunk before joining
				// the chunks.
				result.Value += Util.Utility.RemoveWhiteSpaceToken( configRow.ConfigValue );
			}

			return result;
		}

		private static string GetParameterValue( AudienceConfigParameter param )
		{
			return param != null? param.Value : string.Empty;
		}
	}
}
