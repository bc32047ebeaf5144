/*
 * Two separate interfaces, each with a parameterless Flush.
 */
namespace ZenreTix.Data.Cache
{
    public interface IFlushable
    {
        void Flush();
    }

    public interface IFlushableV2
    {
        void Flush();
    }
}
