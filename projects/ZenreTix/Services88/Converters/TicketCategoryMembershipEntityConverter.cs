using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TicketCategoryMembershipEntityConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" /> to a <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" />.</returns>
		public static ZenreTix.Services88.TicketCategoryMembershipEntity ToServices88(this ZenreTix.CRM.Services.TicketCategoryMembershipEntity source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.TicketCategoryMembershipEntity returnValue = new ZenreTix.Services88.TicketCategoryMembershipEntity
			{
				User = global::ZenreTix.Services88.Converters.AssociateConverter.ToServices88(source.User),
				Weight = source.Weight,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" /> to <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" />.</returns>
		public static ZenreTix.CRM.Services.TicketCategoryMembershipEntity FromServices88(this ZenreTix.Services88.TicketCategoryMembershipEntity source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.TicketCategoryMembershipEntity returnValue = new ZenreTix.CRM.Services.TicketCategoryMembershipEntity
			{
				User = global::ZenreTix.Services88.Converters.AssociateConverter.FromServices88(source.User),
				Weight = source.Weight,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" /> to an array of <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" />[].</returns>
		public static ZenreTix.Services88.TicketCategoryMembershipEntity[] ToServices88(this ZenreTix.CRM.Services.TicketCategoryMembershipEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TicketCategoryMembershipEntity[] returnValue = new ZenreTix.Services88.TicketCategoryMembershipEntity[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" /> to an array of <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketCategoryMembershipEntity" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TicketCategoryMembershipEntity" />[].</returns>
		public static ZenreTix.CRM.Services.TicketCategoryMembershipEntity[] FromServices88(this ZenreTix.Services88.TicketCategoryMembershipEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.TicketCategoryMembershipEntity[] returnValue = new ZenreTix.CRM.Services.TicketCategoryMembershipEntity[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
