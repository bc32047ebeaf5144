/*
 * Creates an object for a type from constructor argument types and values.
 */
using System;

namespace ZenreTix.Factory
{
    public interface IPrivateFactory
    {
        object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);
    }
}
