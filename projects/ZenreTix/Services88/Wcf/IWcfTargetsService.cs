using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Description;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Targets
    /// </summary>
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Name = "Targets", ConfigurationName = "WcfTargetsService")]
    [WsdlDocumentation("Declaration of Wcf web services for Targets")]
    public interface IWcfTargetsService
    {
        /// <summary>
        /// Loading default values into a new TargetAssignment.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new TargetAssignment.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfTargetsService.CreateDefaultTargetAssignmentResponse CreateDefaultTargetAssignment(WcfTargetsService.CreateDefaultTargetAssignmentRequest request);

        /// <summary>
        /// Loading default values into a new TargetGroup.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new TargetGroup.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfTargetsService.CreateDefaultTargetGroupResponse CreateDefaultTargetGroup(WcfTargetsService.CreateDefaultTargetGroupRequest request);

        /// <summary>
        /// Updates the existing TargetGroup or creates a new TargetGroup if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Updates the existing TargetGroup or creates a new TargetGroup if the id parameter is empty.")]
        WcfTargetsService.SaveTargetGroupResponse SaveTargetGroup(WcfTargetsService.SaveTargetGroupRequest request);

        /// <summary>
        /// Deletes the TargetGroup
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes the TargetGroup")]
        WcfTargetsService.DeleteTargetGroupResponse DeleteTargetGroup(WcfTargetsService.DeleteTargetGroupRequest request);

        /// <summary>
        /// Gets a TargetGroup object..
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Gets a TargetGroup object..")]
        WcfTargetsService.GetTargetGroupResponse GetTargetGroup(WcfTargetsService.GetTargetGroupRequest request);

        /// <summary>
        /// Returns the target group for the specified year and entity type.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Returns the target group for the specified year and entity type.")]
        WcfTargetsService.GetTargetGroupForYearResponse GetTargetGroupForYear(WcfTargetsService.GetTargetGroupForYearRequest request);
    }
}
