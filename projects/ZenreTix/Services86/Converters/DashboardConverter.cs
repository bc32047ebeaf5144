/*
 * Converts dashboards between the CRM.Services type and the Services86 type, singly or as arrays.
 * Identifiers and the caption are copied directly. Layout and Tiles each pass through their own
 * ToServices86 or FromServices86 extension. After the target is built, it is handed to the
 * source's two-argument overload before being returned.
 */
namespace ZenreTix.Services86.Converters
{
	public static class DashboardConverter
	{

		public static Dashboard ToServices86(this global::ZenreTix.CRM.Services.Dashboard source)
		{
			if (source == null)
			{
				return null;
			}
	
			// DashboardId, AssociateId and Caption are plain assignments. Layout and Tiles are
			// converted, so the target holds new converted objects rather than the source's own.
			var target = new Dashboard
			{
				DashboardId = source.DashboardId,
				AssociateId = source.AssociateId,
				Caption = source.Caption,
				Layout = source.Layout.ToServices86(),
				Tiles = source.Tiles.ToServices86()
			};
	
			// Runs after the initializer, so anything it writes overrides the initialized members.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.Dashboard FromServices86(this Dashboard source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Dashboard
			{
				DashboardId = source.DashboardId,
				AssociateId = source.AssociateId,
				Caption = source.Caption,
				Layout = source.Layout.FromServices86(),
				Tiles = source.Tiles.FromServices86()
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static Dashboard[] ToServices86(this global::ZenreTix.CRM.Services.Dashboard[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The output is index-aligned with the input. A null dashboard in the input becomes a
			// null entry.
			var target = new Dashboard[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.Dashboard[] FromServices86(this Dashboard[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Dashboard[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
