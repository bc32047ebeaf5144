/*
 * Chooses what to build from the declared types of the constructor arguments. A single formatter
 * data argument produces an AddressFormatter directly. A person row plus an address row, or a
 * contact row plus two address rows, are wrapped in a data object and passed back to
 * ClassFactory.Create for the requested type as one argument. Any other argument shape returns
 * null.
 */
using System;

using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Globalization.PrivateFactory
{
    /// <summary>
    /// This factory returns "formatted address" objects back when the normal factory
    /// process returns "normal" address objects.
    /// </summary>
    [ClassFactory(typeof(FormattedAddress))]
    public class PrivateAddressFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The checks use the declared argument types, not the runtime values, so a subtype of
            // the data class also matches.
            if (constructorArgumentTypes.Length == 1 && typeof(AddressFormatter.Data).IsAssignableFrom(constructorArgumentTypes[0]))
                return new AddressFormatter((AddressFormatter.Data)constructorArguments[0]);

            // The rows are wrapped into one data object, so the factory is asked for the same type
            // again with a single argument.
            if (constructorArgumentTypes.Length == 2
                && typeof(PersonRow).IsAssignableFrom(constructorArgumentTypes[0])
                && typeof(AddressRow).IsAssignableFrom(constructorArgumentTypes[1]))
                return ClassFactory.Create(type, new object[]
                    {
                        new PersonAddressData((PersonRow)constructorArguments[0],(AddressRow)constructorArguments[1])
                    });

            // Both address rows are passed to the contact data in their given order.
            if (constructorArgumentTypes.Length == 3
                && typeof(ContactRow).IsAssignableFrom(constructorArgumentTypes[0])
                && typeof(AddressRow).IsAssignableFrom(constructorArgumentTypes[1])
                && typeof(AddressRow).IsAssignableFrom(constructorArgumentTypes[2]))
                return ClassFactory.Create(type, new object[] 
                { 
                    new ContactAddressData((ContactRow)constructorArguments[0],(AddressRow)constructorArguments[1], (AddressRow)constructorArguments[2]) 
                });

            // Zero arguments, or any other count or type combination, fall through to here.
            return null;
        }
    }
}
