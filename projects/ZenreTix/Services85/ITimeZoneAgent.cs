namespace ZenreTix.Services85
{
    [Agent("TimeZone Agent", "Interface for the TimeZone Agent. TimeZone maintenance")]
    public interface ITimeZoneAgent : IAgent
    {
        ZenreTix.Services85.TimeZoneData[] InitializeTimeZoneData();
        int GetBaseTimeZoneId();
        bool UpdateTimeZoneData();
        bool CheckNewTimeZoneDataAvailable();
        void ToggleActiveTimeZoneRow(int id);
        void SetActiveTimeZonesByFilter(string filter, bool active);
        System.DateTime TimeOfLastTimeZoneUpdate();
        bool SetBaseTimeZoneId(int timezoneId);
        int GetDefaultTimeZonePreference();
        void DeleteTimeZones();
        void SetActiveTimeZoneRow(int id, bool active);
    }
}
