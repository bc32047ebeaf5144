using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Writes the security hash of a row: each field the dictionary marks as a hash target gets a
	/// SHA-256 hash of the row's hash source fields (in field order), as hex text in a text field
	/// and as its first four bytes in an integer field. It runs first of the query processors,
	/// while every source field the caller gave is still in the save; a source the save leaves out
	/// is taken from the row's stored value when that is known.
	/// </summary>
	sealed class SecurityHashProcessor : SimpleQueryUpdaterBase
	{
		public SecurityHashProcessor() : base(SqlType.IsInsert, SqlType.IsUpdate) { }

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{
			TableInfo table = singleSave.InternalPrimaryKey?.Parent;
			if (table == null)
				return;

			FieldInfo[] targets = table.HashCheckFields.Where(f => f.Definition.IsHashField).ToArray();
			FieldInfo[] sources = table.HashCheckFields.Where(f => f.Definition.IsHashSource).ToArray();
			if (targets.Length == 0 || sources.Length == 0)
				return;

			// An update that changes no source leaves the stored hash as it is.
			if (singleSave.SqlType == SqlType.IsUpdate && !sources.Any(f => singleSave.InternalFieldValuePairs.HasField(f)))
				return;

			StringBuilder text = new StringBuilder();
			foreach (FieldInfo source in sources)
			{
				object value = singleSave.InternalFieldValuePairs.HasField(source) || !orgSave.IsPersistedFieldValueKnown(source)
					? singleSave.GetFieldValue(source)
					: orgSave.GetPersistedFieldValue(source);
				text.Append(source.Definition.Name).Append('=').Append(Convert.ToString(value is DBNull ? null : value, CultureInfo.InvariantCulture)).Append(';');
			}

			byte[] hash;
			using (SHA256 sha = SHA256.Create())
				hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));

			using (orgSave.BeginIgnoreSentryCheck())
			using (singleSave.BeginIgnoreSentryCheck())
			{
				foreach (FieldInfo target in targets)
				{
					Parameter value = target.Definition.ConceptualType == DictFieldType.String
						? S.Parameter(BitConverter.ToString(hash).Replace("-", string.Empty))
						: S.Parameter(BitConverter.ToInt32(hash, 0));
					singleSave.InternalFieldValuePairs[target] = value;
					singleSave.UpdateField(target, value);
					orgSave.UpdateField(target, value);
				}
			}
		}
	}
}
