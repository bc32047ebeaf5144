/*
 * Converts tile data between the CRM.Services type and the Services86 type, singly or as arrays.
 * Both of its members, Columns and Result, are converted through their own extensions. The
 * single-object methods make no second overload call after the initializer. The array methods
 * apply the conversion to each element.
 */
namespace ZenreTix.Services86.Converters
{
	public static class TileDataConverter
	{

		public static TileData ToServices86(this global::ZenreTix.CRM.Services.TileData source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Neither member is a plain assignment, so the target never shares the source's
			// Columns or Result objects directly.
			var target = new TileData
			{
				Columns = source.Columns.ToServices86(),
				Result = source.Result.ToServices86()
			};
	
			return target;
		}

		public static global::ZenreTix.CRM.Services.TileData FromServices86(this TileData source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.TileData
			{
				Columns = source.Columns.FromServices86(),
				Result = source.Result.FromServices86()
			};
	
			return target;
		}
		
		
		public static TileData[] ToServices86(this global::ZenreTix.CRM.Services.TileData[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The output is index-aligned with the input. A null tile entry becomes null, and an
			// empty array gives an empty array.
			var target = new TileData[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.TileData[] FromServices86(this TileData[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.TileData[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
