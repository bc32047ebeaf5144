using System;
using System.ComponentModel;
using System.Data.SqlClient;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.IoC;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.BLBase;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Contains implementation of project-related business logic methods.
    /// </summary>
    public class ProjectImplementation
    {
        /// <summary>
        /// Get project information.
        /// </summary>
        /// <param name="projectId">ProjectId value from the Project table.</param>
        /// <returns>The given project.</returns>
        public static Project GetProject(int projectId)
        {
          return PopulateFromRDBItem(ProjectListItem.GetProjectListItem(projectId));
        }

        /// <summary>
        /// Get a project by choosing a set of fields according to different parameters.
        /// </summary>
        /// <param name="query">Select-query whose result will be mapped to a project object.</param>
        /// <returns>The populated project, possibly null.</returns>
        private static Project PopulateFromSelectCommand(Select query)
        {
            // Returns null when the query is null or gives no rows; only the first row is read.
            Project projectItem = null;
            if(query != null)
            {
                using (SoConnection conn = ConnectionFactory.GetConnection())
                {
                    SoCommand command = conn.CreateCommand();
                    conn.Open();
                    command.SqlCommand = query;

                    using(SoDataReader reader = command.ExecuteReader())
                    {
                        if(reader.Read())
                        {
                            projectItem = PopulateFromSoDataReader(reader);
                        }
                        reader.Close();
                    }
                    conn.Close();
                }
            }
            return projectItem; 
        }

        /// <summary>
        /// Expects the column order built by GetProjectItemSelect: id, name, type name, text,
        /// first, middle and last name, URL, associate id, project number.
        /// </summary>
        public static Project PopulateFromSoDataReader(SoDataReader reader)
        {
            // A closed reader yields null instead of throwing on access.
            if (reader.IsClosed)
            {
                return null;
            }
            Project project = new Project();
            // The select uses outer joins for type, text and URL, so those columns can be null
            // and are read without a direct cast.
            project.ProjectId = (int)reader[0];
            project.Name = (string) reader[1];
            project.Type = reader[2] as string;
            project.Description = reader[3] as string;
            project.AssociateFullName = PersonNameFormatter.GetFullName((string) reader[4], (string) reader[5], (string) reader[6]);
            // The select lists ten fields; the URL is a single column.
            project.URL = reader[7] as string;
            project.AssociateId = (int)reader[8];
            project.ProjectNumber = (string) reader[9];

            return project;
        }

        /// <summary>
        /// Builds a select query to get the project item and the project registered as a staff member of the project, if they are known.
        /// </summary>
        /// <param name="p">Project table meta data.</param>
        /// <param name="pm">Project member table meta data.</param>
        /// <param name="innerJoinMembers">Specifies if only projects with registered staff are to be selected. True - only projects with registered staff selected, otherwise all projects selected.</param>
        /// <returns>The constructed select query.</returns>
        public static Select GetProjectItemSelect(ProjectTableInfo p, ProjectMemberTableInfo pm, bool innerJoinMembers)
        {
            Select selectClause = S.NewSelect();
            ProjTypeTableInfo pType = TablesInfo.GetProjTypeTableInfo();
            TextTableInfo text = TablesInfo.GetTextTableInfo();
            PersonTableInfo person = TablesInfo.GetPersonTableInfo();
            URLTableInfo url = TablesInfo.GetURLTableInfo();
            AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
            selectClause.ReturnFields.Add(p.ProjectId, p.Name, pType.Name, text.Text, person.Firstname, person.MiddleName, person.Lastname, url.UrlAddress, p.AssociateId, p.ProjectNumber);
            // innerJoinMembers has effect only when pm is given; without pm no member join is
            // added at all.
            if(pm != null && innerJoinMembers)
            {
                selectClause.JoinRestriction.InnerJoin(p.ProjectId.Equal(pm.ProjectId));
            }
            else if(pm != null)
            {
                selectClause.JoinRestriction.LeftOuterJoin(p.ProjectId.Equal(pm.ProjectId));
            }
            // Inner joins to associate and person drop any project without a valid associate and
            // person.
            selectClause.JoinRestriction.InnerJoin(p.AssociateId.Equal(associate.AssociateId));
            selectClause.JoinRestriction.InnerJoin(associate.PersonId.Equal(person.PersonId));
            selectClause.JoinRestriction.LeftOuterJoin(p.TypeIdx.Equal(pType.ProjTypeId));
            selectClause.JoinRestriction.LeftOuterJoin(p.TextId.Equal(text.TextId));
            // The URL join is outer and one to many, so a project with several URLs appears once
            // for each.
            selectClause.JoinRestriction.LeftOuterJoin(p.ProjectId.Equal(url.ProjectId));
            selectClause.OrderBy.Add(p.Name);

            return selectClause;
        }

        /// <summary>
        /// Populates a service object with data from a list item matching projects.
        /// </summary>
        /// <param name="projectItem">Project to use, referred to as list item.</param>
        /// <returns>Populated service implementation project.</returns>
        public static Project PopulateFromRDBItem(ProjectListItem projectItem)
        {
            if (projectItem == null)
            {
                return null;
            }
            // Rights and field properties are shared with the list item rather than rebuilt,
            // unlike the project event mapping.
            Project p = new Project();

	        p.TableRight = projectItem.TableRight;
	        p.FieldProperties = projectItem.FieldProperties;
	
	        p.ProjectId = projectItem.ProjectId;
            p.Name = projectItem.ProjectName;
            p.Description = projectItem.Text;
            p.AssociateFullName = projectItem.AssociateFullName;
            p.AssociateId = projectItem.AssociateId;
            p.Status = projectItem.ProjectStatus;
            p.StatusId = projectItem.ProjectStatusId;
            p.Type = projectItem.ProjectType; 
            p.TypeId = projectItem.ProjectTypeId;
            p.TextId = projectItem.TextId;
            p.Updated = projectItem.Updated;
            p.URL = projectItem.Url;
            p.URLName = projectItem.UrlName;
            p.PublishFrom = projectItem.PublishFrom;
            p.PublishTo = projectItem.PublishTo;
            p.IsPublished = projectItem.IsPublished;
            p.ProjectNumber = projectItem.ProjectNumber;
            return p;
        }

        /// <summary>
        /// Populates an array of service implementation projects from results
        /// </summary>
        /// <param name="query">The prepared query</param>
        /// <returns>Populated project array</returns>
        public static Project[] PopulateFromRDB(ProjectList.CustomSearch query)
        {
            ProjectList projects = query;
            System.Collections.ArrayList resultList = new System.Collections.ArrayList();
            foreach (ProjectListItem project in projects)
            {
                resultList.Add(PopulateFromRDBItem(project));
            }
            return (Project[]) resultList.ToArray(typeof(Project));
        }
    }
}
