/*
 * Describes a licensed product and marks it as a "source edition" when the subclass's assembly is
 * signed with a different public key than this one. ProductAttribute names the Product subclass on
 * an assembly and creates it lazily. Each Product then supplies a display string from virtual
 * manufacturer, product, module and version values. Its expiry and license members are kept only
 * as obsolete entry points.
 */
using System;

namespace ZenreTix.License
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public class ProductAttribute : Attribute
	{
		private Product _product;
		private Type _productType;

		/// <summary>
		/// The type is only stored here; it is not instantiated until Definition is first read.
		/// </summary>
		public ProductAttribute(Type productType)
		{
			_productType = productType;
		}

		public Product Definition
		{
			get
			{
				// The product is created through its public parameterless constructor and cached,
				// so later reads return the same instance; a type that is not a Product yields
				// null and is rebuilt on each read.
				if (_product == null)
					_product = _productType.GetConstructor(Type.EmptyTypes).Invoke(null) as Product;
				return _product;
			}
		}
	}

	public abstract class Product
	{
		private bool _isSourceEdition = false;

		/// <summary>
		/// Compares this assembly's public key with the key of the assembly that declares the
		/// concrete subclass, byte by byte. A different length or any differing byte sets the
		/// source-edition flag; identical keys, as when the subclass lives in this assembly, leave
		/// it false.
		/// </summary>
		protected Product()
		{
			byte[] mine = typeof(Product).Assembly.GetName().GetPublicKey();
			byte[] impl = this.GetType().Assembly.GetName().GetPublicKey();

			if (mine.Length == impl.Length)
			{
				for (int i = 0; i < mine.Length; ++i)
				{
					if (mine[i] != impl[i])
					{
						_isSourceEdition = true;
						break;
					}
				}
			}
			else
				_isSourceEdition = true;
		}

		[Obsolete("Netserver no longer expires", false)]
		public virtual System.DateTime Expiry
		{
			get
			{
				// Int32.MaxValue marks "never expires" and maps to DateTime.MaxValue rather than
				// being added to today, which would overflow; 30 days left gives today's date plus
				// 30.
				if (NetServerVersion.DaysUntilExpiry == Int32.MaxValue)
					return DateTime.MaxValue;
				else
					return DateTime.Now.Date.AddDays(NetServerVersion.DaysUntilExpiry);
			}
		}

		public abstract string ModuleName { get; }


		public virtual string Manufacturer
		{
			get { return "ZenreTix"; }
		}

		public virtual string ProductName
		{
			get { return "NetServer"; }
		}

		public virtual string Version
		{
			// The order is major, minor, build type, build, so Major 8, Minor 1, Build 123 reads
			// "8.1 <BuildType> (Build: 123)".
			get { return String.Format("{1}.{2} {0} (Build: {3})",
				NetServerVersion.BuildType,
				NetServerVersion.Version.Major.ToString(),
				NetServerVersion.Version.Minor.ToString(),
				NetServerVersion.Version.Build.ToString());
			}
		}

		[Obsolete("Not relevant for the new license system", true)]
		public virtual ProductLicense RequiredLicense
		{
			get { return ProductLicense.ExpanderKey; }
		}


		[Obsolete("Not relevant for the new license system", true)]
		public ProductLicense DepricatedLicense
		{
			get
			{
				// A source edition reports None without consulting the overridable hook.
				if (IsSourceEdition)
					return ProductLicense.None;
				return this.OnDepricateLicense();
			}
		}

		[Obsolete("Not relevant for the new license system", true)]
		protected virtual ProductLicense OnDepricateLicense()
		{
			return ProductLicense.None;
		}

		public override string ToString()
		{
			// Uses the virtual members, so overrides in subclasses change the text, and " (Source
			// edition)" is inserted before the version.
			string ret = this.Manufacturer + " " + this.ProductName + " " + this.ModuleName;
			if (this.IsSourceEdition)
				ret += " (Source edition)";
			ret += ", Version: " + this.Version;
			return ret;
		}

		public bool IsSourceEdition
		{
			get
			{
				return _isSourceEdition;
			}
		}
	}
}
