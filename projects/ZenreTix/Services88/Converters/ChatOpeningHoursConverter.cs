/*
 * Maps chat opening-hours settings between the CRM service model and the Services88 model, both
 * ways, for single objects and arrays. Each single-object method copies every day's enabled flag
 * with its start and stop values unchanged, and does the same for the lunch-hour flag and bounds.
 * The time-zone location goes through its own ToServices88 or FromServices88 extension. No further
 * hook runs after the copy, so the returned object holds exactly these assignments. The array
 * methods allocate a new array of the same length and convert element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatOpeningHoursConverter
    {
        public static ChatOpeningHours ToServices88(this global::ZenreTix.CRM.Services.ChatOpeningHours source)
        {
            // A null source yields null rather than an empty settings object, so callers must be
            // able to handle a missing value.
            if (source == null) { return null; }

            // Start and stop values are copied as they stand. Nothing checks that start precedes
            // stop or that a disabled day has empty times, so any such rule belongs to the model
            // on either side.
            ChatOpeningHours destination = new ChatOpeningHours ()
                {
                    TzLocation = source.TzLocation.ToServices88(),
                    MonEnabled = source.MonEnabled,
                    MonStart = source.MonStart,
                    MonStop = source.MonStop,
                    TueEnabled = source.TueEnabled,
                    TueStart = source.TueStart,
                    TueStop = source.TueStop,
                    WedEnabled = source.WedEnabled,
                    WedStart = source.WedStart,
                    WedStop = source.WedStop,
                    ThuEnabled = source.ThuEnabled,
                    ThuStart = source.ThuStart,
                    ThuStop = source.ThuStop,
                    FriEnabled = source.FriEnabled,
                    FriStart = source.FriStart,
                    FriStop = source.FriStop,
                    SatEnabled = source.SatEnabled,
                    SatStart = source.SatStart,
                    SatStop = source.SatStop,
                    SunEnabled = source.SunEnabled,
                    SunStart = source.SunStart,
                    SunStop = source.SunStop,
                    UseLunchHours = source.UseLunchHours,
                    LunchStart = source.LunchStart,
                    LunchStop = source.LunchStop,
                };

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatOpeningHours FromServices88(this ChatOpeningHours source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ChatOpeningHours destination = new global::ZenreTix.CRM.Services.ChatOpeningHours ()
                {
                    // The time-zone location is the only member that needs a nested conversion. A
                    // new member that is itself a converted type needs the matching extension call
                    // here and in ToServices88, or the two directions drift apart.
                    TzLocation = source.TzLocation.FromServices88(),
                    MonEnabled = source.MonEnabled,
                    MonStart = source.MonStart,
                    MonStop = source.MonStop,
                    TueEnabled = source.TueEnabled,
                    TueStart = source.TueStart,
                    TueStop = source.TueStop,
                    WedEnabled = source.WedEnabled,
                    WedStart = source.WedStart,
                    WedStop = source.WedStop,
                    ThuEnabled = source.ThuEnabled,
                    ThuStart = source.ThuStart,
                    ThuStop = source.ThuStop,
                    FriEnabled = source.FriEnabled,
                    FriStart = source.FriStart,
                    FriStop = source.FriStop,
                    SatEnabled = source.SatEnabled,
                    SatStart = source.SatStart,
                    SatStop = source.SatStop,
                    SunEnabled = source.SunEnabled,
                    SunStart = source.SunStart,
                    SunStop = source.SunStop,
                    UseLunchHours = source.UseLunchHours,
                    LunchStart = source.LunchStart,
                    LunchStop = source.LunchStop,
                };

            return destination;
        }

        public static ChatOpeningHours[] ToServices88(this global::ZenreTix.CRM.Services.ChatOpeningHours[] source)
        {
            if (source == null) { return null; }

            // The result always has source.Length slots, so an empty input produces an empty
            // array, not null.
            ChatOpeningHours[] destination = new ChatOpeningHours[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatOpeningHours[] FromServices88(this ChatOpeningHours[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ChatOpeningHours[] destination = new global::ZenreTix.CRM.Services.ChatOpeningHours[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
