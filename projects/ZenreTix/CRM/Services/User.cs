/*
 * Describes a user as a data-contract object. It holds scalar identity and status fields, nested
 * Role, UserGroup and Person objects, and arrays of license owners, other groups, credentials and
 * ticket categories. It also has two string dictionaries, ExtraFields and CustomFields, implements
 * IExtraFieldCarrier, and holds post-save commands. The four arrays and both dictionaries start
 * out non-null on a constructed instance. ToString(prefix) writes scalars as "Name = value" lines,
 * nested objects under a header with one extra tab, and arrays under a counted header. Each nested
 * item gets a deeper prefix through its own ToString(string) overload.
 */
#pragma warning disable
namespace ZenreTix.CRM.Services
{
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class User : Carrier, IExtraFieldCarrier
    {
		
        /// <summary>
        /// Each of these arrays starts empty. DataContractSerializer skips initializers when it
        /// builds an object, so a received User may still hold null here if the member was absent,
        /// which is why ToString tests each one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.LicenseOwner[] LicenseOwners {get; set;} = new ZenreTix.CRM.Services.LicenseOwner[0];
		
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.UserGroup[] OtherGroups {get; set;} = new ZenreTix.CRM.Services.UserGroup[0];
		
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Credential[] Credentials {get; set;} = new ZenreTix.CRM.Services.Credential[0];
		
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.MDOListItem[] TicketCategories {get; set;} = new ZenreTix.CRM.Services.MDOListItem[0];
		
        /// <summary>
        /// Backing fields for ExtraFields and CustomFields are created eagerly, so the getters
        /// return a usable dictionary unless a caller assigns null through the setter.
        /// </summary>
        private ZenreTix.CRM.Services.StringDictionary _ExtraFields = new ZenreTix.CRM.Services.StringDictionary();
		
        private ZenreTix.CRM.Services.StringDictionary _CustomFields = new ZenreTix.CRM.Services.StringDictionary();
		
        public User()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int AssociateId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short Rank {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Tooltip {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Role Role {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.UserGroup UserGroup {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Person Person {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Deleted {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Lastlogin {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Lastlogout {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int EjUserId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string RequestSignature {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.License.UserType Type {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsPersonRetired {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsOnTravel {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string UserName {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string NickName {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool WaitingForApproval {get; set;}

        /// <summary>
        /// Unlike most properties here, this one and CustomFields are not virtual, so subclasses
        /// cannot override them. The setter replaces the whole dictionary rather than merging
        /// entries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZenreTix.CRM.Services.StringDictionary ExtraFields { 
            get {
                return this._ExtraFields;
            } 
            set {
                this._ExtraFields = value;
            } 
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZenreTix.CRM.Services.StringDictionary CustomFields { 
            get {
                return this._CustomFields;
            } 
            set {
                this._CustomFields = value;
            } 
        }

        /// <summary>
        /// Has no initializer, so it is null on a new instance; ToString never prints it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZenreTix.CRM.Services.CustomCommand[] PostSaveCommands {get; set;}
	
        public override string ToString()
        {
			return ToString("");
		}
		
		/// <summary>
		/// Output order differs from declaration order: arrays and nested objects are interleaved
		/// with scalars, and ExtraFields, CustomFields and PostSaveCommands are left out. Strings
		/// print "null" when unset; DateTime values use the current culture.
		/// </summary>
		public string ToString(string prefix)
		{
			// this string builder will collect the properties
			// and return them as one, nice formatted, string:
			var b = new System.Text.StringBuilder();
			
			// collect the properties of the current instance (one by one):
			b.Append(prefix + "AssociateId = " + AssociateId.ToString() + " \n");
            if (Name != null) {
			b.Append(prefix + "Name = " + Name.ToString() + " \n");
			} else { 
			b.Append(prefix + "Name = null \n"); 
 }
			b.Append(prefix + "Rank = " + Rank.ToString() + " \n");
            if (Tooltip != null) {
			b.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
			} else { 
			b.Append(prefix + "Tooltip = null \n"); 
 }

            // Writes a counted header, then for each element an index line indented two spaces and
            // the element's text at prefix plus two spaces and a tab. For two owners and an empty
            // prefix the output is "LicenseOwners (Length = 2): ", "  LicenseOwners[0]: ", owner
            // 0's lines, "  LicenseOwners[1]: ", then owner 1's lines. A null element throws,
            // since its ToString is called directly.
            if (LicenseOwners != null) {
                b.Append(prefix + "LicenseOwners (Length = " + LicenseOwners.Length.ToString() + "): \n");
                for (int i24 = 0; i24 < LicenseOwners.Length; i24++) {
                    b.Append(prefix + "  LicenseOwners[" + i24.ToString() + "]: \n");
                    b.Append(LicenseOwners[i24].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "LicenseOwners = null\n");
				};
            // A single nested object gets a "Role: " header, and its lines are written at prefix
            // plus one tab with no extra spaces, so at top level they start with a single tab.
            if (Role != null) {
                b.Append(prefix + "Role: \n");
                b.Append(Role.ToString(prefix + "\t"));
				} else {
				b.Append(prefix + "Role = null \n");
				};
            // UserGroup's lines come from UserGroup.ToString(prefix), which prints Value, Tooltip,
            // Id, Rank and Deleted in that order.
            if (UserGroup != null) {
                b.Append(prefix + "UserGroup: \n");
                b.Append(UserGroup.ToString(prefix + "\t"));
				} else {
				b.Append(prefix + "UserGroup = null \n");
				};

            if (OtherGroups != null) {
                b.Append(prefix + "OtherGroups (Length = " + OtherGroups.Length.ToString() + "): \n");
                for (int i25 = 0; i25 < OtherGroups.Length; i25++) {
                    b.Append(prefix + "  OtherGroups[" + i25.ToString() + "]: \n");
                    b.Append(OtherGroups[i25].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "OtherGroups = null\n");
				};
            if (Person != null) {
                b.Append(prefix + "Person: \n");
                b.Append(Person.ToString(prefix + "\t"));
				} else {
				b.Append(prefix + "Person = null \n");
				};
			b.Append(prefix + "Deleted = " + Deleted.ToString() + " \n");
			// Lastlogin and Lastlogout are non-nullable, so an unset value prints as
			// DateTime.MinValue in the current culture's format.
			b.Append(prefix + "Lastlogin = " + Lastlogin.ToString() + " \n");
			b.Append(prefix + "Lastlogout = " + Lastlogout.ToString() + " \n");
			b.Append(prefix + "EjUserId = " + EjUserId.ToString() + " \n");
            if (RequestSignature != null) {
			b.Append(prefix + "RequestSignature = " + RequestSignature.ToString() + " \n");
			} else { 
			b.Append(prefix + "RequestSignature = null \n"); 
 }
			b.Append(prefix + "Type = " + Type.ToString() + " \n");
			b.Append(prefix + "IsPersonRetired = " + IsPersonRetired.ToString() + " \n");
			b.Append(prefix + "IsOnTravel = " + IsOnTravel.ToString() + " \n");

            // Uses the same counted layout as LicenseOwners. The loop counters i24 to i27 are
            // independent, one per array.
            if (Credentials != null) {
                b.Append(prefix + "Credentials (Length = " + Credentials.Length.ToString() + "): \n");
                for (int i26 = 0; i26 < Credentials.Length; i26++) {
                    b.Append(prefix + "  Credentials[" + i26.ToString() + "]: \n");
                    b.Append(Credentials[i26].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "Credentials = null\n");
				};
            if (UserName != null) {
			b.Append(prefix + "UserName = " + UserName.ToString() + " \n");
			} else { 
			b.Append(prefix + "UserName = null \n"); 
 }

            if (TicketCategories != null) {
                b.Append(prefix + "TicketCategories (Length = " + TicketCategories.Length.ToString() + "): \n");
                for (int i27 = 0; i27 < TicketCategories.Length; i27++) {
                    b.Append(prefix + "  TicketCategories[" + i27.ToString() + "]: \n");
                    b.Append(TicketCategories[i27].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "TicketCategories = null\n");
				};
            // NickName comes after TicketCategories and WaitingForApproval is the last line, even
            // though both are declared before ExtraFields.
            if (NickName != null) {
			b.Append(prefix + "NickName = " + NickName.ToString() + " \n");
			} else { 
			b.Append(prefix + "NickName = null \n"); 
 }
			b.Append(prefix + "WaitingForApproval = " + WaitingForApproval.ToString() + " \n");
			
			// return the collected properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
