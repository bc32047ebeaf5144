namespace ZenreTix.CRM.Mail;

/// <summary>
/// Plain holder of an IMAP-style folder name, its attribute bits and its hierarchy delimiter.
/// </summary>
public class MailFolder
{
    public MailFolder()
    { }

    public MailFolder(string folder)
    {
        Name = folder;
    }

    public MailFolder(string folder, string delimiter)
    {
        Name = folder;
        Delimeter = delimiter;
    }

    /// <summary>
    /// The short name of the folder
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// The attributes of the folder
    /// </summary>
    public int Attributes { get; set; }

    /// <summary>
    /// The identifier of the email folder for this folder
    /// </summary>
    public int EmailFolderId { get; set; }

    /// <summary>
    /// Does this folder has the supplied attribute?
    /// </summary>
    /// <param name="flag">The attribute flag to test</param>
    /// <returns>True if the supplied attribute is part of the folder attributes</returns>
    protected bool HasAttribute(int flag)
    {
        // True only if every bit of flag is set; a flag of 0 is always true.
        return (Attributes & flag) == flag;
    }

    /// <summary>
    /// The hierarchy delimiter of the folder
    /// </summary>
    public string Delimeter { get; set; }

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
        return string.Format("Name: {0}; Attributes: {1}", Name, Attributes);
    }
}
