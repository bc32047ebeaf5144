/*
 * Converts RecurrenceDate entries between the CRM services type and the Services86 type, singly
 * and in arrays. On the way to Services86, Date is rebuilt from its Ticks with
 * DateTimeKind.Unspecified, while on the way back it is assigned unchanged. The other four fields
 * are straight copies, and no CustomConverters step is involved.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceDateConverter
	{
		public static RecurrenceDate ToServices86( this ZenreTix.CRM.Services.RecurrenceDate source ) 
		{
			if (source == null) return null;
			var destination = new RecurrenceDate
			{
				Date = new System.DateTime(source.Date.Ticks, DateTimeKind.Unspecified),
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceDate FromServices86( this RecurrenceDate source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceDate
			{
				Date = source.Date,
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip
			};

			return destination;
		}

		public static RecurrenceDate[] ToServices86( this ZenreTix.CRM.Services.RecurrenceDate[] source )
		{
			if (source is null) return null;
			var destination = new RecurrenceDate[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceDate[] FromServices86( this RecurrenceDate[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceDate[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
