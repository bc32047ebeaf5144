/*
 * Wraps projects in ProjectInfoProvider objects for IProjectInfo, IProjectInfo2 and IProjectInfo3.
 * Default-priority RDB factories wrap a Project argument, while Low-priority Id factories build a
 * provider from an int id alone; in both, int.MaxValue stands for "no id given".
 */
namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;
    using System.Linq;

    public class ProjectInfoProviderRDBFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // DefaultIfEmpty turns a missing int into int.MaxValue; an int argument actually equal
            // to int.MaxValue is treated the same way.
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            var project = constructorArguments.OfType<Project>().FirstOrDefault();

            // A Project passed without any int argument is accepted: id stays int.MaxValue and the
            // project is wrapped whatever its ProjectId.
            if (project != null)
                if (project.ProjectId == id || id == int.MaxValue)
                    return new ProjectInfoProvider(project);

            // Null also results when there is no Project argument, or when an id is given and the
            // project's ProjectId differs, e.g. (42, project with ProjectId 7).
            return null;
        }
    }

    [ClassFactory(typeof(IProjectInfo), FactoryPriority = FactoryPriority.Default)]
    public class ProjectInfoProviderRDBFactory : ProjectInfoProviderRDBFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo2), FactoryPriority = FactoryPriority.Default)]
    public class ProjectInfo2ProviderRDBFactory : ProjectInfoProviderRDBFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo3), FactoryPriority = FactoryPriority.Default)]
    public class ProjectInfo3ProviderRDBFactory : ProjectInfoProviderRDBFactoryBase
    { }

    public class ProjectInfoProviderIdFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            // Without an int argument there is nothing to build from, so null is returned; any
            // other value, 0 and negatives included, is accepted.
            if (id == int.MaxValue)
                return null;

            return new ProjectInfoProvider(id);
        }
    }

    [ClassFactory(typeof(IProjectInfo), FactoryPriority = FactoryPriority.Low)]
    public class ProjectInfoProviderIdFactory : ProjectInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo2), FactoryPriority = FactoryPriority.Low)]
    public class ProjectInfo2ProviderIdFactory : ProjectInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(IProjectInfo3), FactoryPriority = FactoryPriority.Low)]
    public class ProjectInfo3ProviderIdFactory : ProjectInfoProviderIdFactoryBase
    { }
}
