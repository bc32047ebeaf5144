using System;

using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Gives a new row a fresh guid in each field that the dictionary marks to receive one
	/// automatically (<see cref="Dictionary.SoField.AutoGenerateGuid"/>), unless the insert already
	/// sets a value. The value is written into the original save too, so the caller sees it.
	/// </summary>
	sealed class GuidGenerationInterceptor : SimpleQueryUpdaterBase
	{
		public GuidGenerationInterceptor() : base(SqlType.IsInsert) { }

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{
			TableInfo table = singleSave.InternalPrimaryKey?.Parent;
			if (table?.Definition == null || !table.Definition.AutoGenerateGuid)
				return;

			using (orgSave.BeginIgnoreSentryCheck())
			using (singleSave.BeginIgnoreSentryCheck())
			{
				foreach (FieldInfo field in table.All)
				{
					if (field.Definition == null || !field.Definition.AutoGenerateGuid)
						continue;

					object current = singleSave.GetFieldValue(field);
					if (current != null && current != DBNull.Value && !string.IsNullOrEmpty(current.ToString()))
						continue;

					Parameter guid = S.Parameter(Guid.NewGuid().ToString());
					singleSave.InternalFieldValuePairs[field] = guid;
					singleSave.UpdateField(field, guid);
					orgSave.UpdateField(field, guid);
				}
			}
		}
	}
}
