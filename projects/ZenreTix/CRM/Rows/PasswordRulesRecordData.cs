namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Member for a convenient way to store data for a specific record in the 'PasswordRules' table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PasswordRulesRecordData
    {
        public int PasswordRulesId;
        public int Flags;
        /// <summary>
        /// These defaults match PasswordRulesRow: 8 characters, and 1 lowercase and 1 uppercase.
        /// </summary>
        public int MinCharacters = 8;
        public int MinNumbers;
        public int MinLowercase = 1;
        public int MinUppercase = 1;
        public int MinSpecial;
    }
}
