/*
 * Builds simple info objects for contacts, documents, persons, projects, sales and selections from
 * the constructor arguments handed to a factory. Each entity gets two kinds of IPrivateFactory. A
 * pass-through kind returns a ready Simple*Info argument only when its id equals the first int
 * argument. A populator kind asks an ISimple*InfoPopulator argument to produce the info for that
 * int. The concrete subclasses hold no code of their own; they only attach a shared Create to an
 * interface through ClassFactory at Default priority, and every Create here reads
 * constructorArguments alone, ignoring type and constructorArgumentTypes.
 */
namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;
    using System.Linq;

    /// <summary>
    /// Returns a SimpleContactInfo found among the arguments, but only when it belongs to the
    /// requested id; nothing is loaded or built, and the same instance comes back.
    /// </summary>
    public abstract class SimpleContactInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // OfType<int> keeps only boxed int values and FirstOrDefault takes the first, so with
            // no int argument id is 0 and any further ints are ignored.
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimpleContactInfo info = constructorArguments.OfType<SimpleContactInfo>().FirstOrDefault();
            // Example: arguments (15, info with ContactId 15) return that info; (15, info with
            // ContactId 16) or no info at all give null; with no int, only an info whose ContactId
            // is 0 gets through.
            if (info == null || info.ContactId != id)
                return null;
            return info;
        }
    }

    /// <summary>
    /// This subclass and the next carry no code; each only binds the shared Create to one
    /// interface, here IContactInfo and then IContactInfo2, at Default priority.
    /// </summary>
    [ClassFactory(typeof(IContactInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleContactInfoFactory : SimpleContactInfoFactoryBase
    { }

    [ClassFactory(typeof(IContactInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleContactInfo2Factory : SimpleContactInfoFactoryBase
    { }

    /// <summary>
    /// Delegates to an ISimpleContactInfoPopulator argument instead of expecting a finished info
    /// object among the arguments.
    /// </summary>
    public class SimpleContactInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // As in the pass-through factories, a missing int gives id 0, and that 0 is still
            // handed to the populator rather than rejected.
            var id = constructorArguments.OfType<int>().FirstOrDefault();
            ISimpleContactInfoPopulator populator = constructorArguments.OfType<ISimpleContactInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            // The result is whatever GetSimpleInfo returns for the id, null included; unlike the
            // pass-through factories, no id comparison happens here.
            return populator.GetSimpleInfo(id);
        }
    }

    [ClassFactory(typeof(IContactInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleContactInfoPopulatorFactory : SimpleContactInfoPopulatorFactoryBase
    { }

    [ClassFactory(typeof(IContactInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleContactInfoPopulatorFactory2 : SimpleContactInfoPopulatorFactoryBase
    { }

    public class SimpleDocumentInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            // Same rule as the contact factory, matched on DocumentId: the first
            // SimpleDocumentInfo argument is returned only if its DocumentId equals the first int,
            // or 0 when there is none.
            SimpleDocumentInfo info = constructorArguments.OfType<SimpleDocumentInfo>().FirstOrDefault();
            if (info == null || info.DocumentId != id)
                return null;
            return info;
        }
    }

    [ClassFactory(typeof(IDocumentInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleDocumentInfoFactory : SimpleDocumentInfoFactoryBase
    { }

    [ClassFactory(typeof(IDocumentInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleDocumentInfo2Factory : SimpleDocumentInfoFactoryBase
    { }
    public class SimpleDocumentInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var id = constructorArguments.OfType<int>().FirstOrDefault();
            // Only the first argument implementing ISimpleDocumentInfoPopulator is used; with none
            // the result is null before the id matters.
            ISimpleDocumentInfoPopulator populator = constructorArguments.OfType<ISimpleDocumentInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            return populator.GetSimpleInfo(id);
        }
    }

    [ClassFactory(typeof(IDocumentInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleDocumentInfoPopulatorFactory : SimpleDocumentInfoPopulatorFactoryBase
    { }

    [ClassFactory(typeof(IDocumentInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleDocumentInfoPopulatorFactory2 : SimpleDocumentInfoPopulatorFactoryBase
    { }

    public abstract class SimplePersonInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimplePersonInfo info = constructorArguments.OfType<SimplePersonInfo>().FirstOrDefault();
            // Person info passes only when PersonId equals the id taken above, with the same 0
            // default when no int was given.
            if (info == null || info.PersonId != id)
                return null;
            return info;
        }
    }

    [ClassFactory(typeof(IPersonInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimplePersonInfoFactory : SimplePersonInfoFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimplePersonInfo2Factory : SimplePersonInfoFactoryBase
    { }

    public class SimplePersonInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var id = constructorArguments.OfType<int>().FirstOrDefault();
            // Arguments that do not implement ISimplePersonInfoPopulator are skipped, so passing
            // only an id yields null.
            ISimplePersonInfoPopulator populator = constructorArguments.OfType<ISimplePersonInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            return populator.GetSimpleInfo(id);
        }
    }

    [ClassFactory(typeof(IPersonInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimplePersonInfoPopulatorFactory : SimplePersonInfoPopulatorFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimplePersonInfoPopulatorFactory2 : SimplePersonInfoPopulatorFactoryBase
    { }

    public class SimpleProjectInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimpleProjectInfo info = constructorArguments.OfType<SimpleProjectInfo>().FirstOrDefault();
            // Project info passes only when ProjectId equals the first int, so (no int, info with
            // ProjectId 0) still returns the info.
            if (info == null || info.ProjectId != id)
                return null;
            return info;
        }
    }

    [ClassFactory(typeof(IProjectInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleProjectInfoFactory : SimpleProjectInfoFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleProjectInfo2Factory : SimpleProjectInfoFactoryBase
    { }

    public class SimpleProjectInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var id = constructorArguments.OfType<int>().FirstOrDefault();
            ISimpleProjectInfoPopulator populator = constructorArguments.OfType<ISimpleProjectInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            return populator.GetSimpleInfo(id);
        }
    }

    [ClassFactory(typeof(IProjectInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleProjectInfoPopulatorFactory : SimpleProjectInfoPopulatorFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleProjectInfoPopulatorFactory2 : SimpleProjectInfoPopulatorFactoryBase
    { }

    public abstract class SimpleSaleInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimpleSaleInfo info = constructorArguments.OfType<SimpleSaleInfo>().FirstOrDefault();
            // Sale info is compared on SaleId with the same rule as the other pass-through
            // factories.
            if (info == null || info.SaleId != id)
                return null;
            return info;
        }
    }

    [ClassFactory(typeof(ISaleInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSaleInfoFactory : SimpleSaleInfoFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSaleInfo2Factory : SimpleSaleInfoFactoryBase
    { }

    public class SimpleSaleInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // For sales as well, the populator is called even when no id was passed, with id 0.
            var id = constructorArguments.OfType<int>().FirstOrDefault();
            ISimpleSaleInfoPopulator populator = constructorArguments.OfType<ISimpleSaleInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            return populator.GetSimpleInfo(id);
        }
    }

    [ClassFactory(typeof(ISaleInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSaleInfoPopulatorFactory : SimpleSaleInfoPopulatorFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSaleInfoPopulatorFactory2 : SimpleSaleInfoPopulatorFactoryBase
    { }

    /// <summary>
    /// Selection has only the one interface, so this factory implements IPrivateFactory directly
    /// instead of sharing a base class; the match is on SelectionId.
    /// </summary>
    [ClassFactory(typeof(ISelectionInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSelectionInfoFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimpleSelectionInfo info = constructorArguments.OfType<SimpleSelectionInfo>().FirstOrDefault();
            if (info == null || info.SelectionId != id)
                return null;
            return info;
        }
    }

    [ClassFactory(typeof(ISelectionInfo), FactoryPriority = FactoryPriority.Default)]
    public class SimpleSelectionInfoPopulatorFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            ISimpleSelectionInfoPopulator populator = constructorArguments.OfType<ISimpleSelectionInfoPopulator>().FirstOrDefault();
            if (populator == null)
                return null;
            // GetSimpleInfo receives the first int argument or 0; a missing populator gives null
            // before the id is used.
            return populator.GetSimpleInfo(id);
        }
    }
}
