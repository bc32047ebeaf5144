/*
 * Declares WCF message contracts for target requests: create-default requests for TargetAssignment
 * and TargetGroup, save, delete and get requests for TargetGroup, and a TargetGroup lookup by year
 * and TargetEntityType. Each class derives from SoWcfAuthenticatedRequest and hands the
 * credentials and time zone headers to its base constructor. Body members are serialized inside a
 * wrapper element named after the operation, in the order their Order values give. Warning 1591,
 * raised for undocumented public members, is turned off as in the dash requests.
 */
#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfTargetsService
{
    /// <summary>
    /// No body member is declared, so this class adds only the two headers to the wrapped message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultTargetAssignment",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultTargetAssignmentRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTargetAssignmentRequest() {}
        public CreateDefaultTargetAssignmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Same headers-only shape as CreateDefaultTargetAssignmentRequest, under a different wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultTargetGroup",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultTargetGroupRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTargetGroupRequest() {}
        public CreateDefaultTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveTargetGroup",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class SaveTargetGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole TargetGroup is the single body element at Order = 0; it stays null when no
        /// group is passed to a constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TargetGroup TargetGroup;

        public SaveTargetGroupRequest() {}
        public SaveTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        /// <summary>
        /// Headers go to the base, then targetGroup is stored as given, null included.
        /// </summary>
        public SaveTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.TargetGroup targetGroup) :
            base(soCredentials, timeZone)
        {
            this.TargetGroup = targetGroup;
        }
    }

    /// <summary>
    /// DeleteTargetGroup and GetTargetGroup have the same body, one int TargetGroupId at Order = 0;
    /// only the wrapper name tells the two messages apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteTargetGroup",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class DeleteTargetGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int id defaults to 0, so a request built without an id sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int TargetGroupId;

        public DeleteTargetGroupRequest() {}
        public DeleteTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        public DeleteTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int targetGroupId) :
            base(soCredentials, timeZone)
        {
            this.TargetGroupId = targetGroupId;
        }
    }

    /// <summary>
    /// Carries the same single id as DeleteTargetGroupRequest but under the GetTargetGroup wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTargetGroup",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class GetTargetGroupRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int TargetGroupId;

        public GetTargetGroupRequest() {}
        public GetTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        public GetTargetGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int targetGroupId) :
            base(soCredentials, timeZone)
        {
            this.TargetGroupId = targetGroupId;
        }
    }

    /// <summary>
    /// Unlike the id-based requests, the lookup is keyed by two body values, a year and an entity
    /// type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTargetGroupForYear",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class GetTargetGroupForYearRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 makes TargetYear the first element in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int TargetYear;

        /// <summary>
        /// Order = 1 places EntityType after TargetYear; swapping the Order values changes the
        /// element sequence the other side expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public TargetEntityType EntityType;

        public GetTargetGroupForYearRequest() {}
        public GetTargetGroupForYearRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        /// <summary>
        /// Both values are stored without checks; a year of 0 or a negative year is sent unchanged.
        /// </summary>
        public GetTargetGroupForYearRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int targetYear, TargetEntityType entityType) :
            base(soCredentials, timeZone)
        {
            this.TargetYear = targetYear;
            // EntityType is an enum, so with the shorter constructors it holds its zero value
            // rather than null.
            this.EntityType = entityType;
        }
    }
}
