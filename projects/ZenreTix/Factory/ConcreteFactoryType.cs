/*
 * Implicit values run from PrivateHigh 0 through Null 6, fixed by member order.
 */
namespace ZenreTix.Factory
{
    public enum ConcreteFactoryType
    {
        PrivateHigh,
        CustomHigh,
        CustomConfigFile,
        CustomNormal,
        PrivateNormal,
        Naked,
        Null,
    }
}
