using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TargetAssignment" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.TargetAssignment" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TargetAssignmentConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.TargetAssignment" /> to a <see cref="ZenreTix.Services88.TargetAssignment" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TargetAssignment" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetAssignment" />.</returns>
		public static ZenreTix.Services88.TargetAssignment ToServices88(this ZenreTix.CRM.Services.TargetAssignment source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.TargetAssignment returnValue = new ZenreTix.Services88.TargetAssignment
			{
				TargetAssignmentInfoId = source.TargetAssignmentInfoId,
				Values = source.Values,
				Locked = source.Locked,
				TargetAssociate = global::ZenreTix.Services88.Converters.AssociateConverter.ToServices88(source.TargetAssociate),
				TargetContact = global::ZenreTix.Services88.Converters.ContactConverter.ToServices88(source.TargetContact),
				TargetUserGroup = global::ZenreTix.Services88.Converters.UserGroupConverter.ToServices88(source.TargetUserGroup),
				Currency = global::ZenreTix.Services88.Converters.CurrencyConverter.ToServices88(source.Currency),
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TargetAssignment" /> to <see cref="ZenreTix.CRM.Services.TargetAssignment" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetAssignment" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TargetAssignment" />.</returns>
		public static ZenreTix.CRM.Services.TargetAssignment FromServices88(this ZenreTix.Services88.TargetAssignment source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.TargetAssignment returnValue = new ZenreTix.CRM.Services.TargetAssignment
			{
				TargetAssignmentInfoId = source.TargetAssignmentInfoId,
				Values = source.Values,
				Locked = source.Locked,
				TargetAssociate = global::ZenreTix.Services88.Converters.AssociateConverter.FromServices88(source.TargetAssociate),
				TargetContact = global::ZenreTix.Services88.Converters.ContactConverter.FromServices88(source.TargetContact),
				TargetUserGroup = global::ZenreTix.Services88.Converters.UserGroupConverter.FromServices88(source.TargetUserGroup),
				Currency = global::ZenreTix.Services88.Converters.CurrencyConverter.FromServices88(source.Currency),
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.TargetAssignment" /> to an array of <see cref="ZenreTix.Services88.TargetAssignment" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TargetAssignment" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetAssignment" />[].</returns>
		public static ZenreTix.Services88.TargetAssignment[] ToServices88(this ZenreTix.CRM.Services.TargetAssignment[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TargetAssignment[] returnValue = new ZenreTix.Services88.TargetAssignment[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TargetAssignment" /> to an array of <see cref="ZenreTix.CRM.Services.TargetAssignment" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetAssignment" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TargetAssignment" />[].</returns>
		public static ZenreTix.CRM.Services.TargetAssignment[] FromServices88(this ZenreTix.Services88.TargetAssignment[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.TargetAssignment[] returnValue = new ZenreTix.CRM.Services.TargetAssignment[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
