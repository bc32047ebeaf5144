/*
 * Runs checks inside the application domain made for a configuration file: whether the database
 * can be reached, and whether an anonymous or a named user can authenticate. The constructor
 * registers NetServer services in that domain before any check runs. Each check catches every
 * exception and turns it into a failed result object, so no exception crosses back to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Configuration;
using System.Configuration;

using ZenreTix.Security.Principal;
using ZenreTix.Security;
using System.Runtime.Remoting;
using System.Reflection;
using System.Security.Principal;
using ZenreTix;
using Microsoft.Extensions.DependencyInjection;
using AssociateType = ZenreTix.Security.Principal.AssociateType;

namespace ZenreTix.Utilities.Verifiers
{
    public class ConnectionVerifier : ConfigVerifier
    {
        /// <summary>
        /// An explicit login whose principal has this associate type counts as a failure.
        /// </summary>
        private const AssociateType RejectedAssociateType = AssociateType.Anonymous;

        public ConnectionVerifier()
            : base()
        {
            // Made in the domain of the configuration file: NetServer serves it once its services are registered there,
            // with the settings of that file, as in a program's Main.
            new ServiceCollection()
                .AddNetServerCoreForSingleSessionProcess(new Microsoft.Extensions.Configuration.ConfigurationBuilder().Build())
                .BuildServiceProvider()
                .RegisterWithNetServer();
        }


        public override ConnectionVerificationResult VerifyConnection()
        {
            ConnectionVerificationResult result = new ConnectionVerificationResult();


            // This is the file that LoadWithConfigurationFile placed on the domain setup.
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            // File.Exists returns false for a null or empty path, so that case lands here as well.
            if (!File.Exists(config))
            {
                result.Succeeded = false;
                // With no path at all, only Reason is filled; with a path that does not exist,
                // only ErrorDetails is filled.
                if (config == null || config == String.Empty)
                    result.Reason = new string[] { "Missing configuration file." };
                else
                    result.ErrorDetails = new string[] { "Configuration file " + config + " does not exist!" };

                return result;
            }

            try
            {
                // Success depends only on this call returning without throwing.
                result.SerialNumber = QuadaDor.GetCurrent().SerialNumber;
                result.Succeeded = true;
            }
            catch (Exception ex)
            {
                Exception current = ex;
                List<string> ereason = new List<string>();
                List<string> eerrordetails = new List<string>();


                ereason.Add("Failed connecting to the database using configuration file " + config);
                // Walks the inner exception chain. For example, a wrapper with one inner exception
                // gives three Reason lines (the header plus two) and two ErrorDetails entries.
                while (current != null)
                {
                    ereason.Add(string.Format("{0} ({1})", current.Message, current.GetType().Name));
                    // The placeholders {3}{2} put a line break between the message and the stack
                    // trace.
                    eerrordetails.Add(string.Format("{0}: {1}{3}{2}", current.GetType().FullName, current.Message, current.StackTrace, Environment.NewLine));
                    current = current.InnerException;
                }
                result.Reason = ereason.ToArray();
                result.ErrorDetails = eerrordetails.ToArray();
                result.Succeeded = false;
            }

            return result;
        }

       

        /// <summary>
        /// Succeeds only if the configuration allows implicit anonymous access and the context
        /// already holds a principal with an identity and a nonzero associate id.
        /// </summary>
        public override UserVerificationResult VerifyAnonymousUser()
        {
           

            UserVerificationResult result = new UserVerificationResult();

            try
            {
                if (!ConfigFile.Data.ImplicitAnonymousAllowed.Allowed)
                    throw new SoException("Implicit anonymous user is not permitted in the configuration file");

                //Ensure some form of security principal is established
                if (SoContext.CurrentPrincipal == null || SoContext.CurrentPrincipal.Identity == null ||
                    SoContext.CurrentPrincipal.AssociateId == 0)
                    throw new SoException("Failed to authenticate with the anonymous user.");

                result.AssociateType = SoContext.CurrentPrincipal.AssociateType;
                result.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                result.Succeeded = true;

            }
            catch (Exception ex)
            {

                result.Succeeded = false;
                // Only the message is kept; the exception type and inner exceptions are dropped.
                result.Reason = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Authenticates, then accepts the login only if the resulting principal has an identity, a
        /// nonzero associate id and an associate type other than the rejected one.
        /// </summary>
        public override UserVerificationResult VerifyExplicitUser(string userName, string userPassword)
        {
           

            UserVerificationResult result = new UserVerificationResult();

            try
            {
                // The principal is read inside the using block while the session is open, and the
                // session is disposed on both success and failure.
                using (SoSession session = SoSession.Authenticate(userName, userPassword))
                {
                    //Ensure some form of security principal is established
                    if (SoContext.CurrentPrincipal == null || SoContext.CurrentPrincipal.Identity == null ||
                        SoContext.CurrentPrincipal.AssociateId == 0 ||
                        SoContext.CurrentPrincipal.AssociateType == RejectedAssociateType)
                        throw new SoException("Failed to authenticate with the user.");


                    result.AssociateType = SoContext.CurrentPrincipal.AssociateType;
                    result.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                    result.Succeeded = true;

                }
            }
            catch (Exception ex)
            {

                result.Succeeded = false;
                result.Reason = ex.Message;
            }

            return result;
        }
    }
}
