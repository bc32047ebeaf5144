/*
 * ParseConfiguration, LoadAssembly and ParseAssembly take factory sources; TryGetTypeFactories
 * looks up a type's ITypeFactories using the Try pattern.
 */
using System;
using System.Reflection;

namespace ZenreTix.Factory
{
    public interface ITypeFactoriesCollection
    {
        void ParseConfiguration();

        void LoadAssembly(string assemblyName);

        void ParseAssembly(Assembly assembly);

        bool TryGetTypeFactories(Type type, out ITypeFactories factories);
    }
}
