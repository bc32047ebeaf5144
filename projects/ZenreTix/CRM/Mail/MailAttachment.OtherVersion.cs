/*
 * Holds the metadata and optional content stream of one email attachment in plain settable fields,
 * with no validation. Each constructor fills a different subset. The full one copies every value
 * it is given. The filename one reuses the name as id and description, with an attachment
 * disposition and a generic binary type. The document one generates a fresh GUID id, keeps the
 * stream and derives a short description. Size and Encoding stay zero and null unless they are set
 * through the full constructor or the properties.
 */
using System.IO;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// Represents an attachment to an email message.
/// </summary>
public class MailAttachment
{
    private string? _id;
    private string? _description;
    private string? _filename;
    private string? _disposition;
    private string? _type;
    private string? _encoding;
    private Stream? _stream;
    private int _size;

    #region Construction ...

    public MailAttachment()
    {
    }

    public MailAttachment(string id, string? desc, string? filename, string disposition, string type, int size, string encoding)
    {
        _id = id;
        _description = desc;
        _filename = filename;
        _disposition = disposition;
        _type = type;
        _size = size;
        _encoding = encoding;
    }

    public MailAttachment(string filename)
    {
        _id = filename;
        _filename = filename;
        _description = filename;
        _disposition = "attachment";
        _type = "application/octet-stream";
    }

    /// <summary>
    /// For creating an attachment from a real document, anywhere.
    /// </summary>
    /// <param name="documentName">What to call this doc</param>
    /// <param name="documentDescription">Describe the contents</param>
    /// <param name="stream">The actual content.</param>
    public MailAttachment(string documentName, string documentDescription, Stream stream)
    {
        // A new GUID for each instance keeps ids distinct even when two documents share a name.
        _id = System.Guid.NewGuid().ToString();
        _filename = documentName;
        if (string.IsNullOrEmpty(documentDescription))
        {
            _description = documentName;
        }
        else
        {
            // Keeps only the first line of the trimmed description, so "  Q3 report\nDetails"
            // becomes "Q3 report".
            _description = documentDescription.Trim().Split(new char[] { '\n' })[0].Trim();
        }

        // Callers don't always trim the description, so keep it short here
        if (_description.Length > 128)
        {
            // A first line of 200 characters becomes its first 128 characters plus "...", which is
            // 131 characters in total.
            _description = _description.Substring(0, 128) + "...";
        }

        _disposition = "attachment";
        _type = "application/octet-stream";
        _stream = stream;
    }

    #endregion

    #region Properties ...

    public string? Id
    {
        set { _id = value; }
        get { return _id; }
    }

    public string? Description
    {
        set { _description = value; }
        get { return _description; }
    }

    public string? Filename
    {
        set { _filename = value; }
        get { return _filename; }
    }

    public string? Disposition
    {
        set { _disposition = value; }
        get { return _disposition; }
    }

    public string? Type
    {
        set { _type = value; }
        get { return _type; }
    }

    public int Size
    {
        set { _size = value; }
        get { return _size; }
    }

    public string? Encoding
    {
        set { _encoding = value; }
        get { return _encoding; }
    }

    public Stream? Stream
    {
        set { _stream = value; }
        get { return _stream; }
    }
    #endregion
}
