using System;
using System.CodeDom.Compiler;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services
{
	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IRelationAgent))]
	public class PrivateRelationAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IRelationAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IRelationAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IReplicationAgent))]
	public class PrivateReplicationAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IReplicationAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IReplicationAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IReportAgent))]
	public class PrivateReportAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IReportAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IReportAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IResourceAgent))]
	public class PrivateResourceAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IResourceAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IResourceAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ISaintAgent))]
	public class PrivateSaintAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ISaintAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ISaintAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ISaleAgent))]
	public class PrivateSaleAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ISaleAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ISaleAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ISelectionAgent))]
	public class PrivateSelectionAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ISelectionAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ISelectionAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ISentryAgent))]
	public class PrivateSentryAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ISentryAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ISentryAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ITargetsAgent))]
	public class PrivateTargetsAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ITargetsAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ITargetsAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ITicketAgent))]
	public class PrivateTicketAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ITicketAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ITicketAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(ITimeZoneAgent))]
	public class PrivateTimeZoneAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(ITimeZoneAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(ITimeZoneAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IUserDefinedFieldInfoAgent))]
	public class PrivateUserDefinedFieldInfoAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IUserDefinedFieldInfoAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IUserDefinedFieldInfoAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IUserAgent))]
	public class PrivateUserAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IUserAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IUserAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IViewStateAgent))]
	public class PrivateViewStateAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IViewStateAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IViewStateAgent)), constructorArgumentTypes, constructorArguments);
		}
	}

	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[ClassFactory(typeof(IWebhookAgent))]
	public class PrivateWebhookAgentFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type,
										   Type[] constructorArgumentTypes,
										   object[] constructorArguments)
		{
			if (type != typeof(IWebhookAgent))
				throw new SoException("Expected different type!", true);

			return ClassFactory.Create(FactoryHelper.GetService(typeof(IWebhookAgent)), constructorArgumentTypes, constructorArguments);
		}
	}
}
