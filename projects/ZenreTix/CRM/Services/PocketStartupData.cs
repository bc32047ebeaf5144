/*
 * Carries the data a pocket client receives at startup as a data contract derived from Carrier:
 * web panels, preferences, table rights, two time-zone records, counters, a push flag and a
 * free-form string. The two array properties start as empty arrays, while the others start at
 * language defaults. ToString() delegates to ToString(prefix), which hides Carrier's version with
 * new and prints fields in its own order. That order is table rights, both time zones, the counts,
 * each array element by element, the push flag, then CustomData. Nested objects and array elements
 * receive a longer prefix, so their lines indent beneath a header.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PocketStartupData.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PocketStartupData : global::ZenreTix.CRM.Services.Carrier
    {



        /// <summary>
        /// Generated from PocketStartupData::SystemWebPanels.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.Services.WebPanelEntity[] SystemWebPanels
        {
            // Because it starts as an empty array, a newly constructed instance prints
            // "SystemWebPanels (Length = 0): \n" instead of the null line. The setter still
            // accepts null.
            get;
            set;
        } = new WebPanelEntity[0];



        /// <summary>
        /// Generated from PocketStartupData::PocketPreferences.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.Services.Preference[] PocketPreferences
        {
            get;
            set;
        } = new Preference[0];



        /// <summary>
        /// Generated from PocketStartupData::TableRights.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.CRM.Security.ETableRight[] TableRights
        {
            // Unlike the two arrays above, this has no initializer, so it stays null until set.
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::PhoneLocaleTimeZoneData.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.TimeZoneData PhoneLocaleTimeZoneData
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::BaseLocaleTimeZoneData.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.TimeZoneData BaseLocaleTimeZoneData
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::OverdueSalesCount.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Int32 OverdueSalesCount
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::NotificationsCount.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Int32 NotificationsCount
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::IsPushNotificationEnabled.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Boolean IsPushNotificationEnabled
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::CustomData.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.String CustomData
        {
            // Free-form text, printed verbatim after "CustomData = "; any embedded newlines pass
            // through unchanged.
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketStartupData::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PocketStartupData::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Lines come out in this method's order, not declaration order. SystemWebPanels and
            // PocketPreferences are declared first but printed after the counts.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // TableRights
            if (this.TableRights != null)
            {
                // Concatenating an array calls the array's own ToString, which in .NET yields the
                // type name, so the individual rights are not listed.
                sbResult.Append(prefix + "TableRights = " + this.TableRights.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "TableRights = null \n");
            }

            // PhoneLocaleTimeZoneData
            if (this.PhoneLocaleTimeZoneData != null)
            {
                sbResult.Append(prefix + "PhoneLocaleTimeZoneData: \n");
                // Each time-zone object prints its own fields with one extra tab; for example,
                // prefix "" gives lines starting with "\t" under "PhoneLocaleTimeZoneData: ".
                sbResult.Append(this.PhoneLocaleTimeZoneData.ToString(prefix + "\t"));
            }
            else
            {
                sbResult.Append(prefix + "PhoneLocaleTimeZoneData = null \n");
            }

            // BaseLocaleTimeZoneData
            if (this.BaseLocaleTimeZoneData != null)
            {
                sbResult.Append(prefix + "BaseLocaleTimeZoneData: \n");
                sbResult.Append(this.BaseLocaleTimeZoneData.ToString(prefix + "\t"));
            }
            else
            {
                sbResult.Append(prefix + "BaseLocaleTimeZoneData = null \n");
            }

            // OverdueSalesCount
            sbResult.Append(prefix + "OverdueSalesCount = " + this.OverdueSalesCount.ToString() + " \n");

            // NotificationsCount
            sbResult.Append(prefix + "NotificationsCount = " + this.NotificationsCount.ToString() + " \n");

            // SystemWebPanels
            if (this.SystemWebPanels != null)
            {
                sbResult.Append(prefix + "SystemWebPanels (Length = " + this.SystemWebPanels.Length.ToString() + "): \n");
                // Every element must be non-null, because ToString(prefix) is called on it without
                // a check.
                for (System.Int32 i = 0; i < this.SystemWebPanels.Length; i++)
                {
                    // Index headers get two spaces, and element fields get two spaces plus a tab.
                    // With prefix "" and two panels, the output is the Length line, then "
                    // SystemWebPanels[0]: ", then that panel's lines prefixed "  \t", then the
                    // same for index 1.
                    sbResult.Append(prefix + "  SystemWebPanels[" + i.ToString() + "]: \n");
                    sbResult.Append(this.SystemWebPanels[i].ToString(prefix + "  \t"));
                }
            }
            else
            {
                // This null line has no space before the newline, unlike the other null lines.
                sbResult.Append(prefix + "SystemWebPanels = null\n");
            }

            // PocketPreferences
            if (this.PocketPreferences != null)
            {
                sbResult.Append(prefix + "PocketPreferences (Length = " + this.PocketPreferences.Length.ToString() + "): \n");
                // Same layout as SystemWebPanels, so an empty array prints only its "Length = 0"
                // header line.
                for (System.Int32 i = 0; i < this.PocketPreferences.Length; i++)
                {
                    sbResult.Append(prefix + "  PocketPreferences[" + i.ToString() + "]: \n");
                    sbResult.Append(this.PocketPreferences[i].ToString(prefix + "  \t"));
                }
            }
            else
            {
                sbResult.Append(prefix + "PocketPreferences = null\n");
            }

            // IsPushNotificationEnabled
            sbResult.Append(prefix + "IsPushNotificationEnabled = " + this.IsPushNotificationEnabled.ToString() + " \n");

            // CustomData
            if (this.CustomData != null)
            {
                sbResult.Append(prefix + "CustomData = " + this.CustomData.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "CustomData = null \n");
            }

            return sbResult.ToString();
        }
    }
}
