namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// What it takes to log in to a mail server: the server, the user, the password and whether the
    /// connection is encrypted.
    /// </summary>
    public class SoMailCredentials
    {
        public SoMailCredentials()
        {
        }

        public SoMailCredentials(string server, string username, string password, bool useSSL = false)
        {
            Server = server;
            Username = username;
            Password = password;
            UseSSL = useSSL;
        }

        public string Server { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public bool UseSSL { get; set; }
    }
}
