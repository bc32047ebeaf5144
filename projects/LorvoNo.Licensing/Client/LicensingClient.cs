using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using LorvoNo.Licensing.Data;

namespace LorvoNo.Licensing.Client
{
    /// <summary>
    /// The licensing client that products and the licence manager share (one per process, through
    /// GetClient). A product is named by its hash; its signed record is read from a product file
    /// ("*.product.xml", the ExportData form of one ProductData) in the data directories, and only
    /// records whose signature holds are offered. The customer comes from the product's platform
    /// (an IPlatformClient of this assembly, chosen by the platform vendor id), and the licence from
    /// the platform's storage. Every licence is checked against its product and customer
    /// (DataStatics.CheckLicense) before it counts; no licensing server can be reached from this
    /// client, so an online update is refused.
    /// </summary>
    public class LicensingClient
    {
        private const string ProductFilePattern = "*.product.xml";
        private const string ManagerAssemblyFile = "LorvoNo.Licensing.Manager.exe";
        private const string ManagerLauncherType = "LorvoNo.Licensing.Manager.ManagerLauncher";

        private static readonly object SyncRoot = new object();
        private static LicensingClient client;

        private readonly Dictionary<int, IPlatformClient> platformClients = new Dictionary<int, IPlatformClient>();
        private CultureInfo culture = CultureInfo.CurrentCulture;

        public static LicensingClient GetClient()
        {
            lock (SyncRoot)
            {
                if (client == null)
                {
                    client = new LicensingClient();
                }
                return client;
            }
        }

        private LicensingClient()
        {
            foreach (Type type in typeof(LicensingClient).Assembly.GetTypes())
            {
                if (type.IsClass && !type.IsAbstract && typeof(IPlatformClient).IsAssignableFrom(type))
                {
                    IPlatformClient platformClient = (IPlatformClient)Activator.CreateInstance(type);
                    platformClient.InitializePlatform();
                    platformClients[platformClient.GetPlatformVendor().vendor_id] = platformClient;
                }
            }
        }

        /// <summary>
        /// The culture the product list is sorted in.
        /// </summary>
        public void SetCulture(CultureInfo culture)
        {
            this.culture = culture ?? CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// The signed products found in the data directories whose platform this client serves,
        /// sorted by name. A file that cannot be read or whose signature fails is logged and left out.
        /// </summary>
        public List<ProductData> GetProductList()
        {
            List<ProductData> products = new List<ProductData>();
            List<string> hashes = new List<string>();
            foreach (string directory in DataStatics.GetDataDirectories(null))
            {
                if (!Directory.Exists(directory))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(directory, ProductFilePattern))
                {
                    try
                    {
                        ProductData product = DataStatics.ImportData<ProductData>(File.ReadAllText(file));
                        CryptographyPublic.VerifyProductData(product);
                        IPlatformClient platformClient;
                        if (hashes.Contains(product.hash) || !platformClients.TryGetValue(product.vendor_id_platform, out platformClient))
                        {
                            continue;
                        }
                        if (product.ProductVendorPlatform == null)
                        {
                            product.ProductVendorPlatform = platformClient.GetPlatformVendor();
                        }
                        hashes.Add(product.hash);
                        products.Add(product);
                    }
                    catch (Exception exception)
                    {
                        DataStatics.LogException(exception);
                    }
                }
            }
            products.Sort((a, b) => string.Compare(a.name, b.name, false, culture));
            return products;
        }

        public ProductData GetProduct(string productHash)
        {
            foreach (ProductData product in GetProductList())
            {
                if (product.hash == productHash)
                {
                    return product;
                }
            }
            throw new Exception("No product information was found.");
        }

        public CustomerData GetCustomer(string productHash)
        {
            return GetPlatformClient(GetProduct(productHash)).GetCustomer();
        }

        /// <summary>
        /// The product's stored licence, or null when none is stored or the stored one does not
        /// pass the basic check (signature, product and type) for this customer. Any update flag
        /// asks the licensing server, which cannot be reached: the call then throws.
        /// </summary>
        public LicenseData GetLicense(string productHash, bool updateCustomer, bool updateCheckStatus, bool updateLicense)
        {
            ProductData product = GetProduct(productHash);
            IPlatformClient platformClient = GetPlatformClient(product);
            if (updateCustomer || updateCheckStatus || updateLicense)
            {
                throw new Exception("The licensing server cannot be reached, so the license cannot be checked online.");
            }

            LicenseData license = platformClient.LoadLicense(product.product_id);
            if (license != null)
            {
                CustomerData customer = platformClient.GetCustomer();
                try
                {
                    DataStatics.CheckLicense(product, customer, license, false, product.product_id);
                }
                catch (Exception exception)
                {
                    DataStatics.LogException(exception);
                    return null;
                }
                license.LicenseProduct = product;
                license.LicenseCustomer = customer;
            }
            return license;
        }

        /// <summary>
        /// Throws unless the product has a licence that passes the full check (dates included) for
        /// the product id; returns that licence.
        /// </summary>
        public LicenseData CheckLicense(int productId, string productHash)
        {
            ProductData product = GetProduct(productHash);
            CustomerData customer = GetCustomer(productHash);
            LicenseData license = GetLicense(productHash, false, false, false);
            DataStatics.CheckLicense(product, customer, license, true, productId);
            return license;
        }

        /// <summary>
        /// Reads a licence file (the ExportData form of one LicenseData) and stores it for the
        /// product, once it passes the basic check for the platform's customer.
        /// </summary>
        public void ImportLicense(string productHash, string fileName)
        {
            ProductData product = GetProduct(productHash);
            IPlatformClient platformClient = GetPlatformClient(product);
            LicenseData license = DataStatics.ImportData<LicenseData>(File.ReadAllText(fileName));
            DataStatics.CheckLicense(product, platformClient.GetCustomer(), license, false, product.product_id);
            platformClient.SaveLicense(product.product_id, license);
        }

        /// <summary>
        /// Opens the licence manager (LorvoNo.Licensing.Manager beside this assembly) in this
        /// process, so it shares this client, and waits until it is closed.
        /// </summary>
        public void LaunchManager()
        {
            Assembly manager = Assembly.LoadFrom(Path.Combine(DataStatics.GetMyDirectory(), ManagerAssemblyFile));
            MethodInfo launch = manager.GetType(ManagerLauncherType, true).GetMethod("LaunchManager");
            Exception failure = null;
            // WPF windows need a single-threaded apartment.
            Thread thread = new Thread(() =>
            {
                try
                {
                    launch.Invoke(null, null);
                }
                catch (TargetInvocationException exception)
                {
                    failure = exception.InnerException;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        private IPlatformClient GetPlatformClient(ProductData product)
        {
            IPlatformClient platformClient;
            if (!platformClients.TryGetValue(product.vendor_id_platform, out platformClient))
            {
                throw new Exception("The product's platform is not supported.");
            }
            return platformClient;
        }
    }
}
