/*
 * Lets a project member row carry columns of its project when a query joins the project table.
 * OnLoad scans every reader column and collects the values whose field definitions match six
 * project columns. It then copies the values from the joined project instance whose project id
 * equals this member's persisted project id into private fields. GetFieldValue and
 * GetPersistedFieldValue answer those columns from the fields, IsPersistedFieldValueKnown reports
 * them as known, and IsGhostField reports them as not ghost. Any other field falls through to the
 * base row. The values are only as current as the last OnLoad.
 */
using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Global;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Permissions;
using ZenreTix.Data.Database;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Globalization;
using ZenreTix.CentralServices.Common.Collections;
using ZenreTix.Data.Audit;
using ZenreTix.CRM.Scripting;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.DataTransformation;
using ZenreTix.Util.Collections;
using ZenreTix.CentralServices.Common.Text.Comparers;
using ZenreTix.Data.ChangeTracking;
using ZenreTix.CRM.Queries;
using ZenreTix.Licensing.LicenseDefinition;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Rows.Implementation
{
	public class ProjectMemberRowImplementation : ProjectMemberRow
	{
// resharper disable UnusedMember.Local
		private int _cachedProjectId;
		/// <summary>
		/// Project columns copied by OnLoad from the joined project instance that matches this
		/// member's project, and returned by the field accessors below.
		/// </summary>
		private int _cachedAssociateId;
		private int _cachedGroupId;
		private System.DateTime _cachedRegistered;
		private int _cachedRegisteredAssociateId;
		private int _cachedActivityErpLinks;
// resharper restore UnusedMember.Local
		protected internal ProjectMemberRowImplementation(ProjectMemberRowIdxBase idx) :
			base(idx) { }

		/// <summary>
		/// Matching is by field definition, not by FieldInfo instance, so a project column from any
		/// alias of the project table is answered here. project_id comes from the member's own
		/// persisted project id rather than from the cache.
		/// </summary>
		public override object GetFieldValue(FieldInfo field)
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["project_id"])
			{
				return _persistedProjectId;
			}
			
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["associate_id"])
			{
				return _cachedAssociateId;
			}
			
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["group_id"])
			{
				return _cachedGroupId;
			}
			
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered"])
			{
				return _cachedRegistered;
			}
			
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered_associate_id"])
			{
				return _cachedRegisteredAssociateId;
			}
			
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["activeErpLinks"])
			{
				return _cachedActivityErpLinks;
			}
			
			return base.GetFieldValue(field);
		}

		/// <summary>
		/// Answers the same columns from the same fields as GetFieldValue, so for these project
		/// columns the current and persisted values are always equal.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["project_id"])
			{
				return _persistedProjectId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["associate_id"])
			{
				return _cachedAssociateId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["group_id"])
			{
				return _cachedGroupId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered"])
			{
				return _cachedRegistered;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered_associate_id"])
			{
				return _cachedRegisteredAssociateId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["activeErpLinks"])
			{
				return _cachedActivityErpLinks;
			}
			return base.GetPersistedFieldValue(field);
		}

		/// <summary>
		/// Reports these six project columns as known even when OnLoad found no matching project.
		/// In that case GetPersistedFieldValue returns whatever the cached fields currently hold.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["project_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["associate_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["group_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered_associate_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["activeErpLinks"])
			{
				return true;
			}
			return base.IsPersistedFieldValueKnown(field);
		}

		/// <summary>
		/// Marks the joined project columns as real fields that this row carries, not as ghost
		/// fields.
		/// </summary>
		public override bool IsGhostField(FieldInfo field)
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["project_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["associate_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["group_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["registered_associate_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["project"]["activeErpLinks"])
			{
				return false;
			}
			return base.IsGhostField(field);
		}

		/// <summary>
		/// Runs after the base load. The reader may include the project table more than once, under
		/// several aliases or in a denormalized join, so values are first gathered per FieldInfo
		/// and only then matched to the right project instance.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			base.OnLoad(reader, tableInfo);
			// Reset Cached Fields.
			_cachedProjectId = 0;
			_cachedAssociateId = 0;
			_cachedGroupId = 0;
			_cachedRegistered = new System.DateTime(0L);
			_cachedRegisteredAssociateId = 0;
			// Definitions are compared rather than FieldInfo objects, so every alias of the
			// project table in the query is recognised.
			var _projectTableInfo = TablesInfo.GetProjectTableInfo();
			var fieldDef_project_id = _projectTableInfo.ProjectId.Definition;
			var fieldDef_associate_id = _projectTableInfo.AssociateId.Definition;
			var fieldDef_group_id = _projectTableInfo.GroupId.Definition;
			var fieldDef_registered = _projectTableInfo.Registered.Definition;
			var fieldDef_registered_associate_id = _projectTableInfo.RegisteredAssociateId.Definition;
			var fieldDef_activeErpLinks = _projectTableInfo.ActiveErpLinks.Definition;

			// Keyed by FieldInfo, so each project alias contributes its own entries; a FieldInfo
			// that appeared twice in the reader would make Add throw ArgumentException.
			var projectValues = new Dictionary<FieldInfo, object>();
			for (var i = 0; i < reader.FieldCount; i++)
			{
				// Columns the reader cannot map to a FieldInfo return null and are skipped by the
				// checks below.
				var fieldInfo = reader.GetFieldInfo(i);
				// The direct casts need each value boxed as exactly int or DateTime; a database
				// null or any other type would throw InvalidCastException.
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_project_id)
				{
					// primary key does not have to be the first field in the join.. so always remember it
					projectValues.Add(fieldInfo, (int)reader[fieldInfo]);
					continue;
				}
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_associate_id)
				{
					projectValues.Add(fieldInfo, (int)reader[fieldInfo]);
					continue;
				}
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_group_id)
				{
					projectValues.Add(fieldInfo, (int)reader[fieldInfo]);
					continue;
				}
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_registered)
				{
					projectValues.Add(fieldInfo, (System.DateTime)reader[fieldInfo]);
					continue;
				}
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_registered_associate_id)
				{
					projectValues.Add(fieldInfo, (int)reader[fieldInfo]);
					continue;
				}
				if (fieldInfo != null && fieldInfo.Definition == fieldDef_activeErpLinks)
				{
					projectValues.Add(fieldInfo, (int)reader[fieldInfo]);
					continue;
				}
			}

			// Example: a join returns projects 7 and 9 under two aliases, and this member's
			// persisted project id is 9. Only the alias whose project_id is 9 is copied, and its
			// sibling columns are found through kvp.Key.Parent, that alias's ProjectTableInfo.
			foreach ( var kvp in projectValues)
			{
				// check for correct row in a denormalized join (may have multiples)
				if (kvp.Key.Definition == fieldDef_project_id && (int)kvp.Value == this._persistedProjectId)
				{
					// If more than one alias carries the matching id, each match overwrites the
					// fields, so the last one enumerated wins.
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).ProjectId, out var value_project_id))
					{
						_cachedProjectId = (int)value_project_id;
					}
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).AssociateId, out var value_associate_id))
					{
						_cachedAssociateId = (int)value_associate_id;
					}
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).GroupId, out var value_group_id))
					{
						_cachedGroupId = (int)value_group_id;
					}
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).Registered, out var value_registered))
					{
						_cachedRegistered = (System.DateTime)value_registered;
					}
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).RegisteredAssociateId, out var value_registered_associate_id))
					{
						_cachedRegisteredAssociateId = (int)value_registered_associate_id;
					}
					if (projectValues.TryGetValue(((ProjectTableInfo)(object)kvp.Key.Parent).ActiveErpLinks, out var value_activeErpLinks))
					{
						_cachedActivityErpLinks = (int)value_activeErpLinks;
					}
				}
			}
		}
	}

}
