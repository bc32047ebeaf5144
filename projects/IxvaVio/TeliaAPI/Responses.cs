/*
 * Declares empty classes marked [Serializable]; as they hold no fields, serializing an instance
 * records only its type, and each can be created and handed on with no data.
 */
namespace IxvaVio.TeliaAPI {
    using System;

    // The response types that the completed-event arguments of Reference.cs hand out. No line reads a
    // member of them, so they carry none; the service's own fields come with its WSDL.

    [Serializable]
    public class callAdditionalPartyResponse {
    }

    /// <summary>
    /// [Serializable] is not inherited, so a class deriving from any of these types needs its own
    /// attribute to stay serializable.
    /// </summary>
    [Serializable]
    public class callConsultingEndResponse {
    }

    [Serializable]
    public class callConsultingResponse {
    }

    [Serializable]
    public class callHoldEndResponse {
    }

    [Serializable]
    public class callHoldStartResponse {
    }

    [Serializable]
    public class callTransferResponse {
    }

    [Serializable]
    public class cancelAppointmentResponse {
    }

    [Serializable]
    public class changeMembershipStatusResponse {
    }

    [Serializable]
    public class createAppointmentResponse {
    }

    [Serializable]
    public class createSessionResponse {
    }

    [Serializable]
    public class endSessionResponse {
    }

    [Serializable]
    public class getChangesResponse {
    }

    [Serializable]
    public class getEventsResponse {
    }

    [Serializable]
    public class immediateCallTransferResponse {
    }

    [Serializable]
    public class initiateCallResponse {
    }

    [Serializable]
    public class initiateMonitoringResponse {
    }

    /// <summary>
    /// This type has no Response suffix, unlike the types around it, but it is equally empty and
    /// serializable.
    /// </summary>
    [Serializable]
    public class profileData {
    }

    [Serializable]
    public class registerSubscriberResponse {
    }

    [Serializable]
    public class rejectResponse {
    }

    [Serializable]
    public class releaseResponse {
    }

    [Serializable]
    public class setMsisdnBusyResponse {
    }

    [Serializable]
    public class setMsisdnIdleResponse {
    }

    [Serializable]
    public class stageCallResponse {
    }

    [Serializable]
    public class switchCallResponse {
    }

    [Serializable]
    public class updateProfileResponse {
    }

    [Serializable]
    public class validateSubscriberResponse {
    }
}
