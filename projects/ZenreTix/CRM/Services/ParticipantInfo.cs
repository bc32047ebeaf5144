using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [Serializable()]
    [DataContract(Namespace = ServiceDefinitions.WebServiceNameSpace)]
    public class ParticipantInfo : IEquatable<ParticipantInfo>
    {
        private int _associateId;
        private int _personId;
        private int _contactId;
        private int _emailId;
        private bool _sendEmail;
        private InvitationStatus _invitationStatus;
        private string _emailAddress;
        private string _description;
        private ExternallyOwnedType _externallyOwnedType;
        private ExternallyOwnedStatus _externallyOwnedStatus;

        public ParticipantInfo()
        {
        }

        public ParticipantInfo(int associateId, int personId, int contactId, int emailId, bool sendEmail) :
            this(associateId, personId, contactId, emailId, sendEmail, InvitationStatus.Unknown, "", "", ExternallyOwnedType.Unknown, ExternallyOwnedStatus.Unknown)    { }

        public ParticipantInfo(int associateId, int personId, int contactId, int emailId, bool sendEmail, InvitationStatus invitationStatus) :
            this(associateId, personId, contactId, emailId, sendEmail, invitationStatus, "", "", ExternallyOwnedType.Unknown, ExternallyOwnedStatus.Unknown)    { }

        public ParticipantInfo(int associateId, int personId, int contactId, int emailId, bool sendEmail, InvitationStatus invitationStatus,
                               string emailAddress, string description) :
            this(associateId, personId, contactId, emailId, sendEmail, invitationStatus, emailAddress, description, ExternallyOwnedType.Unknown, ExternallyOwnedStatus.Unknown) { }

        public ParticipantInfo(int associateId, int personId, int contactId, int emailId, bool sendEmail, InvitationStatus invitationStatus,
                               string emailAddress, string description,
                               ExternallyOwnedType externallyOwnedType, ExternallyOwnedStatus externallyOwnedStatus)
        {
            _associateId           = associateId;
            _personId              = personId;
            _contactId             = contactId;
            _emailId               = emailId;
            _sendEmail             = sendEmail;
            _invitationStatus      = invitationStatus;
            _emailAddress          = emailAddress;
            _description           = description;
            _externallyOwnedType   = externallyOwnedType;
            _externallyOwnedStatus = externallyOwnedStatus;
        }

        [DataMember]
        public int AssociateId { get => _associateId; set => _associateId = value; }

        [DataMember]
        public int PersonId { get => _personId; set => _personId = value; }

        [DataMember]
        public int ContactId { get => _contactId; set => _contactId = value; }

        [DataMember]
        public int EmailId { get => _emailId; set => _emailId = value; }

        [DataMember]
        public bool SendEmail { get => _sendEmail; set => _sendEmail = value; }

        [DataMember]
        public InvitationStatus InvitationStatus { get => _invitationStatus; set => _invitationStatus = value; }

        [DataMember]
        public string EmailAddress { get => _emailAddress; set => _emailAddress = value; }

        [DataMember]
        public string Description { get => _description; set => _description = value; }

        [DataMember]
        public ExternallyOwnedType ExternallyOwnedType { get => _externallyOwnedType; set => _externallyOwnedType = value; }

        [DataMember]
        public ExternallyOwnedStatus ExternallyOwnedStatus { get => _externallyOwnedStatus; set => _externallyOwnedStatus = value; }

        /// <summary>
        /// Ranges per branch: associate ids land in MinValue+1 and up, person ids in 1 to MaxValue,
        /// email ids count down from MaxValue. With id 5 these give int.MinValue+5, 5 and
        /// int.MaxValue-5. Person ids are checked before associate ids, so one person hashes alike with or without an associate id.
        /// </summary>
        public override int GetHashCode()
        {
            // AssociateId and email id may have a range in both positive and negative values (entities vs "virtual" entities),
            // and personId may be negative in cases where entity should be added after appointment.

            // We therefore need to map these ids to a range where both ranges are positive, but still keep
            // unique and different ranges. Positive personIds are mapped "as is" starting at 0.

            if (_personId > 0)
                return _personId;
            else if (_associateId > 0)
                return int.MinValue + _associateId;
            // emailId can be negative but that is not expected
            else if (_emailId > 0)
                return int.MaxValue - _emailId;

            // Email participant It shouldn't happen that emailid and email is set (in that case we set emailid to 0)
            else if (!string.IsNullOrEmpty(_emailAddress))
                return _emailAddress.GetHashCode();

            return 0;
        }

        /// <summary>
        /// Only ids set on both sides decide the result, checked in priority order: associate, then
        /// person, then email address, then email id. Two participants with no associate or person
        /// id count as equal. This relation is not symmetric in every case, because the email id
        /// branch looks only at this object's id.
        /// </summary>
        public bool Equals(ParticipantInfo other)
        {
            if (other == null) return false;

            // Compare all ids if they are set
            if (this.AssociateId != 0 && other.AssociateId != 0)
                return this.AssociateId == other.AssociateId;
            else if (this.PersonId != 0 && other.PersonId != 0)
                return this.PersonId == other.PersonId;
            else if (this.IsEmailParticipant() && other.IsEmailParticipant() && _emailId == 0)
                return this.EmailAddress.Equals(other.EmailAddress);
            else if (this.EmailId > 0)
                return this.EmailId == other.EmailId;

            // handle new objects in rare case where associateId and personId are not set
            else if (this.AssociateId == 0 &&
                     other.AssociateId == 0 &&
                     this.PersonId == 0 &&
                     other.PersonId == 0)
                return true;

            return false;
        }

        // Determine if this participant is an email participant
        public bool IsEmailParticipant()
        {
            // An email participant has no associate, contact or person id but does have a
            // non-empty address.
            return _associateId == 0 && _contactId == 0 && _personId == 0 && !string.IsNullOrEmpty(_emailAddress);
        }

        /// <summary>
        /// Checks for null with "is not null" so the call does not re-enter this overloaded
        /// operator; two nulls are equal and one null is not.
        /// </summary>
        public static bool operator ==(ParticipantInfo a, ParticipantInfo b)
        {
            if (a is not null && b is not null) 
                return a.Equals(b);
            else
                return object.ReferenceEquals(a, b);
        }

        public static bool operator !=(ParticipantInfo a, ParticipantInfo b) =>
            !(a == b);

        /// <summary>
        /// A non-ParticipantInfo object becomes null here, so it compares unequal to this instance.
        /// </summary>
        public override bool Equals(object obj) =>
            this == (obj as ParticipantInfo);

        public override string ToString() =>
            string.Format(
                "A: {0} P: {1} C: {2} Em: {3}{4} I: {5} email: {6} desc: {7}",
                _associateId, _personId, _contactId, _emailId,
                _sendEmail ? " [sendmail]" : " [nomail]",
                _invitationStatus.ToString(),
                _emailAddress,
                _description
            );

        public string ToString(string prefix)
        {
            return prefix + ToString();
        }
    }
}
