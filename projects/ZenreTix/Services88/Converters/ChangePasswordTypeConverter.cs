using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.ChangePasswordType" />, to and from 
	/// <see cref="ZenreTix.Data.ChangePasswordType" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class ChangePasswordTypeConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.ChangePasswordType" /> to a <see cref="ZenreTix.Services88.ChangePasswordType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.ChangePasswordType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.ChangePasswordType" />.</returns>
		public static ZenreTix.Services88.ChangePasswordType ToServices88(this ZenreTix.Data.ChangePasswordType source)
		{
			return (ZenreTix.Services88.ChangePasswordType) (short) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.ChangePasswordType" /> to <see cref="ZenreTix.Data.ChangePasswordType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.ChangePasswordType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.ChangePasswordType" />.</returns>
		public static ZenreTix.Data.ChangePasswordType FromServices88(this ZenreTix.Services88.ChangePasswordType source)
		{
			return (ZenreTix.Data.ChangePasswordType) (short) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.ChangePasswordType" /> to an array of <see cref="ZenreTix.Services88.ChangePasswordType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.ChangePasswordType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.ChangePasswordType" />[].</returns>
		public static ZenreTix.Services88.ChangePasswordType[] ToServices88(this ZenreTix.Data.ChangePasswordType[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.ChangePasswordType[] returnValue = new ZenreTix.Services88.ChangePasswordType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.ChangePasswordType" /> to an array of <see cref="ZenreTix.Data.ChangePasswordType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.ChangePasswordType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.ChangePasswordType" />[].</returns>
		public static ZenreTix.Data.ChangePasswordType[] FromServices88(this ZenreTix.Services88.ChangePasswordType[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.ChangePasswordType[] returnValue = new ZenreTix.Data.ChangePasswordType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
