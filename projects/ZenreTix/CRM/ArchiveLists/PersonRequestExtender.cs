using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for PersonRequestExtender.
	/// </summary>
	public class PersonRequestExtender : TicketExtenderBase
	{
		/// <summary>
		/// Creates a PersonRequestExtender.
		/// </summary>
		/// <param name="features">Requested features</param>
		public PersonRequestExtender(Features features) : base(features) {}

		/// <summary>
		/// Creates a PersonRequestExtender with no features.
		/// </summary>
		public PersonRequestExtender() : base(Features.None) {}

        /// <summary>
        /// Links requests to the person through the request's customer id. Whether this is an outer
        /// or inner join is left to the base.
        /// </summary>
        protected override TicketTableInfo SetJoin()
        {
            TicketTableInfo ourTable = TablesInfo.GetTicketTableInfo();
            PersonTableInfo persInfo = (PersonTableInfo) Parent.TableToExtend;

            // Requests whose customer id is some other person are never listed under this person.
            SetLeftOuterOrInnerJoin(persInfo.PersonId.Equal(ourTable.CustId));
            
            return ourTable;
        }
    }
}
