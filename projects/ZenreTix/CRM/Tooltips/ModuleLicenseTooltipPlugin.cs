/*
 * Builds a tooltip for the module license named by the moduleLicense_id hint. It shows the owner
 * and module descriptions, the product type with its expiration, a usage count against the
 * licensed number, and the license's own tooltip text. User licenses count currently valid links
 * to non-deleted associates. Satellite licenses count currently valid satellite links. Site
 * licenses count as 1 and show no count line.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;
using ZenreTix.Threading;
using System;
using System.Linq;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:moduleLicense", ModuleLicenseTooltipPlugin.ModuleLicenseKey)]
	public class ModuleLicenseTooltipPlugin : TooltipPluginBase
	{
		public const string ModuleLicenseKey = "moduleLicense_id";

		protected override string InnerGetTooltip()
		{
			int moduleLicenseId;
			bool ok = TryGetIntHint(ModuleLicenseKey, out moduleLicenseId);

			if (!ok || moduleLicenseId == 0)
				return string.Empty;

			// The row lookups and count queries run inside this scope, and the early return below
			// still disposes it.
			using (ThreadManager.BeginIgnoreSentry())
			{
				ModuleLicenseRow moduleLicenseRow = ModuleLicenseRow.GetFromIdxModuleLicenseId(moduleLicenseId);

				// A row still marked IsNew is treated as not found.
				if (moduleLicenseRow.IsNew)
					return string.Empty;

				ModuleOwnerRow moduleOwnerRow = ModuleOwnerRow.GetFromIdxModuleOwnerId(moduleLicenseRow.ModuleOwnerId);

				Select query = S.NewSelect(nameof(ModuleLicenseTooltipPlugin));
				int count = 0;
				// Any license type not listed here leaves count at 0.
				switch (moduleLicenseRow.LicenseType)
				{
					case LicenseType.UserLicense:
						DateTime now = DateTime.Now;
						LicenseAssocLinkTableInfo licenseAssocLink = TablesInfo.GetLicenseAssocLinkTableInfo();
						AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
						query.ReturnFields.Add(S.FieldExpression.Count(licenseAssocLink.LicenseAssocLinkId));
						query.Restriction = licenseAssocLink.ModuleLicenseId.Equal(S.Parameter(moduleLicenseId));
						// A link counts only when now lies between ValidFrom and ValidTo, with
						// both ends inclusive.
						query.RestrictionAnd(licenseAssocLink.ValidFrom.LessThanOrEqual(S.Parameter(now)).And(licenseAssocLink.ValidTo.GreaterThanOrEqual(S.Parameter(now))));
						query.JoinRestriction.InnerJoin(licenseAssocLink.AssocId.Equal(associate.AssociateId), associate.Deleted.Equal(S.Parameter(0)));//if associate is deleted, this count is ignored)
						count = QueryExecutionHelper.ExecuteTypedScalar<int>(query);
						break;
					case LicenseType.SiteLicense:
						count = 1;
						break;
					case LicenseType.SatelliteLicense:
						DateTime now2 = DateTime.Now;
						LicenseSatlLinkTableInfo licenseSatlLink = TablesInfo.GetLicenseSatlLinkTableInfo();
						SatelliteTableInfo satellite = TablesInfo.GetSatelliteTableInfo();
						query.ReturnFields.Add(S.FieldExpression.Count(licenseSatlLink.LicenseSatlLinkId));
						query.Restriction = licenseSatlLink.ModuleLicenseId.Equal(S.Parameter(moduleLicenseId));
						query.RestrictionAnd(licenseSatlLink.ValidFrom.LessThanOrEqual(S.Parameter(now2)).And(licenseSatlLink.ValidTo.GreaterThanOrEqual(S.Parameter(now2))));
						query.JoinRestriction.InnerJoin(licenseSatlLink.SatelliteId.Equal(satellite.SatelliteId));
						count = QueryExecutionHelper.ExecuteTypedScalar<int>(query);
						break;
				}

				// Each of the first two lines ends with a newline, and the license tooltip is
				// appended last without one.
				string result = moduleOwnerRow.OwnerDescription + " - " + moduleLicenseRow.ModuleDescription + Environment.NewLine;
				result += moduleOwnerRow.ProductTypeDescription + " --> " + CultureDataFormatter.EncodeDateTime(moduleOwnerRow.Expiration) + Environment.NewLine;

				// Example: count 12, Unrestricted 0 and LicenseNumber 10 give "12 / 10(!!!)"; with
				// Unrestricted non-zero, only "12" is shown.
				if (moduleLicenseRow.LicenseType != LicenseType.SiteLicense)
				{
					result += CultureDataFormatter.EncodeInt(count);
					if (moduleLicenseRow.Unrestricted == 0)//flags take the value True =>1 and False =>0
					{
						result += " / " + CultureDataFormatter.EncodeInt((int)moduleLicenseRow.LicenseNumber);
						if (moduleLicenseRow.LicenseNumber < count)
							result += "(!!!)";
					}
					result += Environment.NewLine;
				}

				result += moduleLicenseRow.Tooltip;
				return result;
			}
		}
	}
}
