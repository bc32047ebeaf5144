/*
 * Maps VideoMeetingStatus values between the Data enum and the Services88 enum by a plain numeric
 * cast, singly or as arrays. A null array gives null.
 */
namespace ZenreTix.Services88.Converters
{
    public static class VideoMeetingStatusConverter
    {
        public static Services88.VideoMeetingStatus ToServices88(this ZenreTix.Data.VideoMeetingStatus source)
        {
            // The cast converts by underlying number, not by name. A number with no member in the
            // target enum passes through unchanged, so both enums must keep matching numbers.
            return (Services88.VideoMeetingStatus)source;
        }

        public static ZenreTix.Data.VideoMeetingStatus FromServices88(this Services88.VideoMeetingStatus source)
        {
            return (ZenreTix.Data.VideoMeetingStatus)source;
        }

        public static Services88.VideoMeetingStatus[] ToServices88(this ZenreTix.Data.VideoMeetingStatus[] source)
        {
            if (source == null)
                return null;

            // Each slot gets a converted value because enums cannot be null. The result length
            // always equals the source length.
            Services88.VideoMeetingStatus[] convertedFiles = new Services88.VideoMeetingStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static ZenreTix.Data.VideoMeetingStatus[] FromServices88(this Services88.VideoMeetingStatus[] source)
        {
            if (source == null)
                return null;

            ZenreTix.Data.VideoMeetingStatus[] convertedFiles = new ZenreTix.Data.VideoMeetingStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
