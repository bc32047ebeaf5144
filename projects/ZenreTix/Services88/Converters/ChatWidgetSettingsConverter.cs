/*
 * Converts chat widget settings between the CRM service model and the Services88 model, both ways,
 * for single objects and arrays. Most members, such as texts, flags, colour, font and logo
 * identifiers, are copied directly. The auto-FAQ category, required fields, size, theme and
 * offline fields go through their own ToServices88 or FromServices88 extensions. No custom hook
 * runs afterwards, so each result is exactly the initializer's assignments. The array methods
 * build a new array of equal length and convert each element in order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatWidgetSettingsConverter
    {
        public static ChatWidgetSettings ToServices88(this global::ZenreTix.CRM.Services.ChatWidgetSettings source)
        {
            // Null in gives null out, and every non-null call creates a new destination object.
            if (source == null) { return null; }

            // Each member is assigned on its own line. A member added to either model but not
            // listed here is left at its default value in the result rather than causing an error.
            ChatWidgetSettings destination = new ChatWidgetSettings ()
                {
                    AutoFaqEnabled = source.AutoFaqEnabled,
                    AutoFaqCategory = source.AutoFaqCategory.ToServices88(),
                    PreFormEnabled = source.PreFormEnabled,
                    PreFormMessage = source.PreFormMessage,
                    RequiredFields = source.RequiredFields.ToServices88(),
                    PostFormEnabled = source.PostFormEnabled,
                    PostFormHeader = source.PostFormHeader,
                    PostFormMessage = source.PostFormMessage,
                    PostTranscriptEnabled = source.PostTranscriptEnabled,
                    LanguageIsoCode = source.LanguageIsoCode,
                    Size = source.Size.ToServices88(),
                    Theme = source.Theme.ToServices88(),
                    Color = source.Color,
                    Font = source.Font,
                    LogoEnabled = source.LogoEnabled,
                    LogoBlobId = source.LogoBlobId,
                    LogoName = source.LogoName,
                    ShowAgentPhoto = source.ShowAgentPhoto,
                    WelcomeTitle = source.WelcomeTitle,
                    WelcomeMessage = source.WelcomeMessage,
                    OfflineHeader = source.OfflineHeader,
                    OfflineMessage = source.OfflineMessage,
                    OfflineFields = source.OfflineFields.ToServices88(),
                    UseAgentFirstname = source.UseAgentFirstname,
                };

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatWidgetSettings FromServices88(this ChatWidgetSettings source)
        {
            if (source == null) { return null; }

            // Keep this list in step with ToServices88. Each member converted there with a nested
            // call needs the opposite nested call here, and each direct copy needs a direct copy,
            // or round trips lose data.
            global::ZenreTix.CRM.Services.ChatWidgetSettings destination = new global::ZenreTix.CRM.Services.ChatWidgetSettings ()
                {
                    AutoFaqEnabled = source.AutoFaqEnabled,
                    AutoFaqCategory = source.AutoFaqCategory.FromServices88(),
                    PreFormEnabled = source.PreFormEnabled,
                    PreFormMessage = source.PreFormMessage,
                    RequiredFields = source.RequiredFields.FromServices88(),
                    PostFormEnabled = source.PostFormEnabled,
                    PostFormHeader = source.PostFormHeader,
                    PostFormMessage = source.PostFormMessage,
                    PostTranscriptEnabled = source.PostTranscriptEnabled,
                    LanguageIsoCode = source.LanguageIsoCode,
                    Size = source.Size.FromServices88(),
                    Theme = source.Theme.FromServices88(),
                    Color = source.Color,
                    Font = source.Font,
                    LogoEnabled = source.LogoEnabled,
                    LogoBlobId = source.LogoBlobId,
                    LogoName = source.LogoName,
                    ShowAgentPhoto = source.ShowAgentPhoto,
                    WelcomeTitle = source.WelcomeTitle,
                    WelcomeMessage = source.WelcomeMessage,
                    OfflineHeader = source.OfflineHeader,
                    OfflineMessage = source.OfflineMessage,
                    OfflineFields = source.OfflineFields.FromServices88(),
                    UseAgentFirstname = source.UseAgentFirstname,
                };

            return destination;
        }

        public static ChatWidgetSettings[] ToServices88(this global::ZenreTix.CRM.Services.ChatWidgetSettings[] source)
        {
            if (source == null) { return null; }

            // An empty source yields an empty array, and a null element yields a null element
            // because the single-object converter returns null for it.
            ChatWidgetSettings[] destination = new ChatWidgetSettings[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ChatWidgetSettings[] FromServices88(this ChatWidgetSettings[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ChatWidgetSettings[] destination = new global::ZenreTix.CRM.Services.ChatWidgetSettings[source.Length];
            // Index i of the result always holds the converted element i, so the order of the
            // settings list is preserved.
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
