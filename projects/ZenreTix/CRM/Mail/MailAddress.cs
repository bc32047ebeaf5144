/*
 * Holds one e-mail participant: a display name and bare address split out of a raw "Name
 * <address>" string, plus the contact, person, associate and email ids tied to it. An instance is
 * filled in one of three ways: by its constructors, by binary deserialization, or from an XmlNode
 * whose child elements Init reads on the first property access. Every property except
 * DuplicatePersonIds calls Init first, so an XML-backed instance is parsed once, before any read
 * or write. Name, Address and RawAddress stay in step: setting RawAddress re-parses both parts
 * with the static strip helpers, and setting Name or Address rebuilds the raw form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public class MailAddress : ISerializable
    {
        /// <summary>
        /// Set once no XML parsing is pending; Init checks it so the node is read at most once.
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// Source node for lazy parsing, set only by the XmlNode constructor and kept after
        /// parsing.
        /// </summary>
        private XmlNode _xmlNode = null;

        /// <summary>
        /// The raw form, the parsed address and the parsed name are kept consistent by the
        /// RawAddress setter and by SetNameAndAddress.
        /// </summary>
        private string _rawAddress = null;
        private string _parsedAddress = null;
        private string _parsedName = null;
        private int _contactId = 0;
        private string _contactName = null;
        private int _personId = 0;
        private string _personName = null; 

        private int _associateId = 0;

        private int _emailId = 0;

        /// <summary>
        /// This list is not part of the serialized bytes, and Init never fills it.
        /// </summary>
        private List<int> _duplicatePersonIds;

        public MailAddress()
        {
            _duplicatePersonIds = new List<int>();
        }

        /// <summary>
        /// Construct MailAddress with a string with optional personal and raw addresses.
        /// </summary>
        /// <param name="address">"Name" &lt;Address&gt; format.</param>
        public MailAddress(string address)
        {
            RawAddress = address;
            _initialized = true;
            _duplicatePersonIds = new List<int>();
        }

        /// <summary>
        /// Construct MailAddress instance with name and address
        /// </summary>
        /// <param name="name">Name of person</param>
        /// <param name="address">Email address</param>
        public MailAddress(string name, string address)
        {
            // Builds the raw form from the two parts instead of parsing it.
            SetNameAndAddress(name, address);
            _duplicatePersonIds = new List<int>(); // Default
            _initialized = true;
        }

        /// <summary>
        /// Constructs a MailAddress from an XmlNode
        /// </summary>
        /// <param name="node"></param>
        public MailAddress(XmlNode node)
        {
            // Nothing is parsed yet; _initialized stays false so the first property access runs
            // Init over this node.
            _xmlNode = node;
            _duplicatePersonIds=new List<int>(); // Default
        }

        #region [ISerializable]

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public MailAddress(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads must follow the exact order GetObjectData writes: raw address, parsed address,
            // parsed name, contact id and name, person id and name, associate id, email id.
            SerializationReader data = new SerializationReader((byte[])info.GetValue("_data", typeof(byte[])));
            _rawAddress = data.ReadString();
            _parsedAddress = data.ReadString();
            _parsedName = data.ReadString();
            _contactId = data.ReadInt32();
            _contactName = data.ReadString();
            _personId = data.ReadInt32();
            _personName  = data.ReadString();
            _associateId = data.ReadInt32();
            // The email id is read only when at least four bytes remain, so a payload ending after
            // the associate id still loads, with EmailId left at 0.
            if (data.BytesRemaining >= 4)
                _emailId = data.ReadInt32();
        }

        /// <summary>
        /// Packs the fields into one byte array under the key "_data". This order is the format the
        /// deserialization constructor depends on, and the optional trailing read there only works
        /// for fields added at the end.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter data = new SerializationWriter();
            data.Write(_rawAddress);
            data.Write(_parsedAddress);
            data.Write(_parsedName);
            data.Write(_contactId);
            data.Write(_contactName);
            data.Write(_personId);
            data.Write(_personName);
            data.Write(_associateId);
            data.Write(_emailId);
            info.AddValue("_data", data.ToArray());
        }

        #endregion

        #region static

        /// <summary>
        /// Gets a MailAddress instance from current principal that can act as a sender for outgoing mail
        /// </summary>                              
        /// <returns></returns>
        public static MailAddress GetDefaultFromAddress()
        {
            string address = null;

            // The account table is queried only when the OldInbox toggle is off; otherwise the
            // principal's own e-mail address is used directly.
            if (!ZenreTix.FeatureToggles.FeatureToggle.IsOn<ZenreTix.FeatureToggles.OldInbox>())
            {
                var table = ZenreTix.Data.TablesInfo.GetEmailAccountTableInfo();
                var query = S.NewSelect("GetDefaultFromAddress");

                // Restricts to rows of the current associate whose AccountStatus is not 1; a null
                // result triggers the fallback below.
                query.RestrictionAnd(table.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId));
                query.RestrictionAnd(table.AccountStatus.UnEqual(S.Parameter(1)));
                query.ReturnFields.Add(table.EmailAddress);

                address = query.ExecuteScalar<string>();
            }

            // Backup (not found in accountstable or accountstable not in use)
            if (address == null)
            {
                // Only a null result falls back here; an empty string from the query is kept and
                // leads to the null return below.
                address = SoContext.CurrentPrincipal.EMailAddress;
            }

            if (!string.IsNullOrEmpty(address))
            {
                var ma = new MailAddress(
                    string.Format(
                        "{0} <{1}>",
                        SoContext.CurrentPrincipal.FullName,
                        address
                    )
                );

                // The ids come from the same principal as the name and address, tying the sender
                // to the current user's records.
                ma.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                ma.ContactId = SoContext.CurrentPrincipal.ContactId;
                ma.PersonId = SoContext.CurrentPrincipal.PersonId;

                return ma;
            }

            // Null when neither the account table nor the principal supplies a non-empty address.
            return null;
        }

        #endregion

        /// <summary>
        /// Parses the stored node on first use. The flag is set before the loop because the Name
        /// and Address cases read this.Address and this.Name, which call Init again; with the flag
        /// already set, those calls return at once instead of re-parsing. Unknown elements are
        /// skipped, and ids that fail int.TryParse become 0.
        /// </summary>
        public void Init()
        {
            if (!_initialized && _xmlNode != null)
            {
                _initialized=true;
                foreach (XmlNode node in _xmlNode.ChildNodes)
                {
                    switch (node.Name)
                    {
                        // The Name and Address cases each keep the part already read, so their
                        // order in the XML does not matter and the raw form is rebuilt from both.
                        case "Name":
                            this.SetNameAndAddress(node.InnerText, this.Address);
                            break;
                        case "Address":
                            this.SetNameAndAddress(this.Name, node.InnerText);
                            break;
                        case "ContactId":
                            int.TryParse(node.InnerText, out _contactId);
                            break;
                        case "ContactName":
                            _contactName = node.InnerText;
                            break;
                        case "PersonId":
                            int.TryParse(node.InnerText, out _personId);
                            break;
                        case "PersonName":
                            _personName = node.InnerText;
                            break;
                        case "AssociateId":
                            int.TryParse(node.InnerText, out _associateId);
                            break;
                        case "EmailId":
                            int.TryParse(node.InnerText, out _emailId);
                            break;
                    }
                }
            }
        }

        private void SetNameAndAddress(string name, string address)
        {
            // Format RawAddress
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(address))
            {
                _rawAddress = name + "<" + address + ">";
            }
            else
            {
                _rawAddress = name + address;
            }
            _parsedName = name;
            _parsedAddress = address;
        }

        /// <summary>
        /// Setting replaces name and address with what the strip helpers find. A raw string with no
        /// '&lt;' and no '@' after its last space gives an empty Name and the whole trimmed string
        /// as Address.
        /// </summary>
        public string RawAddress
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
        /// Setting keeps the current name and rebuilds RawAddress.
        /// </summary>
        public string Address
        {
            get
            {
                Init();
                return _parsedAddress;
            }
            set
            {
                Init();
                this.SetNameAndAddress(_parsedName, value);
            }
        }

        public string Name
        {
            get
            {
                Init();
                return _parsedName;
            }
            set
            {
                Init();
                this.SetNameAndAddress(value, _parsedAddress);
            }
        }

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

        public string ContactName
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

        public string PersonName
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
        /// Unlike the other properties, this one does not call Init.
        /// </summary>
        public List<int> DuplicatePersonIds
        {
            get { return _duplicatePersonIds; }
            set { _duplicatePersonIds = value; }
        }

        public static string GetStrippedAddress(string address)
        {
            string newAddr = string.Empty;
            if (!string.IsNullOrEmpty(address))
            {
                newAddr = address;
                int idx = newAddr.IndexOf('<');
                if (idx == -1)
                    idx = newAddr.LastIndexOf(' '); // chop off stuff before space if not found <>

                if (idx != -1 && newAddr.IndexOf('@', idx) != -1)
                {
                    newAddr = newAddr.Remove(0, idx + 1);
                }
                // remove >
                idx = newAddr.IndexOf('>');
                if (idx != -1)
                {
                    newAddr = newAddr.Remove(idx, newAddr.Length - idx);
                }
            }
            return newAddr.Trim();
        }

        public static string GetStrippedName(string address)
        {
            string newName = string.Empty;

            if (!string.IsNullOrEmpty(address))
            {
                int idx = address.IndexOf('<');
                if (idx != -1)
                {
                    newName = address.Substring(0, idx);
                }
                else
                {
                    idx = address.LastIndexOf(' '); // chop off stuff before space if not found <>
                    if (idx != -1 && address.IndexOf('@', idx) != -1)
                    {
                        newName = address.Substring(0, idx);
                    }
                }
            }
            return newName.Trim();
        }

        public override string ToString()
        {
            this.Init();

            var name = Name;
            if (string.IsNullOrEmpty(name))
            {
                name = PersonName;
            }

            if (string.IsNullOrEmpty(name))
            {
                return this.Address;
            }

            return
                string.Format("{0} <{1}>",
                name,
                this.Address
            );
        }
    }
}
