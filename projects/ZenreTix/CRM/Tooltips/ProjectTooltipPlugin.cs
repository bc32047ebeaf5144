/*
 * Builds a project tooltip from an integer hint: the id is read, the project entity is loaded
 * through its id index, and the name, a type and status line, the description text and the
 * responsible associate are stacked on separate lines. A missing hint, id 0 or a project that is
 * not found gives an empty string.
 */
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Registering both hint names lets either one reach InnerGetTooltip.
    /// </summary>
    [TooltipPlugin("ZenreTix:Project", new string[] { "project_id", "projectWithNoSelection_id" })]
    public class ProjectTooltipPlugin : TooltipPluginBase
    {
        public const string ProjectHint = "project_id";
        public const string ProjectWithNoSelectionHint = "projectWithNoSelection_id";

        protected override string InnerGetTooltip()
        {
            int num;
            // Both hint names map to a project id; the plain key is tried first.
            if (TryGetIntHint(ProjectHint, out num) || TryGetIntHint(ProjectWithNoSelectionHint, out num))
            {
                // Id 0 means no project, so no lookup is made.
                if (num == 0)
                {
                    return string.Empty;
                }

                ZenreTix.CRM.Entities.Project fromId = new ZenreTix.CRM.Entities.Project.IdxProjectId(num).ToProject();
                // IsNew marks a project that was not found, which gives an empty tooltip.
                if (!fromId.IsNew)
                {
                    ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);
                    builder.Add(fromId.Name);
                    // Type and status go on one line, e.g. "Internal - Active"; either part is
                    // skipped when it is null.
                    ParameterBuilder firstArg = new ParameterBuilder(" - ");
                    
                    if (fromId.ProjectType != null)
                    {
                        firstArg.Add(fromId.ProjectType.Name);
                    }

                    if (fromId.ProjectStatus != null)
                    {
                        firstArg.Add(fromId.ProjectStatus.Name);
                    }
                    // This line is added even when both type and status are null.
                    builder.Add(firstArg.ToString());

                    if (fromId.ProjectText != null)
                    {
                        // The description is shown only when a text record exists, and it goes
                        // through the shared base-class formatter.
                        builder.Add(TooltipPluginBase.FormatDescriptionText(fromId.ProjectText.Text));
                    }

                    if (fromId.Associate != null)
                    {
                        // The responsible associate is shown only when the project has one.
                        builder.Add(ClassFactory.Create<TooltipPluginHelper>().GetResponsibleAssociate(fromId.Associate.AssociateId));
                    }

                    return builder.ToString();
                }
            }
            return string.Empty;
        }
    }
}
