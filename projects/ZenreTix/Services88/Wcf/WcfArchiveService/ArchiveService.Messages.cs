/*
 * Defines the request messages of the archive service as WCF message contracts, one class per
 * operation. Each class names a wrapper element and lists its body fields with an explicit Order,
 * so WCF writes and reads the body as one element that holds those fields in that sequence, all in
 * the same service namespace. Every class derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time-zone values to it through its constructors, while its own fields carry the
 * operation's arguments. Most list operations come in pairs: the context variant repeats the base
 * layout and adds Context as its last element.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfArchiveService {
	#region GetAvailableColumnsRequest
    /// <summary>
    /// The wrapper name and namespace together form the outer element of the body. With IsWrapped
    /// true, the body members sit inside that element and not directly under the SOAP body, so a
    /// client built against this shape must use the same name and namespace.
    /// </summary>
    [MessageContract( WrapperName = "GetAvailableColumns",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetAvailableColumnsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order fixes each element's position inside the wrapper: ProviderName comes first and
        /// Context second. Swapping the Order values changes the sequence that clients must send.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        /// <summary>
        /// Every member here repeats the wrapper's namespace. If one member's namespace changed,
        /// only that element would move to another namespace, and it would no longer match what
        /// existing clients send.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Context;
        
        /// <summary>
        /// Leaves both body fields null. It implicitly calls the base class's parameterless
        /// constructor, so the inherited values are whatever that constructor sets.
        /// </summary>
        public GetAvailableColumnsRequest() {}

        /// <summary>
        /// Sets only the inherited credentials and time zone. ProviderName and Context stay null
        /// unless the caller assigns them afterwards.
        /// </summary>
        public GetAvailableColumnsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// The base constructor runs first with the two inherited values, and then the body fields
        /// are set. The parameters follow the fields' Order values.
        /// </summary>
        public GetAvailableColumnsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string context ) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Context = context;
        }
    }
    #endregion

    #region GetAvailableEntitiesRequest
    /// <summary>
    /// Has the same layout as GetAvailableColumnsRequest, ProviderName and then Context, but under
    /// the GetAvailableEntities wrapper. On the wire, only the wrapper name tells the two
    /// operations apart.
    /// </summary>
    [MessageContract( WrapperName = "GetAvailableEntities",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetAvailableEntitiesRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Context;
        
        /// <summary>
        /// Leaves ProviderName and Context null and relies on the base class's parameterless
        /// constructor for the inherited values.
        /// </summary>
        public GetAvailableEntitiesRequest() {}

        public GetAvailableEntitiesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// Sets the inherited values through the base first, then the two body fields in their
        /// Order sequence.
        /// </summary>
        public GetAvailableEntitiesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string context ) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Context = context;
        }
    }
    #endregion

    #region GetArchiveListByColumns2Request
    /// <summary>
    /// The body holds seven elements, from ProviderName to PageSize. The column list, sort order,
    /// restrictions and entities travel as single strings and not as arrays, so any structure
    /// inside them is left to whoever reads those strings.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveListByColumns2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveListByColumns2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Columns;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        /// <summary>
        /// This field is named Restrictions. With no Name set on the attribute, the field name
        /// becomes the element name, while the other list requests here use Restriction. The
        /// element therefore differs between the two shapes, and renaming either field changes what
        /// clients must send.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restrictions;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        /// <summary>
        /// Page and PageSize are ints, so unlike the string fields they can never be null. When
        /// they are not set, they default to zero, and zero is what the body carries.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        /// <summary>
        /// All string fields stay null and both ints stay zero.
        /// </summary>
        public GetArchiveListByColumns2Request() {}

        /// <summary>
        /// Sets only the inherited values, so the seven body fields keep their defaults (null
        /// strings, zero ints) until they are assigned.
        /// </summary>
        public GetArchiveListByColumns2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// The parameters follow the fields' Order. For example, a call with arguments "p", "c",
        /// "s", "r", "e", 2, 50 after the two inherited values puts 2 into Page and 50 into
        /// PageSize. The five string parameters share one type, so swapping two of them at a call
        /// site still compiles and shows up only in the body sent.
        /// </summary>
        public GetArchiveListByColumns2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restrictions = restrictions;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
        }
    }
    #endregion

    #region GetArchiveListByColumnsWithContext2Request
    /// <summary>
    /// Has the same seven elements as GetArchiveListByColumns2Request, except that the restriction
    /// element is the singular Restriction. Context is added at Order 7, after PageSize, so the
    /// context travels as the last element inside the wrapper.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveListByColumnsWithContext2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveListByColumnsWithContext2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Columns;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restriction;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        /// <summary>
        /// Context sits at Order 7, after the paging fields, whereas GetAvailableColumnsRequest
        /// puts it at Order 1 right after ProviderName. The two contracts place the same field at
        /// different positions.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 7 )]
        public string Context;
        
        /// <summary>
        /// Leaves all eight body fields at their defaults: null for the strings and zero for Page
        /// and PageSize.
        /// </summary>
        public GetArchiveListByColumnsWithContext2Request() {}

        public GetArchiveListByColumnsWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// Context is the last parameter as well as the last element, so the positional arguments
        /// line up with Order 0 through 7.
        /// </summary>
        public GetArchiveListByColumnsWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Context = context;
        }
    }
    #endregion

    #region GetArchiveList2Request
    /// <summary>
    /// Takes GuiName in place of Columns. GuiName is at Order 0 and ProviderName moves to Order 1,
    /// so this body starts differently from the ByColumns requests even though its remaining five
    /// elements match theirs.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveList2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveList2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string GuiName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restriction;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        /// <summary>
        /// Leaves all seven body fields at their defaults.
        /// </summary>
        public GetArchiveList2Request() {}

        public GetArchiveList2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// guiName comes before providerName, matching their Order. Both are strings, so swapping
        /// them at a call site compiles and shows up only as a different body.
        /// </summary>
        public GetArchiveList2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize) 
            : base( soCredentials, timeZone ) {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
        }
    }
    #endregion

    #region GetArchiveListWithContext2Request
    /// <summary>
    /// Has the GetArchiveList2Request layout (GuiName, ProviderName, SortOrder, Restriction,
    /// Entities, Page, PageSize) with Context added at Order 7.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveListWithContext2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveListWithContext2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string GuiName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restriction;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        /// <summary>
        /// As in the other context variants, Context is appended after PageSize, so the first seven
        /// elements match GetArchiveList2Request exactly.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 7 )]
        public string Context;
        
        public GetArchiveListWithContext2Request() {}

        public GetArchiveListWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// The eight body parameters follow Order 0 to 7, with context last.
        /// </summary>
        public GetArchiveListWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context) 
            : base( soCredentials, timeZone ) {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Context = context;
        }
    }
    #endregion

    #region GetArchiveListByColumnsWithHeader2Request
    /// <summary>
    /// Has the ByColumns layout with the singular Restriction element, plus an Options string at
    /// Order 7. This class only carries Options and does not interpret its content.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveListByColumnsWithHeader2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveListByColumnsWithHeader2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Columns;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restriction;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        /// <summary>
        /// Options takes Order 7, the position the context variant without header uses for Context.
        /// That is why the combined variant below moves Context to Order 8.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 7 )]
        public string Options;
        
        public GetArchiveListByColumnsWithHeader2Request() {}

        public GetArchiveListByColumnsWithHeader2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// The eight body parameters follow Order 0 to 7, with options last.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Options = options;
        }
    }
    #endregion

    #region GetArchiveListByColumnsWithHeaderWithContext2Request
    /// <summary>
    /// Combines the header and context variants: Options at Order 7 and Context at Order 8, making
    /// nine body elements, the most of any list request here.
    /// </summary>
    [MessageContract( WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetArchiveListByColumnsWithHeaderWithContext2Request : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Columns;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string Restriction;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public string Entities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public int Page;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public int PageSize;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 7 )]
        public string Options;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 8 )]
        public string Context;
        
        /// <summary>
        /// Leaves all nine body fields at their defaults.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request() {}

        public GetArchiveListByColumnsWithHeaderWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// options comes before context, as in their Order. Both are strings, so passing them the
        /// other way round compiles and swaps the two elements in the body.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Options = options;
            this.Context = context;
        }
    }
    #endregion

    #region ExportArchiveRequest
    /// <summary>
    /// Carries typed arrays instead of the delimited strings of the list requests: entity names,
    /// column names, ArchiveOrderByInfo items, ArchiveRestrictionInfo items and selected row ids.
    /// Each array can hold several entries, or be empty or null.
    /// </summary>
    [MessageContract( WrapperName = "ExportArchive",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class ExportArchiveRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public string ProviderName;
        
        /// <summary>
        /// Context sits at Order 1, right after ProviderName, not at the end as in the
        /// list-with-context requests.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 1 )]
        public string Context;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 2 )]
        public string[] DesiredEntities;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 3 )]
        public string[] Columns;
        
        /// <summary>
        /// SortOrder and Restrictions here are arrays of ArchiveOrderByInfo and
        /// ArchiveRestrictionInfo, so their layout is set by those types and not by string content.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 4 )]
        public ArchiveOrderByInfo[] SortOrder;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 5 )]
        public ArchiveRestrictionInfo[] Restrictions;
        
        /// <summary>
        /// ExportType is a plain string; this class fixes no set of allowed values for it.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 6 )]
        public string ExportType;
        
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 7 )]
        public string[] SelectedRowIds;
        
        /// <summary>
        /// EstimatedRowCount is an int, so it is sent as zero when not set.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 8 )]
        public int EstimatedRowCount;
        
        /// <summary>
        /// Leaves every array and string null and EstimatedRowCount zero.
        /// </summary>
        public ExportArchiveRequest() {}

        public ExportArchiveRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}

        /// <summary>
        /// The arrays passed in are stored by reference and not copied. Changes the caller makes to
        /// them before the message is serialized appear in the request.
        /// </summary>
        public ExportArchiveRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string context, string[] desiredEntities, 
            string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount) 
            : base( soCredentials, timeZone ) {
            this.ProviderName = providerName;
            this.Context = context;
            this.DesiredEntities = desiredEntities;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restrictions = restrictions;
            this.ExportType = exportType;
            this.SelectedRowIds = selectedRowIds;
            this.EstimatedRowCount = estimatedRowCount;
        }
    }
    #endregion
}
