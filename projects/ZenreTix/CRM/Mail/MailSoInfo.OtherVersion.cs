using System;
using System.Xml;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// An email message as known by ZenreTix.
/// </summary>
public class MailSoInfo
{
    private readonly XmlNode? _xmlNode;
    private readonly string _messageId;
    private bool _fkPopulated;
    private int _projectId;
    private int _documentId;
    private int _appointmentId;
    private int _saleId;
    private DateTime _archivedAt;
    private int _archivedBy;

    /// <summary>
    /// Constructor for the given message.
    /// </summary>
    /// <param name="messageId">The message identifier.</param>
    public MailSoInfo(string messageId)
    {
        _messageId = messageId;
    }

    /// <summary>
    /// Constructor for the given message, backed by an XML node.
    /// </summary>
    /// <param name="messageId">The message identifier.</param>
    /// <param name="node">The node holding the foreign keys.</param>
    public MailSoInfo(string messageId, XmlNode? node)
    {
        _messageId = messageId;
        _xmlNode = node;
    }

    /// <summary>
    /// Setting true forces the foreign keys to be read from the node on the next access; setting
    /// false marks them as already known and skips the node.
    /// </summary>
    public bool LookupForeignKey { set => _fkPopulated = !value; }

    private void PopulateForeignKey()
    {
        if (_fkPopulated)
            return;

        // With no node the keys keep their defaults, and the populated state is still set so this
        // loop runs at most once.
        if (_xmlNode != null)
        {
            foreach (XmlNode soapNode in _xmlNode.ChildNodes)
            {
                switch (soapNode.Name)
                {
                    case "ProjectId":
                        int.TryParse(soapNode.InnerText, out _projectId);
                        break;
                    case "DocumentId":
                        int.TryParse(soapNode.InnerText, out _documentId);
                        break;
                    case "AppointmentId":
                        int.TryParse(soapNode.InnerText, out _appointmentId);
                        break;
                    case "SaleId":
                        int.TryParse(soapNode.InnerText, out _saleId);
                        break;
                }
            }
        }
        // Marked only after reading, so a value assigned through a setter before the first read
        // can be overwritten by the node's value.
        _fkPopulated = true;
    }

    public string MessageId => _messageId;

    /// <summary>
    /// ProjectId is read from the node; its getter populates the keys like the other key getters.
    /// </summary>
    public int ProjectId { get { PopulateForeignKey(); return _projectId; } set => _projectId = value; }

    public int DocumentId { get { PopulateForeignKey(); return _documentId; } set => _documentId = value; }

    public int AppointmentId { get { PopulateForeignKey(); return _appointmentId; } set => _appointmentId = value; }

    public int SaleId { get { PopulateForeignKey(); return _saleId; } set => _saleId = value; }

    /// <summary>
    /// Reading this property triggers population through the key getters; ProjectId does not count
    /// toward archived.
    /// </summary>
    public bool Archived => DocumentId != 0 || AppointmentId != 0 || SaleId != 0;

    /// <summary>
    /// ArchivedAt and ArchivedBy are never read from the node, so they hold only values set through
    /// their setters.
    /// </summary>
    public DateTime ArchivedAt { get { PopulateForeignKey(); return _archivedAt; } set => _archivedAt = value; }

    public int ArchivedBy { get { PopulateForeignKey(); return _archivedBy; } set => _archivedBy = value; }
}
