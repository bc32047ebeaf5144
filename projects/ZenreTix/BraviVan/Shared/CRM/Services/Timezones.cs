/*
 * Two enumerations: one selects the diary timezone adjustment, the other the base used to
 * interpret times.
 */
namespace BraviVan.Shared.CRM.Services;

public enum TimeZoneDiaryAdjustment
{
    None,
    DiaryTimezone
};

public enum TimeZoneInterpretation
{
    SalesBaseTime,
    ServiceBaseTime,
    UTC,
    AbsoluteUTC,
    TimeOnly
};
