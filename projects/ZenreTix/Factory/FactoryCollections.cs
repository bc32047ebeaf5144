using System.Collections.Generic;

namespace ZenreTix.Factory
{
    /// <summary>
    /// The private factories registered for one type, in the order they are asked.
    /// </summary>
    internal sealed class PrivateFactoryCollection : List<IPrivateFactory>
    {
    }

    /// <summary>
    /// The custom factories registered for one type, in the order they are asked.
    /// </summary>
    internal sealed class CustomFactoryCollection : List<ICustomFactory>
    {
    }
}
