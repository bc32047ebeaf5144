/*
 * Defines the response messages for a set of user, credential and password operations exposed over
 * WCF, one class per operation, each derived from SoWcfResponse. Every class is a wrapped message
 * contract whose wrapper element is the operation name plus "Response", all in one shared
 * namespace. Operations that return a value carry it in a single body member named Response at
 * order 0, while operations with no result add no members and carry only what the base class
 * defines. Each class pairs an empty constructor with one that forwards a time-zone header to the
 * base constructor and, where there is a result, stores it.
 */
using System.ServiceModel;
using System.Web.Services;
using ZenreTix;
using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Wcf.WcfUserService;

namespace ZenreTix.Services87.Wcf
{
    namespace WcfUserService
    {
        #region Message Class FindRolesWithoutFunctionalRights

        /// <summary>
        /// Because IsWrapped is true, the body members are serialized inside one element named by
        /// WrapperName in WrapperNamespace, so renaming the wrapper or changing the namespace
        /// changes the XML shape that existing clients parse.
        /// </summary>
        [MessageContract (WrapperName = "FindRolesWithoutFunctionalRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class FindRolesWithoutFunctionalRightsResponse : SoWcfResponse
        {
            /// <summary>
            /// The namespace on the body member must match the one clients expect for the Response
            /// element; Order 0 puts it first in the wrapper, which only starts to matter if
            /// another body member is added.
            /// </summary>
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public int[] Response;

            /// <summary>
            /// The empty constructor leaves Response null, so code that reads a message built this
            /// way must allow for a missing array.
            /// </summary>
            public FindRolesWithoutFunctionalRightsResponse() {}

            /// <summary>
            /// The header goes to the base constructor first and the array is then stored by
            /// reference, so changes the caller later makes to that array show up in this message.
            /// </summary>
            public FindRolesWithoutFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class GetUser

        /// <summary>
        /// Same shape as the role response but with a single User object as the body, which the
        /// empty constructor leaves null.
        /// </summary>
        [MessageContract (WrapperName = "GetUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetUserResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public User Response;

            public GetUserResponse() {}

            public GetUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class GetUserFromName

        /// <summary>
        /// Lookup by name returns the same User type as lookup by id, so both responses serialize
        /// the body identically apart from the wrapper name.
        /// </summary>
        [MessageContract (WrapperName = "GetUserFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetUserFromNameResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public User Response;

            public GetUserFromNameResponse() {}

            public GetUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class SaveUserFromName

        /// <summary>
        /// The save operation returns a User body, so clients receive the stored user back in the
        /// reply rather than only a success signal.
        /// </summary>
        [MessageContract (WrapperName = "SaveUserFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveUserFromNameResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public User Response;

            public SaveUserFromNameResponse() {}

            public SaveUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class DeleteUserFromName

        /// <summary>
        /// No body member is declared, so apart from whatever SoWcfResponse contributes, the reply
        /// is an empty wrapper whose arrival signals that the delete completed.
        /// </summary>
        [MessageContract (WrapperName = "DeleteUserFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class DeleteUserFromNameResponse : SoWcfResponse
        {
            public DeleteUserFromNameResponse() {}

            /// <summary>
            /// Only the time-zone header is passed on, because there is no result value to store.
            /// </summary>
            public DeleteUserFromNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class GetCredentialTypes

        /// <summary>
        /// Carries an array of CredentialType; a null array and an empty array are different values
        /// here, since the empty constructor yields null.
        /// </summary>
        [MessageContract (WrapperName = "GetCredentialTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetCredentialTypesResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public CredentialType[] Response;

            public GetCredentialTypesResponse() {}

            public GetCredentialTypesResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class GetCredentialTypesForUserType

        /// <summary>
        /// Identical in shape to the credential-type list response, differing only in its wrapper
        /// name, which identifies the filtered operation on the wire.
        /// </summary>
        [MessageContract (WrapperName = "GetCredentialTypesForUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetCredentialTypesForUserTypeResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public CredentialType[] Response;

            public GetCredentialTypesForUserTypeResponse() {}

            public GetCredentialTypesForUserTypeResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class SaveUntrustedCredentials

        /// <summary>
        /// An empty reply like the delete response; success is signalled only by the wrapper
        /// arriving with the base content.
        /// </summary>
        [MessageContract (WrapperName = "SaveUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveUntrustedCredentialsResponse : SoWcfResponse
        {
            public SaveUntrustedCredentialsResponse() {}

            public SaveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class GetUntrustedCredentials

        /// <summary>
        /// Holds an array of UntrustedCredentials as the single ordered body member, stored by
        /// reference by the second constructor.
        /// </summary>
        [MessageContract (WrapperName = "GetUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetUntrustedCredentialsResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public UntrustedCredentials[] Response;

            public GetUntrustedCredentialsResponse() {}

            public GetUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class GetUntrustedCredentialsForAssociate

        /// <summary>
        /// Same body type as the plain untrusted-credentials response, so a client can process both
        /// results with the same code once unwrapped.
        /// </summary>
        [MessageContract (WrapperName = "GetUntrustedCredentialsForAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetUntrustedCredentialsForAssociateResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public UntrustedCredentials[] Response;

            public GetUntrustedCredentialsForAssociateResponse() {}

            public GetUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class SaveUntrustedCredentialsForAssociate

        /// <summary>
        /// No result member; the reply carries only the base content, matching the plain save
        /// variant.
        /// </summary>
        [MessageContract (WrapperName = "SaveUntrustedCredentialsForAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveUntrustedCredentialsForAssociateResponse : SoWcfResponse
        {
            public SaveUntrustedCredentialsForAssociateResponse() {}

            public SaveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class RemoveUntrustedCredentials

        /// <summary>
        /// Removal returns nothing beyond the wrapper and base content, like the other void
        /// operations in this file.
        /// </summary>
        [MessageContract (WrapperName = "RemoveUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class RemoveUntrustedCredentialsResponse : SoWcfResponse
        {
            public RemoveUntrustedCredentialsResponse() {}

            public RemoveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class RemoveUntrustedCredentialsForAssociate

        /// <summary>
        /// The per-associate removal reply is likewise empty, differing from the plain one only in
        /// its wrapper name.
        /// </summary>
        [MessageContract (WrapperName = "RemoveUntrustedCredentialsForAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class RemoveUntrustedCredentialsForAssociateResponse : SoWcfResponse
        {
            public RemoveUntrustedCredentialsForAssociateResponse() {}

            public RemoveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class CreateExternalUser

        /// <summary>
        /// The body is a value-type int, so unlike the array and object responses it can never be
        /// null; a message built with the empty constructor carries 0.
        /// </summary>
        [MessageContract (WrapperName = "CreateExternalUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateExternalUserResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public int Response;

            public CreateExternalUserResponse() {}

            public CreateExternalUserResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class DeleteExternalUser

        /// <summary>
        /// Empty reply; only the header passed to the base constructor and whatever the base class
        /// holds go out with it.
        /// </summary>
        [MessageContract (WrapperName = "DeleteExternalUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class DeleteExternalUserResponse : SoWcfResponse
        {
            public DeleteExternalUserResponse() {}

            public DeleteExternalUserResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class SetExternalUserInfo

        /// <summary>
        /// Setting external user info returns no value, so this message carries only the wrapper
        /// and base content.
        /// </summary>
        [MessageContract (WrapperName = "SetExternalUserInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SetExternalUserInfoResponse : SoWcfResponse
        {
            public SetExternalUserInfoResponse() {}

            public SetExternalUserInfoResponse(SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }
        }
        #endregion
        #region Message Class GenerateNewPasswordForExternalUser

        /// <summary>
        /// The body is a string holding the result of the password operation; the empty constructor
        /// leaves it null, which is distinct from an empty string on the wire.
        /// </summary>
        [MessageContract (WrapperName = "GenerateNewPasswordForExternalUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GenerateNewPasswordForExternalUserResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public string Response;

            public GenerateNewPasswordForExternalUserResponse() {}

            public GenerateNewPasswordForExternalUserResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class CanChangePassword

        /// <summary>
        /// A bool body defaults to false, so a message built with the empty constructor reads the
        /// same as an explicit false answer.
        /// </summary>
        [MessageContract (WrapperName = "CanChangePasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CanChangePasswordResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public bool Response;

            public CanChangePasswordResponse() {}

            /// <summary>
            /// The flag is stored as given after the header is handed to the base class; there is
            /// no third state to mark an answer that was never set.
            /// </summary>
            public CanChangePasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
        #region Message Class ChangePassword

        /// <summary>
        /// Also a bool body, so the same default applies: a reply created without the second
        /// constructor reports false.
        /// </summary>
        [MessageContract (WrapperName = "ChangePasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class ChangePasswordResponse : SoWcfResponse
        {
            [MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    	    public bool Response;

            public ChangePasswordResponse() {}

            public ChangePasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
            {
                this.Response = response; 
            }
        }
        #endregion
    }
}
