namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Static Converter class
    /// </summary>
    public static class AudienceConfigParameterConverter
    {
        /// <summary>
        /// Converts a source object of type <see cref="CRM.Services.AudienceConfigParameter"/> to a <see cref="AudienceConfigParameter"/> object.
        /// </summary>
        /// <param name="source">The object to convert.</param>
        /// <returns>The converted object.</returns>
        public static AudienceConfigParameter ToServices84(this CRM.Services.AudienceConfigParameter source)
        {
            // A null source gives null, so converting a missing object never throws here.
            if (source == null) return null;
            AudienceConfigParameter result = new AudienceConfigParameter();
            result.AudienceLayoutId = source.AudienceLayoutId;
            result.Name = source.Name;
            result.Value = source.Value;
            // The kind is set to Unspecified so the older shape carries no UTC or local marking.
            // SpecifyKind keeps the ticks, so the clock time stays the same. For example, 10:00
            // marked UTC becomes 10:00 with Unspecified kind.
            result.CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified);
            result.UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified);
            result.CreatedBy = source.CreatedBy;
            result.UpdatedBy = source.UpdatedBy;

            // Custom handling runs after the plain fields are copied, so it can adjust or override
            // them.
            CustomConverters.ToServices84(source, result);
            return result;
        }

        /// <summary>
        /// Converts a source object of type <see cref="AudienceConfigParameter"/> to a <see cref="CRM.Services.AudienceConfigParameter"/> object.
        /// </summary>
        /// <param name="source">The object to convert.</param>
        /// <returns>The converted object.</returns>
        public static CRM.Services.AudienceConfigParameter FromServices84(this AudienceConfigParameter source)
        {
            if (source == null) return null;
            CRM.Services.AudienceConfigParameter result = new CRM.Services.AudienceConfigParameter();
            result.AudienceLayoutId = source.AudienceLayoutId;
            result.Name = source.Name;
            result.Value = source.Value;
            // Dates going back to the current shape are copied as they are, so a date read with
            // Unspecified kind keeps that kind when it is sent back.
            result.CreatedDate = source.CreatedDate;
            result.UpdatedDate = source.UpdatedDate;
            result.CreatedBy = source.CreatedBy;
            result.UpdatedBy = source.UpdatedBy;
            
            // As in ToServices84, the custom step runs last so it sees a fully copied result.
            CustomConverters.FromServices84(source, result);
            return result;
        }

        /// <summary>
        /// Converts a source object collection of <see cref="CRM.Services.AudienceConfigParameter"/> to a <see cref="AudienceConfigParameter"/> object collection
        /// </summary>
        /// <param name="source">The object to convert</param>
        /// <returns>The converted object.</returns>
        public static AudienceConfigParameter[] ToServices84(this CRM.Services.AudienceConfigParameter[] source)
        {
            if (source == null) return null;
            // The result has the same length as the source and matching indexes. A null element
            // stays null, because the single-item converter returns null for it.
            AudienceConfigParameter[] result = new AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        /// <summary>
        /// Converts a source object collection of <see cref="AudienceConfigParameter"/> to a <see cref="CRM.Services.AudienceConfigParameter"/> object collection
        /// </summary>
        /// <param name="source">The object to convert</param>
        /// <returns>The converted object.</returns>
        public static CRM.Services.AudienceConfigParameter[] FromServices84(this AudienceConfigParameter[] source)
        {
            if (source == null) return null;
            // A null array returns null, and an empty array returns an empty array.
            CRM.Services.AudienceConfigParameter[] result = new CRM.Services.AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
