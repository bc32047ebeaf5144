namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// Delegate to check a username
    /// </summary>
    /// <param name="userName">username to be checked</param>
    /// <returns>true if username is legal (and user must be deleted from SYSLOGON),
    /// false if the username is terminated, and user must be disabled.</returns>
    public delegate bool CheckIfUserNameIsLegal(string userName);
}
