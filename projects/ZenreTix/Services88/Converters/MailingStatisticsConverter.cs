using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.MailingStatistics" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.MailingStatistics" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class MailingStatisticsConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.MailingStatistics" /> to a <see cref="ZenreTix.Services88.MailingStatistics" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.MailingStatistics" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.MailingStatistics" />.</returns>
		public static ZenreTix.Services88.MailingStatistics ToServices88(this ZenreTix.CRM.Services.MailingStatistics source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.MailingStatistics returnValue = new ZenreTix.Services88.MailingStatistics
			{
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.MailingStatistics" /> to <see cref="ZenreTix.CRM.Services.MailingStatistics" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.MailingStatistics" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.MailingStatistics" />.</returns>
		public static ZenreTix.CRM.Services.MailingStatistics FromServices88(this ZenreTix.Services88.MailingStatistics source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.MailingStatistics returnValue = new ZenreTix.CRM.Services.MailingStatistics
			{
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.MailingStatistics" /> to an array of <see cref="ZenreTix.Services88.MailingStatistics" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.MailingStatistics" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.MailingStatistics" />[].</returns>
		public static ZenreTix.Services88.MailingStatistics[] ToServices88(this ZenreTix.CRM.Services.MailingStatistics[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.MailingStatistics[] returnValue = new ZenreTix.Services88.MailingStatistics[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.MailingStatistics" /> to an array of <see cref="ZenreTix.CRM.Services.MailingStatistics" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.MailingStatistics" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.MailingStatistics" />[].</returns>
		public static ZenreTix.CRM.Services.MailingStatistics[] FromServices88(this ZenreTix.Services88.MailingStatistics[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.MailingStatistics[] returnValue = new ZenreTix.CRM.Services.MailingStatistics[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
