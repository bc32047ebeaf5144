/*
 * Carries the fields of one language entry as a serializable data contract: two integer ids,
 * English and native names, two- and three-letter ISO language codes and an IsBuiltIn flag. Each
 * property is a virtual get/set over a private field with no checks, so any value is stored as
 * given, including null strings or negative ids. ToString writes one prefixed "Name = value" line
 * per property in declaration order, and it writes the word null for any null string.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region LanguageInfo
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LanguageInfo 
        : Carrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute LanguageInfoId
        /// </summary>
        private int member_LanguageInfoId;

        /// <summary>
        /// A new instance has LanguageInfoId 0, because no value is assigned until the setter runs.
        /// </summary>
        [DataMember]
        public virtual int LanguageInfoId
        {
            get
            {
                return member_LanguageInfoId;
            }
            set
            {
                member_LanguageInfoId = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute LCID
        /// </summary>
        private int member_LCID;

        /// <summary>
        /// LCID is a plain int with no range check; ToString prints it in decimal, so a value of 42
        /// becomes "LCID = 42".
        /// </summary>
        [DataMember]
        public virtual int LCID
        {
            get
            {
                return member_LCID;
            }
            set
            {
                member_LCID = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute EnglishName
        /// </summary>
        private string member_EnglishName;

        [DataMember]
        public virtual string EnglishName
        {
            get
            {
                return member_EnglishName;
            }
            set
            {
                member_EnglishName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute NativeName
        /// </summary>
        private string member_NativeName;

        [DataMember]
        public virtual string NativeName
        {
            get
            {
                return member_NativeName;
            }
            set
            {
                member_NativeName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ThreeLetterISOLanguageName
        /// </summary>
        private string member_ThreeLetterISOLanguageName;

        /// <summary>
        /// Nothing checks that this string has three letters or is a real ISO code; the setter
        /// accepts any string or null.
        /// </summary>
        [DataMember]
        public virtual string ThreeLetterISOLanguageName
        {
            get
            {
                return member_ThreeLetterISOLanguageName;
            }
            set
            {
                member_ThreeLetterISOLanguageName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute TwoLetterISOLanguageName
        /// </summary>
        private string member_TwoLetterISOLanguageName;

        /// <summary>
        /// As with the three-letter code, neither length nor content is checked here.
        /// </summary>
        [DataMember]
        public virtual string TwoLetterISOLanguageName
        {
            get
            {
                return member_TwoLetterISOLanguageName;
            }
            set
            {
                member_TwoLetterISOLanguageName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute IsBuiltIn
        /// </summary>
        private bool member_IsBuiltIn;

        /// <summary>
        /// This flag defaults to false on a new instance.
        /// </summary>
        [DataMember]
        public virtual bool IsBuiltIn
        {
            get
            {
                return member_IsBuiltIn;
            }
            set
            {
                member_IsBuiltIn = value;
            }
        }
        #endregion Properties

		#region ToString
        public override string ToString()
        {
            return ToString("");
        }
        
        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();
            
			// The two integer ids are written first without null checks, so these lines always
			// appear, even when both ids are 0.
			sb.Append(prefix + "LanguageInfoId = " + LanguageInfoId.ToString() + " \n");
			sb.Append(prefix + "LCID = " + LCID.ToString() + " \n");
			// Each string member takes one of two branches, its text or the literal word null.
			// Either way every instance produces exactly seven lines.
			if (EnglishName != null) 
			{
                sb.Append(prefix + "EnglishName = " + EnglishName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "EnglishName = null \n");
			}
			if (NativeName != null) 
			{
                sb.Append(prefix + "NativeName = " + NativeName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "NativeName = null \n");
			}
			if (ThreeLetterISOLanguageName != null) 
			{
                sb.Append(prefix + "ThreeLetterISOLanguageName = " + ThreeLetterISOLanguageName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "ThreeLetterISOLanguageName = null \n");
			}
			if (TwoLetterISOLanguageName != null) 
			{
                sb.Append(prefix + "TwoLetterISOLanguageName = " + TwoLetterISOLanguageName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "TwoLetterISOLanguageName = null \n");
			}
			// Example: with prefix "" and IsBuiltIn set to true, the last line reads "IsBuiltIn =
			// True", because bool.ToString capitalizes.
			sb.Append(prefix + "IsBuiltIn = " + IsBuiltIn.ToString() + " \n");
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion LanguageInfo
}
