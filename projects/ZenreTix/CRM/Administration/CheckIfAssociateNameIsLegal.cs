namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// Asks whether an associate (or login) name may be used; when it may not, <paramref name="reason"/>
    /// says why. The user's own IsAssociateNameLegal has this form.
    /// </summary>
    public delegate bool CheckIfAssociateNameIsLegal(string associateName, out string reason);
}
