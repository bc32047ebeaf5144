/*
 * Maps a ticket status definition between ZenreTix.CRM.Services and Services88 in both directions,
 * singly or as arrays. Status goes through TicketBaseStatusConverter and TimeCounter through its
 * own converter, while the other five properties are copied directly. There are no DateTime
 * properties, so nothing is relabelled. Single-object methods end with a two-argument overload
 * call on the source and the new object.
 */
namespace ZenreTix.Services88.Converters {
    public static class TicketStatusEntityConverter {
        public static TicketStatusEntity ToServices88(this ZenreTix.CRM.Services.TicketStatusEntity source){
            if (source == null) return null;
            var result = new TicketStatusEntity {
                TicketStatusId = source.TicketStatusId,
                Name = source.Name,
                Status = TicketBaseStatusConverter.ToServices88(source.Status),
                TimeCounter = TicketStatusTimeCounterConverter.ToServices88(source.TimeCounter),
                NoEmailReopen = source.NoEmailReopen,
                IsDefault = source.IsDefault,
                UsedInQueue = source.UsedInQueue,
                };
                // Runs after the initializer, so whatever this overload assigns overrides the
                // copied values.
                source.ToServices88(result);
                return result;
        }
        public static ZenreTix.CRM.Services.TicketStatusEntity FromServices88(this TicketStatusEntity source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketStatusEntity {
                TicketStatusId = source.TicketStatusId,
                Name = source.Name,
                Status = TicketBaseStatusConverter.FromServices88(source.Status),
                TimeCounter = TicketStatusTimeCounterConverter.FromServices88(source.TimeCounter),
                NoEmailReopen = source.NoEmailReopen,
                IsDefault = source.IsDefault,
                UsedInQueue = source.UsedInQueue,
                };
                // Same order on the way back: initializer first, then the overload, whose
                // assignments win.
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// A null array returns null, null elements stay null, and length and order are preserved.
        /// </summary>
        public static TicketStatusEntity[] ToServices88(this ZenreTix.CRM.Services.TicketStatusEntity[] source){
            if (source == null) return null;
            var result = new TicketStatusEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.TicketStatusEntity[] FromServices88(this TicketStatusEntity[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketStatusEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
