/*
 * Converts field metadata descriptions between the CRM.Services and Services85 models in both
 * directions, singly or as arrays. Of the ten members copied, FieldType and Access pass through
 * their own extension overloads and the other eight are assigned directly. After the initializer,
 * the Carrier-level overload receives the source and the new result. The array methods call the
 * single-object conversion per element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class FieldMetadataConverter
    {
        public static ZenreTix.Services85.FieldMetadata ToServices85(this ZenreTix.CRM.Services.FieldMetadata source)
        {
            if (source == null) return null;
            // FieldType and Access are the only members routed through ToServices85. Everything
            // else, including Rank, MaxLength and ShowInSearch, is copied as it stands, with no
            // range checks or defaults applied.
            var result = new ZenreTix.Services85.FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = source.FieldType.ToServices85(),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = source.Access.ToServices85(),
                ShowInSearch = source.ShowInSearch
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Same member set as ToServices85, using FromServices85 for FieldType and Access. Adding a
        /// member to one direction without the other would make a round trip drop it.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldMetadata FromServices85(this ZenreTix.Services85.FieldMetadata source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = source.FieldType.FromServices85(),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = source.Access.FromServices85(),
                ShowInSearch = source.ShowInSearch
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// A null array returns null. Otherwise each index is converted in place order, so an input
        /// of length 0 gives an empty output array.
        /// </summary>
        public static ZenreTix.Services85.FieldMetadata[] ToServices85(this ZenreTix.CRM.Services.FieldMetadata[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.FieldMetadata[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.FieldMetadata[] FromServices85(this ZenreTix.Services85.FieldMetadata[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.FieldMetadata[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
