/*
 * Declares the data-transfer types of a web service contract. They are plain classes of
 * auto-properties whose DataContract and DataMember attributes tell DataContractSerializer which
 * properties go on the wire, under which XML namespace, and in which element order. Most types
 * derive from Carrier, so whatever Carrier contributes is written before their own members, which
 * start at Order 10. ActivitySummaryItem has no base class and numbers from 0. AgentAttribute
 * stands apart: it holds a read-only name and description, attached as metadata to classes or
 * interfaces and read back through reflection. No type here checks, computes or links its values.
 */
namespace ZenreTix.Services88 {
    /// <summary>
    /// The Namespace string becomes the XML namespace of the contract's elements, and every type in
    /// this document repeats the same one. Changing it on a single class makes that class's
    /// elements unrecognisable to peers built against the current contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ConfigurableScreenDelta : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Order fixes each element's position. DataContractSerializer writes base-class members
        /// first, then this class's members by ascending Order, breaking ties alphabetically. Here
        /// ConfigurableScreenDeltaId (10) comes before Name (11), and UserGroupIds (21) comes last.
        /// Renumbering reorders the XML, and a reader expecting the old sequence skips out-of-place
        /// elements, leaving those members at their defaults.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ConfigurableScreenDeltaId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Description { get; set; }
        
        /// <summary>
        /// DeltaJson travels as an opaque string. Nothing in this class parses or validates it, so
        /// whatever text is assigned, well-formed JSON or not, is carried through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string DeltaJson { get; set; }
        
        /// <summary>
        /// DeltaType and DeltaState are enum-typed. When their elements are absent on input, they
        /// fall back to the enum's zero value, not to a null marker.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.DeltaType DeltaType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ZenreTix.Services88.DeltaState DeltaState { get; set; }
        
        /// <summary>
        ///             Key code for the associated recipe
        ///             </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string RecipeId { get; set; }
        
        /// <summary>
        /// Both timestamps are non-nullable DateTime, so "not set" can only show up as
        /// DateTime.MinValue. Nothing here makes CreatedDate precede UpdatedDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.DateTime UpdatedDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime CreatedDate { get; set; }
        
        /// <summary>
        /// UpdatedBy and CreatedBy nest whole Associate objects, each written as its own child
        /// element tree. Either may be null, which serializes as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public ZenreTix.Services88.Associate UpdatedBy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public ZenreTix.Services88.Associate CreatedBy { get; set; }
        
        /// <summary>
        /// A null UserGroupIds and an empty array differ on the wire. Null is written as a nil
        /// element, while an empty array becomes an element with no children, and each reads back
        /// as it was sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int[] UserGroupIds { get; set; }
    }
    
    
    /// <summary>
    /// Declares no members of its own, so its XML carries only what Carrier contributes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class Configuration : ZenreTix.Services88.Carrier {
    }
    /// <summary>
    /// Its members share names with ConfigurableScreenDelta's RecipeId, DeltaState, DeltaType and
    /// UserGroupIds, but three of them are arrays, so one instance can hold several values for
    /// each. Nothing in this class defines how a null or empty array is to be read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class DeltaQuery : ZenreTix.Services88.Carrier {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string RecipeId { get; set; }
        
        /// <summary>
        /// DeltaStates and DeltaTypes are arrays of the same enums used as single values in
        /// ConfigurableScreenDelta. Their elements are written in array order, and duplicates are
        /// kept as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.DeltaState[] DeltaStates { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.DeltaType[] DeltaTypes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int[] UserGroupIds { get; set; }
    }
    
    
    /// <summary>
    /// Holds list-like data as arrays of SelectableMDOListItem alongside plain ids. None of its
    /// ints or shorts is range-checked here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class DiaryViewEntity : ZenreTix.Services88.Carrier {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DiaryViewId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Tooltip { get; set; }
        
        /// <summary>
        /// VisibleColumns and Rank are short, so they hold -32768 to 32767. An int value must be
        /// cast to fit, and in an unchecked context casting 40000 wraps to 40000 - 65536 = -25536.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public short VisibleColumns { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short Rank { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int AssocId { get; set; }
        
        /// <summary>
        /// Items are written in array order. ActivityFilter uses the same SelectableMDOListItem
        /// type for its AssociateList and GroupList.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public ZenreTix.Services88.SelectableMDOListItem[] AssociateList { get; set; }
        
        /// <summary>
        /// TzLocationId is a plain int. When absent on input it reads as 0, and nothing here tells
        /// that apart from an id of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int TzLocationId { get; set; }
    }
    
    
    /// <summary>
    /// Stores window geometry as four independent ints (Height, LeftX, UpperY, Width) plus a
    /// ShowWindowState. No check ties these together, so zero or negative sizes pass through as
    /// given.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class WindowPosSize : ZenreTix.Services88.Carrier {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string OwnerWindow { get; set; }
        
        /// <summary>
        /// PersonId, AssociateId and ExtraId are separate ints, each defaulting to 0 when absent.
        /// ExtraInfo is a free string that travels next to them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int PersonId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int AssociateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int ExtraId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ExtraInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int Height { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int LeftX { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public ZenreTix.Services88.ShowWindowState State { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int UpperY { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int Width { get; set; }
        
        /// <summary>
        /// The id member is numbered last, at 20, so it is the final element written. Moving it
        /// earlier would shift the element sequence seen by existing peers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int WindowPosSizeId { get; set; }
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class IncomingMessage : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// To is Order 10 and From is Order 11 here, whereas OutgoingMessage numbers From before
        /// To. The two message types do not share an element layout, so neither's order should be
        /// copied onto the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string To { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string From { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Content { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Format { get; set; }
        
        /// <summary>
        /// SessionKey is a plain string. OutgoingMessage carries a differently named
        /// SuggestedSessionKey, so the two do not map onto each other by name during serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string SessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Plugin { get; set; }
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class MessageDeliveryStatus : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Status is a bare int with no enum, so this contract does not fix the meaning of its
        /// values. StatusDescription travels beside it as an unrelated string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string StatusDescription { get; set; }
        
        /// <summary>
        /// MessagingId is an int of the same type as OutgoingMessage.ParentMessagingId. Nothing
        /// here links the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int MessagingId { get; set; }
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class OutgoingMessage : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// From is Order 10 and To is Order 11, the reverse of IncomingMessage. Element order
        /// follows these numbers, not the order in which the properties are declared.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string From { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string To { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Content { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Format { get; set; }
        
        /// <summary>
        /// ParentMessagingId is a non-nullable int, so a message with no parent can only be
        /// expressed as 0, which is also what an absent element deserializes to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int ParentMessagingId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string SuggestedSessionKey { get; set; }
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ProviderInfo : ZenreTix.Services88.Carrier {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Name { get; set; }
        
        /// <summary>
        /// SupportedMessagingFormats is an array of plain strings. Nothing here ties a message's
        /// Format string to its entries, so any matching is left to the code that reads both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string[] SupportedMessagingFormats { get; set; }
        
        /// <summary>
        /// SupportsConfig is a bool that defaults to false when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool SupportsConfig { get; set; }
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class NavigatorCompany : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Id, Value and Tooltip are serialized in that order. Only Id is typed; the other two are
        /// free strings that may be null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Value { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Tooltip { get; set; }
    }
    
    
    /// <summary>
    /// Like Configuration, declares no members, so only Carrier's content appears in its XML.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class Previews : ZenreTix.Services88.Carrier {
    }
    /// <summary>
    /// Also memberless, serializing only what Carrier contributes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class Tooltips : ZenreTix.Services88.Carrier {
    }
}
namespace ZenreTix.Services88 {
    

    /// <summary>
    /// Attribute that describes a ZenreTix Adaptive Solutions framework agent.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Class | System.AttributeTargets.Interface)]
    public class AgentAttribute : System.Attribute {
        
        /// <summary>
        /// The "" initializer runs before the constructor body, which then overwrites the field. So
        /// a caller that passes null gets null back from Name, not an empty string.
        /// </summary>
        private string _name = "";
        
        /// <summary>
        /// Like _name, replaced by the constructor argument every time, since this is the only
        /// constructor.
        /// </summary>
        private string _description = "";

        /// <summary>
        /// Attribute arguments must be compile-time constants, so both values are fixed at build
        /// time and read back through reflection, for example with GetCustomAttributes on the
        /// decorated type. Under AttributeUsage's defaults, a target may carry only one
        /// AgentAttribute, and derived classes see it when queried with inherit set to true.
        /// </summary>
        public AgentAttribute(string name, string description) {
            _name = name;
            _description = description;
        }
        
        /// <summary>
        /// Name is virtual and has no setter, so a subclass can override what it reports, while the
        /// stored field stays as the constructor set it.
        /// </summary>
        public virtual string Name {
            get {
                return _name;
            }
        }
        
        /// <summary>
        /// Description follows the same pattern as Name: read-only, virtual, and backed by the
        /// constructor argument.
        /// </summary>
        public virtual string Description {
            get {
                return _description;
            }
        }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             Supplies Activity Filter data.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ActivityFilter : ZenreTix.Services88.Carrier {
        /// <summary>
        ///         Standard class constructor.
        ///         </summary>
        public ActivityFilter() {
        }
        
        /// <summary>
        /// FromDate and ToDate are independent values. Nothing here enforces FromDate &lt;= ToDate,
        /// and both read as DateTime.MinValue when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime FromDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.DateTime ToDate { get; set; }
        
        /// <summary>
        /// AssociateList and GroupList share the SelectableMDOListItem item type and are written in
        /// array order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.SelectableMDOListItem[] AssociateList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.SelectableMDOListItem[] GroupList { get; set; }
        
        /// <summary>
        /// FutureDateList uses MDOListItem, not the SelectableMDOListItem of the two lists above,
        /// so its items carry a different element type on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.MDOListItem[] FutureDateList { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             Holds a detailed activity summary for an associate on a certain date or period.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ActivityInformationListItem : ZenreTix.Services88.Carrier {
        /// <summary>
        ///         Standard class constructor.
        ///         </summary>
        public ActivityInformationListItem() {
        }
        
        /// <summary>
        /// Pairs a single Date with one nested ActivitySummary. ActivityInformation may be null, in
        /// which case it is written as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime Date { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.ActivitySummary ActivityInformation { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             Holds a detailed activity summary for an associate on a certain date or period.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ActivitySummary : ZenreTix.Services88.Carrier {
        /// <summary>
        ///         Standard class constructor.
        ///         </summary>
        public ActivitySummary() {
        }
        
        /// <summary>
        /// NumBusyActivities and NumFreeActivities are independent ints with no check that they are
        /// non-negative.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int NumBusyActivities { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int NumFreeActivities { get; set; }
        
        /// <summary>
        /// PercentageBusy is stored as given and is not derived here from the two counts, so
        /// keeping it consistent with them is up to whoever fills the object. As an int it holds
        /// whole numbers only; a share such as 2 of 3 has to be rounded to 66 or 67 before it fits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int PercentageBusy { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             Holds address data
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class Address : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// The coordinates are non-nullable doubles that default to 0. An address with no
        /// coordinates therefore cannot be told apart from one at latitude 0, longitude 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double Wgs84Latitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public double Wgs84Longitude { get; set; }
        
        /// <summary>
        /// LocalizedAddress is an array of arrays. Inner arrays may differ in length and any of
        /// them may be null, so a reader must check both levels before indexing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.LocalizedField[][] LocalizedAddress { get; set; }
        
        /// <summary>
        ///             Holds Street address data 
        ///             </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.StructuredAddress Street { get; set; }
        
        /// <summary>
        ///             Holds Postal address data 
        ///             </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.StructuredAddress Postal { get; set; }
        
        /// <summary>
        ///             Holds Formatted address data
        ///             </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Formatted { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             The AddressSyncData class holds address synchronization data.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class AddressSyncData : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Flattens an address into separate string lines plus coordinates, unlike Address, which
        /// nests StructuredAddress objects. No conversion between the two shapes appears here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int AddressId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.AddressType AddressType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Address1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Address2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Address3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string City { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string County { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string ZipCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string State { get; set; }
        
        /// <summary>
        /// Latitude and Longitude default to 0, with the same ambiguity as Address's Wgs84 pair.
        /// They are named differently from that pair, so the serializer will not map one onto the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public double Latitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public double Longitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string FormattedAddress { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             The AlarmData class holds data related to an appointment that has an associated alarm.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class AlarmData : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Carries appointment data together with the person, contact, project and sale it links
        /// to. Each link is a separate id plus a display name, and nothing here keeps the two in
        /// agreement.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int AppointmentId { get; set; }
        
        /// <summary>
        /// StartTime, EndDate and AlarmTime are independent DateTimes. No rule here makes AlarmTime
        /// precede StartTime or EndDate follow it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.DateTime EndDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime AlarmTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int PersonId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string PersonFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string ContactName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int ProjectId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string ProjectName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string AppointmentText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int SaleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string SaleName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string Location { get; set; }
        
        /// <summary>
        /// The enum-typed members fall back to their enum's zero value when absent on input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public ZenreTix.Services88.AppointmentType AppointmentType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int ContactId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public ZenreTix.Services88.AssignmentStatus AssignmentStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public ZenreTix.Services88.InvitationStatus InvitationStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public ZenreTix.Services88.BookingType BookingType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string FormalName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string TaskName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string ContactDepartment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string ContactFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string JoinVideomeetUrl { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             The Appointment class holds data for appointments created by the agenda or synchronization plugins.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class Appointment : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Every member is an independent auto-property. None depends on or updates another, so
        /// changing one value leaves related flags, ids and names as they were.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int AppointmentId { get; set; }
        
        /// <summary>
        /// StartDate and EndDate are not checked against each other. IsAlldayEvent is a separate
        /// flag, and nothing here aligns it with the times.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.DateTime StartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.DateTime EndDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.AppointmentType Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Task { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string AssociateFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string ContactName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string PersonFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int PersonId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int ContactId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int ProjectId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ProjectName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool IsPublished { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int AssociateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public short ColorIndex { get; set; }
        
        /// <summary>
        /// IsFree, HasAlarm, IsAlldayEvent and the IsBooking/IsRecurrence flags are independent
        /// bools, each defaulting to false. Nothing here makes any of them imply another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public bool IsFree { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public bool HasAlarm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public bool IsAlldayEvent { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public ZenreTix.Services88.AppointmentPrivate Private { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public int PriorityId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string PriorityName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public ZenreTix.Services88.TaskType TaskType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public bool IsBookingMain { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public bool IsRecurrence { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public bool IsBooking { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public System.DateTime ActiveDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public ZenreTix.Services88.AssignmentStatus AssignmentStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public ZenreTix.Services88.InvitationStatus InvitationStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public ZenreTix.Services88.BookingType BookingType { get; set; }
        
        /// <summary>
        /// Completed is typed as ActivityStatus, not bool, so it can hold more than two states, and
        /// its default is the enum's zero value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public ZenreTix.Services88.ActivityStatus Completed { get; set; }
        
        /// <summary>
        /// The type is written without a namespace prefix and resolves to RecurrencePattern in this
        /// same namespace. RecurringStartDate and RecurringEndDate below are separate DateTimes
        /// that read as DateTime.MinValue when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public RecurrencePattern RecurringPattern { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public System.DateTime RecurringStartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public System.DateTime RecurringEndDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public int MotherId { get; set; }
        
        /// <summary>
        /// AssignedBy is an int, whereas CreatedBy further down is a string, with the creator's
        /// numeric id held separately in CreatedByAssociateId. Changing a member's type changes its
        /// schema type and breaks peers that read the old one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public int AssignedBy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public string AssignedByFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public string RejectReason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string Location { get; set; }
        
        /// <summary>
        /// AlarmLeadTime is a TimeSpan, which DataContractSerializer writes as an xs:duration; a
        /// 15-minute lead time becomes PT15M.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public System.TimeSpan AlarmLeadTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public int SaleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public string SaleName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public string AssociateName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public System.DateTime CreatedDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public string CreatedBy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public string CreatedByFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public int CreatedByAssociateId { get; set; }
        
        /// <summary>
        /// CautionWarning is enum-typed. Like the other enums, it reads as the zero value when
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=57)]
        public ZenreTix.Services88.AppointmentCautionWarning CautionWarning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=58)]
        public string JoinVideomeetUrl { get; set; }
    }
    
    
    /// <summary>
    /// Unlike the other data types here, this one has no Carrier base, so no inherited members
    /// precede its own, and its Order numbers begin at 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class ActivitySummaryItem {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AppointmentId { get; set; }
        
        /// <summary>
        /// AppointmentId and DocumentId are both present on every item. Nothing here says which of
        /// the two is set, and either may be 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int DocumentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime Date { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public ZenreTix.Services88.ActivityStatus Completed { get; set; }
        
        /// <summary>
        /// Registered and Date are independent DateTimes, and both default to DateTime.MinValue
        /// when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime Registered { get; set; }
    }
}
namespace ZenreTix.Services88 {
    
    /// <summary>
    ///             The AppointmentSyncData class holds information that should be transmitted to an external synchronization target.
    ///             </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.SerializableAttribute()]
    public class AppointmentSyncData : ZenreTix.Services88.Carrier {
        
        /// <summary>
        /// Flattens appointment data for export, with each linked entity given as an id plus
        /// display strings. The values are sent exactly as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime AlarmTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int AppointmentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string AppointmentText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ContactDepartment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ContactFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string ContactName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int ContactId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.DateTime EndDate { get; set; }
        
        /// <summary>
        /// HasAlarm is a separate bool next to AlarmTime. Nothing here clears or checks AlarmTime
        /// when HasAlarm is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public bool HasAlarm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool IsAllDay { get; set; }
        
        /// <summary>
        /// IsAssignment, IsBusy, IsCompleted, IsInvitation and IsTentative are independent bools.
        /// Nothing here makes them mutually exclusive, so any combination can be sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool IsAssignment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool IsBusy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public bool IsCompleted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool IsInvitation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public bool IsTentative { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string Location { get; set; }
        
        /// <summary>
        /// Participants nests ParticipantSyncData items in array order. A null array is written as
        /// a nil element and an empty one as an element with no children, so receivers see the
        /// difference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public ZenreTix.Services88.ParticipantSyncData[] Participants { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string PersonFormalName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string PersonFullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public int PersonId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public int ProjectId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string ProjectName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public int SaleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string SaleName { get; set; }
        
        /// <summary>
        /// StartDate is numbered 34, well after EndDate at 17, so the XML lists the end before the
        /// start. Readers bind by element name and position, so this order must stay as it is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.DateTime StartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string TaskName { get; set; }
    }
}
