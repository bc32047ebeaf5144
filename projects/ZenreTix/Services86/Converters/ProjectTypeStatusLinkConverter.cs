/*
 * Maps ProjectTypeStatusLink between the ZenreTix.CRM.Services model and the Services86 model, one
 * object or a whole array at a time. The seven properties pairing a project type with a project
 * status (ids, names, tooltips) are copied one to one. CustomConverters then handles the Carrier
 * base part of each pair. A null input returns null at every level, and array results keep the
 * input's length and order.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class ProjectTypeStatusLinkConverter
	{
		public static ProjectTypeStatusLink ToServices86( this ZenreTix.CRM.Services.ProjectTypeStatusLink source ) 
		{
			if (source is null) return null;
            var destination = new ProjectTypeStatusLink
			{
				ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
				ProjTypeId = source.ProjTypeId,
				ProjTypeName = source.ProjTypeName,
				ProjTypeTooltip = source.ProjTypeTooltip,
				ProjStatusId = source.ProjStatusId,
				ProjStatusName = source.ProjStatusName,
				ProjStatusTooltip = source.ProjStatusTooltip
			};

			// The casts pass both objects as their Carrier base types; the CRM object is the
			// source here, and FromServices86 flips the roles.
			CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.ProjectTypeStatusLink FromServices86( this ProjectTypeStatusLink source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.ProjectTypeStatusLink
			{
				ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
				ProjTypeId = source.ProjTypeId,
				ProjTypeName = source.ProjTypeName,
				ProjTypeTooltip = source.ProjTypeTooltip,
				ProjStatusId = source.ProjStatusId,
				ProjStatusName = source.ProjStatusName,
				ProjStatusTooltip = source.ProjStatusTooltip
			};

			CustomConverters.FromServices86((Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static ProjectTypeStatusLink[] ToServices86( this ZenreTix.CRM.Services.ProjectTypeStatusLink[] source )
		{
			if (source is null) return null;
			// An empty array gives an empty array, and a null element becomes a null entry, since
			// the single-object method returns null without throwing.
			var destination = new ProjectTypeStatusLink[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.ProjectTypeStatusLink[] FromServices86( this ProjectTypeStatusLink[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.ProjectTypeStatusLink[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
