/*
 * Reads and writes the current user's phone-list search preferences as individual-level user
 * preferences under the "PhoneList" section. There are eight keys: four booleans choose which
 * fields are searched, and four store a StringSearchType per field. GetPreferences writes
 * hard-coded defaults through SetPreferences the first time no stored value is found, and later
 * calls read them back.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Summary description for PhoneListPrefencesImplementation.
    /// </summary>
	internal class PhoneListPreferencesImplementation
    {
        #region Private constants

        private const string SECTION					= "PhoneList";
        private const string KEY_SEARCHCOMPANY			= "SearchCompany";
        private const string KEY_SEARCHFIRSTNAME		= "SearchFirstname";
        private const string KEY_SEARCHLASTNAME			= "SearchLastname";
        private const string KEY_SEARCHDEPARTMENT		= "SearchDepartment";
        private const string KEY_SEARCHMODECOMPANY		= "SearchModeCompany";
        private const string KEY_SEARCHMODEFIRSTNAME	= "SearchModeFirstname";
        private const string KEY_SEARCHMODELASTNAME		= "SearchModeLastname";
        private const string KEY_SEARCHMODEDEPARTMENT	= "SearchModeDepartment";

        #endregion

        public static PhoneListPreferences GetPreferences()
        {
            int uid = SoContext.CurrentPrincipal.AssociateId;
            PhoneListPreferences preferences = new PhoneListPreferences();

            // The presence of the SearchCompany key alone decides whether stored values are read
            // or defaults are written. The other seven keys are read without their own check.
            if (!UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHCOMPANY).IsNew)
            {
                preferences.SearchCompany			= GetSearchTypeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHCOMPANY));
                preferences.SearchFirstname			= GetSearchTypeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHFIRSTNAME));
                preferences.SearchLastname			= GetSearchTypeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHLASTNAME));
                preferences.SearchDepartment		= GetSearchTypeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHDEPARTMENT));
                preferences.SearchModeCompany		= GetSearchModeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODECOMPANY));
                preferences.SearchModeFirstname		= GetSearchModeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODEFIRSTNAME));
                preferences.SearchModeLastname		= GetSearchModeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODELASTNAME));
                preferences.SearchModeDepartment	= GetSearchModeFromPreference(UserPreference.GetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODEDEPARTMENT));
            }
            else
            {
                // The defaults search company and last name. Company uses Contains, and the other
                // fields use BeginsWith.
                preferences.SearchCompany = true;
                preferences.SearchDepartment = false;
                preferences.SearchFirstname = false;
                preferences.SearchLastname = true;
                preferences.SearchModeCompany = StringSearchType.Contains;
                preferences.SearchModeDepartment = StringSearchType.BeginsWith;
                preferences.SearchModeFirstname = StringSearchType.BeginsWith;
                preferences.SearchModeLastname = StringSearchType.BeginsWith;

                // The defaults are written back so that later calls find stored values. For an
                // anonymous user this call throws, so GetPreferences cannot create defaults for
                // one.
                SetPreferences(preferences);
            }

            return preferences;
        }

        public static void SetPreferences(PhoneListPreferences preferences)
        {
            // Anonymous associates cannot store preferences, so the method throws before writing
            // any key.
            if ( SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.AnonymousAssociate )
                throw new SoException("Unable to set user preferences for an anonymous user", true);

            int uid = SoContext.CurrentPrincipal.AssociateId;

            // Booleans are stored as bool.ToString text ("True" or "False") and enums as their
            // member names. The getters below parse exactly these forms.
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHCOMPANY,			preferences.SearchCompany.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHFIRSTNAME,			preferences.SearchFirstname.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHLASTNAME,			preferences.SearchLastname.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHDEPARTMENT,		preferences.SearchDepartment.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODECOMPANY,		preferences.SearchModeCompany.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODEFIRSTNAME,		preferences.SearchModeFirstname.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODELASTNAME,		preferences.SearchModeLastname.ToString());
            UserPreference.SetUserPreference(uid, PreferenceLevel.Individual, SECTION, KEY_SEARCHMODEDEPARTMENT,	preferences.SearchModeDepartment.ToString());
        }

        #region Private Methods

        private static bool GetSearchTypeFromPreference(UserPreferenceRow searchTypePreference)
        {
            // Convert.ToBoolean accepts "True" and "False" in any case and throws FormatException
            // on any other text.
            return Convert.ToBoolean(searchTypePreference.Prefvalue);
        }

        private static StringSearchType GetSearchModeFromPreference(UserPreferenceRow searchModePreference)
        {
            // Any value that is not BeginsWith, EndsWith or Exact, including "Contains" and
            // unknown text, becomes Contains.
            switch(searchModePreference.Prefvalue)
            {
                case "BeginsWith":
                    return StringSearchType.BeginsWith;
                case "EndsWith":
                    return StringSearchType.EndsWith;
                case "Exact":
                    return StringSearchType.Exact;
                default:
                    return StringSearchType.Contains;
            }
        }


        #endregion
	}
}
