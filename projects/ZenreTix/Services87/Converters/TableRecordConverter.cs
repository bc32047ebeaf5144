using ServicesV73 = ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Custom converter for common value types.
    /// </summary>
    public static class TableRecordConverter
    {
        #region info

        // This file contains converter extension methods for converting structs, records, etc

        #endregion

        #region TableRecord

        /// <summary>
        /// Converts a Services&lt;73&gt; TableRecord object to Services&lt;87&gt; TableRecord object.
        /// </summary>
        public static ZenreTix.Services87.TableRecord ToServices87(this ServicesV73.TableRecord source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.Services87.TableRecord()
            {
                Values = CustomConverters.ToServices87(source.Values),
            };
            // Remaining members are filled in place after Values is set.
            source.ToServices87(target);
            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; TableRecord object to Services&lt;73&gt; TableRecord object.
        /// </summary>
        public static ServicesV73.TableRecord FromServices87(this ZenreTix.Services87.TableRecord source)
        {
            if (source == null)
                return null;
            var target = new ServicesV73.TableRecord()
            {
                Values = CustomConverters.FromServices87(source.Values),
            };
            source.FromServices87(target);
            return target;
        }


        /// <summary>
        /// Converts a Services&lt;73&gt; TableRecordArray object to Services&lt;87&gt; TableRecordArray array.
        /// </summary>
        public static Services87.TableRecord[] ToServices87(this ServicesV73.TableRecord[] source)
        {
            if (source == null)
                return null;

            var target = new Services87.TableRecord[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();

            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; TableRecordArray object to Services&lt;73&gt; TableRecordArray array.
        /// </summary>
        public static ServicesV73.TableRecord[] FromServices87(this Services87.TableRecord[] source)
        {
            if (source == null)
                return null;

            var target = new ServicesV73.TableRecord[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
        #endregion
    }
}
