/*
 * Carries a ticket priority as a data-contract object. It holds an id, a name, status and flags, a
 * sort order, six properties of type TicketPriorityEscalateEvent named after ticket events, a
 * deadline, a start and stop DateTime for each weekday, an array of non-dates and an array of
 * escalation-level entities. Every property is a public virtual auto-property marked as a data
 * member, so serializers can reach it and subclasses can override it. ToString() forwards to
 * ToString(prefix), which writes one "Name = value" line per property and recurses into each
 * escalation level with a deeper indent.
 */
#pragma warning disable
namespace ZenreTix.CRM.Services
{
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketPriorityEntity : Carrier
    {
		
        /// <summary>
        /// Starts as an empty array, so a new instance prints "EscalationLevels (Length = 0): "
        /// rather than the null line. DataContractSerializer does not run initializers when it
        /// builds an object, so a received instance that lacks this member holds null here instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[] EscalationLevels {get; set;} = new ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[0];
		
        /// <summary>
        /// Empty; the only set-up is the EscalationLevels initializer above.
        /// </summary>
        public TicketPriorityEntity()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TicketPriorityId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityStatus Status {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityFlags Flags {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SortOrder {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent TicketRead {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent ChangedOwner {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent TicketNewinfo {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent TicketClosed {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent TicketChangedPriority {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketPriorityEscalateEvent TicketNew {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Deadline {get; set;}

        /// <summary>
        /// Each weekday has a Start/Stop pair of full DateTime values; nothing in this class checks
        /// that Start comes before Stop.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime MonStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime MonStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime TueStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime TueStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime WedStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime WedStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ThuStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ThuStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime FriStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime FriStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime SatStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime SatStop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime SunStart {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime SunStop {get; set;}

        /// <summary>
        /// Has no initializer, so this stays null until set, and ToString then prints the null
        /// line.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime[] NonDates {get; set;}
	
        /// <summary>
        /// Forwards with an empty prefix, so top-level lines start at column zero.
        /// </summary>
        public override string ToString()
        {
			return ToString("");
		}
		
		/// <summary>
		/// Builds the text line by line: each line is the prefix, the name, " = ", the value, then
		/// a space and "\n". Reference-typed properties are checked for null first and print "null"
		/// instead. DateTime values use their own ToString, so their text follows the current
		/// culture. Example: with prefix "\t" and SortOrder 3 the line is "\tSortOrder = 3 \n".
		/// </summary>
		public string ToString(string prefix)
		{
			// this string builder will collect all properties
			// and return them as one, nice formatted, string:
			var b = new System.Text.StringBuilder();
			
			// collect the properties of the current instance (one by one):
			b.Append(prefix + "TicketPriorityId = " + TicketPriorityId.ToString() + " \n");
            if (Name != null) {
			b.Append(prefix + "Name = " + Name.ToString() + " \n");
			} else { 
			b.Append(prefix + "Name = null \n"); 
 }
			b.Append(prefix + "Status = " + Status.ToString() + " \n");
			b.Append(prefix + "Flags = " + Flags.ToString() + " \n");
			b.Append(prefix + "SortOrder = " + SortOrder.ToString() + " \n");
			b.Append(prefix + "TicketRead = " + TicketRead.ToString() + " \n");
			b.Append(prefix + "ChangedOwner = " + ChangedOwner.ToString() + " \n");
			b.Append(prefix + "TicketNewinfo = " + TicketNewinfo.ToString() + " \n");
			b.Append(prefix + "TicketClosed = " + TicketClosed.ToString() + " \n");
			b.Append(prefix + "TicketChangedPriority = " + TicketChangedPriority.ToString() + " \n");
			b.Append(prefix + "TicketNew = " + TicketNew.ToString() + " \n");
			b.Append(prefix + "Deadline = " + Deadline.ToString() + " \n");
			b.Append(prefix + "MonStart = " + MonStart.ToString() + " \n");
			b.Append(prefix + "MonStop = " + MonStop.ToString() + " \n");
			b.Append(prefix + "TueStart = " + TueStart.ToString() + " \n");
			b.Append(prefix + "TueStop = " + TueStop.ToString() + " \n");
			b.Append(prefix + "WedStart = " + WedStart.ToString() + " \n");
			b.Append(prefix + "WedStop = " + WedStop.ToString() + " \n");
			b.Append(prefix + "ThuStart = " + ThuStart.ToString() + " \n");
			b.Append(prefix + "ThuStop = " + ThuStop.ToString() + " \n");
			b.Append(prefix + "FriStart = " + FriStart.ToString() + " \n");
			b.Append(prefix + "FriStop = " + FriStop.ToString() + " \n");
			b.Append(prefix + "SatStart = " + SatStart.ToString() + " \n");
			b.Append(prefix + "SatStop = " + SatStop.ToString() + " \n");
			b.Append(prefix + "SunStart = " + SunStart.ToString() + " \n");
			b.Append(prefix + "SunStop = " + SunStop.ToString() + " \n");
            if (NonDates != null) {
			b.Append(prefix + "NonDates = " + NonDates.ToString() + " \n");
			} else { 
			b.Append(prefix + "NonDates = null \n"); 
 }

            // Prints a header with the element count, then for each index an index line indented
            // two spaces, followed by the element's own text at prefix plus two spaces and a tab.
            // With an empty prefix and two levels the output is "EscalationLevels (Length = 2): ",
            // then "  EscalationLevels[0]: ", then level 0's lines, then the same for index 1.
            // Each element is dereferenced directly, so a null entry throws
            // NullReferenceException. The null branch ends in "null\n" with no space, unlike the
            // scalar null lines.
            if (EscalationLevels != null) {
                b.Append(prefix + "EscalationLevels (Length = " + EscalationLevels.Length.ToString() + "): \n");
                for (int i22 = 0; i22 < EscalationLevels.Length; i22++) {
                    b.Append(prefix + "  EscalationLevels[" + i22.ToString() + "]: \n");
                    b.Append(EscalationLevels[i22].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "EscalationLevels = null\n");
				};
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
