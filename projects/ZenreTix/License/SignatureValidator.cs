/*
 * Checks DSA signatures over whole licenses, single module licenses, serial-number changes and the
 * signed public keys that carry the signing key. A static constructor loads a fixed root key and,
 * only for certain assembly minor versions, a test root key. A SignedPublicKey passes when either
 * root verifies its signature, trying the current hash layout first and the legacy layout second.
 * Each instance keeps one SignedPublicKey and uses its inner DSA key to verify the other records.
 * Every hash is SHA-1 over text written field by field through a StreamWriter, so the signer must
 * produce exactly the same bytes in the same order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Microsoft.Extensions.Logging;


namespace ZenreTix.License
{
    /// <summary>
    /// The instance Validate methods catch their own exceptions and report any failure as false.
    /// </summary>
    public class SignatureValidator
    {
        protected static DSAParameters _rootPublicKey;
        /// <summary>
        /// Stays at its default value unless IsInternalVersion returned true when the static
        /// constructor ran.
        /// </summary>
        protected static DSAParameters _testrootPublicKey;

        /// <summary>
        /// Inner key copied from _signedPublicKey; every instance Validate verifies against it.
        /// </summary>
        protected DSAParameters _publicKey;
        protected SignedPublicKey _signedPublicKey;
        private readonly ILogger? _logger;

        /// <summary>
        /// Runs once before the first use of the type, so both root keys are in place before any
        /// static or instance Validate call.
        /// </summary>
        static SignatureValidator()
        {
            // Key for production signing service
            _rootPublicKey = CryptoInterop.GetPublicKeyFromXml(
                "<DSAKeyValue>" +
                    "<P>zx+waGplqxcY3JQV8fvFtl5G8tzSL+1xdP1J8iXwpubUUOAAUAsE0d+/35y5FwnmeY75jpezxWFG7wuGmjb3STS2lvueFruBmc8TlSs0YSixvmMzYgN7QIQ6BLU4Sx734lJpDnTzfvKWAzx6PbMzZMSNumu+ebafD3n+PQJ1B5s=</P>" +
                    "<Q>krSvufaLbDxoY228yF3XxCTH1+U=</Q>" +
                    "<G>zqyMibkuKofOiALIS32WB/vO9vHP18rTe8OK8rUCIlDvzR+ePbdHAJBWOdVHHh3UA8q8luFWumRV1c1irVnGMhTtjhjkVat2NIYhuuiu9K4uyCyMio+9zqrwyQahxKktA3IGoYZ0ce8WgxbjGjCaW2d1glypFMYn2zbXEtm2SFA=</G>" +
                    "<Y>JBTsL+NB93DpznCOyo61W/erIRt6SeOqf18mtT4vcWwX79WMliG3iTQVaz+DxMweHIjII/QVESkgqa50KXCTOsinecOJ3ZFMvna5RNetChw72vbnKTKwkdwBdu2AwKJTvO7ekPKatLtGhhwttA6c+ZCCQEqSdFfpDgs4C0CJT1k=</Y>" +
                    "<J>AAAAAWltv2Dug63F8hZNBSTF4B2LoL8iHsKxT8IiFX28ayOCFJR7bmzgywyqkPIFYw8ebOzzpOdNVgcrwPeO9Oe7HEUlpmuCwGGFE+WXrfEcFSMP6/DlURGpvdnoLkTFLzzlH76/NwlLObzMNO/bkg==</J>" +
                    "<Seed>KTQK3tOk58JlQ+hwwrFwz3rez3o=</Seed>" +
                    "<PgenCounter>BZY=</PgenCounter>" +
                "</DSAKeyValue>");

            // Key for test signing service
            if (IsInternalVersion())
            {
                // Loaded only for internal builds; in other builds the test root field keeps its
                // default.
                _testrootPublicKey = CryptoInterop.GetPublicKeyFromXml(
                    "<DSAKeyValue>" +
                        "<P>4wTsjU4JyGTLpI7UkYCXOs4/z4T+ZUfbPUR9Zc3aYnZmQBTwnUZP0gkQerNblzgJD6Xe+ZkBLo4O+4HwcacalKSzMMrRuNPiSG5mOel6Opa8Z2rVi+8G6y3pjSXh7TDTmnferhQ0T8C0pwPKu/6IUZyaPLj2/Humj6XotJQMBkc=</P>" +
                        "<Q>2RKOUP8qdmzgLZXQEGgCVEy1ZQk=</Q>" +
                        "<G>kVJen35hAUf+6eBO8IbVZOxjhZ564SkkoIKHoFGZeR8jMRZ9yC5A2jLN/qktMEl66qsEW5Ucnov3Or5y28OIm8Dx0W8Tw1VRrJ8HdExUIjMlwf5uOz3BODPFjZwOxJeaX5s1PJPiti6rgkAkoHplxIsffqoO1DekLQTDX0UZ1EI=</G>" +
                        "<Y>QvUzJ2+JZlow5TXjJV2tYactaGfdOPxXm0WpIY8so4MlpQYUTZxqbHE2vCPT/TltS+Rg+Zla+xgb3R5zdOmUAwpBge8MUikRsUKDzCpN4DMyc2qmeqJBnWmtX++nKIar3NP34HN1XnaZP9bdtNdV3yqjl/k0fT3ZZk0mmB3RW6w=</Y>" +
                        "<J>AAAAAQu7AdjCCQS+lFwoZttiXTlLH5eDZJQrlv3uEcT18Yu5IIdYA2TIgme2I8WBULOS0tbro7tGhnXil6hdvqj2tnmVI5/5hWvEeLCYr1/H17V8S+2Cc8Q9hdp4iFEYDRTVZR/Zhxq5Dg3w0dv7lg==</J>" +
                        "<Seed>IyGG9fWiyDnGYe2I4TfByVnM0Ms=</Seed>" +
                        "<PgenCounter>Ae8=</PgenCounter>" +
                    "</DSAKeyValue>");
            }
        }


        /// <summary>
        /// The decision rests on the executing assembly's minor version alone: minors 8, 9, 18 and
        /// 19 count as internal, so 3.18.0 does and 3.17.0 does not.
        /// </summary>
        private static bool IsInternalVersion()
        {
            var minorVersion = GetMinorVersion();
            var build = GetBuildConfiguration();
            return minorVersion == 8 || minorVersion == 9 || minorVersion == 18 || minorVersion == 19;
        }


        /// <summary>
        /// Falls back to 0 when the name or version is missing, and IsInternalVersion treats 0 as
        /// not internal.
        /// </summary>
        private static int GetMinorVersion()
        {
            var assemblyName = Assembly.GetExecutingAssembly().GetName();
            return assemblyName != null && assemblyName.Version != null
                ? assemblyName.Version.Minor : 0;
        }


        /// <summary>
        /// Reads the first AssemblyConfigurationAttribute and returns its value lower-cased, or an
        /// empty string when the value is null.
        /// </summary>
        private static string GetBuildConfiguration()
        {
            var attr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false)[0] as AssemblyConfigurationAttribute;
            return attr != null && attr.Configuration != null
                ? attr.Configuration.ToLower() : "";
        }


        /// <summary>
        /// Builds a validator that logs nothing, since every log call goes through a
        /// null-conditional on _logger.
        /// </summary>
        public SignatureValidator(SignedPublicKey publicKey)
        {
            _logger = null;
            Initialize(publicKey);
        }


        public SignatureValidator(SignedPublicKey publicKey, ILogger<SignatureValidator> logger)
        {
            _logger = logger;
            Initialize(publicKey);
        }


        /// <summary>
        /// Both constructors funnel through here, so the key check and the field setup happen the
        /// same way whatever the logging choice.
        /// </summary>
        private void Initialize(SignedPublicKey publicKey)
        {
            try
            {
                Validate(publicKey, _logger);
            }
            catch (Exception ex)
            {
                // After an exception the key is dropped, and _signedPublicKey ends up null.
                _logger?.LogError(ex, "SignatureValidator.ctor");
                publicKey = null!;
            }

            _signedPublicKey = publicKey;
            // _publicKey is filled only when a key is kept; otherwise it keeps its default value.
            if (_signedPublicKey != null)
                _publicKey = _signedPublicKey.Key;
        }


        public SignedPublicKey PublicKey
        {
            // Yields null when Initialize dropped the key; the null-forgiving operator only
            // silences the compiler warning.
            get { return _signedPublicKey ?? null!; }
        }


        /// <summary>
        /// Checks one module license against the instance key. The serial number and company name
        /// go into the hash, so a module signature only verifies for the serial and company it was
        /// signed with.
        /// </summary>
        public bool Validate(string serialNr, string companyName, ModuleLicense info)
        {
            try
            {
                if (serialNr == null || companyName == null || info == null || info.ModuleName == null || info.Signature == null)
                    return false;

                var data = ComputeHash(serialNr, companyName, info);

                // A Signature that is not valid Base64 throws FormatException, which the catch
                // below turns into false.
                return CryptoInterop.VerifyHash(_publicKey!, data, Convert.FromBase64String(info.Signature));
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "SignatureValidator.Validate({SerialNr},{CompanyName},{ModuleName})", serialNr, companyName, info.ModuleName);
                return false;
            }
        }


        /// <summary>
        /// Checks run in a fixed order: embedded key present, owner names non-empty, required
        /// fields non-null, embedded key equal to ours and rooted, owner-name prefix, and only then
        /// the license signature itself.
        /// </summary>
        public bool Validate(LicenseInfo info)
        {
            try
            {
                if (info?.PublicKey == null)
                {
                    _logger?.LogTrace("Validate.LicenseInfo: PublicKey is NULL");
                    return false;
                }
                if (string.IsNullOrEmpty(info.PublicKey.OwnerName) || string.IsNullOrEmpty(info.OwnerName))
                {
                    _logger?.LogTrace("Validate.LicenseInfo: OwnerName {PublicKeyOwner} vs {OwnerName}", info.PublicKey?.OwnerName, info.OwnerName);
                    return false;
                }

                if (info.Signature == null || info.ProductDescription == null || info.ProductType == null || info.CompanyName == null ||
                    info.SerialNr == null || info.PublicKey == null || info.OwnerName == null || info.OwnerDescription == null)
                {
                    return false;
                }

                // Compares signature strings, so a license carrying any signed key other than this
                // validator's is refused, even if that key would verify against a root.
                bool match = info.PublicKey.Signature == _signedPublicKey!.Signature;

                // Always verify that we have a valid signed public key.
                if (!match || !Validate(info.PublicKey, _logger))
                {
                    _logger?.LogTrace("Validate.LicenseInfo: Key Signature match={MatchKeys}", match);
                    return false;
                }

                // The key owner must begin with the license owner, ignoring case: key owner "Alpha
                // Team East" with license owner "alpha team" passes, but the reverse fails.
                if (!info.PublicKey.OwnerName!.StartsWith(info.OwnerName, StringComparison.InvariantCultureIgnoreCase))
                {
                    _logger?.LogTrace("Validate.LicenseInfo: Owner Name mismatch={OwnerNameKey} vs {OwnerName}", info.PublicKey.OwnerName, info.OwnerName);
                    return false;
                }

                byte[] data = ComputeHash(info);

                return CryptoInterop.VerifyHash(_publicKey!, data, Convert.FromBase64String(info.Signature));
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "SignatureValidator.Validate({SerialNr},{CompanyName},{ProductType})", info.SerialNr, info.CompanyName, info.ProductType);
                return false;
            }
        }


        /// <summary>
        /// Static form for callers without a logger; it is the same check Initialize runs.
        /// </summary>
        public static bool Validate(SignedPublicKey key)
        {
            return Validate(key, null);
        }


        /// <summary>
        /// Accepts a SignedPublicKey when the production or the test root verifies its signature
        /// over either the current or the legacy hash.
        /// </summary>
        public static bool Validate(SignedPublicKey key, ILogger? logger)
        {
            bool res1 = false;
            bool res2 = false;

            // simple test that we have something to test with
            if (key == null || key.Signature == null || key.OwnerName == null ||
                key.Key.G == null || key.Key.J == null || key.Key.P == null || key.Key.Q == null || key.Key.Y == null)
            {
                return false;
            }

            // first use the current hash format
            try
            {
                var hash = ComputeHash(key, logger);
                // The same hash is tried against both roots, and one success is enough.
                res1 = CryptoInterop.VerifyHash(_rootPublicKey, hash, Convert.FromBase64String((key as SignedPublicKey)!.Signature));
                res2 = CryptoInterop.VerifyHash(_testrootPublicKey, hash, Convert.FromBase64String((key as SignedPublicKey)!.Signature));
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "SignatureValidator.Validate SignedPublicKey Error!");
                res1 = false;
                res2 = false;
            }

            // legacy hash format
            if (!res1 && !res2)
            {
                byte[] hash = ComputeHashOld(key);
                res1 = CryptoInterop.VerifyHash(_rootPublicKey, hash, Convert.FromBase64String((key as SignedPublicKey)!.Signature));
                res2 = CryptoInterop.VerifyHash(_testrootPublicKey, hash, Convert.FromBase64String((key as SignedPublicKey)!.Signature));
                logger?.LogTrace("SignatureValidator.Validate SignedPublicKey Old= {Res1} {Res2}", res1, res2);
            }

            return res1 || res2;
        }


        /// <summary>
        /// Checks a serial-number change record against the instance key; a null field or bad
        /// Base64 yields false.
        /// </summary>
        public bool Validate(SerialNumberChange change)
        {
            try
            {
                if (change == null || change.NewCompanyName == null || change.NewSerialNumber == null ||
                    change.OldCompanyName == null || change.OldCompanyName == null || change.Signature == null)
                {
                    return false;
                }

                return CryptoInterop.VerifyHash(_publicKey!, ComputeHash(change), Convert.FromBase64String(change.Signature));
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "SignatureValidator.Validate serialnumber change");
                return false;
            }
        }


        /// <summary>
        /// Fields are written back to back with no separators. Strings are lower-cased, so case
        /// differences do not change the hash, and optional strings that are null or empty add
        /// nothing. LicenseType is cast to object, so its ToString text is written. Bools are
        /// written as "True" or "False".
        /// </summary>
        public static byte[] ComputeHash(string serialNr, string companyName, ModuleLicense info)
        {
            return ComputeHash(
                sw =>
                {
                    sw.NewLine = "\r\n";
                    sw.Write(serialNr?.ToLowerInvariant() ?? "");
                    sw.Write(companyName?.ToLowerInvariant() ?? "");
                    sw.Write(info.OwnerName?.ToLowerInvariant() ?? "");
                    sw.Write(info.ModuleName?.ToLowerInvariant() ?? "");
                    if (!string.IsNullOrEmpty(info.ModuleVersion))
                        sw.Write(info.ModuleVersion.ToLowerInvariant());
                    sw.Write((object)info.LicenseType);
                    sw.Write(info.Unrestricted);
                    sw.Write(info.NumberOfLicenses);
                    sw.Write(info.ExtraFlags);
                    if (!string.IsNullOrEmpty(info.ExtraInfo))
                        sw.Write(info.ExtraInfo.ToLowerInvariant());
                    sw.Write(info.IsHidden);
                });
        }


        /// <summary>
        /// Hashes the license header and then every module. Dates go in as ToBinary long values,
        /// which keeps the DateTime kind as part of the value.
        /// </summary>
        protected static byte[] ComputeHash(LicenseInfo info)
        {
            return ComputeHash(
                sw =>
                {
                    sw.NewLine = "\r\n";
                    sw.Write(info.SerialNr?.ToLowerInvariant() ?? "");
                    sw.Write(info.CompanyName?.ToLowerInvariant() ?? "");
                    sw.Write(info.OwnerName?.ToLowerInvariant() ?? "");
                    sw.Write(info.NextCheckDate.ToBinary());
                    sw.Write(info.MaintenanceDate.ToBinary());
                    sw.Write(info.AdminWarningDate.ToBinary());
                    sw.Write(info.ExpiryDate.ToBinary());
                    sw.Write(info.GraceDate.ToBinary());
                    sw.Write(info.ExtraFlags);
                    if (!string.IsNullOrEmpty(info.ExtraInfo))
                        sw.Write(info.ExtraInfo.ToLowerInvariant());
                    if (!string.IsNullOrEmpty(info.LicenseVersion))
                        sw.Write(info.LicenseVersion.ToLowerInvariant());
                    sw.Write(info.DeploymentType);
                    if (!string.IsNullOrEmpty(info.ProductType))
                        sw.Write(info.ProductType.ToLowerInvariant());
                    // OrderBy is a stable sort, so modules with equal SortOrder keep their list
                    // order. A signer must use the same order, or the hash differs.
                    foreach (var lic in info.ModuleLicenses.OrderBy(m => m.SortOrder))
                    {
                        // Modules with zero or negative NumberOfLicenses add nothing to the hash.
                        if (lic.NumberOfLicenses > 0)
                        {
                            sw.Write(lic.OwnerName?.ToLowerInvariant() ?? "");
                            sw.Write(lic.ModuleName?.ToLowerInvariant() ?? "");
                            if (!string.IsNullOrEmpty(lic.ModuleVersion))
                                sw.Write(lic.ModuleVersion.ToLowerInvariant());
                            sw.Write((object)lic.LicenseType);
                            sw.Write(lic.Unrestricted);
                            sw.Write(lic.NumberOfLicenses);
                            sw.Write(lic.ExtraFlags);
                            if (!string.IsNullOrEmpty(lic.ExtraInfo))
                                sw.Write(lic.ExtraInfo.ToLowerInvariant());
                            sw.Write(lic.IsHidden);
                            // Each module's own signature goes into the license hash, so the
                            // license signature also covers the module signatures.
                            sw.Write(lic.Signature ?? "");
                        }
                    }
                });
        }


        protected static byte[] ComputeHash(SignedPublicKey key)
        {
            return ComputeHash(key, null);
        }


        /// <summary>
        /// Current layout: serializes the DSA key to indented UTF-8 XML, normalizes that text, then
        /// hashes owner, sign date, expiry date and the key text in that order.
        /// </summary>
        protected static byte[] ComputeHash(SignedPublicKey key, ILogger? logger)
        {
            string keyKey;

            // Serialize the public key, and use the string in the hash
            var settings = new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
            using (var ms = new MemoryStream())
            {
                var writer = XmlWriter.Create(ms, settings);
                DSAParametersSerializer serializer = new DSAParametersSerializer();
                serializer.Serialize(writer, key.Key);
                writer.Flush();
                // The stream is rewound after Flush so the reader sees the whole XML written so
                // far.
                ms.Position = 0;
                using (var sr = new StreamReader(ms))
                using (writer)
                {
                    keyKey = sr.ReadToEnd();
                    // Normalizing makes the key text independent of the attribute order and line
                    // endings that the serializer or platform produce.
                    keyKey = NormalizeKey(keyKey, logger);

                    return ComputeHash(
                        sw2 =>
                        {
                            sw2.NewLine = "\r\n";
                            sw2.Write(key.OwnerName ?? "");
                            sw2.Write(key.SignDate.ToBinary());
                            sw2.Write(key.ExpiryDate.ToBinary());
                            sw2.Write(keyKey ?? "");
                        });
                }
            }
        }


        /// <summary>
        /// Rewrites the DSAParameters start tag so the xsi declaration comes before xsd, and
        /// converts line endings to CR/LF.
        /// </summary>
        private static string NormalizeKey(string keyKey, ILogger? logger)
        {
            keyKey = keyKey.Replace("<DSAParameters xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">",
                "<DSAParameters xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");

            // make sure to use CR/LF line ending
            if (!keyKey.Contains("\r\n"))
            {
                if (keyKey.Contains("\n"))
                    keyKey = keyKey.Replace("\n", "\r\n");
                else
                    keyKey = keyKey.Replace("\r", "\r\n");
            }

            // Matches only a DSAParameters start tag followed by a space. A tag followed directly
            // by a line break does not match here.
            keyKey = Regex.Replace(keyKey, "<DSAParameters[^>]+> ", "<DSAParameters xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");

            return keyKey;
        }

        /// <summary>
        /// Legacy layout: the owner name and the dates are written as their default text form, not
        /// as ToBinary values, and the key XML is written straight into the hash stream with no
        /// normalization.
        /// </summary>
        protected static byte[] ComputeHashOld(SignedPublicKey key)
        {
            return ComputeHash(
                sw =>
                {
                    sw.NewLine = "\r\n";
                    sw.Write(key.OwnerName);
                    sw.Write(key.SignDate);
                    sw.Write(key.ExpiryDate);

                    // Serialize the public key, and use the string in the hash
                    DSAParametersSerializer serializer = new DSAParametersSerializer();
                    serializer.Serialize(sw, key.Key);
                });
        }


        /// <summary>
        /// Old company and serial come before new company and serial. Swapping the old and new pair
        /// gives a different hash.
        /// </summary>
        protected static byte[] ComputeHash(SerialNumberChange change)
        {
            return ComputeHash(
                sw =>
                {
                    sw.NewLine = "\r\n";
                    sw.Write(change.OldCompanyName ?? "");
                    sw.Write(change.OldSerialNumber ?? "");
                    sw.Write(change.NewCompanyName ?? "");
                    sw.Write(change.NewSerialNumber ?? "");
                });
        }

        private delegate void serializeToHash(StreamWriter sw);

        /// <summary>
        /// The caller's delegate writes into a StreamWriter over memory. Flush moves buffered text
        /// into the stream before it is rewound; without it the hash would miss the tail. The
        /// writer uses UTF-8 without a byte-order mark.
        /// </summary>
        private static byte[] ComputeHash(serializeToHash serializer)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms))
                {
                    serializer(sw);
                    sw.Flush();
                    ms.Position = 0;

                    using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
                    {
                        return sha1.ComputeHash(ms);
                    }
                }
            }
        }
    }
}
