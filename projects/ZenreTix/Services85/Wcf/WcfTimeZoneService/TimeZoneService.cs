/*
 * Four WCF message contracts for authenticated time-zone-data calls. Each is wrapped in an element
 * named after its operation in the shared service namespace. None declares a body member, so each
 * wrapper goes out empty and each request carries only what the base class
 * SoWcfAuthenticatedRequest adds from the credentials and time-zone headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfTimeZoneService {
[MessageContractAttribute(WrapperName="InitializeTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class InitializeTimeZoneDataRequest : SoWcfAuthenticatedRequest {
    
    /// <summary>
    /// Passes nothing to the base class; the two-header constructor below is the one that forwards
    /// credentials and time zone.
    /// </summary>
    public InitializeTimeZoneDataRequest() {
    }
    
    /// <summary>
    /// Forwards both headers unchanged to the base constructor; this class adds no state of its
    /// own.
    /// </summary>
    public InitializeTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}

[MessageContractAttribute(WrapperName="GetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class GetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest {
    
    public GetBaseTimeZoneIdRequest() {
    }
    
    public GetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}

[MessageContractAttribute(WrapperName="UpdateTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class UpdateTimeZoneDataRequest : SoWcfAuthenticatedRequest {
    
    public UpdateTimeZoneDataRequest() {
    }
    
    public UpdateTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}

[MessageContractAttribute(WrapperName="CheckNewTimeZoneDataAvailable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
public class CheckNewTimeZoneDataAvailableRequest : SoWcfAuthenticatedRequest {
    
    public CheckNewTimeZoneDataAvailableRequest() {
    }
    
    public CheckNewTimeZoneDataAvailableRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}
}
