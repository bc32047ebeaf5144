/*
 * Converts sentiment results between the CRM service model and the Services88 model, both ways,
 * for single objects and arrays. Each single-object method copies score and confidence directly
 * and then passes source and destination to CustomConverters. The array methods apply this to each
 * element in order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SentimentConverter
    {
        public static Sentiment ToServices88(this global::ZenreTix.CRM.Services.Sentiment source)
        {
            if (source == null) { return null; }

            // Score and confidence are copied with no range check or rounding, so the Services88
            // object holds exactly the source values until the hook runs.
            Sentiment destination = new Sentiment ()
                {
                    Score = source.Score,
                    Confidence = source.Confidence,
                };
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.Sentiment FromServices88(this Sentiment source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.Sentiment destination = new global::ZenreTix.CRM.Services.Sentiment ()
                {
                    Score = source.Score,
                    Confidence = source.Confidence,
                };
            // Runs after the copy, so any value it sets on destination replaces the copied score
            // or confidence.
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static Sentiment[] ToServices88(this global::ZenreTix.CRM.Services.Sentiment[] source)
        {
            if (source == null) { return null; }

            Sentiment[] destination = new Sentiment[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.Sentiment[] FromServices88(this Sentiment[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.Sentiment[] destination = new global::ZenreTix.CRM.Services.Sentiment[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
