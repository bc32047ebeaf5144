/*
 * Maps a custom e-mail header, a name plus its values, between the ZenreTix.CRM.Services type and
 * the Services88 type. Name and Values are assigned as they are, and then CustomConverters may
 * extend the target. EMailEntityConverter reaches this class for a message's CustomHeaderList.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailCustomHeaderConverter
    {
        public static EMailCustomHeader ToServices88(this ZenreTix.CRM.Services.EMailCustomHeader source)
        {
            if (source == null)
                return null;

            // Values is assigned straight across rather than being rebuilt element by element.
            var target = new EMailCustomHeader()
            {
                Name = source.Name,
                Values = source.Values
            };

            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailCustomHeader FromServices88(this EMailCustomHeader source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailCustomHeader()
            {
                Name = source.Name,
                Values = source.Values
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Each header maps through the overload above, so a null entry in the list comes out as
        /// null at the same index.
        /// </summary>
        public static EMailCustomHeader[] ToServices88(this ZenreTix.CRM.Services.EMailCustomHeader[] source)
        {
            if (source == null)
                return null;

            var target = new EMailCustomHeader[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailCustomHeader[] FromServices88(this EMailCustomHeader[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailCustomHeader[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
