/*
 * Reads satellites, saves their license assignments, and reads and saves the central license set.
 * GetFromId fills each field only when CarrierUtility.HandleFieldRights grants read access for
 * that field under the row's sentries. Area and contact are loaded as nested objects, and their id
 * fields are then checked again on those nested objects. Satellite licenses are fetched with the
 * satellite id and false, while central licenses are fetched with id 0 and true. Both save paths
 * take the current license owners, apply the incoming LicenseOwner values through
 * LicenseConvertionHelper, save every owner and then return a fresh read. Creating a satellite
 * always throws.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using System;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.License;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class SatelliteImplementation
	{
		public static Satellite CreateDefault()
		{
			// Satellites can only be read here and have their licenses saved; this method always
			// throws.
			throw new SoException("NetServer does not support creating new satellites", true);
		}

		/// <summary>
		///  Gets a <see cref="Satellite"/> and populates it with data from 
		/// the table Satellite using the specified <i>Satellite id</i>. 
		/// </summary>
		/// <param name="satelliteId">Specifies which <see cref="Satellite"/> to get.</param>
		/// <returns><see cref="Satellite"/></returns>
		public static Satellite GetFromId(int satelliteId)
		{
			SatelliteRow row = new SatelliteRow.IdxSatelliteId(satelliteId);

			Satellite item = new Satellite();
			// The table-level right is recorded on the item before the per-field checks run.
			item.TableRight = row.Sentries.TableRight(row.TableInfo);

			// The return value of HandleFieldRights decides whether the field is filled; when it
			// returns false, the related object is not loaded at all.
			if (CarrierUtility.HandleFieldRights("Area", item, row.Sentries, row.SatelliteTableInfo.AreaId, typeof(Area), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.Area = AreaImplementation.GetArea(row.AreaId);
				CarrierUtility.HandleFieldRights("AreaId", item.Area, row.Sentries, row.SatelliteTableInfo.AreaId, typeof(int), ZenreTix.CRM.Security.EFieldRight.Read, true);
			}

			if (CarrierUtility.HandleFieldRights("Contact", item, row.Sentries, row.SatelliteTableInfo.ContactId, typeof(Contact), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.Contact = ContactImplementation.GetContact(row.ContactId);
				CarrierUtility.HandleFieldRights("ContactId", item.Contact, row.Sentries, row.SatelliteTableInfo.ContactId, typeof(int), ZenreTix.CRM.Security.EFieldRight.Read, true);
			}

			if (CarrierUtility.HandleFieldRights("Created", item, row.Sentries, row.SatelliteTableInfo.Registered, typeof(DateTime), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.Created = row.Registered;
			}

			if (CarrierUtility.HandleFieldRights("CreatedBy", item, row.Sentries, row.SatelliteTableInfo.RegisteredAssociateId, typeof(Associate), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.CreatedBy = AssociateImplementation.GetAssociate(row.RegisteredAssociateId);
			}

			// LicenseOwners is filled without a field-right check, unlike every other field in
			// this method.
			item.LicenseOwners = LicenseConvertionHelper.ConvertToLicenseOwner(LicenseManager.GetCurrent().GetSatelliteLicenses(satelliteId, false));

			if (CarrierUtility.HandleFieldRights("SatelliteId", item, row.Sentries, row.SatelliteTableInfo.SatelliteId, typeof(int), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.SatelliteId = row.SatelliteId;
			}

			if (CarrierUtility.HandleFieldRights("Updated", item, row.Sentries, row.SatelliteTableInfo.Updated, typeof(DateTime), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.Updated = row.Updated;
			}

			if (CarrierUtility.HandleFieldRights("UpdatedBy", item, row.Sentries, row.SatelliteTableInfo.UpdatedAssociateId, typeof(Associate), ZenreTix.CRM.Security.EFieldRight.Read, true))
			{
				item.UpdatedBy = AssociateImplementation.GetAssociate(row.UpdatedAssociateId);
			}

			return item;
		}

		public static LicenseOwner[] GetCentralLicense()
		{
			return LicenseConvertionHelper.ConvertToLicenseOwner(LicenseManager.GetCurrent().GetSatelliteLicenses(0, true));
		}

		public static LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
		{
			// The central license set is addressed as satellite id 0 with the flag set to true.
			var owners = LicenseManager.GetCurrent().GetSatelliteLicenses(0, true);
			LicenseConvertionHelper.UpdateFromLicenseOwner(owners, license);
			foreach (var owner in owners)
				owner.Save();

			return GetCentralLicense();
		}

		/// <summary>
		/// Only the license owners are written; other values on the incoming satellite are not
		/// stored, and the result is read again through GetFromId.
		/// </summary>
		public static Satellite Save(Satellite satellite)
		{

			var owners = LicenseManager.GetCurrent().GetSatelliteLicenses(satellite.SatelliteId, false);
			LicenseConvertionHelper.UpdateFromLicenseOwner(owners, satellite.LicenseOwners);
			foreach (var owner in owners)
				owner.Save();

			return SatelliteImplementation.GetFromId(satellite.SatelliteId);
		}
	}
}
