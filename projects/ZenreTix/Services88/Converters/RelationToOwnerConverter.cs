/*
 * Converts relation-to-owner entries, each an Id, a Value and a Tooltip, between the CRM and
 * Services88 models, singly and in arrays. The single-object methods copy these three properties,
 * then pass the new target to the two-argument overload on the source.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RelationToOwnerConverter
	{
		public static RelationToOwner ToServices88(this ZenreTix.CRM.Services.RelationToOwner source)
		{
			if (source == null) return null;

			// Id, Value and Tooltip are copied without conversion.
			RelationToOwner target = new RelationToOwner
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy; any value it returns is ignored, and the local target is what
			// comes back.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.RelationToOwner FromServices88(this RelationToOwner source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RelationToOwner target = new ZenreTix.CRM.Services.RelationToOwner
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			source.FromServices88(target);

			return target;
		}

		public static RelationToOwner[] ToServices88(this ZenreTix.CRM.Services.RelationToOwner[] source)
		{
			if (source == null) return null;

			// Keeps length and order; null items remain null.
			RelationToOwner[] target = new RelationToOwner[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RelationToOwner[] FromServices88(this RelationToOwner[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RelationToOwner[] target = new ZenreTix.CRM.Services.RelationToOwner[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
