namespace ZenreTix.CRM.CS
{
    /// <summary>
    /// Represents shared state information common to the Connector, Dashboard, V-Ajax and Reporting Service.
    /// </summary>
    public class CSSessionInfo
    {
        public string SessionKey { get; set; }
        public int LoginId { get; set; }
        public int UserId { get; set; }

        public CSSessionInfo(string sessionKey, int loginId, int userId)
        {
            SessionKey = sessionKey;
            LoginId = loginId;
            UserId = userId;
        }

        public void Deconstruct(out string sessionKey, out int loginId, out int userId)
        {
            sessionKey = SessionKey;
            loginId = LoginId;
            userId = UserId;
        }
    }
}
