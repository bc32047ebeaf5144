/*
 * Per-type factory set: AddFactory registers a type with its ClassFactoryAttribute, and Create and
 * CreateFromType take the type plus constructor argument arrays.
 */
using System;

namespace ZenreTix.Factory
{
    public interface ITypeFactories
    {
        void AddFactory(ClassFactoryAttribute attribute, Type type);
        object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);
        object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);
    }
}
