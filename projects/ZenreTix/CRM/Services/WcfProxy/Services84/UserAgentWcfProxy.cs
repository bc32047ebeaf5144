/*
 * Implements the IUserAgent operations for a version 84 service by forwarding each call through
 * the IWcfUserService client inherited from SoWcfClient. Each supported method passes Execute two
 * anonymous delegates. The first copies the arguments onto a typed request, converting domain
 * objects and enums with the matching converter's ToServices84. The second hands that request to
 * the IWcfUserService operation of the same name. Execute's reply then has its Response passed
 * through a FromServices84 converter, returned unchanged, or dropped for void methods. The class
 * declares no fields, and the methods in the last region make no call and throw
 * NotSupportedException.
 */
using System;
using System.Collections.Specialized;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using SoDomain = ZenreTix.Data;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// Tags the proxy with the IUserAgent interface it implements and the agent version value 84,
	/// the same version as the Services84 request types and converters used in every method; the
	/// base client is typed to IWcfUserService, which is the service parameter each second delegate
	/// receives.
	/// </summary>
	[AgentRemote(typeof(IUserAgent), (ServiceAgentVersion)84)]
    public class UserAgentWcfProxy : SoWcfClient<IWcfUserService>, IUserAgent
	{
		#region IUserAgent Members

		/// <summary>
		/// The first delegate is empty, so the request goes out with no fields set. The ServiceAuth
		/// returned is what ServiceAuthConverter.FromServices84 makes of the reply's Response, so
		/// its defaults come from the service, not from this class.
		/// </summary>
		public ServiceAuth CreateDefaultServiceAuth()
		{
			// Execute's two type arguments are the request and response pair for one operation;
			// the response type is what exposes the Response property read at the end, and it must
			// be the type the service call in the second delegate returns.
			return ServiceAuthConverter.FromServices84(Execute<WcfUserService.CreateDefaultServiceAuthRequest, WcfUserService.CreateDefaultServiceAuthResponse>(
			delegate(WcfUserService.CreateDefaultServiceAuthRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultServiceAuthRequest request)
			{
				return service.CreateDefaultServiceAuth(request);
			}).Response);
		}

		/// <summary>
		/// The caller gets back what FromServices84 makes of the reply's Response, not the
		/// serviceAuth it passed in, so any values the service sets during the save are only
		/// visible on the returned object.
		/// </summary>
		public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
		{
			return ServiceAuthConverter.FromServices84(Execute<WcfUserService.SaveServiceAuthRequest, WcfUserService.SaveServiceAuthResponse>(
			delegate(WcfUserService.SaveServiceAuthRequest request)
			{
				// The domain object is converted here, inside the first delegate, so the
				// conversion is part of the same Execute call that sends it.
				request.ServiceAuth = ServiceAuthConverter.ToServices84(serviceAuth);
			},
			delegate(IWcfUserService service, WcfUserService.SaveServiceAuthRequest request)
			{
				return service.SaveServiceAuth(request);
			}).Response);
		}

		/// <summary>
		/// Sends only the id. The reply from Execute is not read, so this method returns no
		/// confirmation; it completes when Execute returns.
		/// </summary>
		public void DeleteServiceAuth(int serviceAuthId)
		{
			Execute<WcfUserService.DeleteServiceAuthRequest, WcfUserService.DeleteServiceAuthResponse>(
			delegate(WcfUserService.DeleteServiceAuthRequest request)
			{
				request.ServiceAuthId = serviceAuthId;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteServiceAuthRequest request)
			{
				return service.DeleteServiceAuth(request);
			});
		}

        #region Role management
        // Methods for managing Roles.

		public RoleEntity CreateDefaultRoleEntity()
		{
			// Works like CreateDefaultServiceAuth: nothing is put on the request, and the
			// service's default RoleEntity comes back through RoleEntityConverter.FromServices84.
			return RoleEntityConverter.FromServices84(Execute<WcfUserService.CreateDefaultRoleEntityRequest, WcfUserService.CreateDefaultRoleEntityResponse>(
			delegate(WcfUserService.CreateDefaultRoleEntityRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultRoleEntityRequest request)
			{
				return service.CreateDefaultRoleEntity(request);
			}).Response);
		}

		/// <summary>
		/// Converts roleEntity with RoleEntityConverter.ToServices84 for the request and converts
		/// the reply back with the same converter's FromServices84, so the save and the read share
		/// one mapping in both directions.
		/// </summary>
		public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
		{
			return RoleEntityConverter.FromServices84(Execute<WcfUserService.SaveRoleEntityRequest, WcfUserService.SaveRoleEntityResponse>(
			delegate(WcfUserService.SaveRoleEntityRequest request)
			{
				request.RoleEntity = RoleEntityConverter.ToServices84(roleEntity);
			},
			delegate(IWcfUserService service, WcfUserService.SaveRoleEntityRequest request)
			{
				return service.SaveRoleEntity(request);
			}).Response);
		}

		#endregion

		#region User management

		/// <summary>
		/// No arguments are sent; the default UntrustedCredentials built by the service is mapped
		/// back with UntrustedCredentialsConverter.FromServices84, the same converter used by the
		/// save and get methods for untrusted credentials.
		/// </summary>
		public UntrustedCredentials CreateDefaultUntrustedCredentials()
		{
			return UntrustedCredentialsConverter.FromServices84(Execute<WcfUserService.CreateDefaultUntrustedCredentialsRequest, WcfUserService.CreateDefaultUntrustedCredentialsResponse>(
			delegate(WcfUserService.CreateDefaultUntrustedCredentialsRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultUntrustedCredentialsRequest request)
			{
				return service.CreateDefaultUntrustedCredentials(request);
			}).Response);
		}

		/// <summary>
		/// Sends an empty request and maps the service's default User with
		/// UserConverter.FromServices84. The CreateDefaultUserFromUserType overloads further down
		/// send a user type and, optionally, a person id or credential.
		/// </summary>
		public User CreateDefaultUser()
		{
			return UserConverter.FromServices84(Execute<WcfUserService.CreateDefaultUserRequest, WcfUserService.CreateDefaultUserResponse>(
			delegate(WcfUserService.CreateDefaultUserRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultUserRequest request)
			{
				return service.CreateDefaultUser(request);
			}).Response);
		}

		/// <summary>
		/// The User is converted for the wire and the saved User from the reply is converted back;
		/// callers should keep the returned object rather than the one they passed in.
		/// </summary>
		public User SaveUser(User user)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.SaveUserRequest, WcfUserService.SaveUserResponse>(
			delegate(WcfUserService.SaveUserRequest request)
			{
				request.User = UserConverter.ToServices84(user);
			},
			delegate(IWcfUserService service, WcfUserService.SaveUserRequest request)
			{
				return service.SaveUser(request);
			}).Response);
		}

		/// <summary>
		/// Deletes by numeric id; the name-based variant is DeleteUserFromName. The reply is
		/// discarded, so nothing tells the caller whether a user with that id existed.
		/// </summary>
		public void DeleteUser(int userId)
		{
			Execute<WcfUserService.DeleteUserRequest, WcfUserService.DeleteUserResponse>(
			delegate(WcfUserService.DeleteUserRequest request)
			{
				request.UserId = userId;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteUserRequest request)
			{
				return service.DeleteUser(request);
			});
		}

		/// <summary>
		/// Only the Credential is converted; userId goes onto the request as is. The bool result is
		/// the reply's Response returned directly, with no converter in between.
		/// </summary>
		public bool SaveCredential(int userId, Credential credential)
		{
			return Execute<WcfUserService.SaveCredentialRequest, WcfUserService.SaveCredentialResponse>(
			delegate(WcfUserService.SaveCredentialRequest request)
			{
				request.UserId = userId;
				request.Credential = CredentialConverter.ToServices84(credential);
			},
			delegate(IWcfUserService service, WcfUserService.SaveCredentialRequest request)
			{
				return service.SaveCredential(request);
			}).Response;
		}

		/// <summary>
		/// credentialType is a plain string copied unchanged; nothing here checks it against
		/// GetCredentialTypes. The bool comes straight from the reply's Response.
		/// </summary>
		public bool DeleteCredential(int userId, string credentialType)
		{
			return Execute<WcfUserService.DeleteCredentialRequest, WcfUserService.DeleteCredentialResponse>(
			delegate(WcfUserService.DeleteCredentialRequest request)
			{
				request.UserId = userId;
				request.CredentialType = credentialType;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteCredentialRequest request)
			{
				return service.DeleteCredential(request);
			}).Response;
		}

		/// <summary>
		/// Both strings are copied to the request unchanged, and the returned array is whatever
		/// CredentialsGroupConverter.FromServices84 builds from the reply's Response array.
		/// </summary>
		public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
		{
			return CredentialsGroupConverter.FromServices84(Execute<WcfUserService.FindCredentialsGroupsRequest, WcfUserService.FindCredentialsGroupsResponse>(
			delegate(WcfUserService.FindCredentialsGroupsRequest request)
			{
				request.Type = type;
				request.SearchString = searchString;
			},
			delegate(IWcfUserService service, WcfUserService.FindCredentialsGroupsRequest request)
			{
				return service.FindCredentialsGroups(request);
			}).Response);
		}

		/// <summary>
		/// Sends the same two fields as FindCredentialsGroups but calls FindCredentialUsers, and
		/// returns a single CredentialsGroupUsers rather than an array.
		/// </summary>
		public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
		{
			return CredentialsGroupUsersConverter.FromServices84(Execute<WcfUserService.FindCredentialUsersRequest, WcfUserService.FindCredentialUsersResponse>(
			delegate(WcfUserService.FindCredentialUsersRequest request)
			{
				request.Type = type;
				request.SearchString = searchString;
			},
			delegate(IWcfUserService service, WcfUserService.FindCredentialUsersRequest request)
			{
				return service.FindCredentialUsers(request);
			}).Response);
		}

		/// <summary>
		/// Differs from FindCredentialUsers only in sending an exact GroupName instead of a
		/// SearchString; both map the reply with CredentialsGroupUsersConverter.FromServices84.
		/// </summary>
		public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
		{
			return CredentialsGroupUsersConverter.FromServices84(Execute<WcfUserService.GetCredentialUsersInGroupRequest, WcfUserService.GetCredentialUsersInGroupResponse>(
			delegate(WcfUserService.GetCredentialUsersInGroupRequest request)
			{
				request.Type = type;
				request.GroupName = groupName;
			},
			delegate(IWcfUserService service, WcfUserService.GetCredentialUsersInGroupRequest request)
			{
				return service.GetCredentialUsersInGroup(request);
			}).Response);
		}

		/// <summary>
		/// Reads one ServiceAuth by id; it uses the same converter as CreateDefaultServiceAuth and
		/// SaveServiceAuth, so objects from all three have the same shape.
		/// </summary>
		public ServiceAuth GetServiceAuth(int serviceAuthId)
		{
			return ServiceAuthConverter.FromServices84(Execute<WcfUserService.GetServiceAuthRequest, WcfUserService.GetServiceAuthResponse>(
			delegate(WcfUserService.GetServiceAuthRequest request)
			{
				request.ServiceAuthId = serviceAuthId;
			},
			delegate(IWcfUserService service, WcfUserService.GetServiceAuthRequest request)
			{
				return service.GetServiceAuth(request);
			}).Response);
		}

		/// <summary>
		/// Maps the reply with RoleConverter into a Role, not a RoleEntity; GetRoleEntity below
		/// uses RoleEntityConverter for the same kind of id lookup.
		/// </summary>
		public Role GetRole(int roleId)
		{
			return RoleConverter.FromServices84(Execute<WcfUserService.GetRoleRequest, WcfUserService.GetRoleResponse>(
			delegate(WcfUserService.GetRoleRequest request)
			{
				request.RoleId = roleId;
			},
			delegate(IWcfUserService service, WcfUserService.GetRoleRequest request)
			{
				return service.GetRole(request);
			}).Response);
		}

		/// <summary>
		/// Returns a RoleEntity, the type SaveRoleEntity accepts, so this is the read to pair with
		/// a later save.
		/// </summary>
		public RoleEntity GetRoleEntity(int roleEntityId)
		{
			return RoleEntityConverter.FromServices84(Execute<WcfUserService.GetRoleEntityRequest, WcfUserService.GetRoleEntityResponse>(
			delegate(WcfUserService.GetRoleEntityRequest request)
			{
				request.RoleEntityId = roleEntityId;
			},
			delegate(IWcfUserService service, WcfUserService.GetRoleEntityRequest request)
			{
				return service.GetRoleEntity(request);
			}).Response);
		}

		/// <summary>
		/// Sends both ids; for example DeleteRole(12, 3) puts 12 in RoleIdToDelete and 3 in
		/// ReplacingRoleId. Nothing here checks that the two differ or that either exists, and the
		/// reply is dropped.
		/// </summary>
		public void DeleteRole(int roleIdToDelete, int replacingRoleId)
		{
			Execute<WcfUserService.DeleteRoleRequest, WcfUserService.DeleteRoleResponse>(
			delegate(WcfUserService.DeleteRoleRequest request)
			{
				request.RoleIdToDelete = roleIdToDelete;
				request.ReplacingRoleId = replacingRoleId;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteRoleRequest request)
			{
				return service.DeleteRole(request);
			});
		}

		/// <summary>
		/// SoDomain is the alias for ZenreTix.Data, so the role type argument is a
		/// ZenreTix.Data.RoleType converted with RoleTypeConverter before it is sent.
		/// </summary>
		public SelectableMDOListItem[] GetAllRoles(SoDomain.RoleType roleType)
		{
			return SelectableMDOListItemConverter.FromServices84(Execute<WcfUserService.GetAllRolesRequest, WcfUserService.GetAllRolesResponse>(
			delegate(WcfUserService.GetAllRolesRequest request)
			{
				request.RoleType = RoleTypeConverter.ToServices84(roleType);
			},
			delegate(IWcfUserService service, WcfUserService.GetAllRolesRequest request)
			{
				return service.GetAllRoles(request);
			}).Response);
		}

		/// <summary>
		/// Same request shape and result converter as GetAllRoles; only the service operation
		/// called differs.
		/// </summary>
		public SelectableMDOListItem[] GetAllFunctionalRights(SoDomain.RoleType roleType)
		{
			return SelectableMDOListItemConverter.FromServices84(Execute<WcfUserService.GetAllFunctionalRightsRequest, WcfUserService.GetAllFunctionalRightsResponse>(
			delegate(WcfUserService.GetAllFunctionalRightsRequest request)
			{
				request.RoleType = RoleTypeConverter.ToServices84(roleType);
			},
			delegate(IWcfUserService service, WcfUserService.GetAllFunctionalRightsRequest request)
			{
				return service.GetAllFunctionalRights(request);
			}).Response);
		}

		/// <summary>
		/// Sends a role id, where GetAllFunctionalRights sends a role type; both return
		/// SelectableMDOListItem arrays through the same converter.
		/// </summary>
		public SelectableMDOListItem[] GetFunctionalRights(int roleId)
		{
			return SelectableMDOListItemConverter.FromServices84(Execute<WcfUserService.GetFunctionalRightsRequest, WcfUserService.GetFunctionalRightsResponse>(
			delegate(WcfUserService.GetFunctionalRightsRequest request)
			{
				request.RoleId = roleId;
			},
			delegate(IWcfUserService service, WcfUserService.GetFunctionalRightsRequest request)
			{
				return service.GetFunctionalRights(request);
			}).Response);
		}

		/// <summary>
		/// The id array is assigned to the request as the same array reference, with no conversion
		/// and no check here for null, empty or repeated ids. The reply is dropped.
		/// </summary>
		public void SetFunctionalRights(int roleId, int[] functionalRightIds)
		{
			Execute<WcfUserService.SetFunctionalRightsRequest, WcfUserService.SetFunctionalRightsResponse>(
			delegate(WcfUserService.SetFunctionalRightsRequest request)
			{
				request.RoleId = roleId;
				request.FunctionalRightIds = functionalRightIds;
			},
			delegate(IWcfUserService service, WcfUserService.SetFunctionalRightsRequest request)
			{
				return service.SetFunctionalRights(request);
			});
		}

		/// <summary>
		/// Only relationToOwner needs conversion; roleId, tableName and dataRightValue are copied
		/// to the request unchanged.
		/// </summary>
		public void SetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner, string dataRightValue)
		{
			Execute<WcfUserService.SetDataRightRequest, WcfUserService.SetDataRightResponse>(
			delegate(WcfUserService.SetDataRightRequest request)
			{
				request.RoleId = roleId;
				request.TableName = tableName;
				// RoleRelationToOwner is the type from ZenreTix.CRM.Services.Util, so it is
				// converted to the version 84 value before it goes on the request.
				request.RelationToOwner = RoleRelationToOwnerConverter.ToServices84(relationToOwner);
				request.DataRightValue = dataRightValue;
			},
			delegate(IWcfUserService service, WcfUserService.SetDataRightRequest request)
			{
				return service.SetDataRight(request);
			});
		}

		/// <summary>
		/// Sends the same role, table and relation fields as SetDataRight minus the value, and
		/// returns the reply's string Response directly.
		/// </summary>
		public string GetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner)
		{
			return Execute<WcfUserService.GetDataRightRequest, WcfUserService.GetDataRightResponse>(
			delegate(WcfUserService.GetDataRightRequest request)
			{
				request.RoleId = roleId;
				request.TableName = tableName;
				request.RelationToOwner = RoleRelationToOwnerConverter.ToServices84(relationToOwner);
			},
			delegate(IWcfUserService service, WcfUserService.GetDataRightRequest request)
			{
				return service.GetDataRight(request);
			}).Response;
		}

		/// <summary>
		/// Unlike GetDataRight, no relation is sent; the reply is turned into a StringDictionary by
		/// CustomConverters.FromServices84.
		/// </summary>
		public StringDictionary GetDataRights(int roleId, string tableName)
		{
			return CustomConverters.FromServices84(Execute<WcfUserService.GetDataRightsRequest, WcfUserService.GetDataRightsResponse>(
			delegate(WcfUserService.GetDataRightsRequest request)
			{
				request.RoleId = roleId;
				request.TableName = tableName;
			},
			delegate(IWcfUserService service, WcfUserService.GetDataRightsRequest request)
			{
				return service.GetDataRights(request);
			}).Response);
		}

		/// <summary>
		/// Like CreateDefaultRoleEntity, but the role type is converted and sent, so the service
		/// can build its default for that type.
		/// </summary>
		public RoleEntity CreateDefaultRoleEntityFromType(SoDomain.RoleType type)
		{
			return RoleEntityConverter.FromServices84(Execute<WcfUserService.CreateDefaultRoleEntityFromTypeRequest, WcfUserService.CreateDefaultRoleEntityFromTypeResponse>(
			delegate(WcfUserService.CreateDefaultRoleEntityFromTypeRequest request)
			{
				request.Type = RoleTypeConverter.ToServices84(type);
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultRoleEntityFromTypeRequest request)
			{
				return service.CreateDefaultRoleEntityFromType(request);
			}).Response);
		}
        /// <summary>
        /// Finds roles with a certain functional right.
        /// </summary>
        /// <param name="functionalRightName">Name of functional right</param>
        /// <returns>MDOListItem array with id and name of found roles</returns>
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            // Maps the reply with MDOListItemConverter, not the SelectableMDOListItemConverter
            // used by the other role list methods.
            return MDOListItemConverter.FromServices84(Execute<WcfUserService.FindRolesWithFunctionalRightRequest, WcfUserService.FindRolesWithFunctionalRightResponse>(
            delegate(WcfUserService.FindRolesWithFunctionalRightRequest request)
            {
                request.FunctionalRightName = functionalRightName;
            },
            delegate(IWcfUserService service, WcfUserService.FindRolesWithFunctionalRightRequest request)
            {
                return service.FindRolesWithFunctionalRight(request);
            }).Response);
        }

        /// <summary>
        /// Finds all roles with any or all of the specified functional rights.
        /// </summary>
        /// <param name="functionalRightNames">Names of functional rights</param>
        /// <returns>Ids of found roles</returns>
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            // The names array is sent as is, and the reply's int array is returned without
            // conversion.
            return Execute<WcfUserService.FindRolesWithFunctionalRightsRequest, WcfUserService.FindRolesWithFunctionalRightsResponse>(
            delegate(WcfUserService.FindRolesWithFunctionalRightsRequest request)
            {
                request.FunctionalRightNames = functionalRightNames;
            },
            delegate(IWcfUserService service, WcfUserService.FindRolesWithFunctionalRightsRequest request)
            {
                return service.FindRolesWithFunctionalRights(request);
            }).Response;
        }

        /// <summary>
        /// Finds all roles without any or all of the specified functional rights.
        /// </summary>
        /// <param name="functionalRightNames">Names of functional rights</param>
        /// <returns>Ids of found roles</returns>
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            // Mirrors FindRolesWithFunctionalRights in request and result; only the service
            // operation called differs.
            return Execute<WcfUserService.FindRolesWithoutFunctionalRightsRequest, WcfUserService.FindRolesWithoutFunctionalRightsResponse>(
            delegate(WcfUserService.FindRolesWithoutFunctionalRightsRequest request)
            {
                request.FunctionalRightNames = functionalRightNames;
            },
            delegate(IWcfUserService service, WcfUserService.FindRolesWithoutFunctionalRightsRequest request)
            {
                return service.FindRolesWithoutFunctionalRights(request);
            }).Response;
        }

        #endregion Role management

		/// <summary>
		/// The lookup by id; GetUserFromName below looks up by user name and returns the same User
		/// type through the same converter.
		/// </summary>
		public User GetUser(int userId)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.GetUserRequest, WcfUserService.GetUserResponse>(
				delegate(WcfUserService.GetUserRequest request)
				{
					request.UserId = userId;
				},
				delegate(IWcfUserService service, WcfUserService.GetUserRequest request)
				{
					return service.GetUser(request);
				}).Response);
		}

		/// <summary>
		/// userName is sent unchanged; nothing here trims it or checks it for null or empty.
		/// </summary>
		public User GetUserFromName(string userName)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.GetUserFromNameRequest, WcfUserService.GetUserFromNameResponse>(
			delegate(WcfUserService.GetUserFromNameRequest request)
			{
				request.UserName = userName;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserFromNameRequest request)
			{
				return service.GetUserFromName(request);
			}).Response);
		}

		/// <summary>
		/// Sends the name alongside the converted User, so the service receives both in one
		/// request, and the saved User comes back through UserConverter.
		/// </summary>
		public User SaveUserFromName(string userName, User user)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.SaveUserFromNameRequest, WcfUserService.SaveUserFromNameResponse>(
			delegate(WcfUserService.SaveUserFromNameRequest request)
			{
				request.UserName = userName;
				request.User = UserConverter.ToServices84(user);
			},
			delegate(IWcfUserService service, WcfUserService.SaveUserFromNameRequest request)
			{
				return service.SaveUserFromName(request);
			}).Response);
		}

		/// <summary>
		/// Name-based counterpart of DeleteUser; the reply is dropped.
		/// </summary>
		public void DeleteUserFromName(string userName)
		{
			Execute<WcfUserService.DeleteUserFromNameRequest, WcfUserService.DeleteUserFromNameResponse>(
			delegate(WcfUserService.DeleteUserFromNameRequest request)
			{
				request.UserName = userName;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteUserFromNameRequest request)
			{
				return service.DeleteUserFromName(request);
			});
		}

		/// <summary>
		/// No fields are sent; the result array is built from the reply's Response by
		/// CredentialTypeConverter.FromServices84.
		/// </summary>
		public CredentialType[] GetCredentialTypes()
		{
			return CredentialTypeConverter.FromServices84(Execute<WcfUserService.GetCredentialTypesRequest, WcfUserService.GetCredentialTypesResponse>(
			delegate(WcfUserService.GetCredentialTypesRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.GetCredentialTypesRequest request)
			{
				return service.GetCredentialTypes(request);
			}).Response);
		}

		/// <summary>
		/// The credential type is a plain string while the credentials object is converted. Nothing
		/// is returned from the reply.
		/// </summary>
		public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
		{
			Execute<WcfUserService.SaveUntrustedCredentialsRequest, WcfUserService.SaveUntrustedCredentialsResponse>(
			delegate(WcfUserService.SaveUntrustedCredentialsRequest request)
			{
				request.Type = type;
				request.Credentials = UntrustedCredentialsConverter.ToServices84(credentials);
			},
			delegate(IWcfUserService service, WcfUserService.SaveUntrustedCredentialsRequest request)
			{
				return service.SaveUntrustedCredentials(request);
			});
		}

		/// <summary>
		/// Returns an array, since several untrusted credentials can come back for one type.
		/// </summary>
		public UntrustedCredentials[] GetUntrustedCredentials(string type)
		{
			return UntrustedCredentialsConverter.FromServices84(Execute<WcfUserService.GetUntrustedCredentialsRequest, WcfUserService.GetUntrustedCredentialsResponse>(
			delegate(WcfUserService.GetUntrustedCredentialsRequest request)
			{
				request.Type = type;
			},
			delegate(IWcfUserService service, WcfUserService.GetUntrustedCredentialsRequest request)
			{
				return service.GetUntrustedCredentials(request);
			}).Response);
		}

		/// <summary>
		/// Adds an associate id to the request shape of GetUntrustedCredentials.
		/// </summary>
		public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
		{
			return UntrustedCredentialsConverter.FromServices84(Execute<WcfUserService.GetUntrustedCredentialsForAssociateRequest, WcfUserService.GetUntrustedCredentialsForAssociateResponse>(
			delegate(WcfUserService.GetUntrustedCredentialsForAssociateRequest request)
			{
				request.AssociateId = associateId;
				request.Type = type;
			},
			delegate(IWcfUserService service, WcfUserService.GetUntrustedCredentialsForAssociateRequest request)
			{
				return service.GetUntrustedCredentialsForAssociate(request);
			}).Response);
		}

		/// <summary>
		/// Adds an associate id to the request shape of SaveUntrustedCredentials; the credentials
		/// object is converted the same way.
		/// </summary>
		public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
		{
			Execute<WcfUserService.SaveUntrustedCredentialsForAssociateRequest, WcfUserService.SaveUntrustedCredentialsForAssociateResponse>(
			delegate(WcfUserService.SaveUntrustedCredentialsForAssociateRequest request)
			{
				request.AssociateId = associateId;
				request.Type = type;
				request.Credentials = UntrustedCredentialsConverter.ToServices84(credentials);
			},
			delegate(IWcfUserService service, WcfUserService.SaveUntrustedCredentialsForAssociateRequest request)
			{
				return service.SaveUntrustedCredentialsForAssociate(request);
			});
		}

		/// <summary>
		/// Sends type and publicValue as plain strings; no converter is involved, and no result is
		/// read.
		/// </summary>
		public void RemoveUntrustedCredentials(string type, string publicValue)
		{
			Execute<WcfUserService.RemoveUntrustedCredentialsRequest, WcfUserService.RemoveUntrustedCredentialsResponse>(
			delegate(WcfUserService.RemoveUntrustedCredentialsRequest request)
			{
				request.Type = type;
				request.PublicValue = publicValue;
			},
			delegate(IWcfUserService service, WcfUserService.RemoveUntrustedCredentialsRequest request)
			{
				return service.RemoveUntrustedCredentials(request);
			});
		}

		/// <summary>
		/// Same as RemoveUntrustedCredentials with an associate id added in front.
		/// </summary>
		public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
		{
			Execute<WcfUserService.RemoveUntrustedCredentialsForAssociateRequest, WcfUserService.RemoveUntrustedCredentialsForAssociateResponse>(
			delegate(WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request)
			{
				request.AssociateId = associateId;
				request.Type = type;
				request.PublicValue = publicValue;
			},
			delegate(IWcfUserService service, WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request)
			{
				return service.RemoveUntrustedCredentialsForAssociate(request);
			});
		}

		/// <summary>
		/// All five arguments are copied unchanged, the password included, as plain request fields.
		/// The int result is the reply's Response, returned directly.
		/// </summary>
		public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
		{
			return Execute<WcfUserService.CreateExternalUserRequest, WcfUserService.CreateExternalUserResponse>(
			delegate(WcfUserService.CreateExternalUserRequest request)
			{
				request.PersonId = personId;
				request.UserName = userName;
				request.Password = password;
				request.RoleId = roleId;
				request.IsActive = isActive;
			},
			delegate(IWcfUserService service, WcfUserService.CreateExternalUserRequest request)
			{
				return service.CreateExternalUser(request);
			}).Response;
		}

		/// <summary>
		/// Takes an associate id, not the person id given to CreateExternalUser; the reply is
		/// dropped.
		/// </summary>
		public void DeleteExternalUser(int associateId)
		{
			Execute<WcfUserService.DeleteExternalUserRequest, WcfUserService.DeleteExternalUserResponse>(
			delegate(WcfUserService.DeleteExternalUserRequest request)
			{
				request.AssociateId = associateId;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteExternalUserRequest request)
			{
				return service.DeleteExternalUser(request);
			});
		}

		/// <summary>
		/// Every argument is copied to the request on each call, so the service receives all of
		/// them together; only the modification value is converted.
		/// </summary>
		public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.CRM.Services.Util.ExternalUserInfoModification externalUserInfoModification)
		{
			Execute<WcfUserService.SetExternalUserInfoRequest, WcfUserService.SetExternalUserInfoResponse>(
			delegate(WcfUserService.SetExternalUserInfoRequest request)
			{
				request.AssociateId = associateId;
				request.UserName = userName;
				request.Password = password;
				request.IsActive = isActive;
				request.RoleId = roleId;
				request.ExternalUserInfoModification = ExternalUserInfoModificationConverter.ToServices84(externalUserInfoModification);
			},
			delegate(IWcfUserService service, WcfUserService.SetExternalUserInfoRequest request)
			{
				return service.SetExternalUserInfo(request);
			});
		}

		/// <summary>
		/// The string result is the reply's Response as sent back by the service, returned without
		/// change.
		/// </summary>
		public string GenerateNewPasswordForExternalUser(string associateName)
		{
			return Execute<WcfUserService.GenerateNewPasswordForExternalUserRequest, WcfUserService.GenerateNewPasswordForExternalUserResponse>(
			delegate(WcfUserService.GenerateNewPasswordForExternalUserRequest request)
			{
				request.AssociateName = associateName;
			},
			delegate(IWcfUserService service, WcfUserService.GenerateNewPasswordForExternalUserRequest request)
			{
				return service.GenerateNewPasswordForExternalUser(request);
			}).Response;
		}

		/// <summary>
		/// Sends the associate id with the old and new passwords and returns the service's bool
		/// unchanged.
		/// </summary>
		public bool ChangePassword(int associateId, string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangePasswordRequest, WcfUserService.ChangePasswordResponse>(
			delegate(WcfUserService.ChangePasswordRequest request)
			{
				request.AssociateId = associateId;
				request.OldPassword = oldPassword;
				request.NewPassword = newPassword;
			},
			delegate(IWcfUserService service, WcfUserService.ChangePasswordRequest request)
			{
				return service.ChangePassword(request);
			}).Response;
		}

		/// <summary>
		/// Returns an array. The UserConverter.FromServices84 overload is chosen at compile time
		/// from the Response type, so this call maps an array while GetUser maps one User.
		/// </summary>
		public User[] GetUserFromPersonId(int personId)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.GetUserFromPersonIdRequest, WcfUserService.GetUserFromPersonIdResponse>(
			delegate(WcfUserService.GetUserFromPersonIdRequest request)
			{
				request.PersonId = personId;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserFromPersonIdRequest request)
			{
				return service.GetUserFromPersonId(request);
			}).Response);
		}

		/// <summary>
		/// The license UserType is converted with UserTypeConverter and sent with the person id;
		/// the default User built by the service comes back through UserConverter.
		/// </summary>
		public User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType userType, int personId)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest, WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse>(
			delegate(WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request)
			{
				request.UserType = UserTypeConverter.ToServices84(userType);
				request.PersonId = personId;
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request)
			{
				return service.CreateDefaultUserFromUserTypeAndPersonId(request);
			}).Response);
		}

		/// <summary>
		/// Same as CreateDefaultUserFromUserTypeAndPersonId without a person id.
		/// </summary>
		public User CreateDefaultUserFromUserType(ZenreTix.License.UserType userType)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.CreateDefaultUserFromUserTypeRequest, WcfUserService.CreateDefaultUserFromUserTypeResponse>(
			delegate(WcfUserService.CreateDefaultUserFromUserTypeRequest request)
			{
				request.UserType = UserTypeConverter.ToServices84(userType);
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultUserFromUserTypeRequest request)
			{
				return service.CreateDefaultUserFromUserType(request);
			}).Response);
		}

		/// <summary>
		/// The id goes out unchanged, and as with GetUserFromPersonId the reply is mapped as an
		/// array of User.
		/// </summary>
		public User[] GetUserFromEjUserId(int ejUserId)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.GetUserFromEjUserIdRequest, WcfUserService.GetUserFromEjUserIdResponse>(
			delegate(WcfUserService.GetUserFromEjUserIdRequest request)
			{
				request.EjUserId = ejUserId;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserFromEjUserIdRequest request)
			{
				return service.GetUserFromEjUserId(request);
			}).Response);
		}

		/// <summary>
		/// Identifies the associate by name rather than id; the bool from the reply is returned as
		/// is.
		/// </summary>
		public bool SetPasswordFromName(string associateName, string password)
		{
			return Execute<WcfUserService.SetPasswordFromNameRequest, WcfUserService.SetPasswordFromNameResponse>(
			delegate(WcfUserService.SetPasswordFromNameRequest request)
			{
				request.AssociateName = associateName;
				request.Password = password;
			},
			delegate(IWcfUserService service, WcfUserService.SetPasswordFromNameRequest request)
			{
				return service.SetPasswordFromName(request);
			}).Response;
		}

		/// <summary>
		/// Id-based counterpart of SetPasswordFromName; both return the service's bool unchanged.
		/// </summary>
		public bool SetPassword(int associateId, string password)
		{
			return Execute<WcfUserService.SetPasswordRequest, WcfUserService.SetPasswordResponse>(
			delegate(WcfUserService.SetPasswordRequest request)
			{
				request.AssociateId = associateId;
				request.Password = password;
			},
			delegate(IWcfUserService service, WcfUserService.SetPasswordRequest request)
			{
				return service.SetPassword(request);
			}).Response;
		}

		/// <summary>
		/// No associate id or name is sent, only the two passwords, so the service must determine
		/// whose password changes.
		/// </summary>
		public bool ChangeOwnPassword(string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangeOwnPasswordRequest, WcfUserService.ChangeOwnPasswordResponse>(
			delegate(WcfUserService.ChangeOwnPasswordRequest request)
			{
				request.OldPassword = oldPassword;
				request.NewPassword = newPassword;
			},
			delegate(IWcfUserService service, WcfUserService.ChangeOwnPasswordRequest request)
			{
				return service.ChangeOwnPassword(request);
			}).Response;
		}

		/// <summary>
		/// Name-based form of ChangePassword, with the same old and new password fields.
		/// </summary>
		public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangePasswordFromNameRequest, WcfUserService.ChangePasswordFromNameResponse>(
			delegate(WcfUserService.ChangePasswordFromNameRequest request)
			{
				request.AssociateName = associateName;
				request.OldPassword = oldPassword;
				request.NewPassword = newPassword;
			},
			delegate(IWcfUserService service, WcfUserService.ChangePasswordFromNameRequest request)
			{
				return service.ChangePasswordFromName(request);
			}).Response;
		}

		/// <summary>
		/// Sends all four arguments, converting the user type, and returns only a bool;
		/// IsUserNameValidWithReason sends the same fields and returns a UserValidationResult
		/// instead.
		/// </summary>
		public bool IsUserNameValid(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			return Execute<WcfUserService.IsUserNameValidRequest, WcfUserService.IsUserNameValidResponse>(
			delegate(WcfUserService.IsUserNameValidRequest request)
			{
				request.AssociateId = associateId;
				request.Type = UserTypeConverter.ToServices84(type);
				request.PersonId = personId;
				request.UserName = userName;
			},
			delegate(IWcfUserService service, WcfUserService.IsUserNameValidRequest request)
			{
				return service.IsUserNameValid(request);
			}).Response;
		}

		/// <summary>
		/// Same request fields as IsUserNameValid with a password in place of the user name; the
		/// bool comes straight from the reply.
		/// </summary>
		public bool IsPasswordValid(int associateId, ZenreTix.License.UserType type, int personId, string password)
		{
			return Execute<WcfUserService.IsPasswordValidRequest, WcfUserService.IsPasswordValidResponse>(
			delegate(WcfUserService.IsPasswordValidRequest request)
			{
				request.AssociateId = associateId;
				request.Type = UserTypeConverter.ToServices84(type);
				request.PersonId = personId;
				request.Password = password;
			},
			delegate(IWcfUserService service, WcfUserService.IsPasswordValidRequest request)
			{
				return service.IsPasswordValid(request);
			}).Response;
		}

		/// <summary>
		/// The string result is the reply's Response, returned unchanged.
		/// </summary>
		public string SetGeneratedPassword(int associateId)
		{
			return Execute<WcfUserService.SetGeneratedPasswordRequest, WcfUserService.SetGeneratedPasswordResponse>(
			delegate(WcfUserService.SetGeneratedPasswordRequest request)
			{
				request.AssociateId = associateId;
			},
			delegate(IWcfUserService service, WcfUserService.SetGeneratedPasswordRequest request)
			{
				return service.SetGeneratedPassword(request);
			}).Response;
		}

		/// <summary>
		/// Name-based counterpart of SetGeneratedPassword.
		/// </summary>
		public string SetGeneratedPasswordFromName(string associateName)
		{
			return Execute<WcfUserService.SetGeneratedPasswordFromNameRequest, WcfUserService.SetGeneratedPasswordFromNameResponse>(
			delegate(WcfUserService.SetGeneratedPasswordFromNameRequest request)
			{
				request.AssociateName = associateName;
			},
			delegate(IWcfUserService service, WcfUserService.SetGeneratedPasswordFromNameRequest request)
			{
				return service.SetGeneratedPasswordFromName(request);
			}).Response;
		}

		/// <summary>
		/// Same four request fields as IsPasswordValid, but the reply is mapped with
		/// UserValidationResultConverter instead of being returned as a bool.
		/// </summary>
		public UserValidationResult IsPasswordValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string password)
		{
			return UserValidationResultConverter.FromServices84(Execute<WcfUserService.IsPasswordValidWithReasonRequest, WcfUserService.IsPasswordValidWithReasonResponse>(
			delegate(WcfUserService.IsPasswordValidWithReasonRequest request)
			{
				request.AssociateId = associateId;
				request.Type = UserTypeConverter.ToServices84(type);
				request.PersonId = personId;
				request.Password = password;
			},
			delegate(IWcfUserService service, WcfUserService.IsPasswordValidWithReasonRequest request)
			{
				return service.IsPasswordValidWithReason(request);
			}).Response);
		}

		/// <summary>
		/// Same request fields as IsUserNameValid; the reply is mapped with
		/// UserValidationResultConverter.
		/// </summary>
		public UserValidationResult IsUserNameValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			return UserValidationResultConverter.FromServices84(Execute<WcfUserService.IsUserNameValidWithReasonRequest, WcfUserService.IsUserNameValidWithReasonResponse>(
			delegate(WcfUserService.IsUserNameValidWithReasonRequest request)
			{
				request.AssociateId = associateId;
				request.Type = UserTypeConverter.ToServices84(type);
				request.PersonId = personId;
				request.UserName = userName;
			},
			delegate(IWcfUserService service, WcfUserService.IsUserNameValidWithReasonRequest request)
			{
				return service.IsUserNameValidWithReason(request);
			}).Response);
		}

		/// <summary>
		/// Both arguments are converted, the User with UserConverter and the target type with
		/// UserTypeConverter, and the User the service returns is mapped back.
		/// </summary>
		public User ChangeUserType(User user, ZenreTix.License.UserType userType)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.ChangeUserTypeRequest, WcfUserService.ChangeUserTypeResponse>(
			delegate(WcfUserService.ChangeUserTypeRequest request)
			{
				request.User = UserConverter.ToServices84(user);
				request.UserType = UserTypeConverter.ToServices84(userType);
			},
			delegate(IWcfUserService service, WcfUserService.ChangeUserTypeRequest request)
			{
				return service.ChangeUserType(request);
			}).Response);
		}

		/// <summary>
		/// Only the user type is converted; the contact id and the three credential strings are
		/// copied unchanged.
		/// </summary>
		public User CreateDefaultUserFromUserTypeAndCredential(ZenreTix.License.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
		{
			return UserConverter.FromServices84(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest, WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse>(
			delegate(WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request)
			{
				request.UserType = UserTypeConverter.ToServices84(userType);
				request.ContactId = contactId;
				request.CredentialType = credentialType;
				request.CredentialValue = credentialValue;
				request.CredentialDisplayValue = credentialDisplayValue;
			},
			delegate(IWcfUserService service, WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request)
			{
				return service.CreateDefaultUserFromUserTypeAndCredential(request);
			}).Response);
		}

		/// <summary>
		/// Sends the same four fields as IsUserNameValid but returns the service's string result
		/// directly.
		/// </summary>
		public string GetValidUserName(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			return Execute<WcfUserService.GetValidUserNameRequest, WcfUserService.GetValidUserNameResponse>(
			delegate(WcfUserService.GetValidUserNameRequest request)
			{
				request.AssociateId = associateId;
				request.Type = UserTypeConverter.ToServices84(type);
				request.PersonId = personId;
				request.UserName = userName;
			},
			delegate(IWcfUserService service, WcfUserService.GetValidUserNameRequest request)
			{
				return service.GetValidUserName(request);
			}).Response;
		}

		/// <summary>
		/// Only the associate id is sent; the reply is dropped.
		/// </summary>
		public void RemoveLicenses(int associateId)
		{
			Execute<WcfUserService.RemoveLicensesRequest, WcfUserService.RemoveLicensesResponse>(
			delegate(WcfUserService.RemoveLicensesRequest request)
			{
				request.AssociateId = associateId;
			},
			delegate(IWcfUserService service, WcfUserService.RemoveLicensesRequest request)
			{
				return service.RemoveLicenses(request);
			});
		}

		/// <summary>
		/// The retired flag is sent as given, so the same call can set or clear it; no result is
		/// read.
		/// </summary>
		public void MakeRetired(int associateId, bool retired)
		{
			Execute<WcfUserService.MakeRetiredRequest, WcfUserService.MakeRetiredResponse>(
			delegate(WcfUserService.MakeRetiredRequest request)
			{
				request.AssociateId = associateId;
				request.Retired = retired;
			},
			delegate(IWcfUserService service, WcfUserService.MakeRetiredRequest request)
			{
				return service.MakeRetired(request);
			});
		}

		/// <summary>
		/// Sends only the contact id; the reply is dropped.
		/// </summary>
		public void AddOwnerContact(int contactId)
		{
			Execute<WcfUserService.AddOwnerContactRequest, WcfUserService.AddOwnerContactResponse>(
			delegate(WcfUserService.AddOwnerContactRequest request)
			{
				request.ContactId = contactId;
			},
			delegate(IWcfUserService service, WcfUserService.AddOwnerContactRequest request)
			{
				return service.AddOwnerContact(request);
			});
		}

		/// <summary>
		/// Counterpart of AddOwnerContact with the same single-field request.
		/// </summary>
		public void RemoveOwnerContact(int contactId)
		{
			Execute<WcfUserService.RemoveOwnerContactRequest, WcfUserService.RemoveOwnerContactResponse>(
			delegate(WcfUserService.RemoveOwnerContactRequest request)
			{
				request.ContactId = contactId;
			},
			delegate(IWcfUserService service, WcfUserService.RemoveOwnerContactRequest request)
			{
				return service.RemoveOwnerContact(request);
			});
		}

		/// <summary>
		/// The phone and email arrays are assigned to the request as the same references, while the
		/// user type and credential are converted. ResolvedUserConverter maps the reply.
		/// </summary>
		public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.License.UserType userType, Credential credential)
		{
			return ResolvedUserConverter.FromServices84(Execute<WcfUserService.ResolveUserFromInfoRequest, WcfUserService.ResolveUserFromInfoResponse>(
			delegate(WcfUserService.ResolveUserFromInfoRequest request)
			{
				request.ContactId = contactId;
				request.PersonName = personName;
				request.PhoneNumbers = phoneNumbers;
				request.Emails = emails;
				request.UserType = UserTypeConverter.ToServices84(userType);
				request.Credential = CredentialConverter.ToServices84(credential);
			},
			delegate(IWcfUserService service, WcfUserService.ResolveUserFromInfoRequest request)
			{
				return service.ResolveUserFromInfo(request);
			}).Response);
		}

		#region UserGroup management

		/// <summary>
		/// Fetches one group by id; GetUserGroupList fetches several at once, through the same
		/// converter.
		/// </summary>
		public UserGroup GetUserGroup(int userGroupId)
		{
			return UserGroupConverter.FromServices84(Execute<WcfUserService.GetUserGroupRequest, WcfUserService.GetUserGroupResponse>(
			delegate(WcfUserService.GetUserGroupRequest request)
			{
				request.UserGroupId = userGroupId;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserGroupRequest request)
			{
				return service.GetUserGroup(request);
			}).Response);
		}

		/// <summary>
		/// Converts the group for the request and maps the saved group back; the returned object
		/// comes from the reply.
		/// </summary>
		public UserGroup SaveUserGroup(UserGroup userGroup)
		{
			return UserGroupConverter.FromServices84(Execute<WcfUserService.SaveUserGroupRequest, WcfUserService.SaveUserGroupResponse>(
			delegate(WcfUserService.SaveUserGroupRequest request)
			{
				request.UserGroup = UserGroupConverter.ToServices84(userGroup);
			},
			delegate(IWcfUserService service, WcfUserService.SaveUserGroupRequest request)
			{
				return service.SaveUserGroup(request);
			}).Response);
		}

		/// <summary>
		/// includeDeleted is sent as given; the reply array is mapped by
		/// UserGroupConverter.FromServices84.
		/// </summary>
		public UserGroup[] GetAllUserGroups(bool includeDeleted)
		{
			return UserGroupConverter.FromServices84(Execute<WcfUserService.GetAllUserGroupsRequest, WcfUserService.GetAllUserGroupsResponse>(
			delegate(WcfUserService.GetAllUserGroupsRequest request)
			{
				request.IncludeDeleted = includeDeleted;
			},
			delegate(IWcfUserService service, WcfUserService.GetAllUserGroupsRequest request)
			{
				return service.GetAllUserGroups(request);
			}).Response);
		}

		/// <summary>
		/// Sends an empty request and maps the group the service builds.
		/// </summary>
		public UserGroup CreateUserGroup()
		{
			return UserGroupConverter.FromServices84(Execute<WcfUserService.CreateUserGroupRequest, WcfUserService.CreateUserGroupResponse>(
			delegate(WcfUserService.CreateUserGroupRequest request)
			{
			},
			delegate(IWcfUserService service, WcfUserService.CreateUserGroupRequest request)
			{
				return service.CreateUserGroup(request);
			}).Response);
		}

		/// <summary>
		/// Sends both ids; for example DeleteUserGroup(5, 2) puts 5 in UserGroupToDelete and 2 in
		/// UserGroupToMoveTo. The reply is dropped.
		/// </summary>
		public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
		{
			Execute<WcfUserService.DeleteUserGroupRequest, WcfUserService.DeleteUserGroupResponse>(
			delegate(WcfUserService.DeleteUserGroupRequest request)
			{
				request.UserGroupToDelete = userGroupToDelete;
				request.UserGroupToMoveTo = userGroupToMoveTo;
			},
			delegate(IWcfUserService service, WcfUserService.DeleteUserGroupRequest request)
			{
				return service.DeleteUserGroup(request);
			});
		}

		/// <summary>
		/// The id array is assigned to the request unchanged, and the result is mapped as an array
		/// of UserGroup.
		/// </summary>
		public UserGroup[] GetUserGroupList(int[] userGroupIds)
		{
			return UserGroupConverter.FromServices84(Execute<WcfUserService.GetUserGroupListRequest, WcfUserService.GetUserGroupListResponse>(
			delegate(WcfUserService.GetUserGroupListRequest request)
			{
				request.UserGroupIds = userGroupIds;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserGroupListRequest request)
			{
				return service.GetUserGroupList(request);
			}).Response);
		}

		#endregion UserGroup management

		#region UserInfo management

		/// <summary>
		/// Fetches one UserInfo by id, mapped by UserInfoConverter.FromServices84.
		/// </summary>
		public UserInfo GetUserInfo(int userInfoId)
		{
			return UserInfoConverter.FromServices84(Execute<WcfUserService.GetUserInfoRequest, WcfUserService.GetUserInfoResponse>(
			delegate(WcfUserService.GetUserInfoRequest request)
			{
				request.UserInfoId = userInfoId;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserInfoRequest request)
			{
				return service.GetUserInfo(request);
			}).Response);
		}

		/// <summary>
		/// Array form of GetUserInfo: the id array goes out as is and the reply array is mapped by
		/// the same converter.
		/// </summary>
		public UserInfo[] GetUserInfoList(int[] userInfoIds)
		{
			return UserInfoConverter.FromServices84(Execute<WcfUserService.GetUserInfoListRequest, WcfUserService.GetUserInfoListResponse>(
			delegate(WcfUserService.GetUserInfoListRequest request)
			{
				request.UserInfoIds = userInfoIds;
			},
			delegate(IWcfUserService service, WcfUserService.GetUserInfoListRequest request)
			{
				return service.GetUserInfoList(request);
			}).Response);
		}

		#endregion UserInfo management

		#endregion User management

		#region Methods not supported in 8.4

		/// <summary>
		/// This method and the rest of the region throw NotSupportedException at once without
		/// contacting the service, so callers using this proxy must catch it or avoid these calls.
		/// </summary>
		public bool CanChangePassword(int associateId)
		{
			throw new NotSupportedException();
		}

		public CommandResult ExecuteUserCommand(string commandName, SoDomain.CommandActionResult actionResult, User user)
		{
			throw new NotSupportedException();
		}

		public CustomCommand[] GetUserCommands(User user)
		{
			throw new NotSupportedException();
		}

		public CredentialType[] GetCredentialTypesForUserType(ZenreTix.License.UserType userType)
		{
			throw new NotSupportedException();
		}

        /// <summary>
        /// The access gateway methods in this group send no request and throw immediately, whatever
        /// the arguments.
        /// </summary>
        public AccessGatewayInfo GetAccessGatewayInfo()
        {
            throw new NotSupportedException();
        }

        public AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
        {
            throw new NotSupportedException();
        }

        public AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
        {
            throw new NotSupportedException();
        }

        public bool CheckAccessGatewayRegistration()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The external token methods also throw immediately; tokenManagementInfo and key are not
        /// read.
        /// </summary>
        public string SaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            throw new NotSupportedException();
        }

        public string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            throw new NotSupportedException();
        }

        public TokenManagementInfo GetExternalTokens(string key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws before associateId is used, so no password change types can be obtained through
        /// this proxy.
        /// </summary>
        public SoDomain.ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
        {
            throw new NotSupportedException();
        }

        public OperationResult SendChangePasswordEMail(int associateId)
        {
            throw new NotSupportedException();
        }

		/// <summary>
		/// Neither appToken nor includeCsSession is read; the call throws immediately.
		/// </summary>
		public string GetAccessToken(string appToken, bool includeCsSession)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The user-name helpers and the checks after them throw immediately without reading their
		/// arguments.
		/// </summary>
		public string GetValidUserNameForNewUser(User user)
		{
			throw new NotSupportedException();
		}

		public string GetDefaultAssociateUserName(User user)
		{
			throw new NotSupportedException();
		}

		public bool IsNickNameUnique(int associateId, string nickName)
		{
			throw new NotSupportedException();
		}

		public StringDictionary ValidateUser(User user)
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
