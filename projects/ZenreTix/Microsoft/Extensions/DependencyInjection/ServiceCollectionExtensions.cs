/*
 * Registers as scoped services the public, non-abstract types of an assembly that are assignable
 * to a base type and have a public constructor.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        private static System.Collections.Generic.IEnumerable<Type> GetCreateableTypesFromAssembly<TBaseType>(this Assembly assemby)
        {
            var baseType = typeof(TBaseType);

            // Interfaces are abstract, so they drop out here; TBaseType itself passes if it is
            // concrete.
            return assemby.GetTypes()
                .Where(t => t.IsPublic && t.IsAbstract is false)
                .Where(t => baseType.IsAssignableFrom(t))
                .Where(t => t.GetConstructors().Any(c => c.IsPublic));
        }

        public static IServiceCollection AddScopedTypesFromAssembly<TBaseType>(this IServiceCollection serviceCollection, Assembly assemby)
        {

            foreach (var serviceType in GetCreateableTypesFromAssembly<TBaseType>(assemby))
            {
                // Each type is its own service, so it resolves by its concrete type, not by
                // TBaseType.
                serviceCollection.AddScoped(serviceType);
            }

            return serviceCollection;
        }
    }
}
