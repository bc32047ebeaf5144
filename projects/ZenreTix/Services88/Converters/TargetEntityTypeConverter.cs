using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TargetEntityType" />, to and from 
	/// <see cref="ZenreTix.Data.TargetEntityType" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TargetEntityTypeConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.TargetEntityType" /> to a <see cref="ZenreTix.Services88.TargetEntityType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TargetEntityType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetEntityType" />.</returns>
		public static ZenreTix.Services88.TargetEntityType ToServices88(this ZenreTix.Data.TargetEntityType source)
		{
			return (ZenreTix.Services88.TargetEntityType) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TargetEntityType" /> to <see cref="ZenreTix.Data.TargetEntityType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetEntityType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TargetEntityType" />.</returns>
		public static ZenreTix.Data.TargetEntityType FromServices88(this ZenreTix.Services88.TargetEntityType source)
		{
			return (ZenreTix.Data.TargetEntityType) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.TargetEntityType" /> to an array of <see cref="ZenreTix.Services88.TargetEntityType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TargetEntityType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetEntityType" />[].</returns>
		public static ZenreTix.Services88.TargetEntityType[] ToServices88(this ZenreTix.Data.TargetEntityType[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TargetEntityType[] returnValue = new ZenreTix.Services88.TargetEntityType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TargetEntityType" /> to an array of <see cref="ZenreTix.Data.TargetEntityType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetEntityType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TargetEntityType" />[].</returns>
		public static ZenreTix.Data.TargetEntityType[] FromServices88(this ZenreTix.Services88.TargetEntityType[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.TargetEntityType[] returnValue = new ZenreTix.Data.TargetEntityType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
