using System;
using System.Collections.Generic;
using System.Xml;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// Represents an email message address, which consists of a display name
/// and an email address surrounded with angle-brackets ("&lt;&gt;").
/// </summary>
public class MailAddress
{
    /// <summary>
    /// Set by the value constructors so Init never reparses; left false for the XML constructor
    /// until the first property access.
    /// </summary>
    private bool _initialized;
    private readonly XmlNode? _xmlNode;

    #region Member variables ...

    private string? _rawAddress;
    private string? _parsedAddress;
    private string? _parsedName;

    private int _contactId;
    private string? _contactName;

    private int _personId;
    private string? _personName;

    private int _associateId;
    private int _emailId;

    private List<int>? _duplicatePersonIds;

    #endregion

    #region Construction ...

    public MailAddress()
    {
        _duplicatePersonIds = new List<int>();
    }

    public MailAddress(string address)
    {
        RawAddress = address;
        _initialized = true;
        _duplicatePersonIds = new List<int>();
    }

    public MailAddress(string name, string address)
    {
        SetNameAndAddress(name, address);
        _duplicatePersonIds = new List<int>();
        _initialized = true;
    }

    public MailAddress(XmlNode node)
    {
        _xmlNode = node;
        _duplicatePersonIds = new List<int>();
    }

    /// <summary>
    /// Initializes the MailAddress object.
    /// </summary>
    /// <remarks>If a constructor is used that does not include the underlying
    /// data, then all the properties are default. To delay the parsing of
    /// the underlying data, then manually call Init after construction. Init
    /// is automatically called by any other method that accesses the underlying
    /// data.</remarks>
    public void Init()
    {
        // Runs at most once; for objects without a node it only returns, so the default property
        // values stand.
        if (_initialized || _xmlNode == null)
            return;
        // Set before the loop so that the Name and Address getters called below return the fields
        // directly instead of re-entering Init.
        _initialized = true;
        foreach (XmlNode soapNode in _xmlNode.ChildNodes)
        {
            switch (soapNode.Name)
            {
                case "Name":
                    // Passes the address parsed so far, so the result does not depend on whether
                    // Name or Address comes first in the node.
                    SetNameAndAddress(soapNode.InnerText, Address);
                    break;
                case "Address":
                    SetNameAndAddress(Name, soapNode.InnerText);
                    break;
                case "ContactId":
                    // A missing or unparsable value leaves the identifier at 0, since TryParse
                    // writes 0 on failure.
                    int.TryParse(soapNode.InnerText, out _contactId);
                    break;
                case "ContactName":
                    _contactName = soapNode.InnerText;
                    break;
                case "PersonId":
                    int.TryParse(soapNode.InnerText, out _personId);
                    break;
                case "PersonName":
                    _personName = soapNode.InnerText;
                    break;
                case "AssociateId":
                    int.TryParse(soapNode.InnerText, out _associateId);
                    break;
                case "EmailId":
                    int.TryParse(soapNode.InnerText, out _emailId);
                    break;
            }
        }
    }

    private void SetNameAndAddress(string? name, string? address)
    {
        if (!String.IsNullOrEmpty(name) && !String.IsNullOrEmpty(address))
        {
            _rawAddress = name + "<" + address + ">";
        }
        else
        {
            // With one part empty the raw form is just the other part; with both null it is an
            // empty string.
            _rawAddress = name + address;
        }
        _parsedName = name;
        _parsedAddress = address;
    }

    #endregion

    #region Properties ...

    /// <summary>
    /// Gets or sets the raw address required by the underlying transport.
    /// </summary>
    /// <value>The raw address.</value>
    /// <remarks>Modification of the raw address also alters the value of the
    /// Name and Address values, and visa-versa.</remarks>
    public string? RawAddress
    {
        get
        {
            Init();
            return _rawAddress;
        }
        set
        {
            Init();
            _rawAddress = value;
            _parsedAddress = GetStrippedAddress(_rawAddress);
            _parsedName = GetStrippedName(_rawAddress);
        }
    }

    /// <summary>
    /// Gets or sets the email address.
    /// </summary>
    /// <value>The email address.</value>
    /// <remarks>Modification of the email address also alters the value
    /// of the RawAddress. The email address is the only required property,
    /// and the only property that is always used.</remarks>
    public string? Address
    {
        get
        {
            Init();
            return _parsedAddress;
        }
        set
        {
            Init();
            SetNameAndAddress(_parsedName, value);
        }
    }

    /// <summary>
    /// Gets or sets the display name.
    /// </summary>
    /// <value>The display name.</value>
    /// <remarks>Modification of the display name also alters the value
    /// of the RawAddress. The name is the humanized handle used to
    /// identify the owner of the address, and it is optional.</remarks>
    public string? Name
    {
        get
        {
            Init();
            return _parsedName;
        }
        set
        {
            Init();
            SetNameAndAddress(value, _parsedAddress);
        }
    }

    /// <summary>
    /// Gets the matching contact identifier.
    /// </summary>
    /// <value>The matching contact identifier.</value>
    public int ContactId
    {
        get
        {
            Init();
            return _contactId;
        }
        set
        {
            Init();
            _contactId = value;
        }
    }

    /// <summary>
    /// Gets the matching contact name.
    /// </summary>
    /// <value>The matching contact name.</value>
    public string? ContactName
    {
        get
        {
            Init();
            return _contactName;
        }
        set
        {
            Init();
            _contactName = value;
        }
    }

    /// <summary>
    /// Gets the matching person identifier.
    /// </summary>
    /// <value>The matching person identifier.</value>
    public int PersonId
    {
        get
        {
            Init();
            return _personId;
        }
        set
        {
            Init();
            _personId = value;
        }
    }

    /// <summary>
    /// Gets the matching person name.
    /// </summary>
    /// <value>The matching person name.</value>
    public string? PersonName
    {
        get
        {
            Init();
            return _personName;
        }
        set
        {
            Init();
            _personName = value;
        }
    }

    /// <summary>
    /// Gets the matching email identifier.
    /// </summary>
    /// <value>The matching email identifier.</value>
    public int EmailId
    {
        get
        {
            Init();
            return _emailId;
        }
        set
        {
            Init();
            _emailId = value;
        }
    }

    /// <summary>
    /// Gets the matching associate identifier.
    /// </summary>
    /// <value>The matching associate identifier.</value>
    public int AssociateId
    {
        get
        {
            Init();
            return _associateId;
        }
        set
        {
            Init();
            _associateId = value;
        }
    }

    /// <summary>
    /// Contains all the persons matching with the email address
    /// </summary>
    public List<int> DuplicatePersonIds
    {
        // Null only if a caller assigns null through the setter; every constructor creates an
        // empty list.
        get => _duplicatePersonIds!;
        set => _duplicatePersonIds = value;
    }
    #endregion

    #region Utility Methods ...

    /// <summary>
    /// Gets the stripped address from an RFC822 combined name and address string.
    /// </summary>
    /// <param name="address">The combined raw name and address.</param>
    /// <returns>The email address without the name component.</returns>
    /// <remarks>This routine attempts to retrieve the address from an RFC822
    /// combined name and address string.</remarks>
    public static string GetStrippedAddress(string? address)
    {
        string emailAddress = string.Empty;
        if (!String.IsNullOrEmpty(address))
        {
            emailAddress = address!;
            int right = emailAddress.IndexOf('<');
            if (right == -1)
            {
                right = emailAddress.LastIndexOf(' ');
            }
            if (right != -1 && emailAddress.IndexOf('@', right) != -1)
            {
                emailAddress = emailAddress.Remove(0, right + 1);
            }
            right = emailAddress.IndexOf('>');
            if (right != -1)
            {
                emailAddress = emailAddress.Remove(right, emailAddress.Length - right);
            }
        }
        // Null or empty input returns an empty string, never null.
        return emailAddress.Trim();
    }

    /// <summary>
    /// Gets the stripped name from an RFC822 combined name and address string.
    /// </summary>
    /// <param name="address">The combined raw name and address.</param>
    /// <returns>The name without the address component.</returns>
    /// <remarks>This routine attempts to retrieve the name from an RFC822
    /// combined name and address string.</remarks>
    public static string GetStrippedName(string? address)
    {
        string name = string.Empty;
        if (!String.IsNullOrEmpty(address))
        {
            int left = address!.IndexOf('<');
            if (left != -1)
            {
                name = address.Substring(0, left);
            }
            else
            {
                left = address.LastIndexOf(' ');
                if (left != -1 && address.IndexOf('@', left) != -1)
                {
                    name = address.Substring(0, left);
                }
            }
        }

        name = name.Trim();
        if (name.Length >= 2 && name[0] == '"' && name[name.Length - 1] == '"')
            return name.Substring(1, name.Length - 2);

        return name;
    }

    public override string ToString()
    {
        Init();
        // PersonName only fills namePart, but the check below still tests Name, so an address
        // without a display name prints as the bare address.
        string namePart = Name ?? "";
        if (string.IsNullOrEmpty(namePart))
            namePart = PersonName ?? "";
        if (string.IsNullOrEmpty(Name))
            return Address!;
        return $"{namePart} <{Address}>";
    }
    #endregion
}
