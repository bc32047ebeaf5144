/*
 * Stores the fields of one person record in a single serializable data contract: name parts,
 * dates, contact-detail arrays, links to associate and other carrier objects, postal strings,
 * integration fields and three string dictionaries. Every property is a virtual get/set over a
 * private field that stores its value unchanged, with no validation and no rules across fields.
 * Most arrays and all three dictionaries start as empty instances, while strings, nested carriers
 * and BounceEmails start null. ToString covers every member except the dictionaries. It writes
 * scalars on one prefixed line, nests child carriers and array elements through their own
 * ToString(prefix) at a deeper indent, and writes null for any unset reference.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region PersonEntity
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PersonEntity 
        : Carrier, IEntityCarrier, IUdefFieldCarrier, IExtraFieldCarrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute Emails
        /// </summary>
        private EntityElement[] member_Emails = new EntityElement[0];

        /// <summary>
        /// The array starts empty, so a new instance can be enumerated without a null check. The
        /// setter still accepts null, and a deserialized instance skips field initializers, so a
        /// missing Emails member leaves it null. With DataMember carrying no Name, the serialized
        /// member name is the property name, so renaming it changes the contract.
        /// </summary>
        [DataMember]
        public virtual EntityElement[] Emails
        {
            get
            {
                return member_Emails;
            }
            // The caller's array is kept by reference, so later changes to its elements show
            // through this property.
            set
            {
                member_Emails = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute PrivatePhones
        /// </summary>
        private EntityElement[] member_PrivatePhones = new EntityElement[0];

        /// <summary>
        /// PrivatePhones, Faxes, MobilePhones, OfficePhones, OtherPhones, Urls, ChatEmails and
        /// InternetPhones share the EntityElement type and the empty-array default with Emails, and
        /// ToString renders each of them in the same way.
        /// </summary>
        [DataMember]
        public virtual EntityElement[] PrivatePhones
        {
            get
            {
                return member_PrivatePhones;
            }
            set
            {
                member_PrivatePhones = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Faxes
        /// </summary>
        private EntityElement[] member_Faxes = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] Faxes
        {
            get
            {
                return member_Faxes;
            }
            set
            {
                member_Faxes = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute MobilePhones
        /// </summary>
        private EntityElement[] member_MobilePhones = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] MobilePhones
        {
            get
            {
                return member_MobilePhones;
            }
            set
            {
                member_MobilePhones = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute OfficePhones
        /// </summary>
        private EntityElement[] member_OfficePhones = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] OfficePhones
        {
            get
            {
                return member_OfficePhones;
            }
            set
            {
                member_OfficePhones = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute OtherPhones
        /// </summary>
        private EntityElement[] member_OtherPhones = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] OtherPhones
        {
            get
            {
                return member_OtherPhones;
            }
            set
            {
                member_OtherPhones = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute PersonId
        /// </summary>
        private int member_PersonId;

        /// <summary>
        /// PersonId defaults to 0 on a new instance; nothing here checks that it is positive or
        /// unique.
        /// </summary>
        [DataMember]
        public virtual int PersonId
        {
            get
            {
                return member_PersonId;
            }
            set
            {
                member_PersonId = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Firstname
        /// </summary>
        private string member_Firstname;

        /// <summary>
        /// Firstname, MiddleName and Lastname are stored apart from FullName and FormalName. No
        /// code here builds one from the others, so each must be set on its own.
        /// </summary>
        [DataMember]
        public virtual string Firstname
        {
            get
            {
                return member_Firstname;
            }
            set
            {
                member_Firstname = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute MiddleName
        /// </summary>
        private string member_MiddleName;

        [DataMember]
        public virtual string MiddleName
        {
            get
            {
                return member_MiddleName;
            }
            set
            {
                member_MiddleName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Lastname
        /// </summary>
        private string member_Lastname;

        [DataMember]
        public virtual string Lastname
        {
            get
            {
                return member_Lastname;
            }
            set
            {
                member_Lastname = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Mrmrs
        /// </summary>
        private string member_Mrmrs;

        /// <summary>
        /// This string is stored and printed as given, with no check against any list of allowed
        /// values.
        /// </summary>
        [DataMember]
        public virtual string Mrmrs
        {
            get
            {
                return member_Mrmrs;
            }
            set
            {
                member_Mrmrs = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Title
        /// </summary>
        private string member_Title;

        [DataMember]
        public virtual string Title
        {
            get
            {
                return member_Title;
            }
            set
            {
                member_Title = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute UpdatedDate
        /// </summary>
        private System.DateTime member_UpdatedDate;

        /// <summary>
        /// DateTime fields default to DateTime.MinValue when never set, and none is filled in on
        /// construction. ToString prints them with DateTime.ToString(), whose format follows the
        /// current culture.
        /// </summary>
        [DataMember]
        public virtual System.DateTime UpdatedDate
        {
            get
            {
                return member_UpdatedDate;
            }
            set
            {
                member_UpdatedDate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute CreatedDate
        /// </summary>
        private System.DateTime member_CreatedDate;

        [DataMember]
        public virtual System.DateTime CreatedDate
        {
            get
            {
                return member_CreatedDate;
            }
            set
            {
                member_CreatedDate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute BirthDate
        /// </summary>
        private System.DateTime member_BirthDate;

        /// <summary>
        /// No order between BirthDate, CreatedDate and UpdatedDate is enforced, so any combination
        /// can be stored.
        /// </summary>
        [DataMember]
        public virtual System.DateTime BirthDate
        {
            get
            {
                return member_BirthDate;
            }
            set
            {
                member_BirthDate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute CreatedBy
        /// </summary>
        private Associate member_CreatedBy;

        /// <summary>
        /// CreatedBy, UpdatedBy, CorrespondingAssociate, Associate and SupportAssociate all hold
        /// Associate references. The same instance may be assigned to several of them, and ToString
        /// then prints it once under each name.
        /// </summary>
        [DataMember]
        public virtual Associate CreatedBy
        {
            get
            {
                return member_CreatedBy;
            }
            // Assigning null clears the link; ToString then writes "CreatedBy = null" instead of a
            // nested block.
            set
            {
                member_CreatedBy = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Description
        /// </summary>
        private string member_Description;

        /// <summary>
        /// Description is written inline after "Description = " without escaping, so any newlines
        /// it contains split its value over several output lines.
        /// </summary>
        [DataMember]
        public virtual string Description
        {
            get
            {
                return member_Description;
            }
            set
            {
                member_Description = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute IsAssociate
        /// </summary>
        private bool member_IsAssociate;

        /// <summary>
        /// IsAssociate is independent of the Associate property; setting one does not change the
        /// other.
        /// </summary>
        [DataMember]
        public virtual bool IsAssociate
        {
            get
            {
                return member_IsAssociate;
            }
            set
            {
                member_IsAssociate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Position
        /// </summary>
        private Position member_Position;

        /// <summary>
        /// Nested carriers such as Position start null. ToString prints one only when it is set,
        /// through its own ToString(prefix).
        /// </summary>
        [DataMember]
        public virtual Position Position
        {
            get
            {
                return member_Position;
            }
            set
            {
                member_Position = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute UpdatedBy
        /// </summary>
        private Associate member_UpdatedBy;

        /// <summary>
        /// UpdatedBy and UpdatedDate are set independently; neither setter touches the other.
        /// </summary>
        [DataMember]
        public virtual Associate UpdatedBy
        {
            get
            {
                return member_UpdatedBy;
            }
            set
            {
                member_UpdatedBy = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Contact
        /// </summary>
        private Contact member_Contact;

        /// <summary>
        /// Contact and Address are separate references, and nothing here copies data between them
        /// or between either of them and Country.
        /// </summary>
        [DataMember]
        public virtual Contact Contact
        {
            get
            {
                return member_Contact;
            }
            set
            {
                member_Contact = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Country
        /// </summary>
        private Country member_Country;

        [DataMember]
        public virtual Country Country
        {
            get
            {
                return member_Country;
            }
            set
            {
                member_Country = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute PersonNumber
        /// </summary>
        private string member_PersonNumber;

        /// <summary>
        /// PersonNumber is a string, unlike the integer PersonId, so it may hold any text or be
        /// null regardless of the id.
        /// </summary>
        [DataMember]
        public virtual string PersonNumber
        {
            get
            {
                return member_PersonNumber;
            }
            set
            {
                member_PersonNumber = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute FullName
        /// </summary>
        private string member_FullName;

        [DataMember]
        public virtual string FullName
        {
            get
            {
                return member_FullName;
            }
            set
            {
                member_FullName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute NoMailing
        /// </summary>
        private bool member_NoMailing;

        /// <summary>
        /// NoMailing, UsePersonAddress and Retired are plain flags that default to false, and none
        /// of them changes another member here.
        /// </summary>
        [DataMember]
        public virtual bool NoMailing
        {
            get
            {
                return member_NoMailing;
            }
            set
            {
                member_NoMailing = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute UsePersonAddress
        /// </summary>
        private bool member_UsePersonAddress;

        [DataMember]
        public virtual bool UsePersonAddress
        {
            get
            {
                return member_UsePersonAddress;
            }
            set
            {
                member_UsePersonAddress = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Retired
        /// </summary>
        private bool member_Retired;

        [DataMember]
        public virtual bool Retired
        {
            get
            {
                return member_Retired;
            }
            set
            {
                member_Retired = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Interests
        /// </summary>
        private SelectableMDOListItem[] member_Interests = new SelectableMDOListItem[0];

        /// <summary>
        /// Interests and ShipmentTypes hold SelectableMDOListItem elements and start empty.
        /// ActiveInterests is a separate int, so it is not recalculated when Interests changes.
        /// </summary>
        [DataMember]
        public virtual SelectableMDOListItem[] Interests
        {
            get
            {
                return member_Interests;
            }
            set
            {
                member_Interests = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Urls
        /// </summary>
        private EntityElement[] member_Urls = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] Urls
        {
            get
            {
                return member_Urls;
            }
            set
            {
                member_Urls = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute FormalName
        /// </summary>
        private string member_FormalName;

        [DataMember]
        public virtual string FormalName
        {
            get
            {
                return member_FormalName;
            }
            set
            {
                member_FormalName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Address
        /// </summary>
        private Address member_Address;

        /// <summary>
        /// Address is a nested carrier that starts null; Post1, Post2 and Post3 are separate
        /// strings stored next to it.
        /// </summary>
        [DataMember]
        public virtual Address Address
        {
            get
            {
                return member_Address;
            }
            set
            {
                member_Address = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Post3
        /// </summary>
        private string member_Post3;

        /// <summary>
        /// Post3 is declared before Post2 and Post1, and ToString prints them in that same order.
        /// </summary>
        [DataMember]
        public virtual string Post3
        {
            get
            {
                return member_Post3;
            }
            set
            {
                member_Post3 = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Post2
        /// </summary>
        private string member_Post2;

        [DataMember]
        public virtual string Post2
        {
            get
            {
                return member_Post2;
            }
            set
            {
                member_Post2 = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Post1
        /// </summary>
        private string member_Post1;

        [DataMember]
        public virtual string Post1
        {
            get
            {
                return member_Post1;
            }
            set
            {
                member_Post1 = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Kanalname
        /// </summary>
        private string member_Kanalname;

        /// <summary>
        /// Kanalname and Kanafname are plain strings, and neither is tied to Firstname or Lastname.
        /// </summary>
        [DataMember]
        public virtual string Kanalname
        {
            get
            {
                return member_Kanalname;
            }
            set
            {
                member_Kanalname = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Kanafname
        /// </summary>
        private string member_Kanafname;

        [DataMember]
        public virtual string Kanafname
        {
            get
            {
                return member_Kanafname;
            }
            set
            {
                member_Kanafname = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute CorrespondingAssociate
        /// </summary>
        private Associate member_CorrespondingAssociate;

        [DataMember]
        public virtual Associate CorrespondingAssociate
        {
            get
            {
                return member_CorrespondingAssociate;
            }
            set
            {
                member_CorrespondingAssociate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Category
        /// </summary>
        private Category member_Category;

        /// <summary>
        /// Category and Business are nested carriers that start null and are printed one tab deeper
        /// than their header line.
        /// </summary>
        [DataMember]
        public virtual Category Category
        {
            get
            {
                return member_Category;
            }
            set
            {
                member_Category = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Business
        /// </summary>
        private Business member_Business;

        [DataMember]
        public virtual Business Business
        {
            get
            {
                return member_Business;
            }
            set
            {
                member_Business = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Associate
        /// </summary>
        private Associate member_Associate;

        [DataMember]
        public virtual Associate Associate
        {
            get
            {
                return member_Associate;
            }
            set
            {
                member_Associate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Salutation
        /// </summary>
        private string member_Salutation;

        /// <summary>
        /// Salutation is stored as given and is not built from Mrmrs, Title or the name parts.
        /// </summary>
        [DataMember]
        public virtual string Salutation
        {
            get
            {
                return member_Salutation;
            }
            set
            {
                member_Salutation = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ActiveInterests
        /// </summary>
        private int member_ActiveInterests;

        [DataMember]
        public virtual int ActiveInterests
        {
            get
            {
                return member_ActiveInterests;
            }
            set
            {
                member_ActiveInterests = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute SupportAssociate
        /// </summary>
        private Associate member_SupportAssociate;

        [DataMember]
        public virtual Associate SupportAssociate
        {
            get
            {
                return member_SupportAssociate;
            }
            set
            {
                member_SupportAssociate = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute TicketPriority
        /// </summary>
        private TicketPriority member_TicketPriority;

        [DataMember]
        public virtual TicketPriority TicketPriority
        {
            get
            {
                return member_TicketPriority;
            }
            set
            {
                member_TicketPriority = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute CustomerLanguage
        /// </summary>
        private CustomerLanguage member_CustomerLanguage;

        /// <summary>
        /// This is a reference to a CustomerLanguage carrier, not a LanguageInfo, and it starts
        /// null.
        /// </summary>
        [DataMember]
        public virtual CustomerLanguage CustomerLanguage
        {
            get
            {
                return member_CustomerLanguage;
            }
            set
            {
                member_CustomerLanguage = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute DbiAgentId
        /// </summary>
        private int member_DbiAgentId;

        /// <summary>
        /// DbiAgentId, DbiKey, DbiLastModified and DbiLastSyncronized are printed together near the
        /// end of ToString. A new instance has the id at 0, the key null and both dates at
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual int DbiAgentId
        {
            get
            {
                return member_DbiAgentId;
            }
            set
            {
                member_DbiAgentId = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute DbiKey
        /// </summary>
        private string member_DbiKey;

        [DataMember]
        public virtual string DbiKey
        {
            get
            {
                return member_DbiKey;
            }
            set
            {
                member_DbiKey = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute DbiLastModified
        /// </summary>
        private System.DateTime member_DbiLastModified;

        [DataMember]
        public virtual System.DateTime DbiLastModified
        {
            get
            {
                return member_DbiLastModified;
            }
            set
            {
                member_DbiLastModified = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute DbiLastSyncronized
        /// </summary>
        private System.DateTime member_DbiLastSyncronized;

        /// <summary>
        /// The property name is used as stated, since the serialized member name follows it.
        /// </summary>
        [DataMember]
        public virtual System.DateTime DbiLastSyncronized
        {
            get
            {
                return member_DbiLastSyncronized;
            }
            set
            {
                member_DbiLastSyncronized = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute SentInfo
        /// </summary>
        private short member_SentInfo;

        /// <summary>
        /// SentInfo, ShowContactTickets and Source are 16-bit shorts, stored and printed as plain
        /// numbers; their only limit is the range of short.
        /// </summary>
        [DataMember]
        public virtual short SentInfo
        {
            get
            {
                return member_SentInfo;
            }
            set
            {
                member_SentInfo = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ShowContactTickets
        /// </summary>
        private short member_ShowContactTickets;

        [DataMember]
        public virtual short ShowContactTickets
        {
            get
            {
                return member_ShowContactTickets;
            }
            set
            {
                member_ShowContactTickets = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute UserInfo
        /// </summary>
        private UserInfo member_UserInfo;

        /// <summary>
        /// UserInfo starts null and is printed as a nested block, like the other carrier
        /// references.
        /// </summary>
        [DataMember]
        public virtual UserInfo UserInfo
        {
            get
            {
                return member_UserInfo;
            }
            set
            {
                member_UserInfo = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ChatEmails
        /// </summary>
        private EntityElement[] member_ChatEmails = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] ChatEmails
        {
            get
            {
                return member_ChatEmails;
            }
            set
            {
                member_ChatEmails = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute InternetPhones
        /// </summary>
        private EntityElement[] member_InternetPhones = new EntityElement[0];

        [DataMember]
        public virtual EntityElement[] InternetPhones
        {
            get
            {
                return member_InternetPhones;
            }
            set
            {
                member_InternetPhones = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Source
        /// </summary>
        private short member_Source;

        [DataMember]
        public virtual short Source
        {
            get
            {
                return member_Source;
            }
            set
            {
                member_Source = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ActiveErpLinks
        /// </summary>
        private int member_ActiveErpLinks;

        /// <summary>
        /// This is a stored count; it is not derived from any array in this class.
        /// </summary>
        [DataMember]
        public virtual int ActiveErpLinks
        {
            get
            {
                return member_ActiveErpLinks;
            }
            set
            {
                member_ActiveErpLinks = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ShipmentTypes
        /// </summary>
        private SelectableMDOListItem[] member_ShipmentTypes = new SelectableMDOListItem[0];

        [DataMember]
        public virtual SelectableMDOListItem[] ShipmentTypes
        {
            get
            {
                return member_ShipmentTypes;
            }
            set
            {
                member_ShipmentTypes = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Consents
        /// </summary>
        private ConsentInfo[] member_Consents = new ConsentInfo[0];

        /// <summary>
        /// Consents holds ConsentInfo elements and starts empty, and ToString prints it element by
        /// element. Every element must be non-null for ToString to finish.
        /// </summary>
        [DataMember]
        public virtual ConsentInfo[] Consents
        {
            get
            {
                return member_Consents;
            }
            set
            {
                member_Consents = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute BounceEmails
        /// </summary>
        private string[] member_BounceEmails;

        /// <summary>
        /// Unlike the other arrays here, BounceEmails has no initializer, so a new instance holds
        /// null.
        /// </summary>
        [DataMember]
        public virtual string[] BounceEmails
        {
            get
            {
                return member_BounceEmails;
            }
            set
            {
                member_BounceEmails = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ActiveStatusMonitorId
        /// </summary>
        private int member_ActiveStatusMonitorId;

        /// <summary>
        /// Defaults to 0, and its line is the last one ToString writes.
        /// </summary>
        [DataMember]
        public virtual int ActiveStatusMonitorId
        {
            get
            {
                return member_ActiveStatusMonitorId;
            }
            set
            {
                member_ActiveStatusMonitorId = value;
            }
        }
        #endregion Properties

        #region IUdefFieldCarrier
        /// <summary>
        /// Each of the three dictionaries starts as its own empty StringDictionary, so no two
        /// instances share one. [Serializable] works on private fields, so renaming a field such as
        /// this one changes that serialized form, while DataMember names follow the properties.
        /// </summary>
        private StringDictionary _UserDefinedFields = new StringDictionary();

        [DataMember]
        public StringDictionary UserDefinedFields
        {
            // Returns the stored dictionary itself, not a copy.
            get { return _UserDefinedFields; }
            set { _UserDefinedFields = value; }
        }
        #endregion IUdefFieldCarrier

        #region IExtraFieldCarrier
        /// <summary>
        /// ExtraFields is kept apart from UserDefinedFields and CustomFields; an entry added to one
        /// dictionary does not appear in the others.
        /// </summary>
        private StringDictionary _ExtraFields = new StringDictionary();

        /// <summary>
        /// Hashtable of extra fields
        /// </summary>
        /// <value> The extra fields. </value>
        [DataMember]
        public StringDictionary ExtraFields
        {
            get { return _ExtraFields; }
            set { _ExtraFields = value; }
        }
        #endregion IExtraFieldCarrier
        
		#region IUdefFieldCarrier
        /// <summary>
        /// This field sits in a region named like the user-defined fields but is backed by its own
        /// dictionary. ToString writes none of the three dictionaries.
        /// </summary>
        private StringDictionary _CustomFields = new StringDictionary();

        [DataMember]
        public StringDictionary CustomFields
        {
            get { return _CustomFields; }
            set { _CustomFields = value; }
        }
        #endregion IUdefFieldCarrier
        
        #region ToString
        /// <summary>
        /// Passes an empty prefix, so top-level lines start at column zero.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }
        
        /// <summary>
        /// Builds a multi-line dump with three layouts. Scalars become "prefix Name = value" lines.
        /// Child carriers become a "prefix Name:" header followed by their own dump, prefixed by
        /// the caller's prefix plus a tab. Arrays become a length header followed by indexed
        /// element dumps, prefixed by the caller's prefix plus two spaces and a tab. The order
        /// differs from the declaration order: it starts with PersonId and the name parts and
        /// places Emails after CreatedBy.
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();
            
			// PersonId is written first without a check, because an int cannot be null.
			sb.Append(prefix + "PersonId = " + PersonId.ToString() + " \n");
			if (Firstname != null) 
			{
                sb.Append(prefix + "Firstname = " + Firstname.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Firstname = null \n");
			}
			if (MiddleName != null) 
			{
                sb.Append(prefix + "MiddleName = " + MiddleName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "MiddleName = null \n");
			}
			if (Lastname != null) 
			{
                sb.Append(prefix + "Lastname = " + Lastname.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Lastname = null \n");
			}
			if (Mrmrs != null) 
			{
                sb.Append(prefix + "Mrmrs = " + Mrmrs.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Mrmrs = null \n");
			}
			if (Title != null) 
			{
                sb.Append(prefix + "Title = " + Title.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Title = null \n");
			}
			// Dates print in the current culture's format, so the same instance can produce
			// different text under different culture settings.
			sb.Append(prefix + "UpdatedDate = " + UpdatedDate.ToString() + " \n");
			sb.Append(prefix + "CreatedDate = " + CreatedDate.ToString() + " \n");
			sb.Append(prefix + "BirthDate = " + BirthDate.ToString() + " \n");
			// Example: with prefix "" and CreatedBy set, this writes "CreatedBy: " and then the
			// associate's lines prefixed by one tab. With CreatedBy null it writes "CreatedBy =
			// null " instead.
			if (CreatedBy != null) 
			{
                sb.Append(prefix + "CreatedBy: \n");
				sb.Append( CreatedBy.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "CreatedBy = null \n");
			}
			// Each array is null-checked as a whole; an empty array writes only "Emails (Length =
			// 0): " and no element lines.
			if (Emails != null)
			{
				sb.Append(prefix + "Emails (Length = " + Emails.Length.ToString() 
					+ "): \n");
				// Each element is dumped with the prefix plus two spaces and a tab. A null element
				// would make its ToString call throw, so every entry must be set.
				for (int i=0; i < Emails.Length; i++)
				{
	                sb.Append(prefix + "  Emails[" + i.ToString() + "]: \n");
					sb.Append(Emails[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    // This null line has no space before the newline, unlike the null lines written
			    // for strings and carriers.
			    sb.Append(prefix + "Emails = null\n");
			}
			if (Description != null) 
			{
                sb.Append(prefix + "Description = " + Description.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Description = null \n");
			}
			sb.Append(prefix + "IsAssociate = " + IsAssociate.ToString() + " \n");
			if (PrivatePhones != null)
			{
				sb.Append(prefix + "PrivatePhones (Length = " + PrivatePhones.Length.ToString() 
					+ "): \n");
				for (int i=0; i < PrivatePhones.Length; i++)
				{
	                sb.Append(prefix + "  PrivatePhones[" + i.ToString() + "]: \n");
					sb.Append(PrivatePhones[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "PrivatePhones = null\n");
			}
			if (Faxes != null)
			{
				sb.Append(prefix + "Faxes (Length = " + Faxes.Length.ToString() 
					+ "): \n");
				for (int i=0; i < Faxes.Length; i++)
				{
	                sb.Append(prefix + "  Faxes[" + i.ToString() + "]: \n");
					sb.Append(Faxes[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "Faxes = null\n");
			}
			if (MobilePhones != null)
			{
				sb.Append(prefix + "MobilePhones (Length = " + MobilePhones.Length.ToString() 
					+ "): \n");
				for (int i=0; i < MobilePhones.Length; i++)
				{
	                sb.Append(prefix + "  MobilePhones[" + i.ToString() + "]: \n");
					sb.Append(MobilePhones[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "MobilePhones = null\n");
			}
			if (OfficePhones != null)
			{
				sb.Append(prefix + "OfficePhones (Length = " + OfficePhones.Length.ToString() 
					+ "): \n");
				for (int i=0; i < OfficePhones.Length; i++)
				{
	                sb.Append(prefix + "  OfficePhones[" + i.ToString() + "]: \n");
					sb.Append(OfficePhones[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "OfficePhones = null\n");
			}
			if (OtherPhones != null)
			{
				sb.Append(prefix + "OtherPhones (Length = " + OtherPhones.Length.ToString() 
					+ "): \n");
				for (int i=0; i < OtherPhones.Length; i++)
				{
	                sb.Append(prefix + "  OtherPhones[" + i.ToString() + "]: \n");
					sb.Append(OtherPhones[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "OtherPhones = null\n");
			}
			// Position, UpdatedBy, Contact and Country follow the phone arrays, and each nested
			// block sits one tab deeper than its header line.
			if (Position != null) 
			{
                sb.Append(prefix + "Position: \n");
				sb.Append( this.Position.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Position = null \n");
			}
			if (UpdatedBy != null) 
			{
                sb.Append(prefix + "UpdatedBy: \n");
				sb.Append( UpdatedBy.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "UpdatedBy = null \n");
			}
			if (Contact != null) 
			{
                sb.Append(prefix + "Contact: \n");
				sb.Append( this.Contact.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Contact = null \n");
			}
			if (Country != null) 
			{
                sb.Append(prefix + "Country: \n");
				sb.Append( this.Country.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Country = null \n");
			}
			// Example: two interests at prefix "" give a header with Length = 2, then "
			// Interests[0]: " and "  Interests[1]: ", each followed by that item's lines.
			if (Interests != null)
			{
				sb.Append(prefix + "Interests (Length = " + Interests.Length.ToString() 
					+ "): \n");
				for (int i=0; i < Interests.Length; i++)
				{
	                sb.Append(prefix + "  Interests[" + i.ToString() + "]: \n");
					sb.Append(Interests[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "Interests = null\n");
			}
			if (PersonNumber != null) 
			{
                sb.Append(prefix + "PersonNumber = " + PersonNumber.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "PersonNumber = null \n");
			}
			if (FullName != null) 
			{
                sb.Append(prefix + "FullName = " + FullName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "FullName = null \n");
			}
			// The three flags print in a row, and a new instance shows False for each.
			sb.Append(prefix + "NoMailing = " + NoMailing.ToString() + " \n");
			sb.Append(prefix + "UsePersonAddress = " + UsePersonAddress.ToString() + " \n");
			sb.Append(prefix + "Retired = " + Retired.ToString() + " \n");
			if (Urls != null)
			{
				sb.Append(prefix + "Urls (Length = " + Urls.Length.ToString() 
					+ "): \n");
				for (int i=0; i < Urls.Length; i++)
				{
	                sb.Append(prefix + "  Urls[" + i.ToString() + "]: \n");
					sb.Append(Urls[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "Urls = null\n");
			}
			if (FormalName != null) 
			{
                sb.Append(prefix + "FormalName = " + FormalName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "FormalName = null \n");
			}
			// Address is printed as a nested block here, ahead of the three Post strings.
			if (Address != null) 
			{
                sb.Append(prefix + "Address: \n");
				sb.Append( this.Address.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Address = null \n");
			}
			if (Post3 != null) 
			{
                sb.Append(prefix + "Post3 = " + Post3.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Post3 = null \n");
			}
			if (Post2 != null) 
			{
                sb.Append(prefix + "Post2 = " + Post2.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Post2 = null \n");
			}
			if (Post1 != null) 
			{
                sb.Append(prefix + "Post1 = " + Post1.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Post1 = null \n");
			}
			// Kanalname and Kanafname come after the Post strings and before the associate and
			// category blocks.
			if (Kanalname != null) 
			{
                sb.Append(prefix + "Kanalname = " + Kanalname.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Kanalname = null \n");
			}
			if (Kanafname != null) 
			{
                sb.Append(prefix + "Kanafname = " + Kanafname.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Kanafname = null \n");
			}
			// The five associate references appear at different points in the dump: CreatedBy and
			// UpdatedBy earlier, CorrespondingAssociate and Associate here, and SupportAssociate
			// after Salutation and ActiveInterests.
			if (CorrespondingAssociate != null) 
			{
                sb.Append(prefix + "CorrespondingAssociate: \n");
				sb.Append( CorrespondingAssociate.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "CorrespondingAssociate = null \n");
			}
			if (Category != null) 
			{
                sb.Append(prefix + "Category: \n");
				sb.Append( this.Category.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Category = null \n");
			}
			if (Business != null) 
			{
                sb.Append(prefix + "Business: \n");
				sb.Append( this.Business.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Business = null \n");
			}
			if (Associate != null) 
			{
                sb.Append(prefix + "Associate: \n");
				sb.Append( this.Associate.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "Associate = null \n");
			}
			if (Salutation != null) 
			{
                sb.Append(prefix + "Salutation = " + Salutation.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Salutation = null \n");
			}
			// ActiveInterests is printed as stored, not counted from the Interests array printed
			// earlier.
			sb.Append(prefix + "ActiveInterests = " + ActiveInterests.ToString() + " \n");
			if (SupportAssociate != null) 
			{
                sb.Append(prefix + "SupportAssociate: \n");
				sb.Append( SupportAssociate.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "SupportAssociate = null \n");
			}
			if (TicketPriority != null) 
			{
                sb.Append(prefix + "TicketPriority: \n");
				sb.Append( this.TicketPriority.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "TicketPriority = null \n");
			}
			if (CustomerLanguage != null) 
			{
                sb.Append(prefix + "CustomerLanguage: \n");
				sb.Append( this.CustomerLanguage.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "CustomerLanguage = null \n");
			}
			// The four Dbi members print together: the id, the key or null, and then the two dates
			// in culture format.
			sb.Append(prefix + "DbiAgentId = " + DbiAgentId.ToString() + " \n");
			if (DbiKey != null) 
			{
                sb.Append(prefix + "DbiKey = " + DbiKey.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "DbiKey = null \n");
			}
			sb.Append(prefix + "DbiLastModified = " + DbiLastModified.ToString() + " \n");
			sb.Append(prefix + "DbiLastSyncronized = " + DbiLastSyncronized.ToString() + " \n");
			// SentInfo and ShowContactTickets print as plain short values, for example "SentInfo =
			// 1".
			sb.Append(prefix + "SentInfo = " + SentInfo.ToString() + " \n");
			sb.Append(prefix + "ShowContactTickets = " + ShowContactTickets.ToString() + " \n");
			if (UserInfo != null) 
			{
                sb.Append(prefix + "UserInfo: \n");
				sb.Append( this.UserInfo.ToString(prefix + "\t"));
			}
			else
			{
				sb.Append(prefix + "UserInfo = null \n");
			}
			// ChatEmails and InternetPhones follow UserInfo and use the same array layout as
			// Emails.
			if (ChatEmails != null)
			{
				sb.Append(prefix + "ChatEmails (Length = " + ChatEmails.Length.ToString() 
					+ "): \n");
				for (int i=0; i < ChatEmails.Length; i++)
				{
	                sb.Append(prefix + "  ChatEmails[" + i.ToString() + "]: \n");
					sb.Append(ChatEmails[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "ChatEmails = null\n");
			}
			if (InternetPhones != null)
			{
				sb.Append(prefix + "InternetPhones (Length = " + InternetPhones.Length.ToString() 
					+ "): \n");
				for (int i=0; i < InternetPhones.Length; i++)
				{
	                sb.Append(prefix + "  InternetPhones[" + i.ToString() + "]: \n");
					sb.Append(InternetPhones[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "InternetPhones = null\n");
			}
			// Source and ActiveErpLinks print as numbers with no null check.
			sb.Append(prefix + "Source = " + this.Source.ToString() + " \n");
			sb.Append(prefix + "ActiveErpLinks = " + ActiveErpLinks.ToString() + " \n");
			// ShipmentTypes and Consents are the last arrays, and each element goes through its
			// own ToString(prefix).
			if (ShipmentTypes != null)
			{
				sb.Append(prefix + "ShipmentTypes (Length = " + ShipmentTypes.Length.ToString() 
					+ "): \n");
				for (int i=0; i < ShipmentTypes.Length; i++)
				{
	                sb.Append(prefix + "  ShipmentTypes[" + i.ToString() + "]: \n");
					sb.Append(ShipmentTypes[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "ShipmentTypes = null\n");
			}
			if (Consents != null)
			{
				sb.Append(prefix + "Consents (Length = " + Consents.Length.ToString() 
					+ "): \n");
				for (int i=0; i < Consents.Length; i++)
				{
	                sb.Append(prefix + "  Consents[" + i.ToString() + "]: \n");
					sb.Append(Consents[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "Consents = null\n");
			}
			// For a new instance this check takes the else branch, since the field starts null.
			if (BounceEmails != null) 
			{
                sb.Append(prefix + "BounceEmails = " + BounceEmails.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "BounceEmails = null \n");
			}
			// The dump always ends with this line, whatever the other members hold.
			sb.Append(prefix + "ActiveStatusMonitorId = " + ActiveStatusMonitorId.ToString() + " \n");
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion PersonEntity
}
