using System;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// A logged-in session with a mail server through a mail component plugin. The session logs in
/// when it is made and logs out when it is disposed.
/// </summary>
public abstract class MailSession<TMailInterface> : IDisposable
    where TMailInterface : class
{
    /// <summary>
    /// Logs in to the server without a user name or password.
    /// </summary>
    protected MailSession(string server)
    {
        MailInterface = ServerLogin(server, string.Empty, string.Empty);
    }

    protected MailSession(string server, string userName, string password, bool useSSL)
    {
        MailInterface = ServerLogin(server, userName, password, useSSL);
    }

    /// <summary>
    /// The logged-in mail component; null once the session is disposed.
    /// </summary>
    protected TMailInterface MailInterface { get; private set; }

    protected abstract TMailInterface ServerLogin(string server, string userName, string password, bool useSSL);

    protected abstract TMailInterface ServerLogin(string server, string userName, string password);

    protected abstract void ServerLogout();

    public void Dispose()
    {
        if (MailInterface != null)
        {
            try
            {
                ServerLogout();
            }
            finally
            {
                MailInterface = null;
            }
        }
    }
}
