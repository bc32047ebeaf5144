namespace ZenreTix.CRM.Data
{
    using System.Text;

    /// <summary>
    /// The contact code (contact.number1) derived from a contact name: the letters and digits of
    /// the name, upper-cased, with everything else left out.
    /// </summary>
    public static class ContactCode
    {
        /// <summary>
        /// Length of the contact.number1 column.
        /// </summary>
        private const int MaxCodeLength = 255;

        /// <summary>
        /// Calculates the code of a contact from its name. A null or empty name gives an empty code.
        /// </summary>
        public static string CalculateCode(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            StringBuilder code = new StringBuilder(name.Length);
            foreach (char c in name)
            {
                if (IsCharAlphaNumeric(c))
                {
                    code.Append(char.ToUpperInvariant(c));
                    if (code.Length == MaxCodeLength)
                        break;
                }
            }

            return code.ToString();
        }

        /// <summary>
        /// True for the letters and digits a contact code keeps.
        /// </summary>
        public static bool IsCharAlphaNumeric(char c)
        {
            return char.IsLetterOrDigit(c);
        }
    }
}
