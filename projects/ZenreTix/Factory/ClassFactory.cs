using System;
using System.Reflection;
using ZenreTix;
using ZenreTix.Exceptions;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Marks static members as permitted in a multitenant setting; the attribute carries no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class AllowedMultitenantStaticAttribute : Attribute
    {
    }

    // This wrapper around bool is for the benefit of the Multitenant Security Tests,
    // specifically MultitenantSecurity.PreloadCount. Nobody else should use ClassFactoryState.Initializing.
    public static class ClassFactoryState
    {
        static ClassFactoryState()
        {
            // Starts true; only an internal setter can clear it.
            Initializing = true;
        }
        
        public static bool Initializing
        {
            get;
            internal set;
        }
    }
    /// <summary>
    /// Static entry point for the dependency-injection factory. Every call needs
    /// RegisterServiceProvider first, or CreateRequired throws.
    /// </summary>
    public static class ClassFactory
    {
        /// <summary>
        /// A temporary binding can be used to set, replace or create a new binding. If a new binding is created, the previously existing binding will be restored when the TemporaryBinding
        /// is disposed. If a binding does not exist a new one is created instead; in this situation the binding is removed again when the TemporaryBinding is disposed.
        /// <para/>
        /// Used in the following way: <c> using(TemporaryBinding binding = new TemporaryBinding(typeof(IMyObject), typeof(MyObject)) { } </c>
        /// </summary>
        public class TemporaryBinding : IDisposable
        {
            private readonly ClassFactoryBinding _oldBinding;
            private readonly Type _forType;
            /// <summary>
            /// Initializes the class factory with a binding from forType to useThisType. If instanceToBindTo is set, bind the specific instance of a given type to the register destination.
            /// </summary>
            /// <param name="forType">The type being processed.</param>
            /// <param name="useThisType">The type to be set into the register.</param>
            /// <param name="instanceToBindTo">SOMETIMES the instance. Avoid where you can.</param>
            public TemporaryBinding(Type forType, Type useThisType, object instanceToBindTo = null)
            {
                _forType = forType;
                // Captures any existing binding before Bind replaces it, so Dispose can restore
                // it.
                ClassFactory.TryGetBinding(forType, out _oldBinding);
                var newBinding = ClassFactory.Bind(forType).To(useThisType);
                if (instanceToBindTo != null)
                {
                    // The instance is stored in the "Process" container for the concrete type, so
                    // it is returned in place of new construction.
                    newBinding.WithInstanceContainer("Process");
                    InstanceContainerManager.GetCurrent().GetContainer(ClassFactory.ServiceProvider, "Process").SetInstance(useThisType, instanceToBindTo);
                }
                else if (_oldBinding != null)
                {
                    // Keeps the previous container (lifetime) when only the implementation type
                    // changes.
                    newBinding.WithInstanceContainer(_oldBinding.InstanceContainer);
                }
            }


            public void Dispose()
            {
                if (_oldBinding != null)
                {
                    // Creates a fresh binding object, because a binding can be bound To only once.
                    // Priority and IsExplicit of the old binding are not copied.
                    ClassFactory
                        .Bind(_oldBinding.BindingType)
                        .To(_oldBinding.Type)
                        .WithInstanceContainer(_oldBinding.InstanceContainer)
                        .WithConstructor(_oldBinding.Constructor);
                }
                else
                {
                    // With no previous binding, removes the binding so the type resolves as it
                    // did before.
                    ClassFactory.CreateRequired<ISoInjectionFactory>().Bindings.RemoveBinding(_forType);
                }
            }
        }

        private static readonly Type[] _emptyConstructorArgumentTypes = new Type[0];
        private static readonly object[] _emptyConstructorArguments = new object[0];
        internal static IServiceProviderFactory ServiceProviderFactory { get; private set; }

        /// <summary>
        /// Creates a TemporaryBinding object and supplies it with <see cref="ForType"/> and <see cref="UseThisType"/>
        /// </summary>
        /// <typeparam name="ForType">A new binding has been specified for this type</typeparam>
        /// <typeparam name="UseThisType">The new type to be used</typeparam>
        /// <returns>The new / modified temporary binding</returns>
        public static TemporaryBinding TemporaryBind<ForType, UseThisType>()
        {
            return new TemporaryBinding(typeof(ForType), typeof(UseThisType));
        }

        public static TemporaryBinding TemporaryBind<ForType>(object instanceToBind)
        {
            // Binds to the instance's runtime type; a null instance throws NullReferenceException
            // here.
            return new TemporaryBinding(typeof(ForType), instanceToBind.GetType(), instanceToBind);
        }

        public static void Init()
        {
            var factory = CreateRequired<IClassFactory>();
            if (factory == null)
            {
                throw new SoClassFactoryException("Class factory is not loaded!");
            }
        }

        internal static IServiceProvider RegisterServiceProvider(IServiceProvider serviceProvider)
        {
            // Must run before any Create or Bind call; it sets the factory that all other members
            // read.
            ServiceProviderFactory = serviceProvider.GetRequiredService<IServiceProviderFactory>();
            return ServiceProviderFactory.GlobalServiceProvider;
        }

        public static IServiceProvider GlobalServiceProvider
        {
            get
            {
                return ServiceProviderFactory?.GlobalServiceProvider;
            }
        }

        public static IServiceProvider ServiceProvider
        {
            get
            {
                return ServiceProviderFactory?.CurrentServiceProvider;
            }
        }

        public static void LoadAssembly(string name)
        {
            CreateRequired<IClassFactory>().LoadAssembly(name);
        }

        /// <summary>
        /// Looks for a binding from 'type' to an implementation class. Will default to the 'type' for the class to use if there is no binding set.
        /// </summary>
        /// <param name="type">The type to handle and look for bindings for.</param>
        /// <returns>The created object</returns>
        public static object Create(Type type)
        {
            return Create(type, _emptyConstructorArgumentTypes, _emptyConstructorArguments);
        }

        public static object Create(Type type, params object[] constructorArguments)
        {
            var constructorArgumentTypes = GetConstructorArgumentTypes(constructorArguments);
            var factory = CreateRequired<ISoInjectionFactory>();
            // An explicit binding bypasses the service provider and IClassFactory paths used by
            // the other Create overload.
            if (factory.Bindings.HasBinding(type))
            {
                return factory.CreateFromType(type, constructorArgumentTypes, constructorArguments);
            }

            return Create(type, constructorArgumentTypes, constructorArguments);
        }

        private static Type[] GetConstructorArgumentTypes(object[] constructorArguments)
        {
            if (constructorArguments == null || constructorArguments.Length == 0)
            {
                return _emptyConstructorArgumentTypes;
            }

            var constructorArgumentTypes = new Type[constructorArguments.Length];
            for (var i = 0; i < constructorArguments.Length; ++i)
            {
                // A null argument gives a null type, so that position cannot be used to select a
                // constructor by type.
                constructorArgumentTypes[i] = (constructorArguments[i] == null ? null : constructorArguments[i].GetType());
            }

            return constructorArgumentTypes;
        }

        public static T Create<T>(params object[] constructorArguments)
            where T : class
        {
            return Create(typeof(T), constructorArguments) as T;
        }

        /// <summary>
        /// Use this to create an object and throw an exception if it was not found
        /// </summary>
        /// <typeparam name="T">The object type to create</typeparam>
        /// <returns>An instance of the given type</returns>
        public static T CreateRequired<T>()
            where T : class
        {
            if (ServiceProviderFactory == null)
            {
                throw new SoClassFactoryException("IServiceProvider is not registered with NetServer");
            }

            return ServiceProviderFactory.CurrentServiceProvider.GetRequiredService<T>();
        }

        /// <summary>
        /// Use this to create an object and throw an exception if it was not found
        /// </summary>
        /// <param name="type">The object type to create</param>
        /// <returns>An instance of the given type</returns>
        public static object CreateRequired(Type type)
        {
            if (ServiceProviderFactory == null)
            {
                throw new SoClassFactoryException("IServiceProvider is not registered with NetServer");
            }

            return ServiceProviderFactory.CurrentServiceProvider.GetRequiredService(type);
        }

        /// <summary>
        /// <para>Use only for DTO objects like MessageParams.</para>
        /// <para>This method does not check if a binding for this type already exists,
        /// and always creates a new object.</para>
        /// </summary>
        /// <typeparam name="T">The object type to create</typeparam>
        /// <returns>An instance of the given type</returns>
        public static T CreateNew<T>(params object[] constructorArguments)
            where T : class
        {
            return CreateNew(typeof(T), constructorArguments) as T;
        }

        /// <summary>
        /// <para>Use only for DTO objects like MessageParams.</para>
        /// <para>This method does not check if a binding for this type already exists,
        /// and always creates a new object.</para>
        /// </summary>
        /// <param name="type">The object type to create</param>
        /// <returns>An instance of the given type</returns>
        public static object CreateNew(Type type, params object[] constructorArguments)
        {
            // A null argument array throws NullReferenceException here.
            if (constructorArguments.Length == 0)
            {
                // Tries the service provider first when there are no arguments, then
                // IClassFactory, then the injection factory as the final fallback.
                if (ServiceProviderFactory?.TryCreateType(type, out var obj) == true)
                {
                    return obj;
                }
            }

            var constructorArgumentTypes = GetConstructorArgumentTypes(constructorArguments);
            if (CreateRequired<IClassFactory>().TryCreateNew(type, constructorArgumentTypes, constructorArguments, out var result))
            {
                return result;
            }

            return CreateRequired<ISoInjectionFactory>().CreateNewFromType(type, constructorArgumentTypes, constructorArguments);
        }

        public static object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 0)
            {
                if (ServiceProviderFactory?.TryCreateType(type, out var obj) == true)
                {
                    return obj;
                }
            }

            if (CreateRequired<IClassFactory>().TryCreate(type, constructorArgumentTypes, constructorArguments, out var result))
            {
                return result;
            }

            return CreateRequired<ISoInjectionFactory>().CreateFromType(type, constructorArgumentTypes, constructorArguments);
        }

        public static void ForgetInstance(Type type)
        {
            // // the only instance container being used by classes bound to DatabaseInstanceContainer is the database container
            var databaseContainer = CreateRequired<DatabaseInstanceContainer>().GetContainer();

            // since the containers are only responsible for storing a type->instance map, we can simply remove it using
            // the type key and let the rest of the runtime construct it using the new constructor.
            if (Array.Exists(databaseContainer.GetTypesInContainer(), containerType => ReferenceEquals(containerType, type)))
            {
                databaseContainer.RemoveInstance(type);
            }
            else
            {
                CreateRequired<ISoInjectionFactory>().ForgetInstance(type);
            }
        }

        public static void ForgetInstance<OfType>()
        {
            ForgetInstance(typeof(OfType));
        }

        public static void ParsePrivateFactoryContainer(System.Reflection.Assembly assembly)
        {
            CreateRequired<IClassFactory>().ParsePrivateFactoryContainer(assembly);
        }

        public static ClassFactoryBinding Bind<T>()
        {
            return Bind(typeof(T));
        }
        public static ClassFactoryBinding Bind(Type type)
        {
            // Binding always forces an override, so it replaces any existing binding regardless of
            // priority, and returns the new binding for further configuration.
            ClassFactoryBinding binding = new ClassFactoryBinding(type);
            var factory = CreateRequired<ISoInjectionFactory>();
            factory.Bindings.AddBinding(binding, type, true);
            return binding;
        }

        public static bool HasBinding<T>()
        {
            return HasBinding(typeof(T));
        }
        public static bool HasBinding(Type type)
        {
            var factory = CreateRequired<ISoInjectionFactory>();
            return factory.Bindings.HasBinding(type);
        }

        public static bool TryGetBinding<T>(out ClassFactoryBinding binding)
        {
            return TryGetBinding(typeof(T), out binding);
        }
        public static bool TryGetBinding(Type type, out ClassFactoryBinding binding)
        {
            var factory = CreateRequired<ISoInjectionFactory>();
            return factory.Bindings.TryGetBinding(type, out binding);
        }
    }

    ///<summary>
    /// Attribute used to identify classes (denoted by the type-parameter) that are relevant to the
    /// SOCRM ClassFactory.
    ///</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ClassFactoryAttribute : Attribute
    {
        /// <summary>
        /// The Type can be changed later through the Type property.
        /// </summary>
        public ClassFactoryAttribute(Type type)
        {
            _type = type;
        }

        private Type _type;

        public FactoryPriority FactoryPriority
        {
            get
            {
                return _FactoryPriority;
            }
            set
            {
                _FactoryPriority = value;
            }
        }
        private FactoryPriority _FactoryPriority = FactoryPriority.Normal;

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
