/*
 * Keeps one process-wide list of product attributes gathered from assemblies, and checks license
 * flags against the current principal. ProductLicense values combine as bit flags, so a demand
 * passes only when every requested bit is present in the principal carrier's License.
 * ParseAssembly must run for an assembly before its products appear in LoadedProducts and in the
 * obsolete required and deprecated license sums that ValidatePrincipal builds on.
 */
namespace ZenreTix.License
{
	using ZenreTix.Exceptions;
	using ZenreTix.Security.Principal;
	using System;
	using System.Collections;
	using System.Reflection;

	public sealed partial class LicenseManager {
		
		/// <summary>
		/// The single instance is created by the static initializer, and the constructor is
		/// private, so GetCurrent is the only way to reach it.
		/// </summary>
		static LicenseManager _this = new LicenseManager();
		ArrayList _products = new ArrayList();
		
		private LicenseManager()
		{
		}

        public static LicenseManager GetCurrent()
        {
            return _this;
        }

		internal void ParseAssembly(Assembly assembly) {

			// Only attributes declared on the assembly itself are taken. Calling ParseAssembly
			// twice for one assembly adds its products twice.
			ProductAttribute [] products = (ProductAttribute [])assembly.GetCustomAttributes(typeof(ProductAttribute), false);
			foreach(ProductAttribute product in products) {
				_products.Add(product);
			}
		}
        public void DemmandLicense(ProductLicense productLicense)
        {
            if(!CheckLicense(productLicense))
                throw new SoLicenseException(productLicense.ToString());
        }

        public bool CheckLicense(ProductLicense productLicense)
        {
            // Example: asking for bits A|B when the carrier holds only A gives A after the AND,
            // which differs from A|B, so the check fails. A request with no bits set always
            // passes.
            if ((SoContext.CurrentPrincipal.GetPrincipalCarrier().License & productLicense) == productLicense)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Products loaded
		/// </summary>
        public Product[] LoadedProducts
        {
			get
            {
                int count = _products.Count;
                // A new array is built on each read, in the order the attributes were added.
                Product[] products = new Product[count];
    					
				for(int i=0;i<count;i++) 
                {
					products[i] = ((ProductAttribute)_products[i]).Definition;
				}
				return products;
			}
		}
        [Obsolete("Not relevant for the new license system")]
        public ProductLicense GetRequiredLicense()
        {
            Product[] products = LoadedProducts;
            ProductLicense localLicense = ProductLicense.None;

            foreach (Product product in products)
            {
                localLicense |= product.RequiredLicense;
            }
            return localLicense;
        }

        [Obsolete("Not relevant for the new license system")]
        public ProductLicense GetDepricatedLicense()
        {
            Product[] products = LoadedProducts;
            ProductLicense localLicense = ProductLicense.None;

            foreach (Product product in products)
            {
                localLicense |= product.DepricatedLicense & ProductLicense.Deprecatable;
            }
            return localLicense;
        }

        [Obsolete("Not relevant for the new license system")]
        public void ValidatePrincipal(SoPrincipal principal)
        {
            ProductLicense requiredLicense = GetRequiredLicense();
            ProductLicense depricatedLicense = GetDepricatedLicense();

            switch ((AssociateType)principal.UserType.GetAssociateType())
            {
                case AssociateType.NoCalenderBit:
                case AssociateType.Anonymous:
                    requiredLicense |= ProductLicense.ExpanderKey | ProductLicense.ExpanderForCollaboration;
                    break;
                case AssociateType.Employee:
                case AssociateType.System:
                    requiredLicense |= ProductLicense.ExpanderKey;
                    break;
                default:
                    throw new SoSessionException("Associate Type not supported!");
            }
            // Deprecated bits are dropped from the demand: if required is X|ExpanderKey and
            // deprecated is X, only ExpanderKey is checked. The check then uses the principal
            // passed in, not the current one.
            requiredLicense = requiredLicense & ~depricatedLicense;

            if ((principal.GetPrincipalCarrier().License & requiredLicense) != requiredLicense)
                throw new SoLicenseException(requiredLicense.ToString());
        }

	}
}
