/*
 * Holds one dashboard theme as a data contract: an integer id, a name, a short rank and three
 * free-form strings, Config, Client and Style, with no logic beyond storage. ToString(prefix)
 * prints all six members in declaration order, one per line, each led by the prefix.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DashTheme : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// Leaves every member at its default, so the id and Rank are 0 and all strings are null.
        /// </summary>
        public DashTheme() {}

        [DataMember()]
        public virtual int DashboardThemeId
        {
            get; set;
        }

        [DataMember()]
        public virtual string Name
        {
            get; set;
        }

        [DataMember()]
        public virtual string Config
        {
            get; set;
        }

        /// <summary>
        /// A short, so values are limited to -32768 through 32767.
        /// </summary>
        [DataMember()]
        public virtual short Rank
        {
            get; set;
        }

        [DataMember()]
        public virtual string Client
        {
            get; set;
        }

        [DataMember()]
        public virtual string Style
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            // Value-type members are printed directly; each string member below goes through a
            // null check so a missing value prints "= null" instead of throwing.
            sb.Append(prefix + "DashboardThemeId = " + DashboardThemeId.ToString()+ " \n");
         if(Name != null)
         {
            sb.Append(prefix + "Name = " + Name.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Name = null \n");
         }

         if(Config != null)
         {
            sb.Append(prefix + "Config = " + Config.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Config = null \n");
         }

            sb.Append(prefix + "Rank = " + Rank.ToString()+ " \n");
         if(Client != null)
         {
            sb.Append(prefix + "Client = " + Client.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Client = null \n");
         }

         if(Style != null)
         {
            sb.Append(prefix + "Style = " + Style.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Style = null \n");
         }


            return sb.ToString();
        }

    }
}
