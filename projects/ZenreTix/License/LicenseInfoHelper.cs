using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace ZenreTix.License;

public static class LicenseInfoHelper
{
    /// <summary>
    /// Returns null for a null license, a null module list or an empty name. Otherwise the match
    /// ignores case.
    /// </summary>
    public static ModuleLicense GetModule(this LicenseInfo license, string moduleName)
    {
        if (license == null ||
            license.ModuleLicenses == null ||
            moduleName == null ||
            moduleName == "")
        {
            return null;
        }

        // Only the part after the last dot is compared, so "A.B.Crm" matches a module named "crm".
        moduleName = moduleName.Split('.').Last();
        foreach (ModuleLicense module in license.ModuleLicenses)
        {
            if (module != null && string.Equals(module.ModuleName, moduleName, StringComparison.InvariantCultureIgnoreCase))
            {
                return module;
            }
        }

        return null;
    }

    public static LicenseInfo LoadFromXml(string text)
    {
        return XmlToContractObject<LicenseInfo>(text);
    }

    /// <summary>
    /// Load License from a licensexml file
    /// Normally you would get it from LicenseService.GetCurrentLicenseInfo()
    /// </summary>
    public static LicenseInfo LoadFromFile(string fileName)
    {
        // The path is checked by ValidateSecureFilePath before the file is read.
        return LoadFromXml(File.ReadAllText(fileName.ValidateSecureFilePath()));
    }

    private static T XmlToContractObject<T>(string xml) where T : class
    {
        var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));

        // Default quotas apply, so a very large license document may be rejected.
        using var reader = XmlDictionaryReader.CreateTextReader(
            stream, System.Text.Encoding.UTF8, new XmlDictionaryReaderQuotas(), null);
        var ser = new DataContractSerializer(typeof(T));

        // Yields null if the root does not deserialize to T.
        return ser.ReadObject(reader) as T;
    }

    /// <summary>
    /// Format LicenseInfo as import file sections needed to install the license into SoAdmin.
    /// </summary>
    /// <param name="license">The license to save.</param>
    /// <param name="importFile">A writer to append to.</param>
    /// <param name="soPublicKey">If supplied, use this key, otherwise embed the license's public key.</param>
    public static void SaveLicenseAsImportFile(this LicenseInfo license, StringWriter importFile, string soPublicKey)
    {
        // An empty string is kept as given. Only null triggers the embedded key.
        soPublicKey ??= ExportPublicKey(license);

        var now = DateTime.UtcNow;

        importFile.WriteLine("[ModuleOwner]");
        importFile.WriteLine("TRUNCATE_FIELD\townerName\t{0}", license.OwnerName);
        importFile.WriteLine(";ModuleOwner_id\townerName\townerDescription\tlicenseUrl\tlicenseVersion\tsignedPublicKey\tsignature\tdeploymentType\tproductType\tproductTypeDescription\textraFlags\textraInfo\texpriation\tgraceTo\tmaintenanceTo\tnextCheckDate\tadminWarningDate\tencryptedCheck\treg\treg_id\tupdated\tupdated_id\tupdatedCount");
        // Placeholders do not follow column order. {16} is the licenseVersion column and {15} is
        // updated, so keep them in step with the header line above.
        importFile.WriteLine("#{0}\t{0}\t{1}\t{2}\t{16}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t\t{15}\t0\t0\t0\t0", license.OwnerName, license.OwnerDescription, license.LicenseUrl, soPublicKey, license.Signature, license.DeploymentType, license.ProductType, license.ProductDescription, license.ExtraFlags, license.ExtraInfo, license.ExpiryDate.ToString(CultureInfo.InvariantCulture), license.GraceDate.ToString(CultureInfo.InvariantCulture), license.MaintenanceDate.ToString(CultureInfo.InvariantCulture), license.NextCheckDate.ToString(CultureInfo.InvariantCulture), license.AdminWarningDate.ToString(CultureInfo.InvariantCulture), now.ToString(CultureInfo.InvariantCulture), license.LicenseVersion);

        importFile.WriteLine("");

        importFile.WriteLine("[ModuleLicense]");
        importFile.WriteLine(";ModuleLicence_id\tmoduleName\tmoduleDescription\tmoduleVersion\ttooltip\tlicenseType\tlicenseNumber\tallowedAssocsMask\textraFlags\textraInfo\tencryptedCheck\tregistered\tregistered_associate_id\tupdated\tupdated_associate_id\tupdatedCount\tModuleOwner_id\tsortOrder\tsignature\tunrestricted\thidden  prerequisiteModule");

        foreach (ModuleLicense module in license.ModuleLicenses)
        {
            // The {15} after the blank encryptedCheck column is the registered time. The #{9} is
            // the owner link, and {14} is written last, as the prerequisite module.
            importFile.WriteLine("#{0}\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t\t{15}\t0\t0\t0\t0\t#{9}\t{10}\t{11}\t{12}\t{13}\t{14}", module.ModuleName, module.ModuleDescription, module.ModuleVersion, module.ModuleTooltip, (int)module.LicenseType, module.NumberOfLicenses, (int)module.AllowedUserType, module.ExtraFlags, module.ExtraInfo, license.OwnerName, module.SortOrder, module.Signature, (module.Unrestricted ? 1 : 0),
                module.IsHidden ? 1 : 0,
                module.PrerequisiteModuleName, now.ToString(CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Return the license's public key as Base64-encoded XML.
    /// </summary>
    private static string ExportPublicKey(LicenseInfo license)
    {
        var xmlWriterSettings = new XmlWriterSettings();
        // CloseOutput closes the MemoryStream as the writer is disposed. ToArray still works on a
        // closed MemoryStream.
        xmlWriterSettings.CloseOutput = true;
        xmlWriterSettings.Encoding = System.Text.Encoding.UTF8;
        xmlWriterSettings.Indent = true;
        using (var stream = new MemoryStream())
        {
            using (XmlWriter w = XmlWriter.Create(stream, xmlWriterSettings))
            {
                var serializer = new DataContractSerializer(typeof(SignedPublicKey));
                serializer.WriteObject(w, license.PublicKey);
            }

            return Convert.ToBase64String(stream.ToArray());
        }
    }
}
