/*
 * Extension helpers that pass object copying to the shared SoMapper instance, either into an
 * existing destination or as a new graph copy.
 */
namespace ZenreTix.Util
{
    public static class ObjectExtensions
    {
        public static void AssignByReflection<T>(this T source, T destination) where T : new()
        {
            SoMapper.Instance.CopyProperties(source, destination, true, false, false);
        }

        public static T GraphCopy<T>(this T source) where T : new()
        {
            return SoMapper.Instance.Clone(source);
        }
    }
}
