namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Relation targets cross the contract boundary by number only. Adding or reordering members on one
    /// side without the other changes what callers receive.
    /// </summary>
    public static class RelationTargetConverter
    {
        public static RelationTarget ToServices84(this ZenreTix.Data.RelationTarget source)
        {
            // Casting through short drops the high bits of wider values. No check is made that the
            // result is a defined member.
            return (RelationTarget) (short) source;
        }

        public static ZenreTix.Data.RelationTarget FromServices84(this RelationTarget source)
        {
            return (ZenreTix.Data.RelationTarget) (short) source;
        }

        public static RelationTarget[] ToServices84(this ZenreTix.Data.RelationTarget[] source)
        {
            // Same length and order as the input. Null input throws.
            var resultArray = new RelationTarget[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.RelationTarget[] FromServices84(this RelationTarget[] source)
        {
            var resultArray = new ZenreTix.Data.RelationTarget[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
