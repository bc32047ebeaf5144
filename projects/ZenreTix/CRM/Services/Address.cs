using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services {
	/// <summary>
	/// Complete description of a single address, including latitude and longitude
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class Address : Carrier
	{

		/// <exclude />
		public Address()
		{
		}

		/// <summary>
		/// The WGS84 latitude of this address
		/// </summary>
		[DataMember]
		public virtual Double Wgs84Latitude
		{
			get;
			set;
		}

		/// <summary>
		/// The WGS84 longitude of this address
		/// </summary>
		[DataMember]
		public virtual Double Wgs84Longitude
		{
			get;
			set;
		}

		/// <summary>
		/// The address in all available languages
		/// </summary>
		[DataMember]
		public virtual LocalizedField[][] LocalizedAddress
		{
			get;
			set;
		}

		/// <summary>
		/// The street part of the address
		/// </summary>
		[DataMember]
		public virtual StructuredAddress Street
		{
			get;
			set;
		}

		/// <summary>
		/// The postal part of the address
		/// </summary>
		[DataMember]
		public virtual StructuredAddress Postal
		{
			get;
			set;
		}

		/// <summary>
		/// The formatted version of the address
		/// </summary>
		[DataMember]
		public virtual String Formatted
		{
			get;
			set;
		}

		/// <exclude />
		public override string ToString()
		{
			return ToString("");
		}

		public string ToString(string prefix)
		{
			StringBuilder builder = new StringBuilder();
			// The coordinates are plain doubles; 0 is written as-is and not treated as "unknown"
			// by this dump.
			builder.Append(prefix + "Wgs84Latitude = " + Wgs84Latitude.ToString() + " \n");
			builder.Append(prefix + "Wgs84Longitude = " + Wgs84Longitude.ToString() + " \n");
			// The header shows only the outer length. Each inner element is then labelled with
			// both indices, for example "LocalizedAddress[1][0]". There is no header per inner
			// array, so an empty inner array writes nothing, and a null inner array or element
			// would throw.
			if (LocalizedAddress != null)
			{
				builder.Append(prefix + "LocalizedAddress (Length = " + LocalizedAddress.Length.ToString() + "): \n");
				for (Int32 i0 = 0; i0 < LocalizedAddress.Length; i0++)
				{
					for (Int32 i1 = 0; i1 < LocalizedAddress[i0].Length; i1++)
					{
						builder.Append(prefix + "  LocalizedAddress[" + i0.ToString() + "][" + i1.ToString() + "]: \n");
						builder.Append(LocalizedAddress[i0][i1].ToString(prefix + "  \t"));
					}
				}
			}
			else
				builder.Append(prefix + "LocalizedAddress = null\n");
			// Street and Postal share the StructuredAddress type; each is dumped one tab deeper,
			// or as "= null" when missing.
			if (Street != null)
			{
				builder.Append(prefix);
				builder.Append("Street: \n");
				builder.Append(Street.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Street = null \n");
			}
			if (Postal != null)
			{
				builder.Append(prefix);
				builder.Append("Postal: \n");
				builder.Append(Postal.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Postal = null \n");
			}
			if (Formatted != null)
				builder.Append(prefix + "Formatted = " + Formatted.ToString() + " \n");
			else
				builder.Append(prefix + "Formatted = null \n");
			return builder.ToString();
		}
	}
}
