/*
 * Connects to an outgoing mail server through a sender plugin named in configuration and sends
 * mail items over it. The login override creates the plugin, sets its server, then tries to log in
 * at most twice, resolving the password again with a refresh flag after a failed or throwing first
 * try. SendEMail and ServerLogout act on the session's MailInterface.
 */
using System;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Mail;

public sealed class OutgoingMailSession : MailSession<ISoOutgoingMailInterface>
{
    internal OutgoingMailSession(string server)
        : base(server)
    {
    }

    internal OutgoingMailSession(string server, string userName, string password)
        : this(server, userName, password, false)
    {
    }

    internal OutgoingMailSession(string server, string userName, string password, bool useSSL)
        : base(server, userName, password, useSSL)
    {
    }

    protected override ISoOutgoingMailInterface ServerLogin(string server, string userName, string password, bool useSSL)
    {
        string mailComponent = ConfigFile.Mail.Component.Sender;
        ISoOutgoingMailInterface soMail = (ISoOutgoingMailInterface)PluginFactory.Create(typeof(ISoOutgoingMailInterface), mailComponent);
        // A null from the factory means the configured component name gave no sender, so that name
        // goes into the error message.
        if (soMail == null)
        {
            throw new SoException("Error retrieving configured mail sender: " + mailComponent);
        }
        soMail.SetServer(server, useSSL);

        // The caller's password is kept here because the password parameter is overwritten with
        // the resolved value on each pass.
        string plainPassword = password;
        bool refreshPassword = false;
        bool loginResult = false;

        // Example: the first Login throws with attempts 0, so the refresh flag is set and the loop
        // continues; if the second also throws, attempts is 1, so it breaks with loginResult still
        // false.
        for (int attempts = 0; attempts < 2; attempts++)
        {
            password = AccessGateway.ResolvePassword(plainPassword, refreshPassword);

            try
            {
                loginResult = soMail.Login(userName, password);
                if (loginResult)
                {
                    break;
                }

                refreshPassword = true;
            }
            catch (Exception)
            {
                if (attempts < 1)
                {
                    refreshPassword = true;
                    continue;
                }

                break;
            }
        }
        if (!loginResult)
        {
            soMail = null;
            throw new SoException(string.Format("Error logging on to mail server '{0}' as user '{1}'", server, userName), true);
        }
        return soMail;
    }

    protected override ISoOutgoingMailInterface ServerLogin(string server, string userName, string password)
    {
        // Overload without an SSL argument logs in with SSL off.
        return ServerLogin(server, userName, password, false);
    }

    protected override void ServerLogout()
    {
        MailInterface.Logout();
    }

    public MailItem SendEMail(MailItem email)
    {
        // Gives null rather than throwing when no mail interface is set, so callers must handle a
        // null result.
        return MailInterface == null ? null : MailInterface.SendEMail(email);
    }
}
