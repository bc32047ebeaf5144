/*
 * Authenticates and authorizes a user who works directly against the database. A constructor first
 * refuses any configuration whose default service mode is not database. Authenticate then resolves
 * an identity from security tokens or claims identities through plugin validators and resolvers.
 * Authorize loads the matching associate, role, person, contact, user status, licenses, country
 * and function rights into a principal carrier. State moves from Authorizing to Authorized, or to
 * AuthorizationFailed on license, session and class-factory errors, and ReAuthorize repeats only
 * the Authorize step for an identity already resolved.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security.Permissions;
using ZenreTix.Security.Principal;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Represents the current user accessing NetServer. Use this class to handle
    /// authentication and authorization for the user.
    /// </summary>
    [Serializable]
    public sealed class SoLocalPrincipal : SoPrincipal
    {
        /// <summary>
        /// Constructor for local SO principal object.
        /// </summary>
        /// <remarks>
        /// The constructor should not be called explicitly outside the CRM framework.
        /// </remarks>
        internal SoLocalPrincipal(SecurityToken[] tokens)
            : base(tokens)
        {
            // Starts as an empty array so the resolver and validator plugins in ResolveIdentity
            // receive an empty sequence rather than null when the principal is built from tokens
            // alone.
            _claimsIdentities = new System.Security.Claims.ClaimsIdentity[0];
            //
            // SoLocalPrincipal must use database directly - and not via web services.
            //
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode != CRM.Services.ServiceMode.DataBase)
            {
                // The check runs inside the constructor, so no local principal can be created in
                // web service mode; the claims-based constructor chains here and is refused the
                // same way.
                throw new SoSessionException("It is not permitted to communicate directly with the database while using remote mode to communicate with NetServer Application Server with Web services", true);
            }
        }

        /// <summary>
        /// A principal that signs in with the identities of a claims-based sign-in (see
        /// <see cref="SoLocalAuthenticator"/>).
        /// </summary>
        internal SoLocalPrincipal(IEnumerable<System.Security.Claims.ClaimsIdentity> identities)
            : this(new SecurityToken[0])
        {
            // The chained constructor has already run the service-mode check and set the empty
            // array; a null argument keeps that array.
            _claimsIdentities = identities ?? _claimsIdentities;
        }

        /// <summary>
        /// Returns the latest identity associated with the SoPrincipal. If the SoPrincipal has not been
        /// authenticated the first time this call should return null;
        /// </summary>
        public override ISoIdentity Identity
        {
            get
            {
                // Null until Authenticate stores a resolved identity; ReAuthorize, Authorize and
                // the credential methods all read the identity through this property or the field
                // behind it.
                return _identity;
            }
        }

        /// <returns>Returns a valid SoIdentity if authentication succeeds, otherwise a null value</returns>
        /// <exception cref="SoSessionException">Thrown if a token validator rejects the tokens</exception>
        private ISoIdentity ResolveIdentity(SoConnection dbConnection, IList<string> reasons)
        {
            // Returns the identity from the first resolver whose result the identity validators
            // accept, or null when none is accepted; token validators may stop the whole process
            // with an exception first.
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "ResolveIdentity"))
            {
                // The validators work on this new list, so removing recognized tokens from it
                // leaves the principal's own Tokens untouched.
                var localTokenCopy = new List<SecurityToken>(Tokens);

                // NOTE: These two phases of validation is intentional - do not combine them, go through each resolver in turn first, then validate.
                // Validating a token before an identity may be resolved may give a false result in case the validation depends on state from
                // a resolver.
                // Phase 1 - Go through all SecurityToken Validators and try to remove all recognized types

                ISoSecurityTokenValidator[] securityTokenValidators = PluginFactory.Create<ISoSecurityTokenValidator>();
                // reason is reused as the out target for every validator and resolver call, so
                // each call overwrites it, and it is copied into reasons only when non-null.
                string reason = null;
                foreach (var securityTokenValidator in securityTokenValidators)
                {
                    // A single Rejected result throws at once and the later validators are not
                    // run; Valid or Indifferent results let the loop continue.
                    if (securityTokenValidator.TryValidateTokens(localTokenCopy, out reason) == TokenValidationResult.Rejected)
                    {
                        throw new SoSessionException("Failed to validate tokens: " + reason, true);
                    }

                    if (reason != null)
                    {
                        reasons.Add(reason);
                    }
                }

                // Phase 2 - Validate Identity

                var identityResolvers = PluginFactory.Create<ISoIdentityResolver>();
                var identityValidators = PluginFactory.Create<ISoIdentityValidator>();

                // Resolvers are tried in the order the factory returns them; the first identity
                // that passes validation is returned and later resolvers are never called.
                foreach (var identityResolver in identityResolvers)
                {
                    ISoIdentity identity = null;
                    try
                    {
                        System.Security.Claims.ClaimsIdentity resolved;
                        (resolved, reason) = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => identityResolver.ResolveIdentityAsync(_claimsIdentities, dbConnection));
                        identity = resolved != null ? new ClaimsSoIdentity(resolved) : null;
                        if (reason != null)
                        {
                            reasons.Add(reason);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A throwing resolver is logged and skipped, leaving identity null so the
                        // validation block below is not entered for it.
                        SoLogger.LogError<SoLocalPrincipal>(ex, "Identity resolver {resolver} threw an exception, continuing with next resolver", identityResolver.GetType().Name);
                    }

                    if (identity != null)
                    {
                        // Acceptance needs at least one Valid vote and no Rejected vote across all
                        // validators; Indifferent counts for neither. Example: Valid, Indifferent,
                        // Valid accepts; Valid, Rejected refuses; all Indifferent also refuses,
                        // since success stays false.
                        var success = false;
                        var failIdentity = false;
                        foreach (var identityValidator in identityValidators)
                        {
                            TokenValidationResult val = TokenValidationResult.Indifferent;
                            try
                            {
                                // The cast holds because identity is only ever assigned a
                                // ClaimsSoIdentity above. A validator that throws leaves val at
                                // Indifferent, so it neither grants nor blocks the identity.
                                val = identityValidator.TryValidateIdentity(_claimsIdentities, ((ClaimsSoIdentity)identity).ClaimsIdentity, dbConnection, out reason);
                            }
                            catch (Exception ex)
                            {
                                SoLogger.LogError<SoLocalPrincipal>(ex, "Identity validator {resolver} threw an exception, continuing with next validator", identityValidator.GetType().Name);
                            }
                            switch (val)
                            {
                                case TokenValidationResult.Valid:
                                    success = true;
                                    break;
                                // A rejection does not end the loop: the remaining validators
                                // still run and may add their own reasons.
                                case TokenValidationResult.Rejected:
                                    failIdentity = true;
                                    reasons.Add(reason);
                                    break;
                            }
                        }

                        if (!failIdentity && success)
                        {
                            return identity; // Success!
                        }
                    }
                }

                // Reached when no resolver exists, every resolver threw or returned nothing, or
                // every identity failed validation; Authenticate turns the null into an exception
                // that lists the collected reasons.
                return null; // No acceptable identity
            }
        }

        /// <summary>
        /// Tries to authenticate a user accessing an application using tokens.
        /// </summary>
        /// <exception cref="SoSessionException">Thrown if the authentication fails</exception>
        public override void Authenticate()
        {
            // Asserts the SoStrongName permission for the rest of this call, so demands for it
            // further down the call chain succeed.
            SoStrongName.Permission.Assert();
            var carrier = new CRM.Services.SoPrincipalCarrier();
            // A new, empty carrier is registered before any lookup; Authorize later fills this
            // same object in place.
            SetPrincipalCarrier(carrier);

            try
            {
                // Set inside the try so the catch blocks below can move a failed attempt to
                // AuthorizationFailed.
                State = AuthorizationState.Authorizing;

                carrier.DatabaseContextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

                // An unauthenticated connection is used because no user is known yet; it is
                // disposed at the end of this block, before Authorize opens its own.
                using (SoConnection dbConnection = ConnectionFactory.GetUnauthenticatedConnection())
                {
                    dbConnection.Open();

                    // Initializes QuadaDor with this connection only when it has not reached
                    // Initiated, so repeated sign-ins skip the initialization.
                    if (QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated)
                    {
                        QuadaDor.GetCurrent().Init(dbConnection, true);
                    }

                    List<string> reason = new List<string>();
                    _identity = ResolveIdentity(dbConnection, reason);

                    if (_identity == null)
                    {
                        SoEventRecorder.RecordEvent("Authenticate", "Authentication failed");
                        // The reasons are joined with a line break and " -", e.g. "a" and "b" give
                        // "a\r\n -b". The SoSessionException handler below catches this, marks the
                        // attempt failed and wraps it.
                        throw new SoSessionException("Failed to create Identity from tokens: " + string.Join("\r\n -", reason), false);
                    }

                    //
                    // Get the associate name or e-mail address from token
                    //
                    carrier.Associate = Identity.Associate;
                    // Employee is only the starting user type; Authorize replaces it with the type
                    // read from the associate row.
                    carrier.UserType = UserType.Employee;
                }

                // Runs after the token connection has been disposed. Any license, session or
                // class-factory exception it raises goes to the matching catch block below.
                Authorize(carrier);
            }
            catch (SoLicenseException e)
            {
                // Each of the three handlers logs, sets AuthorizationFailed and rethrows a
                // SoSessionException with the original as inner exception; exceptions of other
                // types pass through unwrapped and do not set that state here.
                SoLogger.LogFailure(e, "SoLocalPrincipal.Authenticate: License failure");
                State = AuthorizationState.AuthorizationFailed;
                throw new SoSessionException("Error in license!", e);
            }
            catch (SoSessionException e)
            {
                SoLogger.LogFailure(e, "SoLocalPrincipal.Authenticate: Session failure");
                State = AuthorizationState.AuthorizationFailed;
                throw new SoSessionException("Authentication failed", e);
            }
            catch (SoClassFactoryException e)
            {
                SoLogger.LogCritical<SoLocalPrincipal>(e, "SoLocalPrincipal.Authenticate: ClassFactory error");
                State = AuthorizationState.AuthorizationFailed;
                throw new SoSessionException("Failure in class factory", e);
            }

            // Checked after a successful Authorize too, so an identity that reports itself
            // unauthenticated still fails the sign-in.
            if (!Identity.IsAuthenticated)
            {
                throw new SoSessionException("Authentication failed", true);
            }

            //
            // Log event
            //
            SoEventRecorder.RecordState(SoEventRecorder.NetServerState.UserAuthenticated);
            // The null is cast to Exception to pick the LogSuccess overload that takes an
            // exception as first argument.
            SoLogger.LogSuccess((Exception)null, "SoLocalPrincipal.Authenticate");
        }

        public void ReAuthorize()
        {
            // Reloads the carrier for the identity already held in _identity without running token
            // validators or resolvers again; Authorize queries the database afresh, so changes to
            // the user's row, roles, licenses or rights since sign-in take effect.
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "ReAuthorize"))
            {
                SoStrongName.Permission.Assert();

                // Only an Authorized principal may be reloaded; one that is still Authorizing, has
                // failed or never signed in gets SoIllegalOperationException before any state
                // changes.
                if (State != AuthorizationState.Authorized)
                {
                    throw new SoIllegalOperationException("You must have been previously authenticated and authorized in order to run ReAuthorize");
                }

                var carrier = new CRM.Services.SoPrincipalCarrier();
                SetPrincipalCarrier(carrier);

                // Runs before the try, so an error on this line does not set AuthorizationFailed.
                carrier.DatabaseContextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

                try
                {
                    State = AuthorizationState.Authorizing;
                    // The connection is opened only to make sure QuadaDor is initialized, and it
                    // is disposed before Authorize, which opens its own.
                    using (SoConnection dbConnection = ConnectionFactory.GetUnauthenticatedConnection())
                    {
                        dbConnection.Open();
                        if (QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated)
                        {
                            QuadaDor.GetCurrent().Init(dbConnection, true);
                        }
                    }

                    //
                    // Get the associate name or e-mail address from token
                    //
                    carrier.Associate = Identity.Associate;
                    Authorize(carrier);
                }
                catch (SoLicenseException e)
                {
                    // Same handling as in Authenticate: each of the three caught types is logged,
                    // sets AuthorizationFailed and is wrapped in SoSessionException.
                    SoLogger.LogFailure(e, "SoLocalPrincipal.ReAuthorize: License");
                    State = AuthorizationState.AuthorizationFailed;
                    throw new SoSessionException("Error in license!", e);
                }
                catch (SoSessionException e)
                {
                    SoLogger.LogFailure(e, "SoLocalPrincipal.ReAuthorize: Session");
                    State = AuthorizationState.AuthorizationFailed;
                    throw new SoSessionException("Authentication failed", e);
                }
                catch (SoClassFactoryException e)
                {
                    SoLogger.LogCritical<SoLocalPrincipal>(e, "SoLocalPrincipal.ReAuthorize: Class Factory error");
                    State = AuthorizationState.AuthorizationFailed;
                    throw new SoSessionException("Failure in class factory", e);
                }

                if (!Identity.IsAuthenticated)
                {
                    throw new SoSessionException("Authentication failed", true);
                }
            }
        }

        /// <summary>
        /// Translates function rights string array to function right integer
        /// </summary>
        internal static int CalculateAccessLevel(string[] functionRights)
        {
            // Each recognized right ORs one bit into the result, and unrecognized or empty names
            // are skipped, so an empty array gives 0. Example: { "cs-listown", "cs-readown",
            // "cs-listothers" } gives 0x800 | 0x1000 | 0x01 = 0x1801; a duplicate sets the same
            // bit again and changes nothing.
            int ejAccessLevel = 0; //defaults to no read or write rights

            foreach (string functionRight in functionRights)
            {
                if (string.IsNullOrEmpty(functionRight))
                {
                    continue;
                }

                if (functionRight == "cs-listown")
                {
                    ejAccessLevel |= 0x800;
                }
                else if (functionRight == "cs-readown")
                {
                    ejAccessLevel |= 0x1000;
                }
                else if (functionRight == "cs-editown")
                {
                    ejAccessLevel |= 0x2000;
                }
                else if (functionRight == "cs-listothers")
                {
                    ejAccessLevel |= 0x01;
                }
                else if (functionRight == "cs-readothers")
                {
                    ejAccessLevel |= 0x02;
                }
                else if (functionRight == "cs-editothers")
                {
                    ejAccessLevel |= 0x04;
                }
                else if (functionRight == "cs-posttofacebook")
                {
                    ejAccessLevel |= 0x800000;
                }
                else if (functionRight == "cs-document")
                {
                    ejAccessLevel |= 0x100;
                }
                else if (functionRight == "cs-listextratablecontent")
                {
                    ejAccessLevel |= 0x80000;
                }
                else if (functionRight == "cs-editextratablecontent")
                {
                    ejAccessLevel |= 0x100000;
                }
                else if (functionRight == "cs-statistics")
                {
                    ejAccessLevel |= 0x80;
                }
                else if (functionRight == "cs-readselections")
                {
                    ejAccessLevel |= 0x200000;
                }
                else if (functionRight == "cs-editselections")
                {
                    ejAccessLevel |= 0x400000;
                }
                else if (functionRight == "cs-editfaq")
                {
                    ejAccessLevel |= 0x20000;
                }
                else if (functionRight == "cs-faqadmin")
                {
                    ejAccessLevel |= 0x40000;
                }
                else if (functionRight == "cs-changepref")
                {
                    ejAccessLevel |= 0x08;
                }
                else if (functionRight == "cs-changeprofile")
                {
                    ejAccessLevel |= 0x400;
                }
                else if (functionRight == "cs-categories")
                {
                    ejAccessLevel |= 0x10;
                }
                else if (functionRight == "admin-users")
                {
                    ejAccessLevel |= 0x20;
                }
                else if (functionRight == "cs-system")
                {
                    ejAccessLevel |= 0x40;
                }
                else if (functionRight == "admin-lists")
                {
                    ejAccessLevel |= 0x1000000;
                }
                else if (functionRight == "admin-role")
                {
                    ejAccessLevel |= 0x2000000;
                }
                else if (functionRight == "admin-all")
                {
                    // admin-all replaces the accumulated value instead of OR-ing into it, then
                    // ends the loop. Bits set by earlier entries survive only if this constant
                    // contains them, and later entries are never read. Authorize sorts the array
                    // before calling, so that sort order decides which entries come before this
                    // one.
                    ejAccessLevel = 0x0FFEC7FF;
                    break;
                }
            }

            return ejAccessLevel;
        }

        /// <summary>
        /// This method will authorize the user and is run automatically after Authenticate is successfully completed.
        /// </summary>
        private void Authorize(CRM.Services.SoPrincipalCarrier carrier)
        {
            // Reads the associate and its related rows over one unauthenticated connection and
            // closes it. Only then does it check licenses and fill in country and function rights.
            // An exception raised before the license check passes leaves State as the caller set
            // it.
            SoEventRecorder.RecordEvent("Authenticate", "Authorize " + carrier.Associate);
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "Authorize"))
            {
                using (SoConnection dbConnection = ConnectionFactory.GetUnauthenticatedConnection())
                {
                    dbConnection.Open();

                    // These defaults survive when the person lookup below is skipped; they feed
                    // the full name and the own-country fallback later on.
                    string firstname = string.Empty;
                    string middleName = string.Empty;
                    string lastname = string.Empty;
                    int ejOwnCountry = 0;

                    AssociateTableInfo tbAsso = TablesInfo.GetAssociateTableInfo();
                    TravelCurrentTableInfo tbTravelCurrent = TablesInfo.GetTravelCurrentTableInfo();
                    PersonTableInfo tbPers = TablesInfo.GetPersonTableInfo();
                    ContactTableInfo tbCont = TablesInfo.GetContactTableInfo();
                    EmailTableInfo tbEmail = TablesInfo.GetEmailTableInfo();

                    try
                    {
                        //
                        // The database administrator can consider indexing Associate.Name
                        //
                        ZenreTix.Data.SQL.Select select = S.NewSelect();

                        // Only associates not marked deleted can match; a name that matches more
                        // than one row is rejected below by the second Read.
                        select.Restriction = tbAsso.Name.Like(S.Parameter(carrier.Associate)).And(tbAsso.Deleted.Equal(S.Parameter(false)));

                        // append all columns from all selected tables
                        select.ReturnFields.Add(tbTravelCurrent.CentralDbTag); // From Central
                        select.ReturnFields.Add(tbAsso.AssociateId);
                        select.ReturnFields.Add(tbAsso.Type);
                        select.ReturnFields.Add(tbAsso.PersonId);
                        select.ReturnFields.Add(tbAsso.GroupIdx);
                        select.ReturnFields.Add(tbAsso.EjUserId);
                        select.ReturnFields.Add(tbAsso.PrimaryKeyField);
                        select.ReturnFields.Add(tbAsso.HashCheckFields.ToArray());

                        // UserName is requested only when the Associate table definition has a
                        // field named username in any letter case; without it the carrier gets an
                        // empty user name below.
                        bool hasUserNameField = tbAsso.Definition.Fields.Any(f => "username".Equals(f.Name, StringComparison.InvariantCultureIgnoreCase));
                        if (hasUserNameField)
                        {
                            select.ReturnFields.Add(tbAsso.UserName);
                        }

                        SoCommand command = dbConnection.CreateCommand();
                        SoDataReader reader = null;

                        command.SqlCommand = select;
                        command.IsAutoSentry = false;

                        try
                        {
                            // reader is declared outside the try so the finally closes whichever
                            // reader is current, including the one from the e-mail retry.
                            reader = command.ExecuteReader();

                            if (!reader.Read())
                            {
                                // if it was an email we might not find it in the Associate table, so look in email table
                                if (carrier.Associate.Contains("@"))
                                {
                                    //
                                    // Clear reader
                                    //
                                    reader.Close();
                                    // The retry reuses the same select and its return fields, adds
                                    // an inner join from associate to e-mail on PersonId and
                                    // replaces the name restriction, so the same columns can be
                                    // read whichever query found the user.
                                    select.JoinRestriction.InnerJoin(tbAsso.PersonId.Equal(tbEmail.PersonId));

                                    select.Restriction = tbEmail.EmailAddress.Like(S.Parameter(carrier.Associate)).And(tbEmail.PersonId.GreaterThan(S.Parameter(0))).And(tbEmail.Type.Equal(S.Parameter(EmailType.Email)));

                                    reader = command.ExecuteReader();

                                    if (!reader.Read())
                                    {
                                        throw new SoSessionException("Failed to find the user with provided e-mail address in the database!", true);
                                    }

                                    // found the email in email database, so continue
                                }
                                else
                                {
                                    throw new SoSessionException("Failed to find the user in the database!", true);
                                }
                            }

                            reader.GetString(tbTravelCurrent.CentralDbTag);

                            // Columns are read by their field objects, so their position in
                            // ReturnFields does not matter here, unlike the ordinal reads in
                            // ParseRole and in the person query.
                            carrier.AssociateId = reader.GetInt32(tbAsso.AssociateId);
                            ZenreTix.Data.AssociateType assType = (ZenreTix.Data.AssociateType)reader.GetInt16(tbAsso.Type);
                            UserType userType = UserTypeHelper.GetUserType(assType);

                            if (carrier.UserType == UserType.Anonymous && carrier.UserType != userType)
                            {
                                throw new SoSessionException("The anonymous associate provided is not an anonymous associate", true);
                            }
                            carrier.UserType = userType;

                            // A PersonId above 0 marks the associate as a person. The
                            // associate-type bit test further down may also set IsPerson, but the
                            // person lookup still requires a non-zero PersonId.
                            carrier.PersonId = reader.GetInt32(tbAsso.PersonId);
                            if (carrier.PersonId > 0)
                            {
                                carrier.IsPerson = true;
                            }

                            carrier.GroupId = reader.GetInt32(tbAsso.GroupIdx);
                            carrier.EjUserId = reader.GetInt32(tbAsso.EjUserId);

                            carrier.UserName = hasUserNameField ? reader.GetString(tbAsso.UserName) : "";
                           
                            // Copies the credentials captured by the resolved identity; on
                            // ReAuthorize this is the identity from the first sign-in.
                            carrier.ProvidedCredentials = _identity.ProvidedCredentials;

                            // A second row means the name or e-mail address matched more than one
                            // associate. With the e-mail join this also happens when one person
                            // holds the same Email address twice.
                            if (reader.Read())
                            {
                                throw new SoSessionException("Ambiguous user resolution!", true);
                            }

                            // Each user type may log in only when its configuration switch allows
                            // it; a type outside the four cases is always refused.
                            switch (userType)
                            {
                                case UserType.Anonymous:
                                    if (ZenreTix.Configuration.ConfigFile.Data.ImplicitAnonymousAllowed.Allowed == false)
                                    {
                                        throw new SoSessionException("Anonymous user is not allowed to log in", true);
                                    }
                                    break;
                                case UserType.Partner:
                                    if (ZenreTix.Configuration.ConfigFile.Data.Explicit.PartnerAllowed == false)
                                    {
                                        throw new SoSessionException("Partner / external user is not allowed to log in", true);
                                    }
                                    break;
                                case UserType.Employee:
                                    if (ZenreTix.Configuration.ConfigFile.Data.Explicit.EmployeeAllowed == false)
                                    {
                                        throw new SoSessionException("Employee / associate user is not allowed to log in", true);
                                    }
                                    break;
                                case UserType.System:
                                    if (ZenreTix.Configuration.ConfigFile.Data.Explicit.SystemAllowed == false)
                                    {
                                        throw new SoSessionException("System user is not allowed to log in", true);
                                    }
                                    break;
                                default: throw new SoSessionException(string.Format("User type '{0}' is not allowed to log in", userType), true);
                            }
                        }
                        finally
                        {
                            if (reader != null)
                            {
                                reader.Close();
                            }
                        }

                        UserRoleLinkTableInfo tbUserRole = TablesInfo.GetUserRoleLinkTableInfo();
                        RoleTableInfo tbRoles = TablesInfo.GetRoleTableInfo();

                        ZenreTix.Data.SQL.Select getRolesSelect = S.NewSelect();
                        // The role link and role tables are joined through the RoleId equality in
                        // the restriction, and only roles not marked deleted count.
                        getRolesSelect.Restriction = (tbUserRole.AssociateId.Equal(S.Parameter(carrier.AssociateId)).And(tbUserRole.RoleId.Equal(tbRoles.RoleId)).And(tbRoles.Deleted.Equal(S.Parameter((int)0))));

                        getRolesSelect.ReturnFields.Add(tbRoles.RoleId);
                        getRolesSelect.ReturnFields.Add(tbRoles.Name);
                        getRolesSelect.ReturnFields.Add(tbRoles.Tooltip);
                        getRolesSelect.ReturnFields.Add(tbRoles.RoleType);
                        getRolesSelect.ReturnFields.Add(tbRoles.PrimaryKeyField);
                        getRolesSelect.ReturnFields.Add(tbRoles.HashCheckFields.ToArray());
                        getRolesSelect.ReturnFields.Add(tbUserRole.PrimaryKeyField);
                        getRolesSelect.ReturnFields.Add(tbUserRole.HashCheckFields.ToArray());

                        command.SqlCommand = getRolesSelect;
                        command.IsAutoSentry = false;

                        try
                        {
                            //
                            // Assign highest priority role
                            //
                            // Note: we need to switch using the type from associate table, since base user type may
                            // be overridden by login token (in case of system users) 
                            // 
                            reader = command.ExecuteReader();

                            // Only the first returned row is used, and this query has no ORDER BY,
                            // so with several linked roles the database's row order decides which
                            // role the carrier gets.
                            if (reader.Read())
                            {
                                // ParseRole reads ordinals 0 to 3, which line up with RoleId,
                                // Name, Tooltip and RoleType as added to ReturnFields above.
                                ParseRole(carrier, reader);
                            }
                            else
                            {
                                // The reader is closed and cleared first so the fallback query can
                                // reuse the command and the finally does not close it again if the
                                // switch throws.
                                reader.Close();
                                reader = null;

                                RoleType roleType;
                                switch (carrier.UserType)
                                {
                                    case UserType.Employee:
                                        // Employees must have an explicit UserRoleLink row; the
                                        // other three user types fall back to a default role of
                                        // the matching role type.
                                        throw new SoSessionException("An entry in the UserRoleLink table is required for user " + carrier.Associate, true);
                                    case UserType.Partner:
                                        roleType = ZenreTix.Data.RoleType.ExternalUser;
                                        break;
                                    case UserType.Anonymous:
                                        roleType = ZenreTix.Data.RoleType.Anonymous;
                                        break;
                                    case UserType.System:
                                        roleType = ZenreTix.Data.RoleType.System;
                                        break;
                                    default:
                                        throw new SoException("Unsupported UserType", true);
                                }

                                // The new restriction drops the user link and picks among all
                                // non-deleted roles of that type, sorted by Rank then RoleId, so
                                // the lowest rank wins and a tie goes to the lowest RoleId.
                                // Example: rank 2 with id 7 and rank 1 with id 9 give role 9.
                                getRolesSelect.Restriction = tbRoles.RoleType.Equal(S.Parameter(roleType)).And(tbRoles.Deleted.Equal(S.Parameter(0)));

                                getRolesSelect.OrderBy.Add(tbRoles.Rank);
                                getRolesSelect.OrderBy.Add(tbRoles.RoleId);

                                reader = command.ExecuteReader(); // find a matching role
                                if (reader.Read())
                                {
                                    ParseRole(carrier, reader);
                                }
                                else
                                {
                                    throw new SoSessionException("There is no available role for user: " + carrier.Associate, true);
                                }
                            }
                            //
                            // End of find role
                            //
                        }
                        finally
                        {
                            if (reader != null)
                            {
                                reader.Close();
                            }
                        }

                        //
                        // Grab anything else from person and contact table ?
                        //
                        if (((int)UserTypeHelper.GetAssociateType(carrier.UserType) & 1) == 0)
                        {
                            // Set when the lowest bit of the associate type mapped from UserType
                            // is clear; the lookup below still runs only for a non-zero PersonId.
                            carrier.IsPerson = true;
                        }

                        // Person data is loaded only for a person with a PersonId. Otherwise the
                        // names stay empty and the country seed stays 0.
                        if (carrier.IsPerson && carrier.PersonId != 0)
                        {
                            reader = null;
                            try
                            {
                                select = S.NewSelect();

                                // Left outer joins keep the person row even when it has no contact
                                // or no e-mail; those columns then come back null, which the
                                // IsDBNull checks below handle.
                                select.JoinRestriction.LeftOuterJoin(tbPers.ContactId.Equal(tbCont.ContactId));
                                select.JoinRestriction.LeftOuterJoin(tbPers.PersonId.Equal(tbEmail.PersonId));
                                select.Restriction = tbPers.PersonId.Equal(S.Parameter(carrier.PersonId));
                                // Ordering by e-mail rank ascending makes the first row carry the
                                // lowest-ranked address, and only that first row is read.
                                select.OrderBy.Add(tbEmail.Rank, OrderBySortType.Ascending);

                                // The ordinal reads below depend on this exact column order, from
                                // 0 for ContactId to 9 for EmailAddress.
                                select.ReturnFields.Add(tbPers.ContactId, tbPers.CountryId, tbCont.BusinessIdx, tbCont.CategoryIdx, tbCont.AssociateId, tbPers.Retired, tbPers.Firstname, tbPers.MiddleName, tbPers.Lastname, tbEmail.EmailAddress);

                                command.SqlCommand = select;
                                command.IsAutoSentry = false;

                                reader = command.ExecuteReader();
                                if (reader.Read())
                                {
                                    carrier.ContactId = reader.GetInt32(0);
                                    if (!ZenreTix.Configuration.ConfigFile.Globalization.UseApplicationCountryForPersons)
                                    {
                                        carrier.CountryId = reader.GetInt32(1);
                                    }

                                    // The person's country seeds the home-country fallback,
                                    // whether or not it was copied into CountryId above.
                                    ejOwnCountry = reader.GetInt32(1);

                                    // A null BusinessIdx means no contact row was joined. Only
                                    // employees are refused; other user types keep the carrier's
                                    // existing business, category and contact owner.
                                    if (reader.IsDBNull(2))
                                    {
                                        // could not be possible that user is not assigned to a contact!!
                                        if (carrier.UserType == UserType.Employee)
                                        {
                                            throw new SoSessionException("Internal associates are required to be on a valid contact!", true);
                                        }
                                    }
                                    else
                                    {
                                        carrier.BusinessId = reader.GetInt32(2);
                                        carrier.CategoryId = reader.GetInt32(3);
                                        carrier.ContactOwner = reader.GetInt32(4);
                                    }

                                    // Any positive Retired value refuses sign-in.
                                    if (reader.GetInt32(5) > 0)
                                    {
                                        throw new SoSessionException("The user has retired.", true);
                                    }

                                    firstname = reader.GetString(6);
                                    middleName = reader.GetString(7);
                                    lastname = reader.GetString(8);

                                    if (!reader.IsDBNull(9)) // don't think this can be null, but never hurts to check.
                                    {
                                        carrier.EMailAddress = reader.GetString(9);
                                    }
                                    else
                                    {
                                        carrier.EMailAddress = string.Empty;
                                    }
                                }
                                else
                                {
                                    throw new SoSessionException("Failed to find information about the user in the contact or person table.", true);
                                }
                            }
                            finally
                            {
                                if (reader != null)
                                {
                                    reader.Close();
                                }
                            }
                        }

                        //
                        // Grab status from EJUSER table
                        //
                        if (carrier.EjUserId != 0)
                        {
                            // Runs only for a non-zero EjUserId; a missing EJUSER row gives
                            // StatusNone rather than an error.
                            reader = null;
                            try
                            {
                                var tEjuser = TablesInfo.GetEjuserTableInfo();
                                select = S.NewSelect();
                                select.Restriction = tEjuser.EjuserId.Equal(S.Parameter(carrier.EjUserId));
                                select.ReturnFields.Add(tEjuser.Status);
                                command.SqlCommand = select;
                                command.IsAutoSentry = false;

                                reader = command.ExecuteReader();
                                if (reader.Read())
                                {
                                    carrier.EjUserStatus = (EjUserStatus)reader.GetInt32(0);
                                }
                                else
                                {
                                    carrier.EjUserStatus = EjUserStatus.StatusNone;
                                }
                            }
                            finally
                            {
                                if (reader != null)
                                {
                                    reader.Close();
                                }
                            }
                        }
                    }
                    finally
                    {
                        //
                        // No more database work
                        //
                        dbConnection.Close();
                    }

                    // Runs after the connection has been closed; a SoLicenseException from here
                    // reaches the caller's license handler.
                    ValidateLicense(carrier);

                    carrier.SecondaryGroups = UserGroupCache.GetCurrent().GetSecondaryGroupsForAssociate(carrier.AssociateId).ToArray();

                    // State becomes Authorized here, before the country, function-right and
                    // company-info steps, so an exception in those later steps leaves it
                    // Authorized.
                    State = AuthorizationState.Authorized;

                    //
                    // If not specified it is the Country preference from main server
                    //
                    ejOwnCountry = ZenreTix.Data.SoPreference.GetInt("System", "OwnCountry", ejOwnCountry);

                    // The preference read above uses the person's country as its default; when the
                    // result is still 0, the database country is used. Example: person country 0
                    // and no preference value give DatabaseCountryId.
                    if (ejOwnCountry == 0) // Last place to look for valid country id		
                    {
                        ejOwnCountry = QuadaDor.GetCurrent().DatabaseCountryId;
                    }

                    carrier.HomeCountryId = ejOwnCountry;

                    // ApplicationCountryCode is looked up as an ISO code; a null result leaves
                    // CountryId as already set.
                    var appCountry = CRM.Globalization.CountryCache.GetCurrent().GetFromIso(ZenreTix.Configuration.ConfigFile.Globalization.ApplicationCountryCode);

                    if (carrier.IsPerson && carrier.PersonId != 0)
                    {
                        // only persons have a name (as fax numbers "own" a contact, but not a person)

                        if (ZenreTix.Configuration.ConfigFile.Globalization.UseApplicationCountryForPersons)
                        {
                            // For persons, the application country replaces their own country only
                            // when UseApplicationCountryForPersons is on; otherwise CountryId
                            // keeps the value read from the person row.
                            if (appCountry != null)
                            {
                                carrier.CountryId = appCountry.CountryId;
                            }
                        }

                        carrier.FullName = CRM.Globalization.PersonNameFormatter.GetFullName(firstname, middleName, lastname);
                    }
                    else
                    {
                        //// is a contact
                        if (appCountry != null)
                        {
                            // Non-persons always take the application country when it resolves.
                            carrier.CountryId = appCountry.CountryId;
                        }
                    }

                    //
                    // If all else failed, use own country :)
                    //
                    if (carrier.CountryId == 0)
                    {
                        // Example: a person with UseApplicationCountryForPersons off whose row has
                        // country 0 reaches here with CountryId 0 and gets HomeCountryId instead.
                        carrier.CountryId = carrier.HomeCountryId;
                    }

                    //
                    // Grab new function rights too
                    //
                    carrier.FunctionRights = FunctionRightCache.GetCurrent().GetFunctionRights();
                    // Sorted before the access level is computed, which matters because
                    // CalculateAccessLevel stops reading at admin-all.
                    Array.Sort(carrier.FunctionRights);
                    carrier.EjAccessLevel = CalculateAccessLevel(carrier.FunctionRights);

                    //
                    // Need to update installed products cache
                    //
                    QuadaDor.GetCurrent().ReloadCompanyInfo();

                    //
                    // Load "Sentry.dll" in order to have the freedom to make a check for permission to create a plugin.
                    //
                    Sentry.DemandPlugins();
                }

                //
                // Log event
                //
                SoEventRecorder.RecordEvent("Authenticate", "Authorized " + carrier.Associate);
            }
        }

        /// <summary>
        /// The granted licenses are stored on the carrier before any check, so they stay there even
        /// when a check below throws. The checks run in order: version, then the server and ten
        /// licenses for non-system users, then the login right for every user type.
        /// </summary>
        private void ValidateLicense(CRM.Services.SoPrincipalCarrier carrier)
        {
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "ValidateLicense"))
            {
                //
                // Check licenses
                //
                ILicenseManager manager = ClassFactory.CreateRequired<ILicenseManager>();
                carrier.Licenses = manager.GetGrantedModuleLicenses(carrier.AssociateId);

                if (NetServerVersion.Version.Major < 10)
                {
                    throw new SoNotSupportedException("NetServer Version less than 10.");
                }

                // System users skip both product licenses but still need the login right checked
                // last.
                if (carrier.UserType != UserType.System && !HasGrantedModuleLicense(carrier.Licenses, "zenretix.server"))
                {
                    throw new SoLicenseException("Missing SERVER license.");
                }

                if (carrier.UserType != UserType.System && !HasGrantedModuleLicense(carrier.Licenses, "zenretix.ten"))
                {
                    throw new SoLicenseException("Missing TEN license. Not allowed to use v10");
                }

                // The required module name is derived from the user type inside HasLoginRight.
                if (!HasLoginRight(carrier))
                {
                    throw new SoLicenseException("The user does not have a login right");
                }
            }
        }

        /// <summary>
        /// Parses the contents of a datareader to the role object
        /// </summary>
        public void ParseRole(CRM.Services.SoPrincipalCarrier carrier, SoDataReader reader)
        {
            // Reads by ordinal, so callers must place RoleId, Name, Tooltip and RoleType first and
            // in that order in their ReturnFields, as both role queries in Authorize do.
            carrier.RoleId = reader.GetInt32(0);
            carrier.RoleName = reader.GetString(1);
            carrier.RoleDescription = reader.GetString(2);
            carrier.RoleType = (CRM.Services.RoleType)reader.GetInt16(3);
        }

        #region Credentials

        /// <summary>
        /// Runs a full Authenticate first when the identity is not authenticated. Credential-based
        /// identities get their own credentials back. Otherwise a cached ticket is reused for up to
        /// 350 minutes since its last use, after a renewal when it has been idle more than 60
        /// minutes.
        /// </summary>
        public override SoCredentials GetSafeCredentials()
        {
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "GetSafeCredentials"))
            {
                if (!Identity.IsAuthenticated)
                {
                    Authenticate();
                }

                SoStrongName.Permission.Assert();

                if (Identity is SoCredentialsIdentity)
                {
                    // if logged in with credentials, we can always return the same ticket
                    return new SoCredentials(((SoCredentialsIdentity)Identity).Credentials);
                }
                else if (_cachedTicket != null)
                {
                    // First check if the ticket has timed out
                    if ((DateTime.Now - _cachedTicketLastUsed).TotalMinutes < 350)
                    {
                        //check if the ticket has not been used for more than an hour, if so renew it;
                        bool isRenewed = true;
                        // Example: a ticket last used 90 minutes ago is under 350 but over 60, so
                        // renewal is tried; if renewal fails, the code falls through and issues a
                        // new ticket. A ticket last used 400 minutes ago skips the cache entirely.
                        if ((DateTime.Now - _cachedTicketLastUsed).TotalMinutes > 60)
                        {
                            isRenewed = SoCredentialsIdentityResolver.RenewSoCredentials(_cachedTicketRowId);
                        }

                        if (isRenewed)
                        {
                            // Every reuse restarts both the 350-minute and the 60-minute windows.
                            _cachedTicketLastUsed = DateTime.Now;
                            return new SoCredentials(_cachedTicket);
                        }
                    }
                }

                // we need to create a new ticket - it should normally be safe to always create one that is good for 6 hours
                SoCredentials newCredentials = SoCredentialsIdentityResolver.CreateSoCredentials(_identity.ProvidedCredentials, AssociateId, PersonId, ref _cachedTicketRowId);

                // The row id was filled by reference during creation, so later renewals target the
                // ticket row created here.
                _cachedTicketLastUsed = DateTime.Now;
                _cachedTicket = newCredentials.Ticket;

                return newCredentials;
            }
        }

        /// <summary>
        /// Only the default client call, with a blank application token and includeCsSession true,
        /// is cached; every other combination requests a new token on each call.
        /// </summary>
        public override string GetAccessToken(string applicationToken, bool includeCsSession)
        {
            using (SoTimer.Start(SoTimerType.Thread, "SoLocalPrincipal", "GetAccessToken"))
            {
                if (!Identity.IsAuthenticated)
                {
                    Authenticate();
                }

                SoStrongName.Permission.Assert();

                if (string.IsNullOrWhiteSpace(applicationToken) && includeCsSession) //client component default
                {
                    // Tokens are issued for 60 * 60 = 3600 seconds and the cached one is reused
                    // only while under 50 minutes old, so a reused token still has about ten
                    // minutes left.
                    if (!string.IsNullOrWhiteSpace(_cachedCsAccessToken) && (DateTime.Now - _cachedCsAccessTokenLastIssued).TotalMinutes < 50) //random 10 min refresh
                    {
                        return _cachedCsAccessToken;
                    }
                    _cachedCsAccessToken = SoAccessTokenIdentityResolver.CreateAccessTokenAsync(applicationToken: applicationToken, expiresIn: 60 * 60, includeCsSession: includeCsSession).GetAwaiter().GetResult();
                    _cachedCsAccessTokenLastIssued = DateTime.Now;
                    return _cachedCsAccessToken;
                }
                return SoAccessTokenIdentityResolver.CreateAccessTokenAsync(applicationToken: applicationToken, expiresIn: 60 * 60, includeCsSession: includeCsSession).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Only the ticket is cleared, so the next GetSafeCredentials call issues a new ticket.
        /// Credential-based identities and the cached access token are unaffected.
        /// </summary>
        internal void ClearCachedSafeCredentials()
        {
            _cachedTicket = null;
        }

        #endregion Credentials

        #region History

        /// <summary>
        /// Each of the three history members throws SoNotImplementedException on every call.
        /// </summary>
        public int GetCurrent(SoTable table)
        {
            throw new SoNotImplementedException("Needs implementation");
        }

        public void SetCurrent(SoTable table, int record)
        {
            throw new SoNotImplementedException("Needs implementation");
        }

        public int[] GetHistory(SoTable table)
        {
            throw new SoNotImplementedException("Needs implementation");
        }

        #endregion History

        #region Private helpers

        /// <summary>
        /// UserTypeHelper chooses the module name from the user type, and that name is then looked
        /// up like any other owner.name license.
        /// </summary>
        private static bool HasLoginRight(CRM.Services.SoPrincipalCarrier carrier)
        {
            string module = UserTypeHelper.GetLoginRightModuleName(carrier.UserType);
            return HasGrantedModuleLicense(carrier.Licenses, module);
        }

        /// <summary>
        /// Determines if the given set of server modules contains a granted module license (applicable for the principal).
        /// The module name has the format "owner.name", for example "zenretix.ten" or "zenretix.server".
        /// </summary>
        public static bool HasGrantedModuleLicense(IEnumerable<CRM.Services.GrantedModuleLicense> licenses, string licenseName)
        {
            // A null or empty name and a null license list both count as not granted.
            if (string.IsNullOrEmpty(licenseName) || licenses == null)
            {
                return false;
            }

            // Example: "zenretix.ten" splits into "zenretix" and "ten", which are matched
            // case-insensitively against OwnerName and Name. "zenretix" or "a.b.c" give a part
            // count other than 2 and return false.
            string[] licenseParts = licenseName.Split('.');
            return licenseParts.Length == 2
                    && licenses.Where(license =>
                        string.Equals(license.OwnerName, licenseParts[0], StringComparison.OrdinalIgnoreCase)
                        && string.Equals(license.Name, licenseParts[1], StringComparison.OrdinalIgnoreCase)
                        ).Any();
        }

        #endregion Private helpers

        #region crap

        /// <summary>
        /// Sets the flag on this principal instance until the returned modifier is disposed, for
        /// example at the end of a using block.
        /// </summary>
        [Obsolete("This method manipulates the IgnoreSentry flag across ALL THREADS; this is VERY seldom the behaviour you want. Please consider using ThreadManager.BeginIgnoreSentry() instead, which applies to the current thread and inherits the status to all child threads")]
        public IgnoreSentryModifier BeginIgnoreSentry()
        {
            return new IgnoreSentryModifier(this);
        }

        /// <summary>
        /// Returns if _bIgnoreSensor is set.
        /// </summary>
        public bool IgnoreSentry
        {
            get
            {
                // True only while a modifier created by BeginIgnoreSentry has not yet been
                // disposed.
                return _bIgnoreSentry;
            }
        }

        /// <summary>
        /// The ignore sentry modifying class
        /// </summary>
        public class IgnoreSentryModifier : IDisposable
        {
            /// <summary>
            /// Constructor that sets _bIgnoreSensor to true.
            /// </summary>
            internal IgnoreSentryModifier(SoLocalPrincipal principal)
            {
                // Locks the principal itself, the same object Dispose locks, so setting and
                // clearing the flag cannot interleave.
                lock (principal)
                {
                    // The demand comes before any change, so a caller without the SoStrongName
                    // permission fails with the flag untouched.
                    SoStrongName.Permission.Demand();
                    _principal = principal;
                    // If the sentry is already ignored raise an exception to avoid nested IgnoreSentryModifier instances.
                    if (_principal._bIgnoreSentry)
                    {
                        // Only one modifier can be active per principal; a second
                        // BeginIgnoreSentry before the first is disposed throws here.
                        throw new SoSentryException("Sentry is already ignored");
                    }
                    _principal._bIgnoreSentry = true;
                    bHasStartedIgnoreSentry = true;
                }
            }

            /// <summary>
            /// Dispose method that sets _bIgnoreSensor to false.
            /// </summary>
            public void Dispose()
            {
                // Only the instance that set the flag clears it, and a second Dispose does nothing
                // because this marker has been reset.
                if (bHasStartedIgnoreSentry)
                {
                    lock (_principal)
                    {
                        _principal._bIgnoreSentry = false;
                        bHasStartedIgnoreSentry = false;
                    }
                }
            }

            /// <summary>
            /// The principal whose flag this modifier set; it also serves as the lock object.
            /// </summary>
            private SoLocalPrincipal _principal;
            /// <summary>
            /// Tells Dispose whether this instance still owns the flag.
            /// </summary>
            bool bHasStartedIgnoreSentry;
        }

        /// <summary>
        /// Use this sparingly, there are methods in the Sentry class that does all of this already.
        /// </summary>
        [ZenreTix.Factory.AllowedMultitenantStaticAttribute]
        private static object _lockObject = new object();

        /// <summary>
        /// A boolean used to indicate if the sensor should be ignored or not - used by the BeginIgnoreSensor()
        /// </summary>
        private bool _bIgnoreSentry;

        /// <summary>
        /// Ticket text returned by GetSafeCredentials while it is fresh; null forces a new ticket.
        /// </summary>
        private string _cachedTicket;
        /// <summary>
        /// Time of the last issue or reuse, compared against the 60- and 350-minute limits using
        /// local time.
        /// </summary>
        private DateTime _cachedTicketLastUsed;
        /// <summary>
        /// Filled by CreateSoCredentials through a reference argument and passed to
        /// RenewSoCredentials.
        /// </summary>
        private int _cachedTicketRowId;

        /// <summary>
        /// Issue time of the cached access token, checked against the 50-minute reuse limit.
        /// </summary>
        private DateTime _cachedCsAccessTokenLastIssued;
        /// <summary>
        /// Cached only for the default client call in GetAccessToken.
        /// </summary>
        private string _cachedCsAccessToken;

        /// <summary>
        /// Set by Authenticate and read by ReAuthorize and Authorize; null until the first
        /// successful resolution.
        /// </summary>
        private ISoIdentity _identity;

        /// <summary>
        /// Not serialized, so after deserialization the field is null rather than the empty array,
        /// because constructors do not run then.
        /// </summary>
        [NonSerialized]
        private IEnumerable<System.Security.Claims.ClaimsIdentity> _claimsIdentities;

        #endregion crap
    }
}
