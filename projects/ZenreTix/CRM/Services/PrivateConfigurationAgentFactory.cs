namespace ZenreTix.CRM.Services {
    using System;
    using System.CodeDom.Compiler;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Factory;
    [GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [ClassFactoryAttribute(typeof(IConfigurationAgent))]
    public class PrivateConfigurationAgentFactory : IPrivateFactory {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if ((type != typeof(IConfigurationAgent))) {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IConfigurationAgent)), constructorArgumentTypes, constructorArguments);
        }
    }
}
