/*
 * Saves, deletes and reads per-associate service credentials, each only when the stored row is new
 * or owned by the current associate. Passwords are encrypted on save and decrypted on read through
 * the current QuadaDor instance.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class ServiceAuthImplementation
    {
        public static ServiceAuth CreateDefault()
        {
            return new ServiceAuth()
            {
                Server = "",
                Port = 0,
                AuthType = "",
                Username = "",
                Password = ""
            };
        }

        public static ServiceAuth Save(ServiceAuth sa, bool allowEmptyPassword = true)
        {
            // When the lookup gives a new row (IsNew), the ownership check is skipped and Save
            // inserts it as a fresh record.
            ServiceAuthRow saRow = ServiceAuthRow.GetFromIdxServiceAuthId(sa.ServiceAuthId);

            if (!saRow.IsNew && saRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");

            saRow.Server = sa.Server;
            saRow.Port = sa.Port;
            saRow.AuthType = sa.AuthType;
            saRow.Username = sa.Username;

            // With allowEmptyPassword false, a blank or whitespace password leaves the stored
            // password unchanged. With the default true, even an empty value is encrypted and
            // stored, replacing the old one.
            if (!string.IsNullOrWhiteSpace(sa.Password) || allowEmptyPassword)
                saRow.Password = QuadaDor.GetCurrent().EncryptString(sa.Password);

            // Ownership is always set to the caller, so a new record belongs to whoever saved it
            // and calls from other associates are refused afterwards.
            saRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            saRow.Save();
            // The passed object is returned with its id filled in; its Password stays as given,
            // not the encrypted value.
            sa.ServiceAuthId = saRow.ServiceAuthId;
            return sa;
        }

        public static void Delete(int serviceAuthId)
        {
            ServiceAuthRow saRow = ServiceAuthRow.GetFromIdxServiceAuthId(serviceAuthId);

            if (!saRow.IsNew && saRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");

            saRow.Delete();
        }

        public static ServiceAuth GetFromId(int serviceAuthId)
        {
            ServiceAuthRow saRow = ServiceAuthRow.GetFromIdxServiceAuthId(serviceAuthId);

            if (!saRow.IsNew && saRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");

            ServiceAuth saSA = CreateDefault();
            saSA.ServiceAuthId = saRow.ServiceAuthId;
            saSA.Server = saRow.Server;
            saSA.Port = saRow.Port;
            saSA.AuthType = saRow.AuthType;
            saSA.Username = saRow.Username;

            try
            {
                // An empty stored password maps to an empty string instead of being passed to
                // DecryptString.
                saSA.Password = string.IsNullOrEmpty(saRow.Password) ? "" : QuadaDor.GetCurrent().DecryptString(saRow.Password);
            }
            catch (Exception )
            {
                saSA.Password = saRow.Password; // Stored value could not be decrypted; use it as stored
            }

            return saSA;
        }

    }
}
