/*
 * Builds DocumentInfoProvider instances for IDocumentInfo and IDocumentInfo2 through two
 * IPrivateFactory bases, each registered by a pair of empty subclasses. The Override pair wraps a
 * Document passed among the constructor arguments, and the Inner pair creates a provider from an
 * int id. Arguments that do not fit make Create return null.
 */
namespace ZenreTix.CRM.Entities.Providers.Factory;

using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

public class DocumentInfoProviderRDBFactoryBase : IPrivateFactory
{
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        // int.MaxValue marks the absence of an int argument, the same convention the contact
        // factories use.
        int      id       = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
        Document document = constructorArguments.OfType<Document>().FirstOrDefault();

        if (document != null)
        {
            // A document is accepted when no id was given or when its DocumentId equals the id:
            // for a document with DocumentId 5, {document} and {5, document} both wrap it, while
            // {6, document} returns null.
            if (document.DocumentId == id ||
                id == int.MaxValue)
            {
                return new DocumentInfoProvider(document);
            }
        }

        return null;
    }
}

[ClassFactory(typeof(IDocumentInfo), FactoryPriority = FactoryPriority.Override)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Called from factory")]
public class DocumentInfoProviderRDBFactory : DocumentInfoProviderRDBFactoryBase
{
}

[ClassFactory(typeof(IDocumentInfo2), FactoryPriority = FactoryPriority.Override)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Called from factory")]
public class DocumentInfo2ProviderRDBFactory : DocumentInfoProviderRDBFactoryBase
{
}


public class DocumentInfoProviderIdFactoryBase : IPrivateFactory
{
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        int id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();

        // The id-only factory needs an int argument; {12} yields a provider built from 12.
        if (id == int.MaxValue)
        {
            return null;
        }

        return new DocumentInfoProvider(id);
    }
}

[ClassFactory(typeof(IDocumentInfo), FactoryPriority = FactoryPriority.Inner)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Called from factory")]
public class DocumentInfoProviderIdFactory : DocumentInfoProviderIdFactoryBase
{
}

[ClassFactory(typeof(IDocumentInfo2), FactoryPriority = FactoryPriority.Inner)]
[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes", Justification = "Called from factory")]
public class DocumentInfo2ProviderIdFactory : DocumentInfoProviderIdFactoryBase
{
}
