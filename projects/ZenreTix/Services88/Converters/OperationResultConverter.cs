using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.OperationResult" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.OperationResult" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class OperationResultConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.OperationResult" /> to a <see cref="ZenreTix.Services88.OperationResult" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.OperationResult" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.OperationResult" />.</returns>
		public static ZenreTix.Services88.OperationResult ToServices88(this ZenreTix.CRM.Services.OperationResult source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.OperationResult returnValue = new ZenreTix.Services88.OperationResult
			{
				Success = source.Success,
				Message = source.Message,
			};
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.OperationResult" /> to <see cref="ZenreTix.CRM.Services.OperationResult" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.OperationResult" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.OperationResult" />.</returns>
		public static ZenreTix.CRM.Services.OperationResult FromServices88(this ZenreTix.Services88.OperationResult source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.OperationResult returnValue = new ZenreTix.CRM.Services.OperationResult
			{
				Success = source.Success,
				Message = source.Message,
			};
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.OperationResult" /> to an array of <see cref="ZenreTix.Services88.OperationResult" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.OperationResult" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.OperationResult" />[].</returns>
		public static ZenreTix.Services88.OperationResult[] ToServices88(this ZenreTix.CRM.Services.OperationResult[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.OperationResult[] returnValue = new ZenreTix.Services88.OperationResult[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.OperationResult" /> to an array of <see cref="ZenreTix.CRM.Services.OperationResult" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.OperationResult" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.OperationResult" />[].</returns>
		public static ZenreTix.CRM.Services.OperationResult[] FromServices88(this ZenreTix.Services88.OperationResult[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.OperationResult[] returnValue = new ZenreTix.CRM.Services.OperationResult[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
