using System;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.Preferences.Preference"/>
    /// <seealso cref="CRM.Services.Preference"/>
    public static class PreferenceConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.Preference"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="Preference"/> instance.</returns>
        public static Preference ToServices85(this CRM.Services.Preference source)
        {
            // A null preference maps to null.
            if (source == null) return null;

            // RawValue and DisplayValue are copied separately, and neither is derived from the
            // other here. Level, Specification, DisplayType and TabOrder each go through their own
            // converters.
            var cloned = new Preference
            {
                Level = source.Level.ToServices85(),
                RawValue = source.RawValue,
                Specification = source.Specification.ToServices85(),
                DisplayValue = source.DisplayValue,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType.ToServices85(),
                TabOrder = source.TabOrder.ToServices85(),
                TargetId = source.TargetId,
                PrefDescId = source.PrefDescId,
                TableName = source.TableName,
                UserPreferenceId = source.UserPreferenceId
            };

            // This runs after the initializer, so its writes override the copied fields.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="Preference"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.Preference"/> instance.</returns>
        public static CRM.Services.Preference FromServices85(this Preference source)
        {
            // A null preference maps to null.
            if (source == null) return null;

            // This is the reverse of the outbound copy. Specification goes back through its own
            // converter, so a description nested in it is converted as well.
            var cloned = new CRM.Services.Preference
            {
                Level = source.Level.FromServices85(),
                RawValue = source.RawValue,
                Specification = source.Specification.FromServices85(),
                DisplayValue = source.DisplayValue,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType.FromServices85(),
                TabOrder = source.TabOrder.FromServices85(),
                TargetId = source.TargetId,
                PrefDescId = source.PrefDescId,
                TableName = source.TableName,
                UserPreferenceId = source.UserPreferenceId
            };

            // This runs last, and its assignments take precedence.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.Preference"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="Preference"/> instance.</returns>
        public static Preference[] ToServices85(this CRM.Services.Preference[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Order and length are kept, and null entries stay null.
            var cloned = new Preference[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="Preference"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.Preference"/> instance.</returns>
        public static CRM.Services.Preference[] FromServices85(this Preference[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at its original index.
            var cloned = new CRM.Services.Preference[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }

    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.Preferences.PreferenceDescription"/>
    /// <seealso cref="CRM.Services.PreferenceDescription"/>
    public static class PreferenceDescriptionConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PreferenceDescription"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PreferenceDescription"/> instance.</returns>
        public static PreferenceDescription ToServices85(this CRM.Services.PreferenceDescription source)
        {
            // A null description maps to null.
            if (source == null) return null;

            // MaxLevel and SysMaxLevel are converted independently, and no ordering between them
            // is checked or enforced here. AccessFlags is also passed through its own converter.
            var cloned = new PreferenceDescription
            {
                PrefDescId = source.PrefDescId,
                Section = source.Section,
                Key = source.Key,
                Name = source.Name,
                ValueType = source.ValueType.ToServices85(),
                MaxLevel = source.MaxLevel.ToServices85(),
                SysMaxLevel = source.SysMaxLevel.ToServices85(),
                AccessFlags = source.AccessFlags.ToServices85(),
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
                TableName = source.TableName,
                UserDefinedListId = source.UserDefinedListId
            };

            // This runs after the initializer, so it can override the copied values.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PreferenceDescription"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PreferenceDescription"/> instance.</returns>
        public static CRM.Services.PreferenceDescription FromServices85(this PreferenceDescription source)
        {
            // A null description maps to null.
            if (source == null) return null;

            // This mirrors the outbound copy. The level and flag values go back through their
            // converters one field at a time.
            var cloned = new CRM.Services.PreferenceDescription
            {
                PrefDescId = source.PrefDescId,
                Section = source.Section,
                Key = source.Key,
                Name = source.Name,
                ValueType = source.ValueType.FromServices85(),
                MaxLevel = source.MaxLevel.FromServices85(),
                SysMaxLevel = source.SysMaxLevel.FromServices85(),
                AccessFlags = source.AccessFlags.FromServices85(),
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
                TableName = source.TableName,
                UserDefinedListId = source.UserDefinedListId
            };

            // This runs last, and its writes win.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PreferenceDescription"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PreferenceDescription"/> instance.</returns>
        public static PreferenceDescription[] ToServices85(this CRM.Services.PreferenceDescription[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Length and order are kept, and null elements stay null.
            var cloned = new PreferenceDescription[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PreferenceDescription"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PreferenceDescription"/> instance.</returns>
        public static CRM.Services.PreferenceDescription[] FromServices85(this PreferenceDescription[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at the same index.
            var cloned = new CRM.Services.PreferenceDescription[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }

    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.Preferences.PreferenceDescriptionLine"/>
    /// <seealso cref="CRM.Services.PreferenceDescriptionLine"/>
    public static class PreferenceDescriptionLineConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PreferenceDescriptionLine"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PreferenceDescriptionLine"/> instance.</returns>
        public static PreferenceDescriptionLine ToServices85(this CRM.Services.PreferenceDescriptionLine source)
        {
            // A null line maps to null.
            if (source == null) return null;

            // All fields are plain copies. PrefDescId links the line to its description, but that
            // link is not checked here.
            var cloned = new PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin
            };

            // This runs after the initializer, so it can override the copied fields.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PreferenceDescriptionLine"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PreferenceDescriptionLine"/> instance.</returns>
        public static CRM.Services.PreferenceDescriptionLine FromServices85(this PreferenceDescriptionLine source)
        {
            // A null line maps to null.
            if (source == null) return null;

            // This is the plain reverse copy of the same six fields.
            var cloned = new CRM.Services.PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin
            };

            // This runs last, and its assignments take precedence.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PreferenceDescriptionLine"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PreferenceDescriptionLine"/> instance.</returns>
        public static PreferenceDescriptionLine[] ToServices85(this CRM.Services.PreferenceDescriptionLine[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // The order of the lines is kept, and null entries stay null.
            var cloned = new PreferenceDescriptionLine[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PreferenceDescriptionLine"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PreferenceDescriptionLine"/> instance.</returns>
        public static CRM.Services.PreferenceDescriptionLine[] FromServices85(this PreferenceDescriptionLine[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at its original index.
            var cloned = new CRM.Services.PreferenceDescriptionLine[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
