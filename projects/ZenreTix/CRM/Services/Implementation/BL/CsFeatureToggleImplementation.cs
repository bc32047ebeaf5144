/*
 * Stores feature toggle states in the single configuration row, and checks whether enabled
 * screen-chooser entries exist for an event handler type. UpdateFeatureToggles writes the whole
 * set at once as comma-separated name:state pairs, replacing the previous value.
 * EventHandlerExists counts matching enabled rows with one scalar query.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Class with methods for handling Feature Toggles
	/// </summary>
	public static class CsFeatureToggleImplementation
	{
		/// <summary>
		/// Sets FeatureToggles in hidatabase and gives them new string-format
		/// </summary>
		public static void UpdateFeatureToggles(CsFeatureToggle[] toggles)
		{
            ConfigTableInfo configTableInfo = TablesInfo.GetConfigTableInfo();
            // Only the config row with id 1 is used; when it does not exist the method returns
            // without saving anything.
            ConfigRow configRow = ConfigRow.GetFromIdxConfigId(1);

            if (configRow.IsNew)
                return;

            // An empty array clears the stored value to an empty string.
            if (toggles.Length == 0)
            {
                configRow.FeatureToggle = "";
            }
            else 
            {
                // Example: toggles A with state On and B with state Off are stored as A:On,B:Off,
                // with each state written through ToString.
                string[] stringValues = Array.ConvertAll(toggles, x => x.Name + ":" + x.State.ToString());
                configRow.FeatureToggle = string.Join(",", stringValues);
            }

            configRow.Save();

        }
    public static bool EventHandlerExists(EventHandlerType eventHandlerType)
		{
			ScreenChooserTableInfo tableInfo = TablesInfo.GetScreenChooserTableInfo();
			Select select = S.NewSelect();
			select.Origin = "EventHandlerExists";
			select.ReturnFields.Add(S.FieldExpression.CountAll(tableInfo.ScreenChooserId));
			select.RestrictionAnd(tableInfo.ScreenType.Equal(S.Parameter((int)eventHandlerType)));
			select.RestrictionAnd(tableInfo.Enabled.Equal(1));
			// A null or DBNull result is treated as a failed count and throws; any count above
			// zero means an enabled handler exists.
			object value = QueryExecutionHelper.ExecuteScalar(select, true);
			if (value != null && value.GetType() != typeof(DBNull))
			{
				return Convert.ToInt32(value) > 0;
			}
			throw new SoException("EventHandlerExists: Count all failed.", true);
		}
	}
}
