using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ZenreTix.CRM
{
    /// <summary>
    /// What a quote connector is told about the quote it works on: the sale, company, person, project, user,
    /// quote and quote version, the ERP keys of the CRM records, and the invoice and delivery addresses.
    /// </summary>
    public class QuoteContextInfo
    {
        public ISaleInfo CRMSale { get; set; }
        public IContactInfo CRMCompany { get; set; }
        public IPersonInfo CRMPerson { get; set; }
        public IProjectInfo CRMProject { get; set; }
        public UserInfo CRMAssociate { get; set; }
        public QuoteInfo CRMQuote { get; set; }
        public QuoteVersionInfo CRMQuoteVersion { get; set; }
        public string UserLanguageCode { get; set; }

        public string ERPSaleKey { get; set; }
        public string ERPProjectKey { get; set; }
        public string ERPPersonKey { get; set; }
        public string ERPCompanyKey { get; set; }

        public AddressInfo InvoiceAddress { get; set; }
        public AddressInfo DeliveryAddress { get; set; }

        /// <summary>
        /// Takes over the quote-wide part of another context (everything but the alternatives).
        /// </summary>
        protected void AssignContext(QuoteContextInfo source)
        {
            CRMSale = source.CRMSale;
            CRMCompany = source.CRMCompany;
            CRMPerson = source.CRMPerson;
            CRMProject = source.CRMProject;
            CRMAssociate = source.CRMAssociate;
            CRMQuote = source.CRMQuote;
            CRMQuoteVersion = source.CRMQuoteVersion;
            UserLanguageCode = source.UserLanguageCode;
            ERPSaleKey = source.ERPSaleKey;
            ERPProjectKey = source.ERPProjectKey;
            ERPPersonKey = source.ERPPersonKey;
            ERPCompanyKey = source.ERPCompanyKey;
            InvoiceAddress = source.InvoiceAddress;
            DeliveryAddress = source.DeliveryAddress;
        }
    }

    /// <summary>
    /// The context of one quote alternative and its lines.
    /// </summary>
    public class QuoteAlternativeContextInfo : QuoteContextInfo
    {
        public QuoteAlternativeWithLinesInfo CRMAlternativeWithLines { get; set; }

        /// <summary>
        /// Makes this the context of one alternative of a version context.
        /// </summary>
        public void Assign(QuoteVersionContextInfo context, QuoteAlternativeWithLinesInfo alternative)
        {
            AssignContext(context);
            CRMAlternativeWithLines = alternative;
        }

        /// <summary>
        /// A deep copy, so a connector can change what it is given without touching the caller's objects.
        /// </summary>
        public QuoteAlternativeContextInfo GraphCopy()
        {
            return InfoGraph.Copy(this);
        }
    }

    /// <summary>
    /// The context of a whole quote version: all its alternatives with their lines.
    /// </summary>
    public class QuoteVersionContextInfo : QuoteContextInfo
    {
        public QuoteAlternativeWithLinesInfo[] CRMAlternativesWithLines { get; set; }

        /// <summary>
        /// Makes this the version context around one alternative context.
        /// </summary>
        public void Assign(QuoteAlternativeContextInfo context)
        {
            AssignContext(context);
            CRMAlternativesWithLines = context.CRMAlternativeWithLines == null ? null : new[] { context.CRMAlternativeWithLines };
        }

        /// <summary>
        /// A deep copy, so a connector can change what it is given without touching the caller's objects.
        /// </summary>
        public QuoteVersionContextInfo GraphCopy()
        {
            return InfoGraph.Copy(this);
        }
    }

    /// <summary>
    /// A quote alternative with its quote lines.
    /// </summary>
    public class QuoteAlternativeWithLinesInfo
    {
        public QuoteAlternativeInfo CRMAlternative { get; set; }
        public QuoteLineInfo[] CRMQuoteLines { get; set; }
    }

    /// <summary>
    /// A connector's answer about alternatives.
    /// </summary>
    public class QuoteAlternativeResponseInfo : PluginResponseInfo
    {
        public QuoteAlternativeWithLinesInfo[] CRMAlternativesWithLines { get; set; }

        public QuoteAlternativeResponseInfo()
        {
        }

        /// <summary>
        /// Answers with the alternative of the context unchanged.
        /// </summary>
        public QuoteAlternativeResponseInfo(QuoteAlternativeContextInfo context)
        {
            if (context != null && context.CRMAlternativeWithLines != null)
            {
                CRMAlternativesWithLines = new[] { context.CRMAlternativeWithLines };
            }
        }

        /// <summary>
        /// Answers with the alternatives of the context unchanged.
        /// </summary>
        public QuoteAlternativeResponseInfo(QuoteVersionContextInfo context)
        {
            if (context != null)
            {
                CRMAlternativesWithLines = context.CRMAlternativesWithLines;
            }
        }
    }

    /// <summary>
    /// A connector's answer about a whole quote: the quote, its version and alternatives.
    /// </summary>
    public class QuoteResponseInfo : QuoteVersionResponseInfo
    {
        public QuoteResponseInfo()
        {
        }

        public QuoteResponseInfo(QuoteAlternativeContextInfo context)
            : base(context)
        {
            if (context != null)
            {
                CRMQuote = context.CRMQuote;
            }
        }

        public QuoteResponseInfo(QuoteVersionContextInfo context)
            : base(context)
        {
            if (context != null)
            {
                CRMQuote = context.CRMQuote;
            }
        }

        public QuoteInfo CRMQuote { get; set; }
    }

    /// <summary>
    /// A connector's answer after a quote version was sent.
    /// </summary>
    public class QuoteSentResponseInfo : PluginResponseInfo
    {
        public QuoteVersionResponseInfo VersionResponse { get; set; }

        /// <summary>
        /// A page to show the user, if any.
        /// </summary>
        public string Url { get; set; }
    }

    /// <summary>
    /// A connector's answer to placing an order from a quote alternative.
    /// </summary>
    public class PlaceOrderResponseInfo : PluginResponseInfo
    {
        public PlaceOrderResponseInfo()
        {
        }

        /// <summary>
        /// Answers with the quote, version and alternative of the context unchanged.
        /// </summary>
        public PlaceOrderResponseInfo(QuoteAlternativeContextInfo context)
        {
            if (context != null)
            {
                CRMQuote = context.CRMQuote;
                CRMQuoteVersion = context.CRMQuoteVersion;
                CRMAlternativeWithLines = context.CRMAlternativeWithLines;
            }
        }

        public QuoteInfo CRMQuote { get; set; }
        public QuoteVersionInfo CRMQuoteVersion { get; set; }
        public QuoteAlternativeWithLinesInfo CRMAlternativeWithLines { get; set; }

        /// <summary>
        /// A page to show the user, if any.
        /// </summary>
        public string Url { get; set; }
    }

    /// <summary>
    /// The state of an order in the ERP system.
    /// </summary>
    public class OrderResponseInfo : PluginResponseInfo
    {
        public QuoteVersionInfo CRMQuoteVersion { get; set; }
        public QuoteAlternativeWithLinesInfo CRMAlternativeWithLines { get; set; }
    }

    /// <summary>
    /// What recalculating a quote alternative changed: the alternative and the ids of the added, changed and
    /// deleted quote lines.
    /// </summary>
    public class QuoteAlternativeRecalculatedInfo
    {
        public QuoteAlternativeInfo ChangedQuoteAlternative { get; set; }
        public int[] Added { get; set; }
        public int[] Changed { get; set; }
        public int[] Deleted { get; set; }

        /// <summary>
        /// True when any quote line was added, changed or deleted.
        /// </summary>
        public bool QuoteLinesHasChanged
        {
            get { return (Added?.Length ?? 0) + (Changed?.Length ?? 0) + (Deleted?.Length ?? 0) > 0; }
        }
    }

    /// <summary>
    /// An address as a connector sees it.
    /// </summary>
    public class AddressInfo
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// The country name.
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// The two-letter ISO 3166 code of the country.
        /// </summary>
        public string CountryCode { get; set; }
    }

    /// <summary>
    /// The product data a quote line and a product share.
    /// </summary>
    public class ProductDataInfo
    {
        public string ERPProductKey { get; set; }
        public string ERPPriceListKey { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public string ItemNumber { get; set; }
        public string QuantityUnit { get; set; }
        public string PriceUnit { get; set; }
        public bool IsSubscription { get; set; }
        public string SubscriptionUnit { get; set; }
        public string Url { get; set; }
        public string ProductCategoryKey { get; set; }
        public string ProductFamilyKey { get; set; }
        public string ProductTypeKey { get; set; }
        public double VAT { get; set; }
        public string VATInfo { get; set; }
        public double UnitCost { get; set; }
        public double UnitMinimumPrice { get; set; }
        public double UnitListPrice { get; set; }
        public string Supplier { get; set; }
        public string SupplierCode { get; set; }
        public string Rights { get; set; }
        public string Rule { get; set; }
        /// <summary>
        /// The thumbnail picture, as text (base64).
        /// </summary>
        public string Thumbnail { get; set; }
        public ProductExtraDataFieldInfo[] ExtraInfo { get; set; }
        public string RawExtraInfo { get; set; }
        public string ExtraField1 { get; set; }
        public string ExtraField2 { get; set; }
        public string ExtraField3 { get; set; }
        public string ExtraField4 { get; set; }
        public string ExtraField5 { get; set; }

        /// <summary>
        /// Whether Rights holds a right for the field. Rights is a query string of field name (optionally with a
        /// table prefix) to "spec,reason", where spec is N (none), R (read), M (mandatory) or W (write).
        /// </summary>
        public bool HasFieldRight(string fieldName)
        {
            return FieldRightSpec(fieldName) != null;
        }

        /// <summary>
        /// Whether the right that Rights holds for the field lets the user write it (M or W).
        /// </summary>
        public bool IsFieldWritable(string fieldName)
        {
            var spec = FieldRightSpec(fieldName);
            return spec == "W" || spec == "M";
        }

        private string FieldRightSpec(string fieldName)
        {
            var rights = ZenreTix.Util.NameValueCollectionOps.CreateNameValueCollection(Rights);
            foreach (string key in rights.Keys)
            {
                if (key != null && string.Equals(key.Split('.').Last(), fieldName, StringComparison.OrdinalIgnoreCase))
                    return (rights[key] ?? string.Empty).Split(',')[0];
            }
            return null;
        }
    }

    /// <summary>
    /// A product in the ERP system's product register.
    /// </summary>
    public class ProductInfo : ProductDataInfo
    {
        public bool InAssortment { get; set; }
        public double InStock { get; set; }
    }

    /// <summary>
    /// One named extra value of a product.
    /// </summary>
    public class ProductExtraDataFieldInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public ExtraDataFieldTypeInfo Type { get; set; }

        /// <summary>
        /// The extra values as the XML text that product and quote line rows keep in their
        /// ExtraInfo column (read back by GetProductExtraDataFieldInfo); empty for no values.
        /// </summary>
        public static string GetXMLRepresentation(ProductExtraDataFieldInfo[] extraDataFields)
        {
            if (extraDataFields == null || extraDataFields.Length == 0)
                return string.Empty;

            using (var writer = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(ProductExtraDataFieldInfo[])).Serialize(writer, extraDataFields);
                return writer.ToString();
            }
        }
    }

    /// <summary>
    /// Reads the extra values of a product or quote line back from the XML text of its ExtraInfo
    /// column.
    /// </summary>
    public static class ProductExtraDataFieldInfoExtensions
    {
        /// <summary>
        /// The extra values in the text written by ProductExtraDataFieldInfo.GetXMLRepresentation;
        /// null when the text holds none.
        /// </summary>
        public static ProductExtraDataFieldInfo[] GetProductExtraDataFieldInfo(this string extraInfoXml)
        {
            if (string.IsNullOrWhiteSpace(extraInfoXml))
                return null;

            using (var reader = new System.IO.StringReader(extraInfoXml))
            {
                var extraDataFields = (ProductExtraDataFieldInfo[])new System.Xml.Serialization.XmlSerializer(typeof(ProductExtraDataFieldInfo[])).Deserialize(reader);
                return extraDataFields != null && extraDataFields.Length > 0 ? extraDataFields : null;
            }
        }
    }

    /// <summary>
    /// A price list in the ERP system.
    /// </summary>
    public class PriceListInfo
    {
        public int QuoteConnectionId { get; set; }
        public string ERPPriceListKey { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Currency { get; set; }
        public string CurrencyName { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Copies an object graph: every object reached through fields is copied once, so shared references and
    /// cycles keep their shape in the copy. Strings and other immutable values are shared.
    /// </summary>
    internal static class InfoGraph
    {
        public static T Copy<T>(T source) where T : class
        {
            return (T)Copy(source, new Dictionary<object, object>(ReferenceComparer.Instance));
        }

        private static object Copy(object source, Dictionary<object, object> copies)
        {
            if (source == null)
                return null;

            var type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || source is string || source is decimal || source is DateTime || source is TimeSpan || source is Guid || source is Delegate || source is Type)
                return source;

            if (!type.IsValueType && copies.TryGetValue(source, out var done))
                return done;

            if (source is Array array)
            {
                var arrayCopy = (Array)array.Clone();
                copies[source] = arrayCopy;
                if (!type.GetElementType().IsPrimitive)
                {
                    var index = new int[array.Rank];
                    CopyElements(array, arrayCopy, 0, index, copies);
                }
                return arrayCopy;
            }

            var copy = type.IsValueType ? source : FormatterServices.GetUninitializedObject(type);
            if (!type.IsValueType)
                copies[source] = copy;

            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(copy, Copy(field.GetValue(source), copies));
                }
            }
            return copy;
        }

        private static void CopyElements(Array source, Array target, int dimension, int[] index, Dictionary<object, object> copies)
        {
            for (var i = source.GetLowerBound(dimension); i <= source.GetUpperBound(dimension); i++)
            {
                index[dimension] = i;
                if (dimension + 1 < source.Rank)
                    CopyElements(source, target, dimension + 1, index, copies);
                else
                    target.SetValue(Copy(source.GetValue(index), copies), index);
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }

    /// <summary>
    /// The records a connector changed while recalculating; the older form of <see cref="QuoteVersionValidatedInfo"/>.
    /// </summary>
    [System.Obsolete("QuoteVersionRecalculatedInfo is obsolete.")]
    public class QuoteVersionRecalculatedInfo
    {
        public ISaleInfo ChangedSale { get; set; }
        public QuoteInfo ChangedQuote { get; set; }
        public QuoteVersionInfo ChangedQuoteVersion { get; set; }
        public QuoteAlternativeRecalculatedInfo[] ChangedQuoteAlternatives { get; set; }
    }
}
