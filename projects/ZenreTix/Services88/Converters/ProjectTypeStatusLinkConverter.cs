/*
 * Maps project type/status link records between the CRM.Services types and the Services88 types,
 * in both directions. Each single-object method copies the seven id, name and tooltip properties
 * one to one into a new object. It then passes the source and the filled result to
 * CustomConverters. The array methods call the single-object methods once per element, so the null
 * rule and the custom step apply to every element. SuggestedAppointmentEntityConverter and
 * SuggestedDocumentEntityConverter call this class for their nested ProjectTypeStatusLink
 * property.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ProjectTypeStatusLinkConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.ProjectTypeStatusLink to ZenreTix.Services88.ProjectTypeStatusLink
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.ProjectTypeStatusLink instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.ProjectTypeStatusLink object.</returns>
        public static ZenreTix.Services88.ProjectTypeStatusLink ToServices88(this ZenreTix.CRM.Services.ProjectTypeStatusLink source)
        {
            // A null link yields null rather than an empty object, so an optional nested link on a
            // parent object stays null after conversion.
            if (source == null)
            {
                return null;
            }

            // Values are assigned exactly as they are; no id or text is checked, trimmed or
            // translated here.
            ZenreTix.Services88.ProjectTypeStatusLink result = new ZenreTix.Services88.ProjectTypeStatusLink()
            {
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                ProjTypeId = source.ProjTypeId,
                ProjTypeName = source.ProjTypeName,
                ProjTypeTooltip = source.ProjTypeTooltip,
                ProjStatusId = source.ProjStatusId,
                ProjStatusName = source.ProjStatusName,
                ProjStatusTooltip = source.ProjStatusTooltip
            };

            // This runs only after the initializer, so the hook sees a fully populated result, and
            // any property it sets replaces the plain copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.ProjectTypeStatusLink to ZenreTix.CRM.Services.ProjectTypeStatusLink
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.ProjectTypeStatusLink instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.ProjectTypeStatusLink object.</returns>
        public static ZenreTix.CRM.Services.ProjectTypeStatusLink FromServices88(this ZenreTix.Services88.ProjectTypeStatusLink source)
        {
            // The reverse direction keeps the same rule: a null input gives null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.ProjectTypeStatusLink result = new ZenreTix.CRM.Services.ProjectTypeStatusLink()
            {
                ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
                ProjTypeId = source.ProjTypeId,
                ProjTypeName = source.ProjTypeName,
                ProjTypeTooltip = source.ProjTypeTooltip,
                ProjStatusId = source.ProjStatusId,
                ProjStatusName = source.ProjStatusName,
                ProjStatusTooltip = source.ProjStatusTooltip
            };

            // The reverse-direction hook is likewise called only after every mapped property has
            // been set.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.ProjectTypeStatusLink to an array of ZenreTix.Services88.ProjectTypeStatusLink
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.ProjectTypeStatusLink[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.ProjectTypeStatusLink objects.</returns>
        public static ZenreTix.Services88.ProjectTypeStatusLink[] ToServices88(this ZenreTix.CRM.Services.ProjectTypeStatusLink[] source)
        {
            // A null array returns null, while an empty array passes this check and comes back as
            // a new array of length 0.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The output keeps the input's length and index order; for example, three links in
            // give three links out at positions 0 to 2.
            var result = new ZenreTix.Services88.ProjectTypeStatusLink[length];
            for (var i = 0; i < length; i++)
            {
                // This resolves to the single-object overload, so a null element becomes null at
                // the same index instead of throwing.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.ProjectTypeStatusLink to an array of ZenreTix.CRM.Services.ProjectTypeStatusLink
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.ProjectTypeStatusLink[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.ProjectTypeStatusLink objects.</returns>
        public static ZenreTix.CRM.Services.ProjectTypeStatusLink[] FromServices88(this ZenreTix.Services88.ProjectTypeStatusLink[] source)
        {
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.ProjectTypeStatusLink[length];
            for (var i = 0; i < length; i++)
            {
                // Going back, each element is converted with the same per-element rule, and null
                // entries stay null in place.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
