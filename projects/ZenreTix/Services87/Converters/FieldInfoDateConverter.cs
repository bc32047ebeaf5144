/*
 * Maps date field definitions between the CRM service type and the Services87 type, either singly
 * or as arrays, returning null for null input and keeping null array entries in place. Each
 * single-item method fills DefaultValue and IsDefaultNow, then passes the new object to a
 * two-argument overload on the source before returning it.
 */
using System;
using ZenreTix.Data;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class FieldInfoDateConverter
	{
		public static FieldInfoDate ToServices87(this ZenreTix.CRM.Services.FieldInfoDate source)
		{
			if (source == null) return null;
			// Toward Services87 the default value's Kind is relabelled Unspecified while its ticks
			// stay the same, whereas FromServices87 copies DefaultValue untouched.
			ZenreTix.Services87.FieldInfoDate target = new Services87.FieldInfoDate
			{
				DefaultValue     	   = DateTime.SpecifyKind(source.DefaultValue, DateTimeKind.Unspecified),
				IsDefaultNow     	   = source.IsDefaultNow,
			};
			source.ToServices87(target);
			return target;
		}

		public static ZenreTix.CRM.Services.FieldInfoDate FromServices87(this ZenreTix.Services87.FieldInfoDate source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.FieldInfoDate target = new CRM.Services.FieldInfoDate
			{
				DefaultValue     	   = source.DefaultValue,
				IsDefaultNow     	   = source.IsDefaultNow,
			};
			source.FromServices87(target);
			return target;
		}

		public static ZenreTix.Services87.FieldInfoDate[] ToServices87(this ZenreTix.CRM.Services.FieldInfoDate[] source)
		{
			if (source == null) return null;
			ZenreTix.Services87.FieldInfoDate[] array = new Services87.FieldInfoDate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.FieldInfoDate[] FromServices87(this ZenreTix.Services87.FieldInfoDate[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.FieldInfoDate[] array = new CRM.Services.FieldInfoDate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
