/*
 * Reads one MrMrs row by id and copies its id, name (as Value) and tooltip into a carrier.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	class MrMrsImplementation
	{
        public static MrMrs GetMrMrs(int mrMrsId)
        {
            MrMrsRow hdbMrMrs = MrMrsRow.GetFromIdxMrMrsId(mrMrsId);

            return new MrMrs
                {
                    Id = hdbMrMrs.MrMrsId,
                    Value = hdbMrMrs.Name,
                    Tooltip = hdbMrMrs.Tooltip,
                };
        }
	}
}
