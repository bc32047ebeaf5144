using System;
using System.Reflection;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Represents a service that creates instances of types.
    /// </summary>
    public interface IClassFactory
    {
        /// <summary>
        /// Loads the configurations and private factories in the specified assembly.
        /// </summary>
        /// <param name="name">The name of the assembly.</param>
        void LoadAssembly(string name);

        /// <summary>
        /// Defines all private factories for fast access.
        /// </summary>
        /// <param name="assembly">The <see cref="Assembly"/> to parse.</param>
        void ParsePrivateFactoryContainer(Assembly assembly);

        /// <summary>
        /// Same signature as TryCreate; the argument types array lines up with the constructor
        /// arguments array by position.
        /// </summary>
        bool TryCreateNew(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, out object instance);

        /// <summary>
        /// Tries to create an instance of the given type, using the given arguments.
        /// </summary>
        /// <param name="type">The type of instance to create.</param>
        /// <param name="constructorArgumentTypes">The types of the given constructor arguments.</param>
        /// <param name="constructorArguments">The constructor arguments.</param>
        /// <param name="instance">The created instance, if found.</param>
        /// <returns><c>true</c> if an instance was created, otherwise <c>false</c>.</returns>
        bool TryCreate(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, out object instance);
    }
}
