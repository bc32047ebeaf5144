/*
 * Converts consent-source records between the CRM service type and the Services85 type by copying
 * seven fields unchanged in each direction, including Key and MailTemplateId. After the copy, each
 * single-item method passes source and target to a two-argument overload of the same name. The
 * array methods reuse the single-item methods, keeping length and order and returning null for a
 * null array.
 */
namespace ZenreTix.Services85.Converters
{
	public static class ConsentSourceConverter
	{
		public static ConsentSource ToServices85(this ZenreTix.CRM.Services.ConsentSource source)
		{
			if (source == null) return null;

			var target = new ConsentSource
			{
				ConsentSourceId = source.ConsentSourceId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				Key = source.Key,		// System.String
				MailTemplateId = source.MailTemplateId,		// System.Int32
			Deleted = source.Deleted,		// System.Boolean
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ConsentSource FromServices85(this ConsentSource source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ConsentSource
			{
				ConsentSourceId = source.ConsentSourceId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				Key = source.Key,		// System.String
				MailTemplateId = source.MailTemplateId,		// System.Int32
			Deleted = source.Deleted,		// System.Boolean
			};

			// Runs last, after all seven copies, so values it assigns on target take precedence
			// over the copied ones.
			source.FromServices85(target);

			return target;
		}

		public static ConsentSource[] ToServices85(this ZenreTix.CRM.Services.ConsentSource[] source)
		{
			if (source == null) return null;

			var target = new ConsentSource[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.ConsentSource[] FromServices85(this ConsentSource[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ConsentSource[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
