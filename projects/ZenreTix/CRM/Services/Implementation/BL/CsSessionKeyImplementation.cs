/*
 * Static entry points for customer-service web sessions and related checks. CreateSession and
 * RemoveSession hand off to the customer-service session manager. SessionIsValid and HasChatNotify
 * query the login and chat-topic-user tables directly. CheckSymmetricEncryption round-trips a
 * string through the symmetric cipher. The methods share no state and can be called in any order.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Security.Cryptography;
using ZenreTix.BraviVan;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CsSessionKeyImplementation
    {
        public static CsSessionKey CreateSession(string remoteIp)
        {
            var key = new CsSessionKey();

            // The manager opens the session and returns the key, login id and user id through out
            // parameters. The origin is fixed to web pages, so every session created here is
            // recorded as coming from that channel.
            CS.CsSessionManager.CreateCsSession(
                remoteIp,
                ZenreTix.Data.CsLoginOrigin.OriginWebPages,
                out string sessionKey,
                out int loginId,
                out int personEjUserId);

            key.LoginId = loginId;
            key.UserId = personEjUserId;
            key.Key = sessionKey;

            return key;
        }

        public static void RemoveSession(int loginId)
        {
            CS.CsSessionManager.RemoveSession(loginId);
        }

        public static bool SessionIsValid(string sessionKey)
        {
            var search = new LoginRow.CustomSearch();
            // The session key is the only lookup criterion, and any Status other than 1 is
            // reported as invalid.
            search.Restriction = search.TableInfo.SessionKey.Equal(sessionKey);

            var row = LoginRow.GetFromCustomSearch(search);

            //for status, see com.ZenreTix.Session.CsSessionKeyValidStatus
            if (row.Status == 1)
            {
                return true;
            }
            return false;
        }

        public static bool HasChatNotify()
        {
            var search = new ChatTopicUserRows.CustomSearch();
            search.Restriction = search.TableInfo.UserId.Equal(ZenreTix.SoContext.CurrentPrincipal.EjUserId);
            var restrictionOr = search.TableInfo.Notifications.Equal(1);
            restrictionOr.Or(search.TableInfo.Manager.Equal(1));
            // The resulting filter is: user is the current principal AND (Notifications = 1 OR
            // Manager = 1). Any matching topic row makes the method return true.
            search.RestrictionAnd(restrictionOr);

            var row = ChatTopicUserRows.GetFromCustomSearch(search);
            if (row.Count > 0)
            {
                return true;
            }

            return false;
        }

        // Method will return the original string
        // if the string was not encrypted. This happens
        // in case encryption is turned off.
        public static string CheckSymmetricEncryption(string encryptedString)
        {
            try
            {
                return Symmetric.EncryptUTF8(Symmetric.DecryptUTF8(encryptedString));
            }
            catch (SoInvalidSignatureException)
            {
                return null;
            }
        }
    }
}
