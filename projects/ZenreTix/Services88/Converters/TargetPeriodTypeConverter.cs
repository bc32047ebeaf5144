using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TargetPeriodType" />, to and from 
	/// <see cref="ZenreTix.Data.TargetPeriodType" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TargetPeriodTypeConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.TargetPeriodType" /> to a <see cref="ZenreTix.Services88.TargetPeriodType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TargetPeriodType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetPeriodType" />.</returns>
		public static ZenreTix.Services88.TargetPeriodType ToServices88(this ZenreTix.Data.TargetPeriodType source)
		{
			return (ZenreTix.Services88.TargetPeriodType) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TargetPeriodType" /> to <see cref="ZenreTix.Data.TargetPeriodType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetPeriodType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TargetPeriodType" />.</returns>
		public static ZenreTix.Data.TargetPeriodType FromServices88(this ZenreTix.Services88.TargetPeriodType source)
		{
			return (ZenreTix.Data.TargetPeriodType) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.TargetPeriodType" /> to an array of <see cref="ZenreTix.Services88.TargetPeriodType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TargetPeriodType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetPeriodType" />[].</returns>
		public static ZenreTix.Services88.TargetPeriodType[] ToServices88(this ZenreTix.Data.TargetPeriodType[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TargetPeriodType[] returnValue = new ZenreTix.Services88.TargetPeriodType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TargetPeriodType" /> to an array of <see cref="ZenreTix.Data.TargetPeriodType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetPeriodType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TargetPeriodType" />[].</returns>
		public static ZenreTix.Data.TargetPeriodType[] FromServices88(this ZenreTix.Services88.TargetPeriodType[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.TargetPeriodType[] returnValue = new ZenreTix.Data.TargetPeriodType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
