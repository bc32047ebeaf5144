/*
 * Declares an internal helper class whose only member is an empty public constructor.
 */
namespace ZenreTix.CallHome
{
    internal class NetServerNightlyHelper
    {
        public NetServerNightlyHelper()
        {
        }
    }
}
