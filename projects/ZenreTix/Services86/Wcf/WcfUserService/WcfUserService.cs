using System;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
    #region GetServiceAuth
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetServiceAuth", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given, so the body element takes the field name; renaming the field changes
        /// the element that existing callers send and breaks them. The namespace matches the
        /// wrapper namespace, so the element is qualified the same way as its wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int ServiceAuthId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetServiceAuthRequest"/> class.
        /// </summary>
        public GetServiceAuthRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetServiceAuthRequest"/> class.
        /// </summary>
        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetServiceAuthRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="serviceAuthId">The serviceAuthId.</param>
        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int serviceAuthId)
            : base(soCredentials, timeZone)
        {
            // Only this constructor sets the id. The parameterless and two-argument constructors
            // leave it at 0, and that 0 is what goes on the wire if nothing else assigns it.
            this.ServiceAuthId = serviceAuthId;
        }
    }
    #endregion
    #region GetRole
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetRole", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetRoleRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the field name and the namespace from this attribute. Both
        /// must stay as they are for callers compiled against this contract.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleRequest"/> class.
        /// </summary>
        public GetRoleRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleRequest"/> class.
        /// </summary>
        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleId = roleId;
        }
    }
    #endregion
    #region GetRoleEntity
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetRoleEntity", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetRoleEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A distinct field from RoleId in GetRoleRequest, so it is its own element name on the
        /// wire; the two are not interchangeable.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleEntityId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleEntityRequest"/> class.
        /// </summary>
        public GetRoleEntityRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleEntityRequest"/> class.
        /// </summary>
        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetRoleEntityRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleEntityId">The roleEntityId.</param>
        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleEntityId)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleEntityId = roleEntityId;
        }
    }
    #endregion
    #region DeleteRole
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRole", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteRoleRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the role to delete before the replacing role inside the wrapper. Swapping
        /// the two Order values changes the element sequence that deployed clients already produce.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleIdToDelete;

        /// <summary>
        /// Both ids are plain ints, so a request built with the two-argument constructor sends 0
        /// for each unless the fields are assigned afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int ReplacingRoleId;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRoleRequest"/> class.
        /// </summary>
        public DeleteRoleRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRoleRequest"/> class.
        /// </summary>
        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRoleRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleIdToDelete">The roleIdToDelete.</param>
        /// <param name="replacingRoleId">The replacingRoleId.</param>
        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleIdToDelete, int replacingRoleId)
            : base(soCredentials, timeZone)
        {
            // Parameters are taken in the same order as the body members, so the first int is
            // always the role being deleted.
            this.RoleIdToDelete = roleIdToDelete;
            // The replacing role is a separate value from the one being deleted. Nothing here
            // checks that the two differ.
            this.ReplacingRoleId = replacingRoleId;
        }
    }
    #endregion
    #region GetAllRoles
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetAllRoles", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllRolesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The enum value is serialized into the body. When unset, it holds the enum's zero value.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RoleType RoleType;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllRolesRequest"/> class.
        /// </summary>
        public GetAllRolesRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllRolesRequest"/> class.
        /// </summary>
        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllRolesRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleType">The roleType.</param>
        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
            : base(soCredentials, timeZone)
        {
            // The other constructors leave the field at the enum's zero value, not at an explicit
            // choice.
            this.RoleType = roleType;
        }
    }
    #endregion
    #region GetAllFunctionalRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFunctionalRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same member name and order as in GetAllRolesRequest, but it belongs to a different
        /// wrapper element, so the two contracts can change independently.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RoleType RoleType;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllFunctionalRightsRequest"/> class.
        /// </summary>
        public GetAllFunctionalRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllFunctionalRightsRequest"/> class.
        /// </summary>
        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllFunctionalRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleType">The roleType.</param>
        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
            : base(soCredentials, timeZone)
        {
            // Left at the enum's zero value by the other constructors.
            this.RoleType = roleType;
        }
    }
    #endregion
    #region GetFunctionalRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetFunctionalRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name follows the field name; renaming it breaks deployed callers.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFunctionalRightsRequest"/> class.
        /// </summary>
        public GetFunctionalRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFunctionalRightsRequest"/> class.
        /// </summary>
        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetFunctionalRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleId = roleId;
        }
    }
    #endregion
    #region SetFunctionalRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "SetFunctionalRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places the role before the list of rights in the body.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// A reference-type member: it stays null unless an array is passed to the four-argument
        /// constructor or assigned later.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int[] FunctionalRightIds;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetFunctionalRightsRequest"/> class.
        /// </summary>
        public SetFunctionalRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetFunctionalRightsRequest"/> class.
        /// </summary>
        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="SetFunctionalRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        /// <param name="functionalRightIds">The functionalRightIds.</param>
        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, int[] functionalRightIds)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleId = roleId;
            // This stores the caller's array reference; it is not a copy. Changes the caller makes
            // to the array before the message is sent show up in the request.
            this.FunctionalRightIds = functionalRightIds;
        }
    }
    #endregion
    #region SetDataRight
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "SetDataRight", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetDataRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Body order for this message is role, table, relation, value. Each Order value fixes one
        /// position, and all four must stay distinct.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// A free string with no validation here. Null and empty values pass through unchanged to
        /// the service side.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string TableName;

        /// <summary>
        /// The enum value is serialized. If the field is never set, the enum's zero value is sent.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public RoleRelationToOwner RelationToOwner;

        /// <summary>
        /// This is the last member in the body. Any new member must take a higher Order value to
        /// keep the existing sequence.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
        public string DataRightValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetDataRightRequest"/> class.
        /// </summary>
        public SetDataRightRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetDataRightRequest"/> class.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="SetDataRightRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        /// <param name="tableName">The tableName.</param>
        /// <param name="relationToOwner">The relationToOwner.</param>
        /// <param name="dataRightValue">The dataRightValue.</param>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
            : base(soCredentials, timeZone)
        {
            // Assignments follow the same order as the body members, which helps when checking
            // them against the Order values.
            this.RoleId = roleId;
            // Stored as given, including null or empty strings.
            this.TableName = tableName;
            // Without this constructor, the field stays at the enum's zero value.
            this.RelationToOwner = relationToOwner;
            // Only this constructor sets the value. A request built otherwise sends null here
            // unless the field is assigned.
            this.DataRightValue = dataRightValue;
        }
    }
    #endregion
    #region GetDataRight
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetDataRight", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDataRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This shares the first three members and their Order values with SetDataRightRequest but
        /// has no value member. Keeping the orders aligned keeps the two messages parallel.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// Passed through as given, with no check for null or empty input.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string TableName;

        /// <summary>
        /// The last member in this body. It holds the enum's zero value when left unset.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public RoleRelationToOwner RelationToOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightRequest"/> class.
        /// </summary>
        public GetDataRightRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightRequest"/> class.
        /// </summary>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        /// <param name="tableName">The tableName.</param>
        /// <param name="relationToOwner">The relationToOwner.</param>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleId = roleId;
            // Stored as given.
            this.TableName = tableName;
            // Without this constructor, the field keeps the enum's zero value.
            this.RelationToOwner = relationToOwner;
        }
    }
    #endregion
    #region GetDataRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetDataRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDataRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Role plus table, with no owner relation member, unlike GetDataRightRequest.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int RoleId;

        /// <summary>
        /// Passed through as given; null stays null.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string TableName;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightsRequest"/> class.
        /// </summary>
        public GetDataRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightsRequest"/> class.
        /// </summary>
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetDataRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="roleId">The roleId.</param>
        /// <param name="tableName">The tableName.</param>
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.RoleId = roleId;
            // Only this constructor sets the table name.
            this.TableName = tableName;
        }
    }
    #endregion
    #region CreateDefaultRoleEntityFromType
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRoleEntityFromType", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultRoleEntityFromTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is named Type rather than RoleType, so its element is named Type. Callers must
        /// use that name even though the sibling messages use RoleType.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public RoleType Type;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateDefaultRoleEntityFromTypeRequest"/> class.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateDefaultRoleEntityFromTypeRequest"/> class.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateDefaultRoleEntityFromTypeRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="type">The type.</param>
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType type)
            : base(soCredentials, timeZone)
        {
            // Left at the enum's zero value by the other constructors.
            this.Type = type;
        }
    }
    #endregion
    #region FindRolesWithFunctionalRight
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "FindRolesWithFunctionalRight", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class FindRolesWithFunctionalRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single right is looked up by name, not by id. The string is sent as given, including
        /// null.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string FunctionalRightName;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightRequest"/> class.
        /// </summary>
        public FindRolesWithFunctionalRightRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightRequest"/> class.
        /// </summary>
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="functionalRightName">The functionalRightName.</param>
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionalRightName)
            : base(soCredentials, timeZone)
        {
            // Only this constructor sets the name.
            this.FunctionalRightName = functionalRightName;
        }
    }
    #endregion
    #region FindRolesWithFunctionalRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "FindRolesWithFunctionalRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class FindRolesWithFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This plural form takes an array of names. It stays null unless one is supplied.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string[] FunctionalRightNames;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightsRequest"/> class.
        /// </summary>
        public FindRolesWithFunctionalRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightsRequest"/> class.
        /// </summary>
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithFunctionalRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="functionalRightNames">The functionalRightNames.</param>
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames)
            : base(soCredentials, timeZone)
        {
            // The caller's array reference is stored, not copied.
            this.FunctionalRightNames = functionalRightNames;
        }
    }
    #endregion
    #region FindRolesWithoutFunctionalRights
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "FindRolesWithoutFunctionalRights", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class FindRolesWithoutFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same member name and order as FindRolesWithFunctionalRightsRequest. Only
        /// the wrapper name tells the two operations apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string[] FunctionalRightNames;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithoutFunctionalRightsRequest"/> class.
        /// </summary>
        public FindRolesWithoutFunctionalRightsRequest()
            : base()
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithoutFunctionalRightsRequest"/> class.
        /// </summary>
        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRolesWithoutFunctionalRightsRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="functionalRightNames">The functionalRightNames.</param>
        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames)
            : base(soCredentials, timeZone)
        {
            // The caller's array reference is stored, not copied.
            this.FunctionalRightNames = functionalRightNames;
        }
    }
    #endregion

    #region GetUser
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetUser", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name follows the field name; renaming it breaks deployed callers.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int UserId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserRequest"/> class.
        /// </summary>
        public GetUserRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserRequest"/> class.
        /// </summary>
        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="userId">The userId.</param>
        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId)
            : base(soCredentials, timeZone)
        {
            // Left at 0 by the other two constructors.
            this.UserId = userId;
        }
    }
    #endregion
    #region GetUserFromName
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromName", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The user is looked up by name. The string is sent as given, with no trimming or null
        /// check here.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string UserName;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserFromNameRequest"/> class.
        /// </summary>
        public GetUserFromNameRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserFromNameRequest"/> class.
        /// </summary>
        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserFromNameRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="userName">The userName.</param>
        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName)
            : base(soCredentials, timeZone)
        {
            // Only this constructor sets the name.
            this.UserName = userName;
        }
    }
    #endregion
    #region SaveUserFromName
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserFromName", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the name ahead of the user object. Both are reference types and can be null
        /// independently.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string UserName;

        /// <summary>
        /// The field and its type share the name User, so inside this class User refers to the
        /// field where a value is expected. The element name on the wire is User.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public User User;

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveUserFromNameRequest"/> class.
        /// </summary>
        public SaveUserFromNameRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveUserFromNameRequest"/> class.
        /// </summary>
        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }



        /// <summary>
        /// Initializes a new instance of the <see cref="SaveUserFromNameRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="userName">The userName.</param>
        /// <param name="user">The user.</param>
        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName, User user)
            : base(soCredentials, timeZone)
        {
            // Stored as given.
            this.UserName = userName;
            // This stores the reference, not a copy. Changes made to the object before sending
            // appear in the message.
            this.User = user;
        }
    }
    #endregion
    #region DeleteUserFromName
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserFromName", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteUserFromNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member. A request built without this name sends null.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string UserName;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteUserFromNameRequest"/> class.
        /// </summary>
        public DeleteUserFromNameRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteUserFromNameRequest"/> class.
        /// </summary>
        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }



        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteUserFromNameRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="userName">The userName.</param>
        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName)
            : base(soCredentials, timeZone)
        {
            // Only this constructor sets the name.
            this.UserName = userName;
        }
    }
    #endregion
    #region GetCredentialTypes
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetCredentialTypes", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCredentialTypesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCredentialTypesRequest"/> class.
        /// </summary>
        public GetCredentialTypesRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCredentialTypesRequest"/> class.
        /// </summary>
        public GetCredentialTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
    #endregion
    #region GetCredentialTypesForUserType
    /// <summary>
    /// Wrapped content of the request message.
    /// </summary>
    [MessageContract(WrapperName = "GetCredentialTypesForUserType", WrapperNamespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCredentialTypesForUserTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The enum value is serialized. If the field is not set, the enum's zero value is sent.
        /// </summary>
        [MessageBodyMember(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserType UserType;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCredentialTypesForUserTypeRequest"/> class.
        /// </summary>
        public GetCredentialTypesForUserTypeRequest()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCredentialTypesForUserTypeRequest"/> class.
        /// </summary>
        public GetCredentialTypesForUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }



        /// <summary>
        /// Initializes a new instance of the <see cref="GetCredentialTypesForUserTypeRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The timeZone.</param>
        /// <param name="userType">The userType.</param>
        public GetCredentialTypesForUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType)
            : base(soCredentials, timeZone)
        {
            // Left at the enum's zero value by the other constructors.
            this.UserType = userType;
        }
    }
    #endregion
}
