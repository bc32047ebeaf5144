/*
 * Creates objects by reflection: the name-based overloads load an assembly by name and look up a
 * type by its full name, then pass it to the Type overload. That overload picks a public
 * constructor by matching the runtime types of the supplied arguments and invokes it. Lookup
 * failures are reported as SoClassFactoryException.
 */
using System;
using System.Reflection;
using ZenreTix;
using ZenreTix.Exceptions;

namespace ZenreTix.Factory
{
    public sealed class ClientClassFactory
    {
        #region Public Methods

        /// <summary>
        /// Creates a object instance from another assembly
        /// </summary>
        /// <param name="assemblyName">assembly name where type is present</param>
        /// <param name="objectType">Type full name</param>
        public static object Create(string assemblyName, string objectType)
        {
            // Passing null arguments makes the Type overload look for a parameterless constructor.
            return Create(assemblyName, objectType, null);
        }

        /// <summary>
        /// Creates an object of the specified type from a different assembly with the constructor arguments
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="objectType"></param>
        /// <param name="constructorArguments"></param>
        public static object Create(string assemblyName, string objectType, object[] constructorArguments)
        {
            Assembly assembly = Assembly.Load(assemblyName);
            if (assembly == null)
            {
                throw new SoClassFactoryException("Invalid assembly name:" + assemblyName);
            }

            // objectType must be the namespace-qualified name. This GetType overload returns null
            // for an unknown name, which is turned into a factory exception.
            Type mappingType = assembly.GetType(objectType);
            if (mappingType == null)
            {
                throw new SoClassFactoryException("Invalid class mapping: No type " + objectType);
            }

            return Create(mappingType, constructorArguments);
        }

        public static object Create(Type mappingType, object[] constructorArguments)
        {
            Type[] parameterTypes = null;
            object[] arguments = null;

            // Both null and an empty array end up looking for the parameterless constructor.
            if (constructorArguments == null)
            {
                parameterTypes = new Type[0];
                arguments = new object[0];
            }
            else
            {
                arguments = constructorArguments;
                parameterTypes = new Type[constructorArguments.Length];
                for (int i = 0; i < constructorArguments.Length; i++)
                {
                    // The signature comes from the runtime types, so {"a", 5} looks for a
                    // constructor taking (string, int). A null element throws here because it has
                    // no type to read.
                    parameterTypes[i] = constructorArguments[i].GetType();
                }
            }

            ConstructorInfo constructor = mappingType.GetConstructor(parameterTypes);
            if (constructor == null)
            {
                throw new SoClassFactoryException("No default constructor for type: " + mappingType.FullName);
            }

            return constructor.Invoke(arguments);
        }
        #endregion
    }
}
