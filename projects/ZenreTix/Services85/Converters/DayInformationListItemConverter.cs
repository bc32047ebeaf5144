namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for DayInformationListItem versions
    /// </summary>
    public static class DayInformationListItemConverter
    {
        /// <summary>
        /// Converts version DayInformationListItem to version DayInformationListItem85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static DayInformationListItem ToServices85(this ZenreTix.CRM.Services.DayInformationListItem source)
        {
            // A null day item maps to null.
            if (source == null)
            {
                return null;
            }
            // Date is re-tagged as Unspecified so a calendar day is not shifted across midnight by
            // a time-zone conversion. For example, 2 March 00:00 Local stays 2 March 00:00.
            // Activity and red-letter information go through their own converters.
            DayInformationListItem retval = new DayInformationListItem
            {
                ActivityInformation = source.ActivityInformation.ToServices85(),
                RedLetterInformation = source.RedLetterInformation.ToServices85(),
                Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified)
            };
            // Applied last, so it can overwrite the mapped fields.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version DayInformationListItem85 to version DayInformationListItem
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.DayInformationListItem FromServices85(this DayInformationListItem source)
        {
            // A null day item maps to null.
            if (source == null)
            {
                return null;
            }
            // Date is copied back with its Kind unchanged.
            ZenreTix.CRM.Services.DayInformationListItem retval = new ZenreTix.CRM.Services.DayInformationListItem
            {
                ActivityInformation = source.ActivityInformation.FromServices85(),
                RedLetterInformation = source.RedLetterInformation.FromServices85(),
                Date = source.Date
            };
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version DayInformationListItem to version DayInformationListItem85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static DayInformationListItem[] ToServices85(this ZenreTix.CRM.Services.DayInformationListItem[] source)   
        {
            // Null stays null and empty stays empty; order and length are preserved.
            if (source == null)
            {
                return null;
            }
            DayInformationListItem[] retval = new DayInformationListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version DayInformationListItem85 to version DayInformationListItem
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.DayInformationListItem[] FromServices85(this DayInformationListItem[] source)
        {
            // Same rules as the forward array conversion.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.DayInformationListItem[] retval = new ZenreTix.CRM.Services.DayInformationListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
