using System;
using System.Collections.Generic;
using System.Reflection;
using ZenreTix.Exceptions;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Maps a requested type to its implementation, lifetime container and constructor. The fluent
    /// methods lock on the instance and return it.
    /// </summary>
    public class ClassFactoryBinding
    {
        /// <summary>
        /// The (explicit) type which this binding is registered for.
        /// </summary>
        public Type BindingType { get; set; }

        /// <summary>
        /// The type which this binding product, or does its deeds.
        /// </summary>
        public Type Type { get; set; }

        /// <summary>
        /// Returns the name of the Instance Container in which all implementations of this type will
        /// be stored.
        /// </summary>
        public string InstanceContainer { get; set; }

        /// <summary>
        /// The bocolean value which will be returned indicating if this is an explicit binding, i.e.:
        /// set up using Bind in the factory.
        /// </summary>
        public bool IsExplicit { get; set; }

        /// <summary>
        /// Returns the ConstructorInfo object to be used when creating an instance of said type.
        /// </summary>
        public ConstructorInfo Constructor { get; set; }

        /// <summary>
        /// A lower value wins when bindings are added without forceOverride.
        /// </summary>
        public int Priority { get; set; }

        private bool _isAssignedType;

        public ClassFactoryBinding(Type bindingType)
        {
            BindingType = bindingType;
            // Defaults to a self-binding in the "Transient" container.
            Type = bindingType;
            InstanceContainer = "Transient";
            Priority = 0;
        }
        /// <summary>
        /// Registers the type this binding resolves to.
        /// </summary>
        /// <typeparam name="T">Denotes the type. Since this method can only be called once, this should denote the
        /// 'ultimate' subclass of whatever 'public T Bind<T>()' binding, in SOCRM's case, T = ISoServices</typeparam>
        public ClassFactoryBinding To<T>()
        {
            return To(typeof(T));
        }
        public ClassFactoryBinding To(Type type)
        {
            lock (this)
            {
                // To may be called only once per binding; create a new binding to change the
                // target.
                if (_isAssignedType == true)
                {
                    throw new SoClassFactoryException("Cannot bind to more than one type!");
                }

                // Make sure the target type is assignable from the declared BindingType.
                // This is to help us discover bindings that inherit others when we don't want them to.
                // Whether the relationship will be validated further down the line is a separate matter entirely.  
                if (!BindingType.IsAssignableFrom(type))
                {
                    throw new SoClassFactoryException(String.Format("Invalid binding-configuration: Type {0} cannot be assigned from type {1}.", BindingType.FullName, type.FullName));
                }
                Type = type;
                _isAssignedType = true;
            }
            return this;
        }

        /// <summary>
        /// Registers the provided name as the binding's InstanceContainer
        /// </summary>
        /// <param name="InstanceContainerName">
        /// This is unvalidated, and can be anything. The only 'reserved' Instance Container Names are:
        /// 'Transient' (creates a new instance every time, and actually over-wrote whatever instance was
        /// there previously), and 'Database' which leverages the properties of a singleton, and also caches
        /// it 'safely' by disconnection from detached entities.
        /// </param>
        public ClassFactoryBinding WithInstanceContainer(string InstanceContainerName)
        {
            lock (this)
            {
                InstanceContainer = InstanceContainerName;
                return this;
            }
        }

        public ClassFactoryBinding WithConstructor(ConstructorInfo constructor)
        {
            lock (this)
            {
                Constructor = constructor;
                return this;
            }
        }

        public ClassFactoryBinding AsExplicitBinding()
        {
            lock (this)
            {
                IsExplicit = true;
                return this;
            }
        }
    }

    internal sealed class ClassFactoryBindingCollection
    {
        private readonly Dictionary<Type, ClassFactoryBinding> _bindings;
        private readonly SoInjectionFactory _factory;

        public ClassFactoryBindingCollection(SoInjectionFactory factory)
        {
            _factory = factory;
            _bindings = new Dictionary<Type, ClassFactoryBinding>();
        }

        /// <summary>
        /// Adds <see cref="binding"/> to the binding collection. Also resets the constructor cache in <see cref="_factory"/>.
        /// A previous binding is only replaced by one with a lower priority value.
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <param name="type">The type of the binding</param>
        public void AddBinding(ClassFactoryBinding binding, Type type)
        {
            AddBinding(binding, type, false);
        }

        /// <summary>
        /// Adds <see cref="binding"/> to the binding collection. Also resets the constructor cache in <see cref="_factory"/>.
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <param name="type">The type of the binding</param>
        /// <param name="forceOverride">If true then the new binding will override old bindings, regardless
        /// of priority.</param>
        public void AddBinding(ClassFactoryBinding binding, Type type, bool forceOverride)
        {
            // Locks on the owning factory so the binding and the constructor cache reset happen
            // atomically with respect to readers.
            lock (_factory)
            {
                if (!_bindings.ContainsKey(type))
                {
                    _bindings[type] = binding;
                }
                else
                {
                    ClassFactoryBinding previousBinding = _bindings[type];
                    // An equal priority keeps the existing binding, so the first one registered
                    // wins ties.
                    if (forceOverride || binding.Priority < previousBinding.Priority)
                        _bindings[type] = binding;
                }
                // Runs even when the binding was not replaced.
                _factory.ResetConstructorCache();
            }
        }
        /// <summary>
        /// Returns true/false of whether <see cref="type"/> has a binding in the ClassFactory.
        /// </summary>
        /// <param name="type">The type to validate.</param>
        public bool HasBinding(Type type)
        {
            lock (_factory)
            {
                return _bindings.ContainsKey(type);
            }
        }

        public bool TryGetBinding(Type type, out ClassFactoryBinding binding)
        {
            lock (_factory)
            {
                return _bindings.TryGetValue(type, out binding);
            }
        }

        /// <summary>
        /// Removes the binding of <see cref="type"/>, if any. Also resets the constructor cache in <see cref="_factory"/>.
        /// </summary>
        /// <param name="type">The type of the binding</param>
        public void RemoveBinding(Type type)
        {
            lock (_factory)
            {
                _bindings.Remove(type);
                _factory.ResetConstructorCache();
            }
        }
    }
}
