/*
 * Member kinds of a selection, numbered 1 to 6; ContactPerson (5) is declared first.
 */
namespace ZenreTix.Data
{
	public enum SelectionMemberType
    {
        ContactPerson = 5,
        Sale = 1,
        Document = 2,
        Project = 3,
        Appointment = 4,
        Relation = 6
    }
}
