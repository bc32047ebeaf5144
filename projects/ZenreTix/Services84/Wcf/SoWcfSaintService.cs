/*
 * Declares the request message contracts for three groups of service operations: status monitor
 * periods, resource substitutions, and reports. Each class maps to one wrapped SOAP request whose
 * wrapper element carries the operation name. Every class derives from SoWcfAuthenticatedRequest,
 * and its constructors hand the credentials and time zone headers to that base class. The shorter
 * constructors leave the body fields at their C# defaults until the caller sets them. Body members
 * are serialized inside the wrapper in ascending Order, all under the same namespace as the
 * wrapper.
 */
using ZenreTix.Services84;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf {
    namespace WcfSaintService {
        /// <summary>
        /// Request for GetStatusMonitorPeriods, with no body members of its own. The message holds
        /// only what the base class contributes, so the wrapper element is sent empty.
        /// </summary>
        [MessageContract(WrapperName="GetStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class GetStatusMonitorPeriodsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            /// <summary>
            /// Leaves everything unset, including the inherited credentials and time zone, so the
            /// caller must assign them before sending.
            /// </summary>
            public GetStatusMonitorPeriodsRequest() {
            }
            
            /// <summary>
            /// Only forwards both headers to the base constructor; the request adds no other state.
            /// </summary>
            public GetStatusMonitorPeriodsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
        }
    }
    namespace WcfResourceService {
        /// <summary>
        /// Request that writes one resource substitution: a name, its replacement values and a
        /// culture, plus an active flag. The wrapper name must match the operation name the service
        /// expects, or the request will not be dispatched to that operation.
        /// </summary>
        [MessageContract(WrapperName="SetResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class SetResourceSubstitutionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            /// <summary>
            /// Order fixes where each element sits inside the wrapper: 0 ResourceName, 1
            /// ResourceValues, 2 Culture, 3 IsActive. Renumbering or changing the namespace changes
            /// the wire format for every client.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string ResourceName;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string ResourceValues;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
            public string Culture;
            
            /// <summary>
            /// A bool field cannot be null, so a request built without the full constructor still
            /// sends IsActive as false instead of omitting it.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
            public bool IsActive;
            
            /// <summary>
            /// With this constructor the three strings stay null and IsActive stays false.
            /// </summary>
            public SetResourceSubstitutionRequest() {
            }
            
            /// <summary>
            /// Sets the headers through the base class but leaves all four body fields at their
            /// defaults.
            /// </summary>
            public SetResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Copies the four arguments into the body fields without checking them, so null or
            /// empty strings are sent as given.
            /// </summary>
            public SetResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string resourceName, string resourceValues, string culture, bool isActive) : 
                    base(soCredentials, timeZone) {
                this.ResourceName = resourceName;
                this.ResourceValues = resourceValues;
                this.Culture = culture;
                this.IsActive = isActive;
            }
        }
        
        /// <summary>
        /// Request that removes the substitution named by ResourceName for the given Culture. It
        /// has no active flag, unlike the set and activate requests.
        /// </summary>
        [MessageContract(WrapperName="DeleteResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class DeleteResourceSubstitutionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string ResourceName;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string Culture;
            
            /// <summary>
            /// ResourceName and Culture stay null until assigned.
            /// </summary>
            public DeleteResourceSubstitutionRequest() {
            }
            
            public DeleteResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Fills both body fields from the arguments unchanged after the base class has taken
            /// the headers.
            /// </summary>
            public DeleteResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string resourceName, string culture) : 
                    base(soCredentials, timeZone) {
                this.ResourceName = resourceName;
                this.Culture = culture;
            }
        }
        
        /// <summary>
        /// Request that changes only the active state of an existing substitution, identified by
        /// name and culture. The body order is ResourceName 0, Culture 1, IsActive 2.
        /// </summary>
        [MessageContract(WrapperName="ActivateResourceSubstitution", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class ActivateResourceSubstitutionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string ResourceName;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string Culture;
            
            /// <summary>
            /// Without the full constructor this goes out as false.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
            public bool IsActive;
            
            public ActivateResourceSubstitutionRequest() {
            }
            
            public ActivateResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Assigns name, culture and flag in body order; no argument is checked.
            /// </summary>
            public ActivateResourceSubstitutionRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string resourceName, string culture, bool isActive) : 
                    base(soCredentials, timeZone) {
                this.ResourceName = resourceName;
                this.Culture = culture;
                this.IsActive = isActive;
            }
        }
        
        /// <summary>
        /// Request for substitutions by a list of names within one culture. ActiveOnly is sent next
        /// to the list as a filter flag.
        /// </summary>
        [MessageContract(WrapperName="GetResourceSubstitutions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class GetResourceSubstitutionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            /// <summary>
            /// An array body member, so the field can be null, empty or contain duplicate names;
            /// this class passes any of these on as they are.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string[] ResourceNames;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string Culture;
            
            /// <summary>
            /// Defaults to false when the request is built with a shorter constructor.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
            public bool ActiveOnly;
            
            public GetResourceSubstitutionsRequest() {
            }
            
            public GetResourceSubstitutionsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Stores the caller's array reference rather than a copy. Changes the caller makes to
            /// that array before the message is serialized are therefore sent.
            /// </summary>
            public GetResourceSubstitutionsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] resourceNames, string culture, bool activeOnly) : 
                    base(soCredentials, timeZone) {
                this.ResourceNames = resourceNames;
                this.Culture = culture;
                this.ActiveOnly = activeOnly;
            }
        }
        
        /// <summary>
        /// Request that asks about several resource names in one culture. Its body matches
        /// GetResourceSubstitutions without the ActiveOnly flag.
        /// </summary>
        [MessageContract(WrapperName="IsResourceSubstitutionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class IsResourceSubstitutionActiveRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string[] ResourceNames;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string Culture;
            
            /// <summary>
            /// ResourceNames and Culture remain null.
            /// </summary>
            public IsResourceSubstitutionActiveRequest() {
            }
            
            public IsResourceSubstitutionActiveRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Keeps the given array reference, as the other list-based request does, and sets the
            /// culture.
            /// </summary>
            public IsResourceSubstitutionActiveRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] resourceNames, string culture) : 
                    base(soCredentials, timeZone) {
                this.ResourceNames = resourceNames;
                this.Culture = culture;
            }
        }
    }
    namespace WcfReportService {
        /// <summary>
        /// Request for CreateDefaultReportEntity. Like the status monitor request, it has no body
        /// fields and is identified only by its wrapper name and the inherited headers.
        /// </summary>
        [MessageContract(WrapperName="CreateDefaultReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class CreateDefaultReportEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            public CreateDefaultReportEntityRequest() {
            }
            
            /// <summary>
            /// Forwards the headers and sets nothing else.
            /// </summary>
            public CreateDefaultReportEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
        }
        
        /// <summary>
        /// Request that carries a whole ReportEntity object as its single body element at Order 0.
        /// </summary>
        [MessageContract(WrapperName="SaveReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class SaveReportEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public ReportEntity ReportEntity;
            
            /// <summary>
            /// ReportEntity stays null, so a save request built this way carries no entity until
            /// the field is assigned.
            /// </summary>
            public SaveReportEntityRequest() {
            }
            
            public SaveReportEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Stores the given entity reference; the object is not copied, so later edits to it
            /// before sending are included.
            /// </summary>
            public SaveReportEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ReportEntity reportEntity) : 
                    base(soCredentials, timeZone) {
                this.ReportEntity = reportEntity;
            }
        }
        
        /// <summary>
        /// Request for CreateDefaultReportLabelLayoutEntity; it has no body members, only the
        /// inherited headers.
        /// </summary>
        [MessageContract(WrapperName="CreateDefaultReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class CreateDefaultReportLabelLayoutEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            public CreateDefaultReportLabelLayoutEntityRequest() {
            }
            
            public CreateDefaultReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
        }
        
        /// <summary>
        /// Request whose single body element is a ReportLabelLayoutEntity object, mirroring
        /// SaveReportEntityRequest for label layouts.
        /// </summary>
        [MessageContract(WrapperName="SaveReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class SaveReportLabelLayoutEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public ReportLabelLayoutEntity ReportLabelLayoutEntity;
            
            public SaveReportLabelLayoutEntityRequest() {
            }
            
            public SaveReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Keeps the reference to the caller's layout entity, as the report save request does.
            /// </summary>
            public SaveReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ReportLabelLayoutEntity reportLabelLayoutEntity) : 
                    base(soCredentials, timeZone) {
                this.ReportLabelLayoutEntity = reportLabelLayoutEntity;
            }
        }
        
        /// <summary>
        /// Request that names a label layout by its integer id.
        /// </summary>
        [MessageContract(WrapperName="DeleteReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class DeleteReportLabelLayoutEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportLabelLayoutEntityId;
            
            /// <summary>
            /// The id field is an int, so a request built here sends 0 unless the field is
            /// assigned.
            /// </summary>
            public DeleteReportLabelLayoutEntityRequest() {
            }
            
            public DeleteReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            public DeleteReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId) : 
                    base(soCredentials, timeZone) {
                this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
            }
        }
        
        /// <summary>
        /// Request for one report entity by its integer id. The body has the same shape as
        /// DeleteFavoriteRequest but a different wrapper name.
        /// </summary>
        [MessageContract(WrapperName="GetReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class GetReportEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportEntityId;
            
            public GetReportEntityRequest() {
            }
            
            public GetReportEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Sets the id; 0 or negative values are passed through without a check.
            /// </summary>
            public GetReportEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportEntityId) : 
                    base(soCredentials, timeZone) {
                this.ReportEntityId = reportEntityId;
            }
        }
        
        /// <summary>
        /// Request with a SourceId and a name and description for the favorite. Body order is
        /// SourceId 0, Name 1, Description 2.
        /// </summary>
        [MessageContract(WrapperName="CreateFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class CreateFavoriteRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int SourceId;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public string Name;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
            public string Description;
            
            public CreateFavoriteRequest() {
            }
            
            public CreateFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Assigns all three fields as given; null name or description strings are sent
            /// unchanged.
            /// </summary>
            public CreateFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int sourceId, string name, string description) : 
                    base(soCredentials, timeZone) {
                this.SourceId = sourceId;
                this.Name = name;
                this.Description = description;
            }
        }
        
        /// <summary>
        /// Request that identifies the favorite to delete through a field named ReportEntityId
        /// rather than a favorite-specific name.
        /// </summary>
        [MessageContract(WrapperName="DeleteFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class DeleteFavoriteRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportEntityId;
            
            public DeleteFavoriteRequest() {
            }
            
            public DeleteFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            public DeleteFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportEntityId) : 
                    base(soCredentials, timeZone) {
                this.ReportEntityId = reportEntityId;
            }
        }
        
        /// <summary>
        /// Request that sends a full ReportEntity, with the same body as SaveReportEntityRequest
        /// under the UpdateFavorite wrapper.
        /// </summary>
        [MessageContract(WrapperName="UpdateFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class UpdateFavoriteRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public ReportEntity ReportEntity;
            
            public UpdateFavoriteRequest() {
            }
            
            public UpdateFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Stores the entity reference without copying it.
            /// </summary>
            public UpdateFavoriteRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ReportEntity reportEntity) : 
                    base(soCredentials, timeZone) {
                this.ReportEntity = reportEntity;
            }
        }
        
        /// <summary>
        /// Request with the most body fields in the file, six in Order 0 to 5: report id, label
        /// layout id, file name, language, file type, and restrictions.
        /// </summary>
        [MessageContract(WrapperName="GenerateReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class GenerateReportRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportId;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
            public int LabelLayoutId;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
            public string Filename;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
            public string Language;
            
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
            public string FileType;
            
            /// <summary>
            /// An array of restriction objects at Order 5; null, empty and populated arrays are all
            /// passed through by this class unchanged.
            /// </summary>
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
            public ArchiveRestrictionInfo[] Restrictions;
            
            /// <summary>
            /// Both ids stay 0, the strings stay null, and Restrictions stays null.
            /// </summary>
            public GenerateReportRequest() {
            }
            
            public GenerateReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Copies each argument into its field in body order. The restrictions array is stored
            /// by reference, so the caller's array is the one that gets serialized.
            /// </summary>
            public GenerateReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions) : 
                    base(soCredentials, timeZone) {
                this.ReportId = reportId;
                this.LabelLayoutId = labelLayoutId;
                this.Filename = filename;
                this.Language = language;
                this.FileType = fileType;
                this.Restrictions = restrictions;
            }
        }
        
        /// <summary>
        /// Request whose only body element is the report carried as a single string.
        /// </summary>
        [MessageContract(WrapperName="ImportReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class ImportReportRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public string Report;
            
            public ImportReportRequest() {
            }
            
            public ImportReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Stores the string as given; it is not parsed or checked here.
            /// </summary>
            public ImportReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string report) : 
                    base(soCredentials, timeZone) {
                this.Report = report;
            }
        }
        
        /// <summary>
        /// Request that deletes a report by its integer id at Order 0.
        /// </summary>
        [MessageContract(WrapperName="DeleteReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class DeleteReportRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportId;
            
            public DeleteReportRequest() {
            }
            
            public DeleteReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Sets ReportId; without this constructor the id would go out as 0.
            /// </summary>
            public DeleteReportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportId) : 
                    base(soCredentials, timeZone) {
                this.ReportId = reportId;
            }
        }
        
        /// <summary>
        /// Request for one label layout by integer id. Its body matches
        /// DeleteReportLabelLayoutEntityRequest, and the wrapper name alone tells the two
        /// operations apart.
        /// </summary>
        [MessageContract(WrapperName="GetReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
        public class GetReportLabelLayoutEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
            [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
            public int ReportLabelLayoutEntityId;
            
            public GetReportLabelLayoutEntityRequest() {
            }
            
            public GetReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                    base(soCredentials, timeZone) {
            }
            
            /// <summary>
            /// Assigns the id after the base class has taken the headers.
            /// </summary>
            public GetReportLabelLayoutEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId) : 
                    base(soCredentials, timeZone) {
                this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
            }
        }
    }
}
