/*
 * Converts license owners with their module license links into LicenseOwner carriers, and copies
 * carriers' Assigned flags back onto the matching links. Converting an array calls the
 * single-owner conversion for each owner, which calls ConvertToModuleLicenseLink for each link in
 * the owner's Modules and splits the results into restricted and unrestricted arrays. Updating
 * goes the other way: owners are matched by OwnerName, then links by module name through the
 * owner's indexer, and only the Assigned flag of links already present is changed.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.License;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services
{
	public static class LicenseConvertionHelper
	{
		/// <summary>
		/// A LicenseOwner array from a ModuleLicenseOwnerBase array
		/// </summary>
		/// <typeparam name="TLink"></typeparam>
		/// <typeparam name="TLinkRow"></typeparam>
		/// <param name="licenseOwners"></param>
		/// <returns></returns>
		public static LicenseOwner[] ConvertToLicenseOwner<TLink, TLinkRow>(this ModuleLicenseOwnerBase<TLink, TLinkRow>[] licenseOwners) where TLink : ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
		{
			// The list is presized to the input length, so the result has one carrier per owner in
			// the same order.
			var retval = new List<LicenseOwner>(licenseOwners.Length);
			foreach (var licenseOwner in licenseOwners)
			{
				retval.Add(licenseOwner.ConvertToLicenseOwner());
			}
			return retval.ToArray();
		}

		/// <summary>
		/// A LicenseOwner object from a ModuleLicenseOwnerBase object
		/// </summary>
		/// <typeparam name="TLink"></typeparam>
		/// <typeparam name="TLinkRow"></typeparam>
		/// <param name="licenseOwner"></param>
		/// <returns></returns>
		public static LicenseOwner ConvertToLicenseOwner<TLink, TLinkRow>(this ModuleLicenseOwnerBase<TLink, TLinkRow> licenseOwner) where TLink : ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
		{
			var retval = new LicenseOwner();
			retval.Name = licenseOwner.Owner.OwnerName;
			retval.Description = licenseOwner.Owner.OwnerDescription;

			var unrestricted = new List<ModuleLicenseLink>();
			var restricted = new List<ModuleLicenseLink>();

			// Each converted link goes into one of two lists by its Unrestricted flag, keeping the
			// Modules order within each list.
			foreach (var link in licenseOwner.Modules)
			{
				var moduleLicense = ConvertToModuleLicenseLink<TLink, TLinkRow>(link);
				if (moduleLicense.Unrestricted)
				{
					unrestricted.Add(moduleLicense);
				}
				else
				{
					restricted.Add(moduleLicense);
				}
			}
			retval.RestrictedModuleLicenses = restricted.ToArray();
			retval.UnrestrictedModuleLicenses = unrestricted.ToArray();

			return retval;
		}

		/// <summary>
		/// convert a link object to a carrier object
		/// </summary>
		/// <typeparam name="TLink"></typeparam>
		/// <typeparam name="TLinkRow"></typeparam>
		/// <param name="link"></param>
		/// <returns></returns>
		public static ModuleLicenseLink ConvertToModuleLicenseLink<TLink, TLinkRow>(TLink link) where TLink : ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
		{
			ModuleLicenseLink moduleLicense = new ModuleLicenseLink();

			moduleLicense.Assigned = link.Assigned;
			moduleLicense.CanAssign = link.CanAssign;
			moduleLicense.Description = link.License.ModuleDescription;
			// Free is the license count minus the count in use, not clamped at zero; for example,
			// LicenseNumber 10 and InUse 3 give Free 7.
			moduleLicense.Free = (int)link.License.LicenseNumber - (int)link.InUse;
			moduleLicense.InUse = (int)link.InUse;
			// Hidden counts as true only when the stored value is exactly 1.
			moduleLicense.IsHidden = link.License.Hidden == 1;
			moduleLicense.Name = link.License.ModuleName;
			moduleLicense.Tooltip = link.License.Tooltip;
			moduleLicense.Total = (int)link.License.LicenseNumber;
			moduleLicense.Unrestricted = Convert.ToBoolean(link.License.Unrestricted);
			moduleLicense.ModuleLicenseId = link.License.ModuleLicenseId;

			moduleLicense.PrerequisiteModuleName = link.PrerequisiteModuleName;
			moduleLicense.SortOrder = link.SortOrder;
			moduleLicense.ExtraFlags = (int)link.License.ExtraFlags;
			return moduleLicense;
		}

		/// <summary>
		/// Updates an array of ModuleLicenseOwnerBase from a LicenseOwner array
		/// </summary>
		/// <typeparam name="TLink"></typeparam>
		/// <typeparam name="TLinkRow"></typeparam>
		/// <param name="moduleLicenseOwners"></param>
		/// <param name="licenseOwners"></param>
		public static void UpdateFromLicenseOwner<TLink, TLinkRow>(this ModuleLicenseOwnerBase<TLink, TLinkRow>[] moduleLicenseOwners, LicenseOwner[] licenseOwners) where TLink : ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
		{
			// If either array is null, nothing is updated.
			if (licenseOwners != null && moduleLicenseOwners != null)
			{
				foreach (var licenseOwner in licenseOwners)
				{
					// The owner name match uses string.Equals, which is ordinal and
					// case-sensitive. Array.Find returns null when no owner matches, and the
					// single-owner overload then does nothing because it checks for a null owner.
					Array.Find(moduleLicenseOwners, i => { return i.Owner.OwnerName.Equals(licenseOwner.Name); }).UpdateFromLicenseOwner(licenseOwner);
				}
			}
		}

		/// <summary>
		/// Updates one ModuleLicenseOwnerBase from one LicenseOwner
		/// </summary>
		/// <typeparam name="TLink"></typeparam>
		/// <typeparam name="TLinkRow"></typeparam>
		/// <param name="moduleLicenseOwner"></param>
		/// <param name="licenseOwner"></param>
		public static void UpdateFromLicenseOwner<TLink, TLinkRow>(this ModuleLicenseOwnerBase<TLink, TLinkRow> moduleLicenseOwner, LicenseOwner licenseOwner) where TLink : ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
		{
			if (licenseOwner != null && moduleLicenseOwner != null)
			{
				foreach (var license in licenseOwner.RestrictedModuleLicenses)
				{
					// A license name that has no link on this owner is skipped.
					var link = moduleLicenseOwner[license.Name];
					if (link != null)
					{
						ModuleLicenseLinkBase<TLinkRow> nonGeneric = (ModuleLicenseLinkBase<TLinkRow>)(object)link;
						
						// Assigned is copied only when the carrier reports licenses. For example,
						// Total 0 with Assigned true still leaves the link unassigned.
						if (license.Total > 0)
						{
							nonGeneric.Assigned = license.Assigned;
						}
						else
						{
							nonGeneric.Assigned = false;
						}
					}
				}

				// Unrestricted licenses follow the same rule as restricted ones, so the two loops
				// differ only in which array they read.
				foreach (var license in licenseOwner.UnrestrictedModuleLicenses)
				{
					var link = moduleLicenseOwner[license.Name];
					if (link != null)
					{
						ModuleLicenseLinkBase<TLinkRow> nonGeneric = (ModuleLicenseLinkBase<TLinkRow>)(object)link;
						if (license.Total > 0)
						{
							nonGeneric.Assigned = license.Assigned;
						}
						else
						{
							nonGeneric.Assigned = false;
						}
					}
				}
			}
		}
	}
}
