/*
 * Shared helpers for the licensing data classes: reflection-based defaults, copying and text
 * flattening, XML export and import, gzip text packing, logging, and the license check itself.
 * TextDataObject decides which properties enter the text that CryptographyPublic hashes.
 * CheckLicense ties the pieces together by testing nulls and flags, verifying both signatures,
 * matching license types and then comparing dates. Failures are raised as exceptions whose message
 * is also copied into the license's checkStatus. XML serializers are built once per type and
 * cached in a lock-guarded dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;

namespace LorvoNo.Licensing.Data
{
    /// <summary>
    /// CheckLicense throws this only when the product and license are unexpired but nextCheckDate
    /// has passed. This lets callers tell a due revalidation apart from other failures.
    /// </summary>
    [Serializable]
    public class LicenseRevalidationException : Exception
    {

        public LicenseRevalidationException(string message)
            : base(message)
        {
        }

    }

    public static class DataStatics
    {


        /// <summary>
        /// Stands for "no expiry". CheckLicense leaves out the valid-until line when licenseExpiry
        /// equals it, and ProductData starts productExpiry here.
        /// </summary>
        public static readonly DateTime FutureDate = new DateTime(2100, 1, 1);


        //********************************************************************************************

        public static void FillDataObject(object o, bool n)
        {
            // With n false, every public int, double, string, bool and DateTime property is
            // overwritten. With n true, only properties that are currently null are set, which in
            // practice means strings, because boxed value types are never null. DateTime gets the
            // current time. Enum and other property types are left alone.
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                if (n == false || p.GetValue(o, null) == null)
                {
                    if (p.PropertyType.Equals(typeof(Int32)) || p.PropertyType.Equals(typeof(Double)))
                    {
                        p.SetValue(o, 0, null);
                    }
                    else if (p.PropertyType.Equals(typeof(String)))
                    {
                        p.SetValue(o, string.Empty, null);
                    }
                    else if (p.PropertyType.Equals(typeof(Boolean)))
                    {
                        p.SetValue(o, false, null);
                    }
                    else if (p.PropertyType.Equals(typeof(DateTime)))
                    {
                        p.SetValue(o, DateTime.Now, null);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the properties of s's type and calls SetValue on t, so t must be of that type or
        /// derived from it. Key and NotMapped properties are skipped, while hash and sign are
        /// copied. Reference-typed values are shared, not cloned.
        /// </summary>
        public static void CopyDataObject(object s, object t)
        {
            foreach (PropertyInfo p in s.GetType().GetProperties())
            {
                if (p.GetCustomAttributes(typeof(KeyAttribute), false).Length == 0 && p.GetCustomAttributes(typeof(NotMappedAttribute), false).Length == 0)
                {
                    p.SetValue(t, p.GetValue(s, null), null);
                }
            }
        }

        /// <summary>
        /// Collects the values that get signed: DataMember properties that are not Key, not hash or
        /// sign, and not NotMapped unless named "type". Because of that exception, a license's type
        /// enters twice, e.g. typeValue as "1" and type as "Trial". Order follows what reflection
        /// returns. A null value makes TextObject throw, which the constructors' FillDataObject
        /// call prevents for fresh objects.
        /// </summary>
        public static List<string> TextDataObject(object o)
        {
            List<string> v = new List<string>();
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                if (p.GetCustomAttributes(typeof(DataMemberAttribute), false).Length > 0 &&
                    p.GetCustomAttributes(typeof(KeyAttribute), false).Length == 0 &&
                    (p.GetCustomAttributes(typeof(NotMappedAttribute), false).Length == 0 || p.Name.Equals("type")) &&
                    p.Name.Equals("hash") == false && p.Name.Equals("sign") == false)
                {
                    v.Add(TextObject(p.GetValue(o, null)));
                }
            }
            return v;
        }

        /// <summary>
        /// Doubles use the invariant culture, so 18.5 is written "18.5" rather than "18,5" in any
        /// locale. DateTimes are cut to minutes, so two times that differ only in seconds produce
        /// the same text. Everything else uses ToString, so enums give their names.
        /// </summary>
        static string TextObject(object o)
        {
            if (o is double)
            {
                o = ((double)o).ToString(CultureInfo.InvariantCulture);
            }
            else if (o is DateTime)
            {
                o = ((DateTime)o).ToString("yyyyMMddHHmm");
            }
            return o.ToString();
        }

        /// <summary>
        /// Allows only word characters and dots before the @, then a word run, a dot, and word
        /// characters or dots. Hyphens or plus signs anywhere make it fail. A null address makes
        /// Regex.IsMatch throw.
        /// </summary>
        public static bool ValidateEmailAddress(string emailAddress)
        {
            return Regex.IsMatch(emailAddress, @"^[\w\.]+@\w+\.[\w\.]+$");
        }

        public static string TranqualizeString(string s)
        {
            // Removes character references to control characters below 32, decimal or hex in any
            // case, such as &#8; or &#x1F;. Tab, line feed and carriage return are kept.
            Regex r = new Regex(@"&#(0|1|x1|2|x2|3|x3|4|x4|5|x5|6|x6|7|x7|8|x8|11|xb|12|xc|14|xe|15|xf|16|x10|17|x11|18|x12|19|x13|20|x14|21|x15|22|x16|23|x17|24|x18|25|x19|26|x1a|27|x1b|28|x1c|29|x1d|30|x1e|31|x1f);", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return r.Replace(s, String.Empty);
        }

        //********************************************************************************************

        static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// Serializers built with attribute overrides are not cached by the framework, so this
        /// dictionary keeps one per requested type. Each one knows all six listed data types as
        /// extra types, ignores every property that lacks DataMember, and uses "X" as the root
        /// element. The lock covers only the lookup and the store, so two threads may both build a
        /// serializer for one type; the later store replaces the earlier one.
        /// </summary>
        static XmlSerializer GetSerializer(Type t)
        {
            lock (serializers)
            {
                XmlSerializer cached;
                if (serializers.TryGetValue(t, out cached))
                {
                    return cached;
                }
            }
            Type[] types = new Type[] { typeof(CustomerData), typeof(LicenseData), typeof(ProductData), typeof(ReviewData), typeof(UserData), typeof(VendorData) };
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            foreach (Type type in types)
            {
                foreach (PropertyInfo p in type.GetProperties())
                {
                    if (p.GetCustomAttributes(typeof(DataMemberAttribute), false).Length == 0)
                    {
                        overrides.Add(type, p.Name, new XmlAttributes() { XmlIgnore = true });
                    }
                }
            }
            XmlSerializerFactory factory = new XmlSerializerFactory();
            XmlSerializer serializer = factory.CreateSerializer(t, overrides, types, new XmlRootAttribute("X"), null);
            lock (serializers)
            {
                serializers[t] = serializer;
            }
            return serializer;
        }

        //****************************************************************

        public static string ExportData<t>(t data)
        {
            // Writes to a StringWriter, so the XML declaration names UTF-16 and the result is a
            // plain .NET string.
            string result = null;
            using (StringWriter writer = new StringWriter())
            {
                GetSerializer(typeof(t)).Serialize(writer, data);
                writer.Flush();
                result = writer.ToString();
                writer.Close();
            }
            return result;
        }

        public static t ImportData<t>(string data)
        {
            // Reads XML as written by ExportData. Malformed input makes Deserialize throw
            // InvalidOperationException.
            t result = default(t);
            using (StringReader reader = new StringReader(data))
            {
                result = (t)GetSerializer(typeof(t)).Deserialize(reader);
                reader.Close();
            }
            return result;
        }


        //****************************************************************

        public static string CompressText(string s)
        {

            // Gzips the UTF-16 bytes of s and returns them as Base64. DecompressText reverses this
            // because it also decodes UTF-16.
            byte[] bytes = Encoding.Unicode.GetBytes(s);
            using (MemoryStream ms = new MemoryStream())
            {
                // The gzip stream is disposed before ms.ToArray, which flushes its last block and
                // trailer into ms.
                using (GZipStream gzipStream = new GZipStream(ms, CompressionMode.Compress))
                {
                    gzipStream.Write(bytes, 0, bytes.Length);
                }
                s = Convert.ToBase64String(ms.ToArray());
            }
            return s;
        }

        public static string DecompressText(string s)
        {
            // Expects Base64 gzip data as made by CompressText. Other input throws, for example a
            // FormatException from the Base64 step.
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(s)))
            {
                using (GZipStream gzipStream = new GZipStream(ms, CompressionMode.Decompress))
                {
                    using (StreamReader streamReader = new StreamReader(gzipStream, Encoding.Unicode))
                    {
                        s = streamReader.ReadToEnd();
                    }
                }
            }
            return s;
        }


        /// <summary>
        /// The directory of the assembly that contains DataStatics. It holds the log file and is
        /// the first entry of GetDataDirectories.
        /// </summary>
        public static string GetMyDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetAssembly(typeof(DataStatics)).Location);
        }


        public static List<string> GetDataDirectories(List<string> additionalDirectories)
        {
            // The assembly directory always comes first, followed by the given directories in
            // their order. A null list yields just that one entry.
            List<string> ll = new List<string>();
            ll.Add(GetMyDirectory());
            if (additionalDirectories != null)
            {
                ll.AddRange(additionalDirectories);
            }
            return ll;
        }

        //********************************************************************************************

        public static void LogException(Exception exception)
        {
            // Walks the InnerException chain, adding each message followed by its stack trace. For
            // an outer exception with one inner exception, this gives "ERROR " + outer message and
            // trace, a newline, then the inner message and trace. Any error while building or
            // writing is swallowed, so logging never throws to the caller.
            try
            {
                string message = "ERROR ";
                while (exception != null)
                {
                    message += exception.Message + Environment.NewLine + exception.StackTrace;
                    exception = exception.InnerException;
                    if (exception != null)
                    {
                        message += Environment.NewLine;
                    }
                }
                LogMessage(message);
            }
            catch (Exception)
            {
            }
        }

        public static void LogMessage(string message)
        {
            try
            {
                // Appends one line, stamped with the local time, in UTF-16 to
                // LorvoNo.Licensing.log beside the assembly. Write failures such as a read-only
                // directory are ignored.
                File.AppendAllText(Path.Combine(GetMyDirectory(), "LorvoNo.Licensing.log"), string.Format("{0}: {1}" + Environment.NewLine, DateTime.Now.ToString(), message), Encoding.Unicode);
            }
            catch (Exception)
            {
            }
        }


        //**************************************

        public static void CheckLicense(ProductData productData, CustomerData customerData, LicenseData licenseData, bool extendedCheck)
        {
            // Checks run in a fixed order: nulls; then, in an extended check, deletion flags and
            // the start of the status text; then both signatures; then the type rule; then, in an
            // extended check, expiry dates and warnings. Any exception replaces checkStatus with
            // its message before it is rethrown, so after a failure the status holds only the
            // reason.
            try
            {

                if (productData == null)
                {
                    throw new Exception("No product information was found.");
                }
                if (customerData == null)
                {
                    throw new Exception("No customer information was found.");
                }
                if (licenseData == null)
                {
                    throw new Exception("No valid license was found.");
                }
                // Cleared first, so a non-extended check that passes leaves the status empty.
                licenseData.checkStatus = string.Empty;

                if (extendedCheck)
                {

                    if (productData.flagDeleted)
                    {
                        throw new Exception("The product is set to be deleted.");
                    }
                    if (customerData.flagDeleted)
                    {
                        throw new Exception("The customer is set to be deleted.");
                    }
                    if (licenseData.flagDeleted)
                    {
                        throw new Exception("The license is set to be deleted.");
                    }

                    // For example, a Paid license gives "You currently own a valid paid license."
                    licenseData.checkStatus = string.Format("You currently own a valid {0} license." + Environment.NewLine, licenseData.type.ToString().ToLower());
                    if (licenseData.licenseExpiry != DataStatics.FutureDate)
                    {
                        licenseData.checkStatus += string.Format("This license is valid until {0}." + Environment.NewLine, licenseData.licenseExpiry.ToShortDateString());
                    }
                    licenseData.checkStatus += Environment.NewLine;

                }

                // Signatures are verified before the type and date rules, so those rules run only
                // on values covered by the hash.
                CryptographyPublic.VerifyProductData(productData);
                CryptographyPublic.VerifyLicenseData(licenseData, customerData);

                // The type rule is skipped for a Trial license when the product allows trials, and
                // in a non-extended check it is also skipped for OrderIn licenses. Otherwise the
                // product and license types must be equal. For example, a Paid product with
                // allowTrial false rejects a Trial license, while the same product with allowTrial
                // true accepts it.
                if (!productData.allowTrial || licenseData.type != LicenseData.ELicenseType.Trial)
                {
                    if (extendedCheck || licenseData.type != LicenseData.ELicenseType.OrderIn)
                    {
                        if (productData.type != licenseData.type)
                        {
                            throw new Exception("This product does not allow this type of license.");
                        }
                    }
                }

                if (extendedCheck)
                {
                    
                    // Only dates strictly before local DateTime.Now fail, so a date exactly equal
                    // to now passes.
                    if (productData.productExpiry < DateTime.Now)
                    {
                        throw new Exception(string.Format("The product version has expired on {0}.", productData.productExpiry.ToShortDateString()));
                    }
                    if (licenseData.licenseExpiry < DateTime.Now)
                    {
                        throw new Exception(string.Format("The license has expired on {0}.", licenseData.licenseExpiry.ToShortDateString()));
                    }
                    if (licenseData.nextCheckDate < DateTime.Now)
                    {
                        throw new LicenseRevalidationException(string.Format("Your license must be revalidated as of {0}.", licenseData.nextCheckDate.ToShortDateString()));
                    }

                    // Days left are rounded up. For example, 13.2 days gives 14 and no warning,
                    // while 12.5 days gives 13 and a warning. The warnings are appended without
                    // newlines between them.
                    int productExpiresIn = (int)Math.Ceiling(productData.productExpiry.Subtract(DateTime.Now).TotalDays);
                    if (productExpiresIn < 14)
                    {
                        licenseData.checkStatus += string.Format("Be aware that this product version expires in {0} days.", productExpiresIn);
                    }
                    int licenseExpiresIn = (int)Math.Ceiling(licenseData.licenseExpiry.Subtract(DateTime.Now).TotalDays);
                    if (licenseExpiresIn < 14)
                    {
                        licenseData.checkStatus += string.Format("Be aware that your license expires in {0} days.", licenseExpiresIn);
                    }
                    // The revalidation warning uses a 7-day window instead of 14.
                    int licenseValidatedIn = (int)Math.Ceiling(licenseData.nextCheckDate.Subtract(DateTime.Now).TotalDays);
                    if (licenseValidatedIn < 7)
                    {
                        licenseData.checkStatus += string.Format("Your license will be revalidated in {0} days.", licenseValidatedIn);
                    }

                }
            
            }
            catch (Exception e)
            {
                // checkStatus is set only when a license object exists, so for a null license the
                // message is only in the exception.
                if (licenseData != null)
                {
                    licenseData.checkStatus = e.Message;
                }
                throw e;
            }
        }

        public static void CheckLicense(ProductData productData, CustomerData customerData, LicenseData licenseData, bool extendedCheck, int productId)
        {
            // The id tests run only if the full check passed, because its exceptions propagate. A
            // product's product_id is its key and is not in the signed text, while a license's
            // product_id is.
            CheckLicense(productData, customerData, licenseData, extendedCheck);
            try
            {
                if (productData.product_id != productId)
                {
                    throw new Exception("The product data does not match the product id.");
                }
                if (licenseData.product_id != productId)
                {
                    throw new Exception("The license data does not match the product id.");
                }
            }
            catch (Exception e)
            {
                if (licenseData != null)
                {
                    licenseData.checkStatus = e.Message;
                }
                throw e;
            }
        }

        //****

        public static string CreateChangesSummary(LicenseData ol, LicenseData nl)
        {
            // Adds one "name: old -> new." line ending in CRLF for each non-key, mapped property
            // other than hash and sign whose ToString text differs, e.g. "trialDays: 30 -> 45.".
            // Because it compares text, DateTimes that differ below the ToString precision are not
            // reported. A null value in either object makes ToString throw.
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo p in ol.GetType().GetProperties())
            {
                if (p.GetCustomAttributes(typeof(KeyAttribute), false).Length == 0 && p.GetCustomAttributes(typeof(NotMappedAttribute), false).Length == 0 &&
                    !p.Name.Equals("hash") && !p.Name.Equals("sign"))
                {
                    string ov = p.GetValue(ol, null).ToString();
                    string nv = p.GetValue(nl, null).ToString();
                    if (ov != nv)
                    {
                        sb.AppendFormat("{0}: {1} -> {2}.\r\n", p.Name, ov, nv);
                    }
                }
            }
            return sb.ToString();
        }

        //********************************************************************************************

    }


    //**************************************************************************************************


}
