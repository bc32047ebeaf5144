/*
 * Keeps a time-keeping row's OwnerTable filled: after loading through a TimeKeepingTableInfo and
 * before each save, an OwnerTable of zero or less is replaced by a table number derived from the
 * time-keeping type, unless TimeKeepingType is None.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows.Implementation;

public class TimeKeepingRowImplementation : TimeKeepingRow
{
	protected internal TimeKeepingRowImplementation(TimeKeepingRowIdxBase idx) : base(idx) { }

	private short GetOwnerTableFromTimeKeepingType(TimeKeepingType timeKeepingType)
    {
        // Only SaleStage maps, to the "sale" table number in the current dictionary, cast to
        // short.
        if (timeKeepingType == TimeKeepingType.SaleStage)
	        return (short)QuadaDor.GetCurrent().Dictionary["sale"].TableNumber;

        // Any other type throws, so such a row with no owner table fails to load or save.
        throw new SoException(string.Format("GetOwnerTableFromTimeKeepingType() does not know the type {0}", timeKeepingType), true);
    }

    /// <inheritdoc />
    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
    {
        base.OnLoad(reader, tableInfo);
        // Rows read through other table infos keep whatever the base load set.
        if(!(tableInfo is TimeKeepingTableInfo))
            return;

        if (OwnerTable <= 0 && TimeKeepingType != TimeKeepingType.None)
        {
	        OwnerTable = GetOwnerTableFromTimeKeepingType(_currentTimeKeepingType);
		}
    }

    /// <inheritdoc />
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
	    if (OwnerTable <= 0 && TimeKeepingType != TimeKeepingType.None)
	    {
		    OwnerTable = GetOwnerTableFromTimeKeepingType(_currentTimeKeepingType);
	    }
        await base.OnSaveAsync(batchSave);
    }
}
