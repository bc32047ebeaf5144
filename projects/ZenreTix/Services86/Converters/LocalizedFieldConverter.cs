/*
 * Converts LocalizedField objects between the ZenreTix.CRM.Services type and the Services86 type
 * in both directions, for single objects and for arrays. Each single-object method copies the six
 * declared properties by plain assignment. It then passes both objects, viewed as Carrier, to
 * CustomConverters so the shared base part is handled in one place. The array methods call the
 * single-object methods element by element.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class LocalizedFieldConverter
	{
		public static LocalizedField ToServices86( this ZenreTix.CRM.Services.LocalizedField source ) 
		{
			if (source is null) return null;
            var destination = new LocalizedField
			{
				Name = source.Name,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Label = source.Label,
				ValueLength = source.ValueLength,
				AddressType = source.AddressType
			};

			// Runs after the initializer, so the Carrier step sees a destination whose own fields
			// are already set.
			CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.LocalizedField FromServices86( this LocalizedField source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.LocalizedField
			{
				Name = source.Name,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Label = source.Label,
				ValueLength = source.ValueLength,
				AddressType = source.AddressType
			};

			CustomConverters.FromServices86((Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static LocalizedField[] ToServices86( this ZenreTix.CRM.Services.LocalizedField[] source )
		{
			if (source is null) return null;
			// The result has the input's length and order, and a null element gives a null entry
			// at its index.
			var destination = new LocalizedField[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.LocalizedField[] FromServices86( this LocalizedField[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.LocalizedField[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
