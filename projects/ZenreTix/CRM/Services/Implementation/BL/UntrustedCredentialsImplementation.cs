/*
 * Converts credentials between the service-layer UntrustedCredentials and
 * ZenreTix.Security.UntrustedCredentials by copying five fields: public value, secret value,
 * validity start, validity end and active flag. The array overload maps each element through the
 * single-object overload.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Services;
using ZenreTix.Security;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class UntrustedCredentialsImplementation
    {
        /// <summary>
        /// The default is a new object with every field left at its default value.
        /// </summary>
        public static UntrustedCredentials CreateDefault()
        {
            return new UntrustedCredentials();
        }

        public static ZenreTix.Security.UntrustedCredentials GetUntrustedCredentials(UntrustedCredentials credentials)
        {
            // Only the five fields set below are carried over; anything else on the target keeps
            // its default.
            ZenreTix.Security.UntrustedCredentials retVal = new ZenreTix.Security.UntrustedCredentials();

            retVal.PublicValue = credentials.PublicValue;
            retVal.SecretValue = credentials.SecretValue;
            retVal.ValidFrom = credentials.ValidFrom;
            retVal.ValidTo = credentials.ValidTo;
            retVal.IsActive = credentials.IsActive;

            return retVal;
        }

        public static UntrustedCredentials GetUntrustedCredentials(ZenreTix.Security.UntrustedCredentials cred)
        {
            UntrustedCredentials retVal = new UntrustedCredentials();

            retVal.PublicValue = cred.PublicValue;
            retVal.SecretValue = cred.SecretValue;
            retVal.ValidFrom = cred.ValidFrom;
            retVal.ValidTo = cred.ValidTo;
            retVal.IsActive = cred.IsActive;

            return retVal;
        }

        public static UntrustedCredentials[] GetUntrustedCredentials(ZenreTix.Security.UntrustedCredentials[] creds)
        {
            // A null array gives null, not an empty array. A non-empty array gives a new array of
            // the same length with the elements in the same order.
            if (creds != null)
            {
                List<UntrustedCredentials> retVal = new List<UntrustedCredentials>(creds.Length);

                foreach (ZenreTix.Security.UntrustedCredentials cred in creds)
                    retVal.Add(GetUntrustedCredentials(cred));

                return retVal.ToArray();
            }

            return null; 
        }
    }
}
