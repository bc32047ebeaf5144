using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.ContactDirectory.PhoneListItem"/>
    /// <seealso cref="CRM.Services.PhoneListItem"/>
    public static class PhoneListItemConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PhoneListItem"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PhoneListItem"/> instance.</returns>
        public static PhoneListItem ToServices85(this CRM.Services.PhoneListItem source)
        {
            // A null entry maps to null.
            if (source == null) return null;

            // All fields are plain assignments with no nested converters. Id, Name, Tooltip and
            // UniqueId are copied next to the person contact values.
            var cloned = new PhoneListItem
            {
                PersonDirectPhone = source.PersonDirectPhone,
                PersonCellPhone = source.PersonCellPhone,
                PersonPrivatePhone = source.PersonPrivatePhone,
                PersonFaxNumber = source.PersonFaxNumber,
                PersonPagerNumber = source.PersonPagerNumber,
                PersonEmail = source.PersonEmail,
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                UniqueId = source.UniqueId
            };

            // This runs after the initializer, so anything it sets overrides the plain copies
            // above.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PhoneListItem"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PhoneListItem"/> instance.</returns>
        public static CRM.Services.PhoneListItem FromServices85(this PhoneListItem source)
        {
            // A null entry maps to null.
            if (source == null) return null;

            // This mirrors the outbound copy field for field. A field present on only one side is
            // dropped here unless it is added to both lists.
            var cloned = new CRM.Services.PhoneListItem
            {
                PersonDirectPhone = source.PersonDirectPhone,
                PersonCellPhone = source.PersonCellPhone,
                PersonPrivatePhone = source.PersonPrivatePhone,
                PersonFaxNumber = source.PersonFaxNumber,
                PersonPagerNumber = source.PersonPagerNumber,
                PersonEmail = source.PersonEmail,
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                UniqueId = source.UniqueId
            };

            // This runs last, and its assignments win.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PhoneListItem"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PhoneListItem"/> instance.</returns>
        public static PhoneListItem[] ToServices85(this CRM.Services.PhoneListItem[] source)
        {
            // A null array stays null, so an absent phone list stays distinct from an empty one.
            if (source == null) return null;

            // Entries keep their order, which matters if the list is shown in the order it
            // arrived. Null entries stay null.
            var cloned = new PhoneListItem[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PhoneListItem"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PhoneListItem"/> instance.</returns>
        public static CRM.Services.PhoneListItem[] FromServices85(this PhoneListItem[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Index positions are preserved.
            var cloned = new CRM.Services.PhoneListItem[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }

    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.ContactDirectory.PhoneListPreferences"/>
    /// <seealso cref="CRM.Services.PhoneListPreferences"/>
    public static class PhoneListPreferencesConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PhoneListPreferences"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PhoneListPreferences"/> instance.</returns>
        public static PhoneListPreferences ToServices85(this CRM.Services.PhoneListPreferences source)
        {
            // Null settings map to null.
            if (source == null) return null;

            // The search texts are copied as they are. Each search mode goes through its own
            // converter, so a mode value unknown to the other side is handled there and not here.
            var cloned = new PhoneListPreferences
            {
                SearchCompany = source.SearchCompany,
                SearchFirstname = source.SearchFirstname,
                SearchLastname = source.SearchLastname,
                SearchDepartment = source.SearchDepartment,
                SearchModeCompany = source.SearchModeCompany.ToServices85(),
                SearchModeDepartment = source.SearchModeDepartment.ToServices85(),
                SearchModeFirstname = source.SearchModeFirstname.ToServices85(),
                SearchModeLastname = source.SearchModeLastname.ToServices85()
            };

            // This runs after the initializer, so it can override the copied search settings.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PhoneListPreferences"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PhoneListPreferences"/> instance.</returns>
        public static CRM.Services.PhoneListPreferences FromServices85(this PhoneListPreferences source)
        {
            // Null settings map to null.
            if (source == null) return null;

            // This is the reverse of the outbound copy. The four mode fields each go back through
            // FromServices85.
            var cloned = new CRM.Services.PhoneListPreferences
            {
                SearchCompany = source.SearchCompany,
                SearchFirstname = source.SearchFirstname,
                SearchLastname = source.SearchLastname,
                SearchDepartment = source.SearchDepartment,
                SearchModeCompany = source.SearchModeCompany.FromServices85(),
                SearchModeDepartment = source.SearchModeDepartment.FromServices85(),
                SearchModeFirstname = source.SearchModeFirstname.FromServices85(),
                SearchModeLastname = source.SearchModeLastname.FromServices85()
            };

            // This runs last, and its writes take precedence.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PhoneListPreferences"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PhoneListPreferences"/> instance.</returns>
        public static PhoneListPreferences[] ToServices85(this CRM.Services.PhoneListPreferences[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Length and order are kept, and null elements stay null.
            var cloned = new PhoneListPreferences[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PhoneListPreferences"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PhoneListPreferences"/> instance.</returns>
        public static CRM.Services.PhoneListPreferences[] FromServices85(this PhoneListPreferences[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at the same index.
            var cloned = new CRM.Services.PhoneListPreferences[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
