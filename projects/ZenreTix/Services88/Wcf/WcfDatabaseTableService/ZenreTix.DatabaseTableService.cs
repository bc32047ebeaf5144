/*
 * Declares the reply message contracts for the table operations, using the same wrapped WCF form
 * and the same SoWcfResponse base as the chat replies. Reading a row returns a TableRecord and
 * inserting one row returns an int. The update and delete row replies carry no body member of
 * their own. The Insert and Truncate replies both return a MassOperationResult.
 */
namespace ZenreTix.Services88.Wcf.WcfDatabaseTableService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ReadRowResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TableRecord Response;
        /// <summary>
        /// Leaves Response null, so a reply built this way carries no record unless the field is
        /// set afterwards.
        /// </summary>
        public ReadRowResponse() {
        }
        
        public ReadRowResponse(SoTimeZoneHeader timeZone, TableRecord response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class InsertRowResponse : SoWcfResponse {
        
        /// <summary>
        /// Response is an int and defaults to 0, so a reply built with the parameterless
        /// constructor sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        public InsertRowResponse() {
        }
        
        public InsertRowResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateRowResponse : SoWcfResponse {
        
        /// <summary>
        /// Declares no MessageBodyMember, so its constructors only pass the time zone to the base.
        /// </summary>
        public UpdateRowResponse() {
        }
        
        public UpdateRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteRowResponse : SoWcfResponse {
        
        /// <summary>
        /// Like UpdateRowResponse, this class adds nothing inside its wrapper element.
        /// </summary>
        public DeleteRowResponse() {
        }
        
        public DeleteRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class InsertResponse : SoWcfResponse {
        
        /// <summary>
        /// Insert and Truncate share the MassOperationResult type but keep separate wrapper names,
        /// so the two replies stay distinct elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public MassOperationResult Response;
        
        public InsertResponse() {
        }
        
        public InsertResponse(SoTimeZoneHeader timeZone, MassOperationResult response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="TruncateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class TruncateResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public MassOperationResult Response;
        
        public TruncateResponse() {
        }
        
        public TruncateResponse(SoTimeZoneHeader timeZone, MassOperationResult response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
