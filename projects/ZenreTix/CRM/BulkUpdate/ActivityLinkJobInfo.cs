/*
 * Describes one link to attach to an activity: a partner table number, a record id in that table,
 * and a URL and a comment. IsOk checks the pair against a fixed set of tables looked up by name in
 * the current data dictionary. A URL link is valid only with record id 0 and a URL. Every other
 * accepted table needs a positive record id.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.BulkUpdate
{
    public class ActivityLinkJobInfo
    {
        /// <summary>
        /// The defaults never pass IsOk. The URL branch rejects the empty Url, and every other
        /// branch needs PartnerRecordId above 0.
        /// </summary>
        public ActivityLinkJobInfo()
        {
            this.PartnerTableNumber = 0;
            this.PartnerRecordId = 0;
            this.Url = "";
            this.Comment = "";
        }

        public ActivityLinkJobInfo(int i_PartnerTableNumber, int i_PartnerRecordId, string i_Url, string i_Comment)
        {
            this.PartnerTableNumber = i_PartnerTableNumber;
            this.PartnerRecordId = i_PartnerRecordId;
            this.Url = i_Url;
            this.Comment = i_Comment;
        }

        public int PartnerTableNumber;
        public int PartnerRecordId;
        public string Url;
        public string Comment;

        /// <summary>
        /// Each branch resolves QuadaDor.GetCurrent().Dictionary[name].TableNumber again, so the
        /// table numbers always come from the current dictionary. The first branch that matches
        /// wins. For example, the URL table number with record id 0 and Url set returns true. The
        /// same table with record id 5 fails the first branch and goes on to the other table
        /// checks.
        /// </summary>
        public bool IsOk()
        {
            // Internet #
            if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber) && (this.PartnerRecordId == 0) && (!this.Url.IsNullOrEmpty()))
            {
                return true;
            }
            // Project
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["project"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Sale
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["sale"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Appointment
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Document
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["document"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Contact
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Person
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Selection
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["selection"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }
            // Ticket
            else if ((this.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["ticket"].TableNumber) && (this.PartnerRecordId > 0))
            {
                return true;
            }

            // Reached for any table not listed above, or for a listed non-URL table whose record
            // id is 0 or negative.
            return false;
        }
    }
}
