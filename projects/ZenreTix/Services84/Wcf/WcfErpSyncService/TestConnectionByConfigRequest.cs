/*
 * Carries an ERP connection id and a StringDictionary of configuration fields inside a
 * TestConnectionByConfig wrapper, with the id first and the dictionary second.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "TestConnectionByConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class TestConnectionByConfigRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

        /// <summary>
        /// Left at its default unless the four-argument constructor or a caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public StringDictionary ConfigFields;

            public TestConnectionByConfigRequest() {}
            public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Pairs a connection id with configuration values in one message and assigns both
            /// after the base constructor handles the headers.
            /// </summary>
            public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, StringDictionary configFields) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
                ConfigFields = configFields;
            }
}
