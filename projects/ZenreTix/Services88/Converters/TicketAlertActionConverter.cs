using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TicketAlertAction" />, to and from 
	/// <see cref="ZenreTix.Data.TicketAlertAction" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TicketAlertActionConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.TicketAlertAction" /> to a <see cref="ZenreTix.Services88.TicketAlertAction" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TicketAlertAction" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketAlertAction" />.</returns>
		public static ZenreTix.Services88.TicketAlertAction ToServices88(this ZenreTix.Data.TicketAlertAction source)
		{
			return (ZenreTix.Services88.TicketAlertAction) (short) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TicketAlertAction" /> to <see cref="ZenreTix.Data.TicketAlertAction" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketAlertAction" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TicketAlertAction" />.</returns>
		public static ZenreTix.Data.TicketAlertAction FromServices88(this ZenreTix.Services88.TicketAlertAction source)
		{
			return (ZenreTix.Data.TicketAlertAction) (short) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.TicketAlertAction" /> to an array of <see cref="ZenreTix.Services88.TicketAlertAction" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.TicketAlertAction" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketAlertAction" />[].</returns>
		public static ZenreTix.Services88.TicketAlertAction[] ToServices88(this ZenreTix.Data.TicketAlertAction[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TicketAlertAction[] returnValue = new ZenreTix.Services88.TicketAlertAction[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TicketAlertAction" /> to an array of <see cref="ZenreTix.Data.TicketAlertAction" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketAlertAction" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.TicketAlertAction" />[].</returns>
		public static ZenreTix.Data.TicketAlertAction[] FromServices88(this ZenreTix.Services88.TicketAlertAction[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.TicketAlertAction[] returnValue = new ZenreTix.Data.TicketAlertAction[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
