/*
 * Converts TableRecord between the CRM.Services type and the Services86 type, both ways and for
 * single objects or arrays. Its only field, Values, goes through a CustomConverters overload. A
 * CustomConverters hook then gets both records. The array forms convert each element in order.
 */
namespace ZenreTix.Services86.Converters {
    using Services;

    public static class TableRecordConverter {

        public static TableRecord ToServices86(this ZenreTix.CRM.Services.TableRecord source) {
            if (source is null) {
                return null;
            }

            // Values is not assigned directly; its conversion goes to a
            // CustomConverters.ToServices86 overload that takes the Values collection.
            TableRecord ret = new TableRecord {
                Values = CustomConverters.ToServices86(source.Values)
            };

            // This two-argument call is the per-object hook, distinct from the Values overload
            // used above.
            CustomConverters.ToServices86(source, ret);
            return ret;
        }

        public static ZenreTix.CRM.Services.TableRecord FromServices86(this TableRecord source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.TableRecord ret = new ZenreTix.CRM.Services.TableRecord {
                Values = CustomConverters.FromServices86(source.Values)
            };

            CustomConverters.FromServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Returns null for a null array; otherwise returns a new array of the same length with
        /// each element converted, and null elements stay null.
        /// </summary>
        public static TableRecord[] ToServices86(this ZenreTix.CRM.Services.TableRecord[] source) {
            if (source is null) {
                return null;
            }

            TableRecord[] ret = new TableRecord[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].ToServices86();
            }

            return ret;
        }

        public static ZenreTix.CRM.Services.TableRecord[] FromServices86(this TableRecord[] source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.TableRecord[] ret = new ZenreTix.CRM.Services.TableRecord[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].FromServices86();
            }

            return ret;
        }
    }
}
