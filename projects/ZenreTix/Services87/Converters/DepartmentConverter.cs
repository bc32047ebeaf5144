/*
 * Copies a department's Id, Value and Tooltip between the CRM services type and the Services87
 * type, for single objects and for arrays. CustomConverters is called last on each single
 * conversion.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DepartmentConverter
	{
		public static Department ToServices87(this ZenreTix.CRM.Services.Department source)
		{
			if(source == null)
				return null;

			var destination = new Department
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// This is called after the three copies, so it works on a fully filled destination and
			// can overwrite any of them.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.Department FromServices87(this Department source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.Department
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null and an empty array gives a new empty array. Each element is
		/// converted at the same index, and a null element stays null.
		/// </summary>
		public static Department[] ToServices87(this ZenreTix.CRM.Services.Department[] source)
		{
			if(source == null)
				return null;

			var destination = new Department[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.Department[] FromServices87(this Department[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.Department[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
