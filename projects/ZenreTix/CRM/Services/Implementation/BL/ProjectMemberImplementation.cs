/*
 * Converts project member data between list rows, stored entities and the ProjectMember service
 * object, and offers load, save, delete and create operations on top of that. Two
 * PopulateFromRDBItem overloads do the mapping: one copies flat columns from a
 * ProjectMemberListItem, the other walks an entity's related Project, Contact, Person, Text and
 * MemberType objects. PopulateFromRDB runs a list search and maps each distinct member once.
 * GetFromId, Save and Delete block on asynchronous entity loads through
 * SafeBlockingTasks.SafeBlock, and Save and CreateDefault finish by mapping the resulting entity
 * back through the entity overload.
 */
using System.Collections.Generic;
using System.Linq;

using ZenreTix;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Entities;


namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Summary description for ProjecMemberImplementation.
	/// </summary>
	internal class ProjectMemberImplementation
	{
		/// <summary>
		/// Populates a ProjectMember from a row in the RDB.
		/// </summary>
		/// <param name="projectMemberItem"></param>
		/// <returns></returns>
		public static ProjectMember PopulateFromRDBItem(ProjectMemberListItem projectMemberItem)
		{
			ProjectMember projectMember = new ProjectMember();			

			// Access rights and field properties are carried over from the row so callers see the
			// same permissions the list row had.
			projectMember.TableRight		= projectMemberItem.TableRight;
			projectMember.FieldProperties	= projectMemberItem.FieldProperties;

			projectMember.ProjectmemberId	= projectMemberItem.ProjectMemberId;
			projectMember.ProjectId			= projectMemberItem.ProjectId;
			projectMember.ProjectName		= projectMemberItem.ProjectName;
			projectMember.ContactId			= projectMemberItem.ContactId;
			projectMember.CountryId			= projectMemberItem.CountryId;
			projectMember.EmailAddress		= projectMemberItem.EmailAddress;
			projectMember.EmailAddressName	= projectMemberItem.EmailAddressName;
			projectMember.EmailId			= projectMemberItem.EmailId;
			projectMember.Firstname			= projectMemberItem.PersonFirstName;
			projectMember.Lastname			= projectMemberItem.PersonLastName;
			projectMember.MiddleName		= projectMemberItem.PersonMiddleName;
			// The full name is composed from the three name parts rather than read from a column.
			projectMember.FullName			= ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(projectMemberItem.PersonFirstName, projectMemberItem.PersonMiddleName, projectMemberItem.PersonLastName);
			projectMember.Mrmrs				= projectMemberItem.Mrmrs;
			projectMember.ContactName		= projectMemberItem.ContactName;
			projectMember.ContactDepartment = projectMemberItem.ContactDepartment;
			projectMember.PersonId			= projectMemberItem.PersonId;
			projectMember.Phone				= projectMemberItem.PhoneNumber;
			projectMember.PhoneId				= projectMemberItem.PhoneId;
			// The list row's project function maps onto the member type id and name.
			projectMember.ProjectMemberTypeId		= projectMemberItem.ProjectFunctionId;
			projectMember.ProjectMemberTypeName		= projectMemberItem.ProjectFunction;
			projectMember.Comment			= projectMemberItem.Comment;

			return projectMember;
		}
		/// <summary>
		/// Populates a ProjectMember from a row in the RDB.
		/// </summary>
		/// <param name="projectMemberItem"></param>
		/// <returns></returns>
		public static ProjectMember PopulateFromRDBItem(ZenreTix.CRM.Entities.ProjectMember projectMemberItem)
		{
			ProjectMember projectMember = new ProjectMember();			

			// Rights are computed from the entity row's sentries against the project member table
			// definition, since an entity has no precomputed TableRight. FieldProperties is not
			// set in this overload.
			projectMember.TableRight = projectMemberItem.Row.Sentries.TableRight(ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo());

			projectMember.ProjectmemberId	= projectMemberItem.ProjectmemberId;
			projectMember.ProjectId			= projectMemberItem.Project.ProjectId;
			projectMember.ProjectName		= projectMemberItem.Project.Name;
			projectMember.ContactId			= projectMemberItem.Contact.ContactId;
			projectMember.CountryId			= projectMemberItem.Contact.Country.CountryId;
			// Only the person's first email is used. With no emails, the three email fields keep
			// whatever a new ProjectMember holds by default.
			if (projectMemberItem.Person.Emails.Count > 0)
			{
				projectMember.EmailAddress  = projectMemberItem.Person.Emails[0].EmailAddress;
				projectMember.EmailAddressName  = projectMemberItem.Person.Emails[0].Description;
				projectMember.EmailId			= projectMemberItem.Person.Emails[0].EmailId;
			}			
			projectMember.Firstname			= projectMemberItem.Person.Firstname;
			projectMember.Lastname			= projectMemberItem.Person.Lastname;
			projectMember.MiddleName		= projectMemberItem.Person.MiddleName;
			projectMember.FullName			= ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(projectMemberItem.Person);
			projectMember.Mrmrs				= projectMemberItem.Person.Mrmrs;
			projectMember.ContactName		= projectMemberItem.Contact.Name;
			projectMember.ContactDepartment = projectMemberItem.Contact.Department;
			projectMember.PersonId			= projectMemberItem.Person.PersonId;
			// Likewise, only the first private phone is copied, and it is skipped when the person
			// has none.
			if (projectMemberItem.Person.PrivatePhones.Count > 0)
			{
				projectMember.Phone				= projectMemberItem.Person.PrivatePhones[0].Phone;
				projectMember.PhoneId				= projectMemberItem.Person.PrivatePhones[0].PhoneId;
			}
			projectMember.ProjectMemberTypeId		= projectMemberItem.MemberType.PMembTypeId;
			projectMember.ProjectMemberTypeName		= projectMemberItem.MemberType.Name;
			projectMember.Comment			= projectMemberItem.Text.Text;

			return projectMember;
		}

		/// <summary>
		/// Populate a ProjectMemberList.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static ProjectMember[] PopulateFromRDB(ProjectMemberList.CustomSearch query)
		{
			// The search is cast to ProjectMemberList so it can be enumerated as rows.
			ProjectMemberList casted = (ProjectMemberList)query;
			// Used as a set of seen ProjectMemberIds; the values are always null, and 100 is only
			// the starting capacity.
			System.Collections.Generic.Dictionary<int, object> projectMemberIdDictionary = new System.Collections.Generic.Dictionary<int, object>(100);
			System.Collections.ArrayList projectMemberList = new System.Collections.ArrayList();
			foreach (ProjectMemberListItem projectMemberItem in casted)
			{
				// Joined searches can return several rows per member. Only the first row for each
				// id is mapped: rows with ids 5, 5, 7 give two members, with 5 taken from the
				// first of its rows.
				if (!projectMemberIdDictionary.ContainsKey(projectMemberItem.ProjectMemberId))
				{
					projectMemberIdDictionary.Add(projectMemberItem.ProjectMemberId, null);
					projectMemberList.Add(PopulateFromRDBItem(projectMemberItem));
				}
			}

			return (ProjectMember[])projectMemberList.ToArray(typeof(ProjectMember));
		}
		/// <summary>
		/// GetFromId
		/// </summary>
		/// <param name="projectMemberId"></param>
		/// <returns></returns>
		public static ProjectMember GetFromId(int projectMemberId)
		{
			// Blocks until the async load by ProjectmemberId completes.
			ZenreTix.CRM.Entities.ProjectMember projectMember = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => new ZenreTix.CRM.Entities.ProjectMember.IdxProjectmemberId(projectMemberId).ToProjectMemberAsync());
			// An IsNew entity means nothing was stored under that id, so null is returned instead
			// of an empty member.
			if(projectMember.IsNew)
				return null;

           return PopulateFromRDBItem(projectMember);
		}
		/// <summary>
		/// Save
		/// </summary>
		/// <param name="projectMember"></param>
		/// <returns></returns>
		public static ProjectMember Save(ProjectMember projectMember)
		{
			// Loads the stored entity for the member's id, then overwrites only its project,
			// contact, person, comment and member type. Email, phone and name fields on the input
			// are not written.
			ZenreTix.CRM.Entities.ProjectMember projectMemberEntity = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => new ZenreTix.CRM.Entities.ProjectMember.IdxProjectmemberId(projectMember.ProjectmemberId).ToProjectMemberAsync());
			projectMemberEntity.Project =  ProjectEntityImplementation.ProjectEntityDataContainer.GetDataContainerFromId(projectMember.ProjectId).Project;
			projectMemberEntity.Contact =  ContactEntityImplementation.ContactEntityDataContainer.GetDataContainerFromId(projectMember.ContactId).Contact;
			projectMemberEntity.Person =  PersonEntityImplementation.PersonEntityDataContainer.GetDataContainerFromId(projectMember.PersonId).Person;
			// A comment row is created when the entity has none, so the assignment on the next
			// line has a target.
			if(projectMemberEntity.Text == null) projectMemberEntity.Text = ZenreTix.CRM.Rows.TextRow.CreateNew();
			projectMemberEntity.Text.Text = projectMember.Comment;
			projectMemberEntity.MemberType =  ZenreTix.CRM.Rows.PMembTypeRow.GetFromIdxPMembTypeId(projectMember.ProjectMemberTypeId);
			projectMemberEntity.Save();
			// The result is rebuilt from the saved entity rather than returned from the input, so
			// it reflects the stored state.
			return PopulateFromRDBItem(projectMemberEntity);
		}
		/// <summary>
		/// Deletes a ProjectMember
		/// </summary>
		/// <param name="projectMemberId"></param>
		public static void Delete(int projectMemberId)
		{
			// Loads the entity by id through the async index lookup, blocking until it completes,
			// before deleting it.
			ZenreTix.CRM.Entities.ProjectMember projectMemberEntity = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ZenreTix.CRM.Entities.ProjectMember.GetFromIdxProjectmemberIdAsync(projectMemberId));
			projectMemberEntity.Delete();
		}
		/// <summary>
		/// CreateDefault
		/// </summary>
		/// <returns></returns>
		public static ProjectMember CreateDefault()
		{
			
			// Maps a freshly created entity through the entity overload. Nothing is saved here.
			return ProjectMemberImplementation.PopulateFromRDBItem(ZenreTix.CRM.Entities.ProjectMember.CreateNew());
		}
	}
}
