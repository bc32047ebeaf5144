namespace ZenreTix.CRM.Services
{
    using System;
    using ZenreTix.Exceptions;
    using System.CodeDom.Compiler;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Services.Reflection;

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IAIAgent))]
    public class PrivateAIAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IAIAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IAIAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IAppointmentAgent))]
    public class PrivateAppointmentAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IAppointmentAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IAppointmentAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IArchiveAgent))]
    public class PrivateArchiveAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IArchiveAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IArchiveAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IAssociateAgent))]
    public class PrivateAssociateAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IAssociateAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IAssociateAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IAudienceAgent))]
    public class PrivateAudienceAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IAudienceAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IAudienceAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IBatchAgent))]
    public class PrivateBatchAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IBatchAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IBatchAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IBLOBAgent))]
    public class PrivateBLOBAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IBLOBAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IBLOBAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IBulkUpdateAgent))]
    public class PrivateBulkUpdateAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IBulkUpdateAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IBulkUpdateAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IChatAgent))]
    public class PrivateChatAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IChatAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IChatAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IContactAgent))]
    public class PrivateContactAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IContactAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IContactAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(ICRMScriptAgent))]
    public class PrivateCRMScriptAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(ICRMScriptAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(ICRMScriptAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(ICustomerServiceAgent))]
    public class PrivateCustomerServiceAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(ICustomerServiceAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(ICustomerServiceAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDashboardAgent))]
    public class PrivateDashboardAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDashboardAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDashboardAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDashAgent))]
    public class PrivateDashAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDashAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDashAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDatabaseAgent))]
    public class PrivateDatabaseAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDatabaseAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDatabaseAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDatabaseTableAgent))]
    public class PrivateDatabaseTableAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDatabaseTableAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDatabaseTableAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDiagnosticsAgent))]
    public class PrivateDiagnosticsAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDiagnosticsAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDiagnosticsAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IDocumentAgent))]
    public class PrivateDocumentAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IDocumentAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IDocumentAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IEMailAgent))]
    public class PrivateEMailAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IEMailAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IEMailAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IErpSyncAgent))]
    public class PrivateErpSyncAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IErpSyncAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IErpSyncAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IFavouriteAgent))]
    public class PrivateFavouriteAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IFavouriteAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IFavouriteAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IFindAgent))]
    public class PrivateFindAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IFindAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IFindAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IForeignSystemAgent))]
    public class PrivateForeignSystemAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IForeignSystemAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IForeignSystemAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IFreeTextAgent))]
    public class PrivateFreeTextAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IFreeTextAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IFreeTextAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IImportAgent))]
    public class PrivateImportAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IImportAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IImportAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(ILicenseAgent))]
    public class PrivateLicenseAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(ILicenseAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(ILicenseAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IListAgent))]
    public class PrivateListAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IListAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IListAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IMarketingAgent))]
    public class PrivateMarketingAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IMarketingAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IMarketingAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IMDOAgent))]
    public class PrivateMDOAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IMDOAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IMDOAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(INumberAllocationAgent))]
    public class PrivateNumberAllocationAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(INumberAllocationAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(INumberAllocationAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IPartnerAgent))]
    public class PrivatePartnerAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IPartnerAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IPartnerAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IPersonAgent))]
    public class PrivatePersonAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IPersonAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IPersonAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IPhoneListAgent))]
    public class PrivatePhoneListAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IPhoneListAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IPhoneListAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IPocketAgent))]
    public class PrivatePocketAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IPocketAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IPocketAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IPreferenceAgent))]
    public class PrivatePreferenceAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IPreferenceAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IPreferenceAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IProjectAgent))]
    public class PrivateProjectAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IProjectAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IProjectAgent)), constructorArgumentTypes, constructorArguments);
        }
    }

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ClassFactory(typeof(IQuoteAgent))]
    public class PrivateQuoteAgentFactory : IPrivateFactory
    {
        
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (type != typeof(IQuoteAgent)) 
            {
                throw new SoException("Expected different type!", true);
            }
            return ClassFactory.Create(FactoryHelper.GetService(typeof(IQuoteAgent)), constructorArgumentTypes, constructorArguments);
        }
    }
}
