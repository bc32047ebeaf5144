using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TargetGroup" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.TargetGroup" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TargetGroupConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.TargetGroup" /> to a <see cref="ZenreTix.Services88.TargetGroup" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TargetGroup" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetGroup" />.</returns>
		public static ZenreTix.Services88.TargetGroup ToServices88(this ZenreTix.CRM.Services.TargetGroup source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.TargetGroup returnValue = new ZenreTix.Services88.TargetGroup
			{
				TargetGroupId = source.TargetGroupId,
				Year = source.Year,
				EntityType = global::ZenreTix.Services88.Converters.TargetEntityTypeConverter.ToServices88(source.EntityType),
				PeriodType = global::ZenreTix.Services88.Converters.TargetPeriodTypeConverter.ToServices88(source.PeriodType),
				TargetAssignments = global::ZenreTix.Services88.Converters.TargetAssignmentConverter.ToServices88(source.TargetAssignments),
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TargetGroup" /> to <see cref="ZenreTix.CRM.Services.TargetGroup" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetGroup" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TargetGroup" />.</returns>
		public static ZenreTix.CRM.Services.TargetGroup FromServices88(this ZenreTix.Services88.TargetGroup source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.TargetGroup returnValue = new ZenreTix.CRM.Services.TargetGroup
			{
				TargetGroupId = source.TargetGroupId,
				Year = source.Year,
				EntityType = global::ZenreTix.Services88.Converters.TargetEntityTypeConverter.FromServices88(source.EntityType),
				PeriodType = global::ZenreTix.Services88.Converters.TargetPeriodTypeConverter.FromServices88(source.PeriodType),
				TargetAssignments = global::ZenreTix.Services88.Converters.TargetAssignmentConverter.FromServices88(source.TargetAssignments),
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.TargetGroup" /> to an array of <see cref="ZenreTix.Services88.TargetGroup" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TargetGroup" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TargetGroup" />[].</returns>
		public static ZenreTix.Services88.TargetGroup[] ToServices88(this ZenreTix.CRM.Services.TargetGroup[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TargetGroup[] returnValue = new ZenreTix.Services88.TargetGroup[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TargetGroup" /> to an array of <see cref="ZenreTix.CRM.Services.TargetGroup" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TargetGroup" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TargetGroup" />[].</returns>
		public static ZenreTix.CRM.Services.TargetGroup[] FromServices88(this ZenreTix.Services88.TargetGroup[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.TargetGroup[] returnValue = new ZenreTix.CRM.Services.TargetGroup[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
