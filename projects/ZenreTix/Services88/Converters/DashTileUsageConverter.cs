using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.DashTileUsage" />, to and from 
	/// <see cref="ZenreTix.Data.DashTileUsage" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class DashTileUsageConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.DashTileUsage" /> to a <see cref="ZenreTix.Services88.DashTileUsage" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.DashTileUsage" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.DashTileUsage" />.</returns>
		public static ZenreTix.Services88.DashTileUsage ToServices88(this ZenreTix.Data.DashTileUsage source)
		{
			return (ZenreTix.Services88.DashTileUsage) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.DashTileUsage" /> to <see cref="ZenreTix.Data.DashTileUsage" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.DashTileUsage" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.DashTileUsage" />.</returns>
		public static ZenreTix.Data.DashTileUsage FromServices88(this ZenreTix.Services88.DashTileUsage source)
		{
			return (ZenreTix.Data.DashTileUsage) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.DashTileUsage" /> to an array of <see cref="ZenreTix.Services88.DashTileUsage" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.DashTileUsage" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.DashTileUsage" />[].</returns>
		public static ZenreTix.Services88.DashTileUsage[] ToServices88(this ZenreTix.Data.DashTileUsage[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.DashTileUsage[] returnValue = new ZenreTix.Services88.DashTileUsage[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.DashTileUsage" /> to an array of <see cref="ZenreTix.Data.DashTileUsage" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.DashTileUsage" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.DashTileUsage" />[].</returns>
		public static ZenreTix.Data.DashTileUsage[] FromServices88(this ZenreTix.Services88.DashTileUsage[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.DashTileUsage[] returnValue = new ZenreTix.Data.DashTileUsage[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
