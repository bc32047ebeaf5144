using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{    
    [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class Sentiment : Carrier
    {
        #region Constructor

        /// <remarks>
        /// Initializes a new instance of the <see cref="Sentiment"/> class.
        /// </remarks>
        public Sentiment()
        {
        }
        #endregion

        /// <summary>
        /// Value types, so Score and Confidence print as 0 when not set, never as null.
        /// </summary>
        [DataMember()]
        public virtual int Score { get; set; }

        [DataMember()]
        public virtual int Confidence { get; set; }

        #region ToString
        /// <summary>
        /// Returns a string representation of the current object
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Returns a string representation of the current object, using the prefix string in front of each line of text
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(prefix + "Score = " + Score + " \n");
            sb.Append(prefix + "Confidence = " + Confidence + " \n");

            return sb.ToString();
        }

        #endregion
    }
}
