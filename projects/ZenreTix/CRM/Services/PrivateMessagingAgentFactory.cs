using System;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facotory for creating IMessagingAgent.
    /// This factory class should only be used internally.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool","1.0")]
    [ClassFactory(typeof(IMessagingAgent))]
    public class PrivateMessagingAgentFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IMessagingAgent))
                throw new SoException("Expected different type!", true);
		return ClassFactory.Create(Reflection.FactoryHelper.GetService(typeof(IMessagingAgent)), constructorArgumentTypes, constructorArguments);
        }
    }
}
