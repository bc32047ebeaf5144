/*
 * Returns a CustomImplementationDescription for a type, given constructor argument types and
 * values.
 */
using System;

namespace ZenreTix.Factory
{
    public interface ICustomFactory
    {
        CustomImplementationDescription Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);
    }
}
