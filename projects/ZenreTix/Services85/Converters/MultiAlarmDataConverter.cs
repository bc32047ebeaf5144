namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for MultiAlarmData versions
    /// </summary>
    public static class MultiAlarmDataConverter
    {
        /// <summary>
        /// Converts version MultiAlarmData to version MultiAlarmData85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static MultiAlarmData ToServices85(this ZenreTix.CRM.Services.MultiAlarmData source)
        {
            // A null container maps to null; a null Alarms array inside stays null rather than
            // becoming empty.
            if (source == null)
            {
                return null;
            }
            // Only the alarms carry dates; their time-zone handling is done per alarm by the alarm
            // converter. PollingInterval and SilentAfter are copied unchanged, with no unit
            // conversion.
            MultiAlarmData retval = new MultiAlarmData
            {
                Alarms = source.Alarms.ToServices85(),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter
            };
            // Runs after the copy, so its values win.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version MultiAlarmData85 to version MultiAlarmData
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.MultiAlarmData FromServices85(this MultiAlarmData source)
        {
            // A null container maps to null.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.MultiAlarmData retval = new ZenreTix.CRM.Services.MultiAlarmData
            {
                Alarms = source.Alarms.FromServices85(),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter
            };
            // Kept last so it is not overwritten.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version MultiAlarmData to version MultiAlarmData85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static MultiAlarmData[] ToServices85(this ZenreTix.CRM.Services.MultiAlarmData[] source)   
        {
            // Null stays null and empty stays empty; null elements stay null at their index.
            if (source == null)
            {
                return null;
            }
            MultiAlarmData[] retval = new MultiAlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version MultiAlarmData85 to version MultiAlarmData
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.MultiAlarmData[] FromServices85(this MultiAlarmData[] source)
        {
            // Same rules as the forward array conversion.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.MultiAlarmData[] retval = new ZenreTix.CRM.Services.MultiAlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
