/*
 * Pairs a language code with an HTML string as a data contract and prints both, each null-checked,
 * under a caller-supplied prefix. The Html text is appended as is, so line breaks inside it break
 * the one-value-per-line layout of the dump.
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
    public class DashTileHtml : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// Both strings start null.
        /// </summary>
        public DashTileHtml() {}

        [DataMember()]
        public virtual string LanguageCode
        {
            get; set;
        }

        [DataMember()]
        public virtual string Html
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

         // A null LanguageCode prints "LanguageCode = null" rather than throwing; Html below is
         // handled the same way.
         if(LanguageCode != null)
         {
            sb.Append(prefix + "LanguageCode = " + LanguageCode.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "LanguageCode = null \n");
         }

         if(Html != null)
         {
            sb.Append(prefix + "Html = " + Html.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Html = null \n");
         }


            return sb.ToString();
        }

    }
}
