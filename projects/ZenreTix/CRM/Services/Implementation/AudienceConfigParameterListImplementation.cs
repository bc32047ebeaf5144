/*
 * Lists every config parameter of one layout instance, or of the layout linked to a person, with
 * each multi-row value reassembled into one parameter. GetAudienceConfigRows orders rows by
 * ConfigName and then Seqno, so the rows of a parameter are contiguous and in chunk order.
 * GetPopulatedConfigParams walks them and starts a new parameter whenever the name changes. It
 * takes metadata from the first row of each group and joins the chunk values after removing the
 * token. Every path returns a non-null array.
 */
using System.Collections;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation
{
	class AudienceConfigParameterListImplementation
	{
		public static AudienceConfigParameter[] GetConfigParametersByLayoutName( string layoutName )
		{
			// Person id 0 makes GetAudienceConfigRows match layouts by instance name.
			return GetPopulatedConfigParams( layoutName, 0 );
		}
		
		/// <summary>
		/// Loads all <see cref="AudienceConfigParameter">parameters</see> for the passed <paramref name="personId"/>.
		/// </summary>
		/// <param name="personId">Person id</param>
		/// <returns>Returns all <see cref="AudienceConfigParameter">parameters</see> of the passed <paramref name="personId"/>.</returns>
		public static AudienceConfigParameter[] GetConfigParametersOnPerson( int personId )
		{
			return GetPopulatedConfigParams( string.Empty, personId );
		}

		/// <summary>
		/// Loads all <see cref="AudienceConfigParameter">parameters</see> for the current user.
		/// </summary>
		/// <returns>Returns all <see cref="AudienceConfigParameter">parameters</see> of the current user.</returns>
		public static AudienceConfigParameter[] GetMyConfigParameters()
		{
			// Uses the current principal's person id. A positive id selects the person-link
			// branch, and the empty instance name is then ignored.
			return GetPopulatedConfigParams( string.Empty, SoContext.CurrentPrincipal.PersonId );
		}

		private static AudienceConfigParameter[] GetPopulatedConfigParams( string instanceName, int personId )
		{
			AudienceConfigRows configRows = GetAudienceConfigRows( instanceName, personId );

			// no rows found -> return an empty array (always return non-null arrays)
			if (configRows.Count == 0)
			{
				return new AudienceConfigParameter[0];
			}

			ArrayList results = new ArrayList();
			// configParam stays null until the first row, so the first name change adds nothing to
			// the results.
			AudienceConfigParameter configParam = null;
			bool first = false;
			string existingConfigName = string.Empty;
			string currentConfigName = string.Empty;
			foreach (AudienceConfigRow configRow in configRows)
			{
				currentConfigName = configRow.ConfigName;
				// A name change closes the previous group. For example, rows (A,0), (A,1), (B,0)
				// give A built from two chunks, added when B is seen, while B is added after the
				// loop. The names are compared with an exact string comparison.
				if (currentConfigName != existingConfigName)
				{
					if(configParam != null)
					{
						results.Add(configParam);
					}
					configParam = new AudienceConfigParameter();
					configParam.Value = string.Empty;
					first = false;
					existingConfigName = currentConfigName;
				}

				// Metadata is copied only from the first row of each group, which is its lowest
				// Seqno.
				if (!first)
				{
					configParam.AudienceLayoutId = configRow.AudienceLayoutId;
					configParam.Name = configRow.ConfigName;
					configParam.CreatedDate = configRow.Registered;
					configParam.UpdatedDate = configRow.Updated;
					configParam.CreatedBy = AssociateCache.GetCurrent().GetAssociateFullName( configRow.RegisteredAssociateId );
					configParam.UpdatedBy = AssociateCache.GetCurrent().GetAssociateFullName( configRow.UpdatedAssociateId );
					first = true;
				}

				configParam.Value += Util.Utility.RemoveWhiteSpaceToken(configRow.ConfigValue);
			}

			// Adds the last group, because no later name change flushes it.
			if(configParam != null)
			{
				results.Add(configParam);
			}

			// Copies the untyped ArrayList into a typed array for the return value.
			AudienceConfigParameter[] parameters = new AudienceConfigParameter[results.Count];
			results.CopyTo( parameters );

			return parameters;
		}


		/// <summary>
		/// Loads <see cref="AudienceConfigRows"/> for specified <paramref name="personId"/>
		/// </summary>
		/// <param name="instanceName">Instance name</param>
		/// <param name="personId">Person id</param>
		/// <returns>Returns <see cref="AudienceConfigRows"/> for specified <paramref name="personId"/></returns>
		private static AudienceConfigRows GetAudienceConfigRows( string instanceName, int personId )
		{
			AudienceLayoutTableInfo audienceLayoutTableInfo = TablesInfo.GetAudienceLayoutTableInfo();

			AudienceConfigRows.CustomSearch searchRow = new AudienceConfigRows.CustomSearch();
			// Joins config rows to their layouts on AudienceLayoutId. Unlike the single-parameter
			// lookup, there is no name filter, so every parameter on the matched layouts is
			// returned.
			searchRow.Restriction = searchRow.TableInfo.AudienceLayoutId.Equal( audienceLayoutTableInfo.AudienceLayoutId );
			
			// For a positive person id, the layout must be linked to the associate table with the
			// target record set to that person's associate id. Otherwise the layout is matched by
			// instance name.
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
				searchRow.Restriction = searchRow.Restriction & audienceLayoutTableInfo.InstanceName.Like( instanceName );
			}
			// Sorting by ConfigName first keeps each parameter's rows together, and sorting by
			// Seqno second keeps its chunks in write order. The grouping loop depends on both.
			searchRow.OrderBy.Add( searchRow.TableInfo.ConfigName );
			searchRow.OrderBy.Add( searchRow.TableInfo.Seqno );

			return searchRow;
		}
	}
}
