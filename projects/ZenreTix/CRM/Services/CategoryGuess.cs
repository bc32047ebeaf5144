using System;
using System.Text;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class CategoryGuess : Carrier
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryGuess"/> class.
        /// </summary>
        public CategoryGuess()
        {
        }
        #endregion

        [DataMember()]
        public virtual string Dummy { get; set; }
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
            // Produces exactly one line, whatever the state of the object.
            StringBuilder sb = new StringBuilder();

            if (Dummy != null) {
                sb.Append(prefix + "Dummy = " + Dummy + " \n");
            } else {
                sb.Append(prefix + "Dummy = null \n");
            }
            return sb.ToString();
        }

        #endregion
    }
}
