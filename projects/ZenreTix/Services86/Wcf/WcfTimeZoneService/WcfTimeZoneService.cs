/*
 * Builds the wrapped WCF request messages for time-zone administration: reading and setting the
 * base time zone, updating time-zone data and checking for newer data, activating rows one by one
 * or by filter, reading the last update time and the default preference, and deleting time zones.
 * Each class forwards the credentials and time zone to the SoWcfAuthenticatedRequest base
 * constructor. Six of the ten classes declare no body members; the other four add an id, a filter
 * and an active flag, or both an id and a flag, as ordered body members in the shared namespace.
 * Requests with equal bodies differ on the wire only by their wrapper element name.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Wcf.WcfTimeZoneService {
    /// <summary>
    /// No body members of its own; the following two requests share this shape.
    /// </summary>
    [MessageContract(WrapperName = "GetBaseTimeZoneId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest {
        public GetBaseTimeZoneIdRequest() {
        }


        public GetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName = "UpdateTimeZoneData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class UpdateTimeZoneDataRequest : SoWcfAuthenticatedRequest {
        public UpdateTimeZoneDataRequest() {
        }


        public UpdateTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName = "CheckNewTimeZoneDataAvailable", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CheckNewTimeZoneDataAvailableRequest : SoWcfAuthenticatedRequest {
        public CheckNewTimeZoneDataAvailableRequest() {
        }


        public CheckNewTimeZoneDataAvailableRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Sends only a row id and no target state, unlike SetActiveTimeZoneRowRequest, which also
    /// carries an Active flag.
    /// </summary>
    [MessageContract(WrapperName = "ToggleActiveTimeZoneRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ToggleActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Id;

        public ToggleActiveTimeZoneRowRequest() {
        }


        /// <summary>
        /// Leaves Id at 0, so a request built this way names row 0.
        /// </summary>
        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }


        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id): base(soCredentials, timeZone) {
            this.Id = id;
        }
    }

    /// <summary>
    /// Filter at Order 0 precedes Active at Order 1; the shorter constructors leave Filter null and
    /// Active false, so such a request carries a null filter with Active false.
    /// </summary>
    [MessageContract(WrapperName = "SetActiveTimeZonesByFilter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetActiveTimeZonesByFilterRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Filter;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public bool Active;

        public SetActiveTimeZonesByFilterRequest() {
        }


        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }


        /// <summary>
        /// Assigns both inputs; for example a filter string with active true gives a body of that
        /// Filter element followed by Active true.
        /// </summary>
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string filter, bool active): base(soCredentials, timeZone) {
            this.Filter = filter;
            this.Active = active;
        }
    }

    /// <summary>
    /// No body members; the operation is told apart only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "TimeOfLastTimeZoneUpdate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class TimeOfLastTimeZoneUpdateRequest : SoWcfAuthenticatedRequest {
        public TimeOfLastTimeZoneUpdateRequest() {
        }


        public TimeOfLastTimeZoneUpdateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName = "SetBaseTimeZoneId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Called TimezoneId here, while the row-based requests call their identifier Id; the
        /// element name on the wire follows the field name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TimezoneId;

        public SetBaseTimeZoneIdRequest() {
        }


        /// <summary>
        /// Leaves TimezoneId at 0, so the request asks to set base time zone 0.
        /// </summary>
        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }


        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int timezoneId): base(soCredentials, timeZone) {
            this.TimezoneId = timezoneId;
        }
    }

    [MessageContract(WrapperName = "GetDefaultTimeZonePreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDefaultTimeZonePreferenceRequest : SoWcfAuthenticatedRequest {
        public GetDefaultTimeZonePreferenceRequest() {
        }


        public GetDefaultTimeZonePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Declares no body members, so nothing in this class narrows which time zones the operation
    /// affects.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTimeZones", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteTimeZonesRequest : SoWcfAuthenticatedRequest {
        public DeleteTimeZonesRequest() {
        }


        public DeleteTimeZonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName = "SetActiveTimeZoneRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Id at Order 0 and Active at Order 1 fix the element order; with the three-argument
        /// constructor, for example id 7 and active true, the body holds Id 7 followed by Active
        /// true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public bool Active;

        public SetActiveTimeZoneRowRequest() {
        }


        /// <summary>
        /// Leaves Id at 0 and Active false, so the request names row 0 with Active false.
        /// </summary>
        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }


        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool active): base(soCredentials, timeZone) {
            this.Id = id;
            this.Active = active;
        }
    }
}
