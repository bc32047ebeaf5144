using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfTooltipsService
{
    /// <summary>
    /// Request for a specific Tooltip
    /// </summary>
    [MessageContract(WrapperName = "GetTooltip", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTooltipRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A hint based on tablename:primary key (Contact:100) that uniquely identifies a table grid cell.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string TooltipHint;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetTooltipRequest"/> class.
        /// </summary>
        public GetTooltipRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="tooltipHint">A hint based on tablename:primary key (Contact:100) that uniquely identifies a table grid cell.</param>
        public GetTooltipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tooltipHint)
            : base(soCredentials, timeZone)
        {
            // The hint is stored as one string and is not split or checked here; with
            // "Contact:100" the table part is Contact and the key is 100. The two-argument
            // constructor leaves it null.
            TooltipHint = tooltipHint;
        }
    }
} 
