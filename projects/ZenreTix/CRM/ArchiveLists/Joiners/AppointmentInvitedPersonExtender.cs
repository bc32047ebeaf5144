/*
 * Joins the person table to appointments through the invited person id. Once SetPersonIdList has
 * supplied ids, SetJoin instead restricts the root query to those person ids and adds no join.
 * SetPersonIdList must therefore be called before SetJoin to take effect.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
    public class AppointmentInvitedPersonExtender : PersonExtenderBase
    {
        /// <summary>
        /// Null means join mode; non-null means list mode.
        /// </summary>
        private int[] _personIds;

        public AppointmentInvitedPersonExtender()
            : base(Features.InvitedPersons)
        {
        }

        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();

            if (_personIds == null)
            {
                AppointmentTableInfo parentTable = (AppointmentTableInfo)Parent.TableToExtend; // for convenience
                SetLeftOuterOrInnerJoin(parentTable.InvitedPersonId.Equal(personTable.PersonId));
            }
            else
            {
                RootQuery.Query.RestrictionAnd(personTable.PersonId.In(Argument.ToArgumentArray(_personIds)));
            }
            return personTable;
        }

        public void SetPersonIdList(int[] personIds)
        {
            _personIds = personIds;
        }

        public AppointmentTableInfo ParentAppointment
        {
            get { 
                // Returns the parent appointment table only in join mode with a parent table
                // present; otherwise null.
                if (Parent != null && Parent.TableToExtend != null && _personIds == null) return ((AppointmentTableInfo)Parent.TableToExtend); 
                else return null;
            }
        }
    }
}
