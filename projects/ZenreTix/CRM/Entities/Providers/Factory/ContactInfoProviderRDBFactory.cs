/*
 * Builds ContactInfoProvider instances through two IPrivateFactory bases, each registered by empty
 * subclasses for IContactInfo and IContactInfo2. The Override-priority pair wraps a Contact object
 * passed among the constructor arguments, while the Inner-priority pair builds a provider from an
 * int id alone. Each Create returns null when its arguments do not fit.
 */
namespace ZenreTix.CRM.Entities.Providers.Factory;

using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;


public abstract class ContactInfoProviderRDBFactoryBase : IPrivateFactory
{
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        // Picks the first int argument, or int.MaxValue when there is none; that value stands for
        // no id, so an explicit int.MaxValue argument counts as none too. Arguments {42, contact}
        // give 42, and {contact} gives int.MaxValue.
        int     id      = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
        // First Contact argument, or null when none was passed.
        Contact contact = constructorArguments.OfType<Contact>().FirstOrDefault();

        // When an id is given, the contact is used only when its id matches it; a contact passed
        // with no id is wrapped as it is.
        if (contact != null && (id == int.MaxValue || contact.ContactId == id))
        {
            return new ContactInfoProvider(contact);
        }

        // Reached with no contact, or with id 42 and a contact whose ContactId is 7.
        return null;
    }
}


[ClassFactory(typeof(IContactInfo), FactoryPriority = FactoryPriority.Override)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Class used from factory")]
public class ContactInfoProviderRDBFactory : ContactInfoProviderRDBFactoryBase
{
}


[ClassFactory(typeof(IContactInfo2), FactoryPriority = FactoryPriority.Override)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Class used from factory")]
public class ContactInfo2ProviderRDBFactory : ContactInfoProviderRDBFactoryBase
{
}


public class ContactInfoProviderIdFactoryBase : IPrivateFactory
{
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        int id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();

        // Only an id is needed here: {42} yields a provider built from 42, while no int argument
        // yields null.
        if (id == int.MaxValue)
        {
            return null;
        }

        return new ContactInfoProvider(id);
    }
}


[ClassFactory(typeof(IContactInfo), FactoryPriority = FactoryPriority.Inner)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Class used from factory")]
public class ContactInfoProviderIdFactory : ContactInfoProviderIdFactoryBase
{
}


[ClassFactory(typeof(IContactInfo2), FactoryPriority = FactoryPriority.Inner)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Class used from factory")]
public class ContactInfo2ProviderIdFactory : ContactInfoProviderIdFactoryBase
{
}
