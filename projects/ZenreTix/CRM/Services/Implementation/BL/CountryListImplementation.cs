/*
 * Loads arrays of Country carriers by running a select from
 * CountryImplementation.GetCountryListItemSelect. Results come back ordered by name and carry only
 * ids, and each id is resolved through the country cache. GetCountryList restricts the select to
 * given ids, GetCountries applies no restriction, and GetAllCountries can exclude deleted rows.
 */
using System.Collections;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Services.Implementation.BL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class CountryListImplementation
	{
		/// <summary>
		/// Gets a list of countries <see cref="Country"/>
		/// </summary>
		/// <param name="countryIds">The ids of the countries to fetch.</param>
		/// <returns>An <see cref="Country"/> array containing the countries.</returns>
		public static Country[] GetCountryList(int[] countryIds)
		{
			// Null or empty input returns an empty array without opening a connection.
			if (CollectionOps.IsNullOrEmpty(countryIds))
			{
				return new Country[0];
			}

			Argument[] arguments = Argument.ToArgumentArray(countryIds);

			CountryTableInfo countryTableInfo = TablesInfo.GetCountryTableInfo();
			Select query = CountryImplementation.GetCountryListItemSelect(countryTableInfo);
			// Ids absent from the table produce no element, and a repeated input id still matches
			// its row only once.
			query.Restriction = countryTableInfo.CountryId.In(arguments);

			return PopulateFromSelectCommand(query);
		}

		/// <summary>
		/// Gets all countries <see cref="Country"/>
		/// </summary>
		/// <returns>An <see cref="Country"/> array containing the Countries.</returns>
		public static Country[] GetCountries()
		{
			// No deleted filter is applied, so deleted countries are included, as with
			// GetAllCountries(true).
			return PopulateFromSelectCommand(CountryImplementation.GetCountryListItemSelect(TablesInfo.GetCountryTableInfo()));
		}

		/// <summary>
		/// Gets all countries <see cref="Country"/>
		/// </summary>
		/// <returns>An <see cref="Country"/> array containing the Countries.</returns>
		/// <param name="includeDeleted">Should the returned list of countries include deleted countries</param>
		public static Country[] GetAllCountries(bool includeDeleted)
		{
			CountryTableInfo countryTableInfo = TablesInfo.GetCountryTableInfo();
			Select select = CountryImplementation.GetCountryListItemSelect(countryTableInfo);

			if (!includeDeleted)
				select.RestrictionAnd(countryTableInfo.Deleted.Equal(false));

			return PopulateFromSelectCommand(select);
		}

		/// <summary>
		/// The the list of countries from a specific query
		/// </summary>
		/// <param name="query">The query predefined and restricted to return country list.</param>
		/// <returns>The list of countries</returns>
		private static Country[] PopulateFromSelectCommand(Select query)
		{
			// A null query yields an empty array. Each reader row adds one element, and a country
			// the cache does not know is added as null, so the array can hold null entries.
			ArrayList tmpList = new ArrayList();

			if (query != null)
			{
				using (SoConnection connection = ConnectionFactory.GetConnection())
				{
					using (SoCommand command = connection.CreateCommand())
					{
						// The connection is opened only after the command exists; the using blocks
						// close reader, command and connection even when reading throws.
						connection.Open();
						command.SqlCommand = query;
						using (SoDataReader reader = command.ExecuteReader())
						{
							while (reader.Read())
							{
								tmpList.Add(CountryImplementation.PopulateFromSoDataReader(reader));
							}
						}
					}
				}
			}

			return (Country[])tmpList.ToArray(typeof(Country));
		}
	}
}
