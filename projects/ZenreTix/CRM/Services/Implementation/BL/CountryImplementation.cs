/*
 * Maps countries between the service-level Country carrier, the database row and the country
 * cache. Reads go through the cache: GetCountry and PopulateFromSoDataReader both take only an id
 * and rebuild the carrier from the cached entry. A reader therefore only has to supply the country
 * id as its first column, which GetCountryListItemSelect provides, ordered by name. Writes go
 * through SaveCountry, which needs the admin-lists or admin-all function right, rejects a
 * duplicate name, copies every carrier field onto the row and saves it. CreateDefaultCountry
 * builds a carrier from a fresh, unsaved row.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using Img = System.Drawing.Image;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class CountryImplementation
	{
		/// <summary>
		/// Method that checks permissions for this object and raises exception if the user doesn't have sufficient permission.
		/// </summary>
		private static void CheckPermissions()
		{
			FunctionRightCache cache = FunctionRightCache.GetCurrent();
			// The exception is raised only when both rights are missing; holding either one is
			// enough to proceed.
			if (!cache.HasFunctionRight("admin-lists") && !cache.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}

		/// <summary>
		/// Gets a <see cref="Country"/>
		/// </summary>
		/// <param name="countryId"> The country id of the Country that should be fetched.</param>
		public static Country GetCountry(int countryId)
		{
			// Reads from the country cache rather than the database, so an id the cache does not
			// know gives null.
			return PopulateFromCountryCache(countryId);
		}

		/// <summary>
		/// Creates a default Country
		/// </summary>
		public static Country CreateDefaultCountry()
		{

			return PopulateFromRow(CountryRow.CreateNew());
		}

		/// <summary>
		/// Saves a <see cref="Country"/>
		/// </summary>
		/// <param name="country">The <see cref="Country"/> to save.</param>
		public static Country SaveCountry(Country country)
		{
			// Permissions are checked before the row is fetched, so an unauthorised call writes
			// nothing.
			CheckPermissions();

			// When no row has this id, the returned row is new, and the rank step below treats it
			// as an insert.
			CountryRow row = CountryRow.GetFromIdxCountryId(country.CountryId);
			// The country's own id is passed to the checker along with the name; a reported match
			// throws before any field is written.
			if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), country.Name, country.CountryId))
			{
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			}

			//Update Fields
			row.CurrencyId = country.CurrencyId;
			row.DialInPrefix = country.DialInPrefix;
			row.DomainName = country.DomainName;
			row.EnglishName = country.EnglishName;
			row.InterAreaPrefix = country.InterAreaPrefix;
			row.Name = country.Name;
			row.OrgNrText = country.OrgNrText;
			row.ZipPrefix = country.ZipPrefix;
			row.Abbrev2 = country.TwoLetterISOCountry;
			row.Abbrev3 = country.ThreeLetterISOCountry;
			row.AddressLayout = country.AddressLayoutId;
			row.AddressLayoutDomestic = country.DomesticAddressLayoutId;
			row.AddressLayoutForeign = country.ForeignAddressLayoutId;
			// The flag is stored as a short, true as 1 and false as 0; PopulateFromRow reads back
			// only 1 as deleted.
			row.Deleted = (short)(country.Deleted ? 1 : 0);
			row.Tooltip = country.Tooltip;
			// A new row takes the next rank for the table from ListsHelper and ignores the
			// carrier's Rank; an existing row keeps the rank the caller sent.
			row.Rank = (short)(row.IsNew ? ListsHelper.GetNextRank(row.TableInfo.DbName) : country.Rank);
			row.Save();

			// The id and rank are copied back after Save so the caller sees the values assigned to
			// a new row; the same carrier object is returned.
			country.CountryId = row.CountryId;
			country.Rank = row.Rank;
			return country;
		}

		/// <summary>
		/// Fill out a Country obj from a <see cref="CountryRow"/>
		/// </summary>
		/// <param name="row">The row from HiDataBase that should be used to fill out the object.</param>
		/// <returns>A <see cref="Country"/>.</returns>
		private static Country PopulateFromRow(CountryRow row)
		{
			// Copies every row field one to one; Deleted is true only when the stored short equals
			// 1, so any other value reads as not deleted.
			return new Country
			{
				CountryId = row.CountryId,
				CurrencyId = row.CurrencyId,
				DialInPrefix = row.DialInPrefix,
				DomainName = row.DomainName,
				EnglishName = row.EnglishName,
				InterAreaPrefix = row.InterAreaPrefix,
				Name = row.Name,
				OrgNrText = row.OrgNrText,
				ZipPrefix = row.ZipPrefix,
				Rank = row.Rank,
				AddressLayoutId = row.AddressLayout,
				DomesticAddressLayoutId = row.AddressLayoutDomestic,
				ForeignAddressLayoutId = row.AddressLayoutForeign,
				ThreeLetterISOCountry = row.Abbrev3,
				TwoLetterISOCountry = row.Abbrev2,
				Tooltip = row.Tooltip,
				Deleted = (row.Deleted == 1)
			};
		}

		/// <summary>
		/// Method that gets the flag of a Country object.
		/// </summary>
		/// <param name="countryId">CountryId of the Country</param>
		/// <returns>Always null; no flag image is provided.</returns>
		public static Img GetCountryFlag(int countryId)
		{
			return null;
		}

		/// <summary>
		/// Populate <see cref="Country"/> from DB.
		/// </summary>
		/// <param name="reader">Data row from a reader.</param>
		public static Country PopulateFromSoDataReader(SoDataReader reader)
		{
			// A closed reader yields null instead of a country.
			if (reader.IsClosed)
			{
				return null;
			}

			// Only column 0 is read and cast to int, so it must hold the country id. All other
			// data comes from the cache, which means a row whose id the cache lacks yields null
			// even though the row was read.
			return PopulateFromCountryCache((int)reader[0]);
		}

		/// <summary>
		/// Creates a base Select command to the database for countries.
		/// </summary>
		/// <param name="c">QfSpecific implementation of CountryTableInfo.</param>
		/// <returns>Base command for Country.</returns>
		public static Select GetCountryListItemSelect(CountryTableInfo c)
		{
			// Returns only the country id, ordered by name; callers add restrictions such as an id
			// list or a deleted filter.
			Select q = S.NewSelect();
			q.ReturnFields.Add(c.CountryId);
			q.OrderBy.Add(c.Name);

			return q;
		}

		/// <param name="countryId"> The ID of the country to read.</param>
		/// <returns>An intialized <see cref="Country"/> object or null if countryId is not valid.</returns>
		private static Country PopulateFromCountryCache(int countryId)
		{
			// An id unknown to the cache skips the mapping and returns null.
			ZenreTix.CRM.Globalization.Country country = CountryCache.GetCurrent().GetFromId(countryId);

			if (country != null)
			{
				var carrier = new Country
				{
					CountryId = country.CountryId,
					CurrencyId = country.CurrencyId,
					EnglishName = country.EnglishName,
					Name = country.Name,
					ThreeLetterISOCountry = country.ISO3166Alpha3,
					TwoLetterISOCountry = country.ISO3166Alpha2,
					OrgNrText = country.OrgNrText,
					DomainName = country.DomainName,
					DialInPrefix = country.PhoneDialInPrefix,
					InterAreaPrefix = country.PhoneDialInterAreaPrefix,
					ZipPrefix = country.ZipPrefix,
					Rank = country.Rank,
					Tooltip = country.Tooltip,
					Deleted = country.Deleted
				};

				// Each layout id is chosen by fallback: postal format first, then street, then
				// person, stopping at the first LayoutId above zero. Example: postal 0, street 5,
				// person 7 gives 5. When no present format has a positive id, the result is the
				// LayoutId of the last present format, or 0 when none is present.
				int addressLayoutId = 0;
				if (addressLayoutId <= 0 && country.AddressLayout != null && country.AddressLayout.ContactPostalAddressFormat != null)
				{
					addressLayoutId = country.AddressLayout.ContactPostalAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayout != null && country.AddressLayout.ContactStreetAddressFormat != null)
				{
					addressLayoutId = country.AddressLayout.ContactStreetAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayout != null && country.AddressLayout.PersonAddressFormat != null)
				{
					addressLayoutId = country.AddressLayout.PersonAddressFormat.LayoutId;
				}
				carrier.AddressLayoutId = addressLayoutId;

				// Reset to 0 so the general layout's result does not carry into the foreign one;
				// the same postal, street, person fallback follows.
				addressLayoutId = 0;
				if (country.AddressLayoutForeign != null && country.AddressLayoutForeign.ContactPostalAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutForeign.ContactPostalAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayoutForeign != null && country.AddressLayoutForeign.ContactStreetAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutForeign.ContactStreetAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayoutForeign != null && country.AddressLayoutForeign.PersonAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutForeign.PersonAddressFormat.LayoutId;
				}
				carrier.ForeignAddressLayoutId = addressLayoutId;

				// Reset again for the domestic layout, which uses the same fallback.
				addressLayoutId = 0;
				if (country.AddressLayoutDomestic != null && country.AddressLayoutDomestic.ContactPostalAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutDomestic.ContactPostalAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayoutDomestic != null && country.AddressLayoutDomestic.ContactStreetAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutDomestic.ContactStreetAddressFormat.LayoutId;
				}
				if (addressLayoutId <= 0 && country.AddressLayoutDomestic != null && country.AddressLayoutDomestic.PersonAddressFormat != null)
				{
					addressLayoutId = country.AddressLayoutDomestic.PersonAddressFormat.LayoutId;
				}
				carrier.DomesticAddressLayoutId = addressLayoutId;

				return carrier;
			}

			return null;
		}

		/// <param name="name"> The name of the country to read.</param>
		/// <returns>An intialized <see cref="Country"/> object or null if name is not valid.</returns>
		private static Country PopulateFromCountryCache(string name)
		{
			// Only the identity and naming fields are filled; prefixes, rank, tooltip, the deleted
			// flag and the layout ids stay at their defaults.
			ZenreTix.CRM.Globalization.Country country = CountryCache.GetCurrent().GetFromCountryName(name);

			if (country != null)
			{
				return new Country
				{
					CountryId = country.CountryId,
					CurrencyId = country.CurrencyId,
					EnglishName = country.EnglishName,
					Name = country.Name,
					ThreeLetterISOCountry = country.ISO3166Alpha3,
					TwoLetterISOCountry = country.ISO3166Alpha2,
					OrgNrText = country.OrgNrText
				};
			}

			return null;
		}
	}
}
