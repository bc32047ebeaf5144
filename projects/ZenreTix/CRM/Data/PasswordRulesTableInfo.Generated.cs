using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.CodeGenHelper;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Valued;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	///	This is the interface to make queries on the password_rules table.
	///
	///	This table is referred to in the dictionary as "password_rules".
	/// </summary>
	[DatabaseTable("password_rules")]
	[ExcludeFromCodeCoverage()]
	public class PasswordRulesTableInfo: TableInfo
	{
		#region Field definitions
		/// <summary>
		/// The dictionary column is "id", but the property is exposed as PasswordRulesId.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _passwordRulesId;
		[DatabaseField("flags")]
		private readonly Int32FieldInfo _flags;
		[DatabaseField("min_characters")]
		private readonly Int32FieldInfo _minCharacters;
		[DatabaseField("min_numbers")]
		private readonly Int32FieldInfo _minNumbers;
		[DatabaseField("min_lowercase")]
		private readonly Int32FieldInfo _minLowercase;
		[DatabaseField("min_uppercase")]
		private readonly Int32FieldInfo _minUppercase;
		[DatabaseField("min_special")]
		private readonly Int32FieldInfo _minSpecial;
		#endregion

		#region Dictionary definition
		/// <summary>
		/// Null until Definition first resolves it. Once set, it stays fixed for the life of this
		/// instance.
		/// </summary>
		private SoTable _definition = null;

		/// <summary>Specifies the name of the table in the dictionary</summary>
		public const string DictionaryTableName = "password_rules";

		/// <summary>
		///	Returns the corresponding table number for this table for the current database at runtime.
		///	The table and field numbers in the dictionary may differ from database to database, that's 
		///	is why the number must be retrieved at runtime.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reads through Definition, so the first call performs the lookup.
			get { return Definition.TableNumber; }
		}
		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The check runs outside the lock. If the lookup returns null, it is retried on
				// the next call.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// This lock belongs to this instance only.
		/// </summary>
		private object _defLock = new object();


		#endregion

		#region Constructors and Factories
		/// <summary>
		/// Only code in this assembly can construct an instance.
		/// </summary>
		internal PasswordRulesTableInfo()
			:base(DictionaryTableName)
		{
			// The id uses Number, while the remaining columns use SignedDoubleWord. All of them
			// are still exposed as Int32FieldInfo.
			_passwordRulesId = new Int32FieldInfo(this, FieldDataType.Number, "id");
			_flags = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "flags");
			_minCharacters = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "min_characters");
			_minNumbers = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "min_numbers");
			_minLowercase = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "min_lowercase");
			_minUppercase = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "min_uppercase");
			_minSpecial = new Int32FieldInfo(this, FieldDataType.SignedDoubleWord, "min_special");
			// Registers seven fields with the base class in declaration order. A column added to
			// this class must also be added here.
			RegisterFields(_passwordRulesId, _flags, _minCharacters, _minNumbers, _minLowercase, _minUppercase, _minSpecial);
		}
		#endregion

		#region Field access properties
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'id' in dictionary.
		/// </summary>
		public Int32FieldInfo PasswordRulesId
		{
			get { return _passwordRulesId; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'flags' in dictionary.
		/// </summary>
		public Int32FieldInfo Flags
		{
			get { return _flags; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'min_characters' in dictionary.
		/// </summary>
		public Int32FieldInfo MinCharacters
		{
			get { return _minCharacters; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'min_numbers' in dictionary.
		/// </summary>
		public Int32FieldInfo MinNumbers
		{
			get { return _minNumbers; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'min_lowercase' in dictionary.
		/// </summary>
		public Int32FieldInfo MinLowercase
		{
			get { return _minLowercase; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'min_uppercase' in dictionary.
		/// </summary>
		public Int32FieldInfo MinUppercase
		{
			get { return _minUppercase; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'min_special' in dictionary.
		/// </summary>
		public Int32FieldInfo MinSpecial
		{
			get { return _minSpecial; }
		}
		#endregion
	}
}
