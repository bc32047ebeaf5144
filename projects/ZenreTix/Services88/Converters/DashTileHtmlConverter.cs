using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.DashTileHtml" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.DashTileHtml" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class DashTileHtmlConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.DashTileHtml" /> to a <see cref="ZenreTix.Services88.DashTileHtml" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.DashTileHtml" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.DashTileHtml" />.</returns>
		public static ZenreTix.Services88.DashTileHtml ToServices88(this ZenreTix.CRM.Services.DashTileHtml source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.DashTileHtml returnValue = new ZenreTix.Services88.DashTileHtml
			{
				LanguageCode = source.LanguageCode,
				Html = source.Html,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.DashTileHtml" /> to <see cref="ZenreTix.CRM.Services.DashTileHtml" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.DashTileHtml" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.DashTileHtml" />.</returns>
		public static ZenreTix.CRM.Services.DashTileHtml FromServices88(this ZenreTix.Services88.DashTileHtml source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.DashTileHtml returnValue = new ZenreTix.CRM.Services.DashTileHtml
			{
				LanguageCode = source.LanguageCode,
				Html = source.Html,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.DashTileHtml" /> to an array of <see cref="ZenreTix.Services88.DashTileHtml" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.DashTileHtml" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.DashTileHtml" />[].</returns>
		public static ZenreTix.Services88.DashTileHtml[] ToServices88(this ZenreTix.CRM.Services.DashTileHtml[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.DashTileHtml[] returnValue = new ZenreTix.Services88.DashTileHtml[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.DashTileHtml" /> to an array of <see cref="ZenreTix.CRM.Services.DashTileHtml" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.DashTileHtml" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.DashTileHtml" />[].</returns>
		public static ZenreTix.CRM.Services.DashTileHtml[] FromServices88(this ZenreTix.Services88.DashTileHtml[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.DashTileHtml[] returnValue = new ZenreTix.CRM.Services.DashTileHtml[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
