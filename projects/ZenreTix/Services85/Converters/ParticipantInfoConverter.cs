namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for ParticipantInfo versions
    /// </summary>
    public static class ParticipantInfoConverter
    {
        /// <summary>
        /// Converts version ParticipantInfo to version ParticipantInfo85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ParticipantInfo ToServices85(this ZenreTix.CRM.Services.ParticipantInfo source)
        {
            // A null participant maps to null.
            if (source == null)
            {
                return null;
            }
            // Returned directly with no custom hook, unlike the other converters, so any extra
            // mapping for this type has to be added here. There are no dates, so no Kind handling
            // is needed.
            return new ParticipantInfo
            {
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                EmailId = source.EmailId,
                SendEmail = source.SendEmail,
                InvitationStatus = source.InvitationStatus.ToServices85()
            };
        }
        
        /// <summary>
        /// Converts version ParticipantInfo85 to version ParticipantInfo
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.ParticipantInfo FromServices85(this ParticipantInfo source)
        {
            // A null participant maps to null.
            if (source == null)
            {
                return null;
            }
            // Also returned without a custom hook; only the invitation status needs its own enum
            // conversion.
            return new ZenreTix.CRM.Services.ParticipantInfo
            {
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                EmailId = source.EmailId,
                SendEmail = source.SendEmail,
                InvitationStatus = source.InvitationStatus.FromServices85()
            };
        }

        /// <summary>
        /// Converts version ParticipantInfo to version ParticipantInfo85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ParticipantInfo[] ToServices85(this ZenreTix.CRM.Services.ParticipantInfo[] source)   
        {
            // Null stays null and empty stays empty; each index maps one to one, and a null entry
            // stays null.
            if (source == null)
            {
                return null;
            }
            ParticipantInfo[] retval = new ParticipantInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version ParticipantInfo85 to version ParticipantInfo
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.ParticipantInfo[] FromServices85(this ParticipantInfo[] source)
        {
            // Same rules as the forward array conversion.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.ParticipantInfo[] retval = new ZenreTix.CRM.Services.ParticipantInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
