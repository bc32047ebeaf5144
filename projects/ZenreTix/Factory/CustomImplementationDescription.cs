using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// What an <see cref="ICustomFactory"/> answers: the implementation type to build and the
    /// constructor arguments to build it with.
    /// </summary>
    public sealed class CustomImplementationDescription
    {
        public CustomImplementationDescription(Type implementationType, params object[] constructorArguments)
        {
            ImplementationType = implementationType;
            ConstructorArguments = constructorArguments ?? new object[0];
        }

        public Type ImplementationType { get; }

        public object[] ConstructorArguments { get; }

        /// <summary>
        /// Builds the implementation.
        /// </summary>
        public object Invoke()
        {
            return Activator.CreateInstance(ImplementationType, ConstructorArguments);
        }
    }
}
