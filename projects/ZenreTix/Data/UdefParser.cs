/*
 * A double const; callers embed its value at compile time, so changing it means recompiling them.
 */
namespace ZenreTix.Data
{
    public static class UdefParser
    {
        public const double lineMultiplier = 1.235294117647059;
    }
}
