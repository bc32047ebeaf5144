/*
 * Declares WCF message contracts for authenticated requests. Each body holds nothing, a single int
 * id, an int array of ids, a bool flag or a QuickReply array. Every class inherits
 * SoWcfAuthenticatedRequest and passes the credentials and time zone headers straight to that base
 * constructor, so header handling stays in the base class and each subclass adds at most one body
 * member. Because IsWrapped is true, the body members are serialized inside an element named by
 * WrapperName in the given namespace. Constructors only assign fields, and no instance shares
 * state with another.
 */
namespace ZenreTix.Services88.Wcf.WcfListService {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    [MessageContract(WrapperName="GetProductType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProductTypeRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Order 0 makes this the first and only child of the GetProductType wrapper; a member
        /// added later with a higher Order would be written after it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProductTypeId;
#endregion
        
        /// <summary>
        /// Chains implicitly to the base parameterless constructor, so the headers come from there,
        /// and ProductTypeId keeps its default of 0 until it is assigned.
        /// </summary>
        public GetProductTypeRequest() {
        }

        /// <summary>
        /// Only the two headers are forwarded. ProductTypeId stays 0, so the body carries 0 unless
        /// the field is set after construction.
        /// </summary>
        public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base constructor receives the headers before the id is stored. For example,
        /// productTypeId 7 yields a wrapper whose single child holds 7.
        /// </summary>
        public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productTypeId) : 
                base(soCredentials, timeZone) {
            this.ProductTypeId = productTypeId;
        }
    }
    [MessageContract(WrapperName="GetProductTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProductTypesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// With no body member, the GetProductTypes wrapper is written empty, so nothing but the
        /// headers and that empty element goes out.
        /// </summary>
        public GetProductTypesRequest() {
        }

        public GetProductTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    [MessageContract(WrapperName="GetProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectStatusRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Same single-int shape as the product type request; by default the field name becomes the
        /// child element name inside the GetProjectStatus wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectStatusId;
#endregion
        
        public GetProjectStatusRequest() {
        }

        public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Headers go to the base first, then the id is copied in as given. There is no range
        /// check, so 0 or a negative value reaches the serializer unchanged.
        /// </summary>
        public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId) : 
                base(soCredentials, timeZone) {
            this.ProjectStatusId = projectStatusId;
        }
    }
    [MessageContract(WrapperName="DeleteProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class DeleteProjectStatusRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// This field has the same name and type as the one in GetProjectStatusRequest; only the
        /// DeleteProjectStatus wrapper name tells the two messages apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectStatusId;
#endregion
        
        public DeleteProjectStatusRequest() {
        }

        public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the id of the status to delete exactly as passed; validating it is left to
        /// whatever handles the message.
        /// </summary>
        public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId) : 
                base(soCredentials, timeZone) {
            this.ProjectStatusId = projectStatusId;
        }
    }
    [MessageContract(WrapperName="GetProjectStatusList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectStatusListRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// An array body member, where null and an empty array are different values. Both shorter
        /// constructors leave it null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ProjectStatusIds;
#endregion
        
        public GetProjectStatusListRequest() {
        }

        public GetProjectStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Forwards the headers, then keeps the caller's array. Passing null gives the same field
        /// value as the two-argument overload.
        /// </summary>
        public GetProjectStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectStatusIds) : 
                base(soCredentials, timeZone) {
            // Array assignment copies the reference, not the elements, so changes the caller makes
            // to the array after construction show up in this request.
            this.ProjectStatusIds = projectStatusIds;
        }
    }
    [MessageContract(WrapperName="GetProjectStatuses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectStatusesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Carries no body member; like the other parameterless-only shapes, it sends an empty
        /// GetProjectStatuses wrapper plus the inherited headers.
        /// </summary>
        public GetProjectStatusesRequest() {
        }

        public GetProjectStatusesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    [MessageContract(WrapperName="GetProjectType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectTypeRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Single int body member; the default-valued constructors leave it 0, which is serialized
        /// like any other id.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectTypeId;
#endregion
        
        public GetProjectTypeRequest() {
        }

        public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeId) : 
                base(soCredentials, timeZone) {
            // Sets the id after the base call, so the headers are already in place when the field
            // is written.
            this.ProjectTypeId = projectTypeId;
        }
    }
    [MessageContract(WrapperName="GetProjectTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectTypeEntityRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Same pattern as ProjectTypeId but in its own GetProjectTypeEntity wrapper; the two
        /// requests differ only in wrapper and element names.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectTypeEntityId;
#endregion
        
        public GetProjectTypeEntityRequest() {
        }

        public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeEntityId) : 
                base(soCredentials, timeZone) {
            // Copies projectTypeEntityId unchanged; for example, 12 produces a body child holding
            // 12.
            this.ProjectTypeEntityId = projectTypeEntityId;
        }
    }
    [MessageContract(WrapperName="GetProjectTypeList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectTypeListRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Array of ids left null by the shorter constructors; an empty array is a distinct value
        /// that still produces the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ProjectTypeIds;
#endregion
        
        public GetProjectTypeListRequest() {
        }

        public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetProjectTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectTypeIds) : 
                base(soCredentials, timeZone) {
            // Keeps a reference to the caller's array rather than a copy, so it should not be
            // modified while the request is still in use.
            this.ProjectTypeIds = projectTypeIds;
        }
    }
    [MessageContract(WrapperName="GetProjectTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetProjectTypesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// No body members; the request is an empty GetProjectTypes wrapper plus headers.
        /// </summary>
        public GetProjectTypesRequest() {
        }
        
        public GetProjectTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    [MessageContract(WrapperName="SaveQuickReplies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class SaveQuickRepliesRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// The only body member here whose element type is not a primitive. How each QuickReply is
        /// written depends on that type's own serialization attributes.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public QuickReply[] QuickReplies;
#endregion
        
        public SaveQuickRepliesRequest() {
        }

        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Headers go to the base, then the array reference is stored. Null and empty arrays pass
        /// through as they are, with no per-item checks here.
        /// </summary>
        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuickReply[] quickReplies) : 
                base(soCredentials, timeZone) {
            // Like the id arrays, the QuickReply array and its elements are shared with the
            // caller, so later edits to any item show up in this request.
            this.QuickReplies = quickReplies;
        }
    }
    [MessageContract(WrapperName="GetQuickReplies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetQuickRepliesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Empty-bodied counterpart to SaveQuickRepliesRequest; only the wrapper name
        /// GetQuickReplies and the headers are sent.
        /// </summary>
        public GetQuickRepliesRequest() {
        }

        public GetQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    [MessageContract(WrapperName="GetRating", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetRatingRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Single int id for the GetRating wrapper; 0 is what both shorter constructors leave in
        /// place.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int RatingId;
#endregion
        
        public GetRatingRequest() {
        }

        public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Chains to the base with the headers, then stores ratingId unchanged.
        /// </summary>
        public GetRatingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ratingId) : 
                base(soCredentials, timeZone) {
            this.RatingId = ratingId;
        }
    }
    [MessageContract(WrapperName="GetRatingList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetRatingListRequest : SoWcfAuthenticatedRequest {
#region Message element declarations
            
        /// <summary>
        /// Array of rating ids left null by default; passing duplicates keeps them, since the array
        /// is stored as is.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] RatingIds;
#endregion
        
        public GetRatingListRequest() {
        }

        public GetRatingListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetRatingListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ratingIds) : 
                base(soCredentials, timeZone) {
            // Stores the reference to the caller's array; no copy, sort or de-duplication is done
            // here.
            this.RatingIds = ratingIds;
        }
    }
    [MessageContract(WrapperName="GetRatings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88" +
        "", IsWrapped=true)]
    public partial class GetRatingsRequest : SoWcfAuthenticatedRequest {
        public GetRatingsRequest() {
        }
        
        /// <summary>
        /// Only forwards the headers; the GetRatings wrapper carries no children.
        /// </summary>
        public GetRatingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName="GetAllSaleStages", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllSaleStagesRequest : SoWcfAuthenticatedRequest  {
        
        #region Message element declarations
        /// <summary>
        /// A bool body member whose default is false, so the two shorter constructors send false
        /// unless the field is set afterwards.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool IncludeDeleted;
        #endregion
        
        public GetAllSaleStagesRequest() {
        }
        
        public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base call first, then the flag. With includeDeleted true the body carries true;
        /// otherwise it carries false, the same as the defaults.
        /// </summary>
        public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone) {
            this.IncludeDeleted = includeDeleted;
        }
    }

	[MessageContract(WrapperName="GetReason", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonRequest : SoWcfAuthenticatedRequest  {
            
		#region Message element declarations
        /// <summary>
        /// Single int id inside the GetReason wrapper; this block is indented with tabs, but its
        /// attributes follow the same pattern as the classes above.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ReasonId;
		#endregion
            
		public GetReasonRequest() {
		}
            
		public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
            
		/// <summary>
		/// Sets ReasonId after the headers are passed on; for example, reasonId 4 gives a body
		/// child holding 4.
		/// </summary>
		public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonId) : 
				base(soCredentials, timeZone) {
			this.ReasonId = reasonId;
		}
	}

	[MessageContract(WrapperName="GetReasonList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonListRequest : SoWcfAuthenticatedRequest  {
            
		#region Message element declarations
        /// <summary>
        /// Null by default. Callers wanting an empty list rather than an absent value must pass a
        /// zero-length array explicitly.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ReasonIds;
		#endregion
            
		public GetReasonListRequest() {
		}
            
		public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
            
		/// <summary>
		/// The array is kept by reference, so later edits by the caller appear in the request.
		/// </summary>
		public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonIds) : 
				base(soCredentials, timeZone) {
			this.ReasonIds = reasonIds;
		}
	}

	[MessageContract(WrapperName="GetReasons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonsRequest : SoWcfAuthenticatedRequest  {
            
		/// <summary>
		/// No body members; an empty GetReasons wrapper plus headers.
		/// </summary>
		public GetReasonsRequest() {
		}
            
		public GetReasonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}

	[MessageContract(WrapperName="GetReasonSold", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonSoldRequest : SoWcfAuthenticatedRequest  {
            
		#region Message element declarations
        /// <summary>
        /// Single int id inside the GetReasonSold wrapper, 0 when left unset.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ReasonSoldId;
		#endregion
            
		public GetReasonSoldRequest() {
		}
            
		public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
            
		/// <summary>
		/// Forwards the headers, then stores reasonSoldId exactly as passed, with no range check.
		/// </summary>
		public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonSoldId) : 
				base(soCredentials, timeZone) {
			this.ReasonSoldId = reasonSoldId;
		}
	}

    [MessageContract(WrapperName="GetAllReasonSold", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllReasonSoldRequest : SoWcfAuthenticatedRequest  {
            
        /// <summary>
        /// Like the other parameterless-only classes, this sends an empty GetAllReasonSold wrapper
        /// and leaves all content to the inherited headers.
        /// </summary>
        public GetAllReasonSoldRequest() {
        }
            
        public GetAllReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

	[MessageContract(WrapperName="GetReasonSoldList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonSoldListRequest : SoWcfAuthenticatedRequest  {
            
		#region Message element declarations
        /// <summary>
        /// Array of ids, null unless the three-argument constructor or a later assignment supplies
        /// one.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ReasonSoldIds;
		#endregion
            
		public GetReasonSoldListRequest() {
		}
            
		public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
            
		/// <summary>
		/// Shares the caller's array rather than copying it; a null argument leaves the field null.
		/// </summary>
		public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonSoldIds) : 
				base(soCredentials, timeZone) {
			this.ReasonSoldIds = reasonSoldIds;
		}
	}

	[MessageContract(WrapperName="GetReasonStalled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public partial class GetReasonStalledRequest : SoWcfAuthenticatedRequest  {
            
		#region Message element declarations
        /// <summary>
        /// Single int id inside the GetReasonStalled wrapper; default 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ReasonStalledId;
		#endregion
            
		public GetReasonStalledRequest() {
		}
            
		public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
            
		/// <summary>
		/// Headers go to the base first, then reasonStalledId is stored as given; for example, 3
		/// produces a body child holding 3.
		/// </summary>
		public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonStalledId) : 
				base(soCredentials, timeZone) {
			this.ReasonStalledId = reasonStalledId;
		}
	}
}
