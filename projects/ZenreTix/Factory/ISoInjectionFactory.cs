using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// A private abstraction for ZenreTix.Injection.IocProvider.
    /// </summary>
    internal interface ISoInjectionFactory
    {
        /// <summary>
        /// Gets the bindings.
        /// </summary>
        /// <value>The bindings.</value>
        ClassFactoryBindingCollection Bindings { get; }

        /// <summary>
        /// Forgets the instance.
        /// </summary>
        /// <param name="type">The type.</param>
        void ForgetInstance(Type type);

        /// <summary>
        /// Creates new from type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="constructorArgumentTypes">The constructor argument types.</param>
        /// <param name="constructorArguments">The constructor arguments.</param>
        /// <remarks>Gets injected dependencies if declared, if not tries to create via context specific container.</remarks>
        object CreateNewFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);

        /// <summary>
        /// Creates from type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="constructorArgumentTypes">The constructor argument types.</param>
        /// <param name="constructorArguments">The constructor arguments.</param>
        /// <remarks>Gets injected dependencies if declared, these come from context container, fallbacks from create new</remarks>
        object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments);
    }
}
