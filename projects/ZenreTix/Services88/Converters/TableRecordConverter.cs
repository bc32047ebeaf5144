/*
 * Converts table records between the ZenreTix.CRM.Services model and the Services88 model, in both
 * directions, for single records and for arrays. Each single-record method builds the target from
 * Values, then passes the source and the new target to a two-argument overload of the same name.
 * The array methods call the single-record method once per element.
 */
namespace ZenreTix.Services88.Converters {
    public static class TableRecordConverter {
        public static TableRecord ToServices88(this ZenreTix.CRM.Services.TableRecord source){
            if (source == null) return null;
            var result = new TableRecord {
                Values = source.Values.ToServices88(),
                };
                // Runs after Values is set, so anything this overload writes to result replaces
                // the mapped Values.
                source.ToServices88(result);
                return result;
        }
        public static ZenreTix.CRM.Services.TableRecord FromServices88(this TableRecord source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TableRecord {
                Values = source.Values.FromServices88(),
                };
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// A null array gives null, an empty array gives an empty array, and a null element becomes
        /// a null entry.
        /// </summary>
        public static TableRecord[] ToServices88(this ZenreTix.CRM.Services.TableRecord[] source){
            if (source == null) return null;
            var result = new TableRecord[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.TableRecord[] FromServices88(this TableRecord[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TableRecord[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
