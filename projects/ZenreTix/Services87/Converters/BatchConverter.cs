/*
 * Converts batch objects between the CRM service model and Services87, in both directions. No
 * property is copied here: each single-object method creates an empty target and leaves all state
 * transfer to CustomConverters. The array methods apply that per element, keeping length and
 * order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class BatchConverter
    {
        public static ZenreTix.Services87.Batch ToServices87(this ZenreTix.CRM.Services.Batch source)
        {
            if (source == null)
                return null;
            // Starts from a default-constructed object; whatever the result carries comes from the
            // CustomConverters call below.
            ZenreTix.Services87.Batch result = new ZenreTix.Services87.Batch();

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Batch FromServices87(this ZenreTix.Services87.Batch source)
        {
            if (source == null)
                return null;
            // Same pattern in reverse: an empty CRM Batch filled only by the CustomConverters
            // hook.
            ZenreTix.CRM.Services.Batch result = new ZenreTix.CRM.Services.Batch();
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Batch[] ToServices87(this ZenreTix.CRM.Services.Batch[] source)
        {
            if (source == null)
                return null;

            Services87.Batch[] _result = new Services87.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Null elements give null entries without reaching CustomConverters, and an empty
				// array gives an empty array.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Batch[] FromServices87(this ZenreTix.Services87.Batch[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Batch[] _result = new ZenreTix.CRM.Services.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
