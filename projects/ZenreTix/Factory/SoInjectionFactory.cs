using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ZenreTix.Factory;

/// <summary>
/// Perform ClassFactory's dependency injection on types that declare constructors with dependencies.
/// Not intended for use by application-level code.
/// </summary>
internal sealed class SoInjectionFactory : ISoInjectionFactory
{
    /// <summary>
    /// Keyed by bound type plus caller argument types; a null value marks a combination already
    /// found unconstructible, so later requests return null without rescanning constructors.
    /// </summary>
    private readonly Dictionary<Typemap, ConstructorParameterMapping> _constructorCache;
    private readonly IServiceProvider _serviceProvider;
    private readonly Lazy<ILogger<SoInjectionFactory>> _lazyLogger;

    public ClassFactoryBindingCollection Bindings { get; private set; }

    public SoInjectionFactory(IServiceProvider serviceProvider)
    {
        Bindings = new ClassFactoryBindingCollection(this);
        _constructorCache = new Dictionary<Typemap, ConstructorParameterMapping>();
        _serviceProvider = serviceProvider;
        // Resolved lazily so the provider is not queried during construction; the logger may still
        // be null, which is why its use is null-conditional.
        _lazyLogger = new Lazy<ILogger<SoInjectionFactory>>(() => _serviceProvider.GetService<ILogger<SoInjectionFactory>>());
    }

    private class ConstructorParameterMapping
    {
        public ConstructorInfo ConstructorInfo { get; set; }
        public TypeValuePair[] ParameterValues { get; set; }

        /// <summary>
        /// The cached mapping is a template: copies keep the constructor and each ValueIndex but
        /// drop values, so one request's arguments or resolved dependencies never leak into the
        /// next.
        /// </summary>
        public ConstructorParameterMapping CreateReusableCopy()
        {
            return new ConstructorParameterMapping
            {
                ConstructorInfo = ConstructorInfo,
                ParameterValues = ParameterValues.Select(pv => pv.CreateReusableCopy()).ToArray()
            };
        }
    }

    private class TypeValuePair
    {
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool HasValue { get; set; }
        /// <summary>
        /// Position in the caller's argument array that feeds this parameter, or -1 when the value
        /// must be resolved by injection instead.
        /// </summary>
        public int ValueIndex { get; set; }

        public TypeValuePair()
        {
            ValueIndex = -1;
        }

        public TypeValuePair CreateReusableCopy()
        {
            return
                new TypeValuePair
                {
                    Type = Type,
                    Value = null,
                    HasValue = false,
                    ValueIndex = ValueIndex,
                };
        }
    }

    /// <summary>
    /// Cache key for a constructor lookup. Equality compares only the combined hash, so two
    /// distinct type lists whose hashes collide are treated as the same key.
    /// </summary>
    private sealed class Typemap
    {
        private readonly Type _constructorType;
        private readonly Type[] _argumentTypes;
        private int _hashCode;

        public Typemap(Type constructorType, Type[] argumentTypes)
        {
            _constructorType = constructorType;
            _argumentTypes = argumentTypes;

            CalculateHashCode();
        }

        public override bool Equals(object obj)
        {
            var left = this;
            var right = obj as Typemap;
            if (right == null)
            {
                return false;
            }

            return (left._hashCode == right._hashCode);
        }

        /// <summary>
        /// Builds a string such as "123|456|789" from the type hashes and hashes that, so argument
        /// order matters: (A, B) and (B, A) give different keys.
        /// </summary>
        private void CalculateHashCode()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(_constructorType.GetHashCode());

            foreach (var argument in _argumentTypes)
            {
                sb.Append("|");
                sb.Append(argument.GetHashCode());
            }

            _hashCode = sb.ToString().GetHashCode();
        }

        public override int GetHashCode()
        {
            return _hashCode;
        }
    }

    public object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        Stack<Type> resolvingTypes = null;
        // Only argument-less requests may reuse a container instance; an instance built from
        // caller arguments is specific to those arguments.
        var useInstanceRepository = constructorArgumentTypes.Length == 0;

        return CreateFromType(type, constructorArgumentTypes, constructorArguments, resolvingTypes, useInstanceRepository);
    }

    public object CreateNewFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        Stack<Type> resolvingTypes = null;

        // Cannot get from a container, so always create a new one
        return CreateFromType(type, constructorArgumentTypes, constructorArguments, resolvingTypes, false);
    }

    public void ForgetInstance(Type type)
    {
        var instanceAttr = type.GetCustomAttribute<SoInjectAttribute>();
        if (instanceAttr is not null && !string.IsNullOrEmpty(instanceAttr.InstanceContainer))
        {
            var manager = InstanceContainerManager.GetCurrent();
            var container = manager.GetContainer(_serviceProvider, instanceAttr.InstanceContainer);
            container.RemoveInstance(type);
        }
    }

    internal void ResetConstructorCache()
    {
        lock (this)
        {
            _constructorCache.Clear();
        }
    }

    /// <summary>
    /// resolvingTypes is passed through recursive dependency creation; PopulateParameterValues
    /// pushes and checks it.
    /// </summary>
    private object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, Stack<Type> resolvingTypes, bool useInstanceRepository)
    {
        ClassFactoryBinding binding;
        if (!Bindings.TryGetBinding(type, out binding))
        {
            // A type with no binding keeps its instances in the container its SoInject attribute names (where
            // ForgetInstance looks for them), e.g. one per database for SoInject("Database").
            binding = new ClassFactoryBinding(type);
            binding.InstanceContainer = type.GetCustomAttributes<SoInjectAttribute>(true).FirstOrDefault()?.InstanceContainer ?? binding.InstanceContainer;
        }

        Type boundType = binding.Type;

        object instance;
        if (!useInstanceRepository)
        {
            // NB: If there are constructor parameters, then there is no repository
            instance = CreateInstanceFromScratch(type, binding, constructorArgumentTypes, constructorArguments, resolvingTypes);
        }
        else
        {
            var containerName = binding.InstanceContainer;
            var currentManager = InstanceContainerManager.GetCurrent();
            var container = currentManager.GetContainer(_serviceProvider, containerName);
            if (container == null)
            {
                // there is no repository
                instance = CreateInstanceFromScratch(type, binding, constructorArgumentTypes, constructorArguments, resolvingTypes);
            }
            else
            {
                // ensure that we have access to the raw container
                var contextual = container as ContextualInstanceContainerBase;
                if (contextual != null)
                {
                    // Works on the underlying container so the lock and the lookup below act on
                    // the same shared store.
                    container = contextual.GetContainer();
                }

                // Lock and lookup are per bound type, so two threads asking for the same type
                // create it only once, and the instance is stored under the bound type rather than
                // the requested one.
                lock (container.GetLockFor(boundType))
                {
                    if (!container.TryGetInstance(boundType, out instance))
                    {
                        // there is no existing instance
                        instance = CreateInstanceFromScratch(type, binding, constructorArgumentTypes, constructorArguments, resolvingTypes);
                        // A null result from a failed creation is also stored here.
                        container.SetInstance(boundType, instance);
                    }
                }
            }
        }

        return instance;
    }

    private object CreateInstanceFromScratch(Type type, ClassFactoryBinding binding, Type[] constructorArgumentTypes, object[] constructorArguments, Stack<Type> resolvingTypes)
    {
        var cpm = GetConstructorParameterMapping(binding, constructorArgumentTypes, constructorArguments);

        // Unable to resolve the required constructor parameters, so instantiation has to fail
        if (cpm == null)
        {
            return null;
        }

        PopulateParameterValues(resolvingTypes, cpm);

        // Values are taken in the order of the constructor's parameters, which is the order
        // ParameterValues was built in.
        var values = cpm.ParameterValues.Select(i => i.Value).ToArray();

        try
        {
            return cpm.ConstructorInfo.Invoke(values);
        }
        catch (Exception e)
        {
            _lazyLogger.Value?.LogError(e, "Error initializing type {type}. ClassFactory cannot succeed.", type.FullName);

            // Rethrown after logging so callers still see the constructor's exception.
            throw;
        }
    }

    private ConstructorParameterMapping GetConstructorParameterMapping(ClassFactoryBinding binding, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        ConstructorParameterMapping configuredConstructorParameterMapping;

        // from this point on, we have exclusive control... NO MORE DEADLOCKING!
        lock (this)
        {

            // use different key than used in bindings since we must create a new instance when the constructor parameters are different 
            var typeMap = new Typemap(binding.Type, constructorArgumentTypes);

            if (_constructorCache.TryGetValue(typeMap, out configuredConstructorParameterMapping))
            {
                if (configuredConstructorParameterMapping == null)
                {
                    return null;
                }

                // need a copy so that the changes made are not still in effect the next time the stored constructor is accessed
                configuredConstructorParameterMapping = configuredConstructorParameterMapping.CreateReusableCopy();

                foreach (var tvp in configuredConstructorParameterMapping.ParameterValues)
                {
                    // Only caller-supplied slots are refilled from the current arguments; slots
                    // with -1 stay empty and are filled by PopulateParameterValues.
                    if (tvp.ValueIndex != -1)
                    {
                        tvp.Value = constructorArguments[tvp.ValueIndex];
                        tvp.HasValue = true;
                    }
                }

                return configuredConstructorParameterMapping;
            }

            ConstructorInfo[] constructors;
            if (binding.Constructor != null)
            {
                // Use explicitly configured constructor
                constructors = new[] { binding.Constructor };
            }
            else
            {
                // Get list of potentially usable constructors
                constructors = GetConstructors(binding.Type);
            }

            var mappings = new List<ConstructorParameterMapping>();

            foreach (var ci in constructors)
            {
                // Create type table for constructor
                var parameters = ci.GetParameters()
                    .Select(p => p.ParameterType)
                    .ToArray();

                // Check if constructor we have is usable (assignable types)
                var mappingTable = GetAssignableMap(parameters, constructorArgumentTypes, constructorArguments);

                if (mappingTable != null)
                {
                    var cpm = new ConstructorParameterMapping
                    {
                        ConstructorInfo = ci,
                        ParameterValues = mappingTable
                    };

                    mappings.Add(cpm);
                }
            }

            if (mappings.Count == 0)
            {
                _constructorCache[typeMap] = null; // don't try again
                return null;
            }

            var possibleMappings = new List<ConstructorParameterMapping>();

            foreach (var ctp in mappings)
            {
                // Parameters not covered by caller arguments must each have a binding, otherwise
                // the constructor cannot be satisfied by injection.
                var bindRequiredTypes = ctp.ParameterValues
                    .Where(tvp => tvp.HasValue == false)
                    .Select(tvp => tvp.Type);

                bool allBindingsExist = true;
                foreach (var requiredType in bindRequiredTypes)
                {
                    if (Bindings.HasBinding(requiredType) == false)
                    {
                        allBindingsExist = false;
                        break;
                    }
                }

                if (allBindingsExist)
                {
                    possibleMappings.Add(ctp);
                }
            }

            if (possibleMappings.Count == 0)
            {
                _constructorCache[typeMap] = null; // don't try again
                return null;
            }

            // Picks the candidate with the most parameters; on equal counts the order of the
            // constructor list decides, since the sort is stable.
            var cpmWithMostInjectables = possibleMappings
                .Select(ctp => new { ctp, injectables = ctp.ParameterValues.Length })
                .OrderByDescending(a => a.injectables)
                .Select(a => a.ctp)
                .FirstOrDefault();

            // The chosen mapping itself is stored and returned; the copy is only made on later
            // cache hits.
            _constructorCache[typeMap] = cpmWithMostInjectables;

            return cpmWithMostInjectables;
        }
    }

    private void PopulateParameterValues(Stack<Type> resolvingTypes, ConstructorParameterMapping cpm)
    {
        // Create instances for values that have not been provided
        foreach (var tvp in cpm.ParameterValues)
        {
            if (tvp.HasValue == false)
            {
                var nothing = new object[] { };
                var noType = new Type[] { };

                // Dependencies are always resolved with no arguments, so they may come from an
                // instance container.
                resolvingTypes ??= new Stack<Type>();
                if (resolvingTypes.Contains(tvp.Type))
                {
                    throw new InvalidOperationException($"Circular dependency detected while resolving type {tvp.Type.FullName}.");
                }

                resolvingTypes.Push(tvp.Type);
                object val;
                try
                {
                    val = CreateFromType(tvp.Type, noType, nothing, resolvingTypes, true);
                }
                finally
                {
                    resolvingTypes.Pop();
                }

                tvp.Value = val;
                tvp.HasValue = true;
            }
        }
    }

    /// <summary>
    /// For the given type, get a list of public and internal constructors that operate on this type.
    /// If there are constructors marked with the SoInjectConstructorAttribute, use just those constructors.
    /// </summary>
    private static ConstructorInfo[] GetConstructors(Type type)
    {
        var publicConstructors = new List<ConstructorInfo>();
        var taggedConstructors = new List<ConstructorInfo>();

        // Get list of potentially usable constructors
        var allConstructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        foreach (var ci in allConstructors)
        {
            if (ci.IsPublic || ci.IsAssembly || ci.IsFamilyOrAssembly)
            {
                publicConstructors.Add(ci);
            }

            // Check for tagged constructor...
            var constructorAttribute = ci.GetCustomAttributes(typeof(SoInjectConstructorAttribute), true);
            if (constructorAttribute != null && constructorAttribute.Length > 0)
            {
                taggedConstructors.Add(ci);
            }
        }

        // If we have tagged constructors, use those...
        if (taggedConstructors.Count > 0)
        {
            return taggedConstructors.ToArray();
        }

        return publicConstructors.ToArray();
    }

    /// <summary>
    /// Retrieve a Mapping table between required types and provided types.
    /// </summary>
    /// <param name="requiredTypes">Types required by constructor we are trying to match</param>
    /// <param name="providedTypes">Types provided by caller</param>
    /// <param name="providedValues">Values provided by caller</param>
    /// <returns>NULL if no suitable map can be found, instance of Mapper if a mapping can be created.</returns>
    private static TypeValuePair[] GetAssignableMap(Type[] requiredTypes, Type[] providedTypes, object[] providedValues)
    {
        // Provided arguments are matched strictly in order to parameters, so every provided
        // argument needs a parameter slot.
        if (providedTypes.Length > requiredTypes.Length)
        {
            // there are too many provided, so do not even try to map
            return null;
        }

        var mapping = new List<TypeValuePair>();

        // Indexer into the list/array of provided types
        var providedTypeIndex = 0;

        // Create table of mappings
        for (var x = 0; x < requiredTypes.Length; x++)
        {
            var requiredType = requiredTypes[x];
            var tvp = new TypeValuePair
            {
                Type = requiredType,
            };

            // Greedy in-order match: a parameter takes the next provided argument only if it can
            // be assigned from it; otherwise it is left for injection. Example: required (ILog,
            // string), provided (string) maps string to slot 1 and leaves ILog for injection.
            if (providedTypeIndex < providedTypes.Length)
            {
                var providedType = providedTypes[providedTypeIndex];
                if (requiredType.IsAssignableFrom(providedType))
                {
                    tvp.Value = providedValues[providedTypeIndex];
                    tvp.HasValue = true;
                    tvp.ValueIndex = providedTypeIndex;
                    providedTypeIndex++;
                }
            }

            mapping.Add(tvp);
        }

        // Fails when some provided argument could not be placed, e.g. provided (int) against
        // required (string).
        if (providedTypeIndex == providedTypes.Length)
        {
            // all provided values mapped
            return mapping.ToArray();
        }

        return null;
    }
}
