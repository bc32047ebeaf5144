using System.Threading;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Security model specific extensions to the RegistryRow class. Registry retrieval.
    /// </summary>
    public static class RegistryExtensions
    {
        /// <summary>
        /// Gets the registry row corresponding to the regId. If the registry cannot be found in the database,
        /// then return a new registry row with the passed default value.
        /// </summary>
        /// <param name="regId"><see cref="RegistryExtensions"/> identifiers.</param>
        /// <param name="defaultValue">The default value if nothing in database</param>
        /// <returns>The registry row</returns>
        public static async System.Threading.Tasks.Task<RegistryRow> GetRegistryRowAsync(this System.Enum regId, string defaultValue = null, CancellationToken cancellationToken = default)
        {
            // The boxing cast works only for enums whose underlying type is int; other underlying
            // types throw InvalidCastException.
            int regIdInt = (int)(object)regId;
            RegistryRow.CustomSearch rs = new RegistryRow.CustomSearch();
            rs.Restriction = rs.TableInfo.RegId.Equal(regIdInt);
            RegistryRow row = await rs.ToRegistryRowAsync(cancellationToken);

            // A missing row is returned unsaved, filled with the id, the enum description and the
            // default, so callers can read it without a write.
            if (row.IsNew)
            {
                // Don't do default insert here, the client might not have the rights to do it.
                // Right now the default values are added when creating the admin user.
                row.RegId = regIdInt;
                row.Name = regId.GetDescription();

                // Insert default value
                if (defaultValue != null)
                {
                    row.RegValue = defaultValue;
                }
            }

            return row;
        }
    }
}
