using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// 	Class <c>EjscriptDebugTableInfo</c> defines table info for table ejscript_debug.
	/// </summary>
	[DatabaseTable(EjscriptDebugTableInfo.DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class EjscriptDebugTableInfo : TableInfo
	{
		/// <summary>
		/// Private member holding the raw Definition definition.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// 	ejscript_debug -> id
		///  Unique Id of the ejscript_debug.  Primary key
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ejscriptDebugId;

		/// <summary>
		/// 	ejscript_debug -> debug_id
		///  Debugger ID of the ejscript.  Important, but normally for internal use
		/// </summary>
		[DatabaseField("debug_id")]
		private readonly StringFieldInfo _debugId;

		/// <summary>
		/// 	ejscript_debug -> started_at
		///  Timestamp of when the Ejscript started.  Used as an identifier for the session, as well as a release date
		/// </summary>
		[DatabaseField("started_at")]
		private readonly DateTimeFieldInfo _startedAt;

		/// <summary>
		/// 	ejscript_debug -> status
		///  Current status of the ejscript.  Running, blocked, etc.  Numerical code that ecorresponds to the values in the DebuggerStatus Enum
		/// </summary>
		[DatabaseField("status")]
		private readonly UInt16FieldInfo _status;

		/// <summary>
		/// 	ejscript_debug -> skip_count
		///  Number of lines to skip.  Mainly a developer tool, but it allows some trickery when.
		/// </summary>
		[DatabaseField("skip_count")]
		private readonly Int32FieldInfo _skipCount;

		/// <summary>
		/// 	ejscript_debug -> info
		///  Debugger Info, and C# Debugging information only revelant to the debug client.  Please don't mess with it unless you know what you're doing
		/// </summary>
		[DatabaseField("info")]
		private readonly StringFieldInfo _info;

		/// <summary>
		/// 	ejscript_debug -> code_view
		///  Current set of lines loaded from the Ejscript's code body.  Used for displaying code within the debugger client.  The code_line_pos is the current line that the debugger is on
		/// </summary>
		[DatabaseField("code_view")]
		private readonly StringFieldInfo _codeView;

		/// <summary>
		/// 	ejscript_debug -> code_line_pos
		///  Current position in the ejscript of what line it's currently on
		/// </summary>
		[DatabaseField("code_line_pos")]
		private readonly Int32FieldInfo _codeLinePos;

		/// <summary>
		/// 	ejscript_debug -> code_run_until
		///  Tells the debugger which line number the script should be running until
		/// </summary>
		[DatabaseField("code_run_until")]
		private readonly Int32FieldInfo _codeRunUntil;

		/// <summary>
		/// 	ejscript_debug -> variable_view
		///  What variables the debugger is currently viewing
		/// </summary>
		[DatabaseField("variable_view")]
		private readonly StringFieldInfo _variableView;

		/// <summary>
		/// 	Create an instance of EjscriptDebugTableInfo. Internal.
		/// </summary>
		internal EjscriptDebugTableInfo() : base(DictionaryTableName)
		{
			// Id and debug_id are separate columns: id is the integer key, debug_id is a string.
			_ejscriptDebugId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			_debugId = new StringFieldInfo(this, FieldDataType.String, "debug_id");
			// Unlike the ejscript timestamps, started_at is declared as DateTime rather than
			// Timestamp.
			_startedAt = new DateTimeFieldInfo(this, FieldDataType.DateTime, "started_at");
			// Status is a plain UInt16 field, so nothing here ties its values to a named
			// enumeration; callers compare raw numbers.
			_status = new UInt16FieldInfo(this, FieldDataType.Short, "status");
			// Skip count, line position and run-until are declared as Long in the database but
			// exposed as Int32 field infos.
			_skipCount = new Int32FieldInfo(this, FieldDataType.Long, "skip_count");
			_info = new StringFieldInfo(this, FieldDataType.Text, "info");
			_codeView = new StringFieldInfo(this, FieldDataType.Text, "code_view");
			_codeLinePos = new Int32FieldInfo(this, FieldDataType.Long, "code_line_pos");
			_codeRunUntil = new Int32FieldInfo(this, FieldDataType.Long, "code_run_until");
			_variableView = new StringFieldInfo(this, FieldDataType.Text, "variable_view");
			// Only the fields in this array are registered with the table.
			RegisterFields(new FieldInfo[] { _ejscriptDebugId, _debugId, _startedAt, _status, _skipCount, _info, _codeView, _codeLinePos, _codeRunUntil, _variableView });
		}

		#region Static Properties
		/// <summary>
		/// 	The name of the table the info instance represents
		/// </summary>
		public const string DictionaryTableName = "ejscript_debug";

		/// <summary>
		/// Dictionary table number of the table the info instance represents. Exists for backward compatability.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Gets the global (thread static) QuadaDor-Dictionary-Table instance this table info requires
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			// Uncached and compile-time obsolete, like the ejscript version.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Gets the QuadaDor-Dictionary-Table of the database the info instance was created.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						// Cached once from the QuadaDor current on the first calling thread; later
						// calls from another context still get this instance's first definition.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}
		private object _defLock = new object();
		#endregion

		#region Accessors
		/// <summary>
		/// Provides access to table field 'ejscript_debug.id'
		/// </summary>
		public Int32FieldInfo EjscriptDebugId
		{
			get { return _ejscriptDebugId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.debug_id'
		/// </summary>
		public StringFieldInfo DebugId
		{
			get { return _debugId; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.started_at'
		/// </summary>
		public DateTimeFieldInfo StartedAt
		{
			get { return _startedAt; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.status'
		/// </summary>
		public UInt16FieldInfo Status
		{
			get { return _status; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.skip_count'
		/// </summary>
		public Int32FieldInfo SkipCount
		{
			get { return _skipCount; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.info'
		/// </summary>
		public StringFieldInfo Info
		{
			get { return _info; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.code_view'
		/// </summary>
		public StringFieldInfo CodeView
		{
			get { return _codeView; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.code_line_pos'
		/// </summary>
		public Int32FieldInfo CodeLinePos
		{
			get { return _codeLinePos; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.code_run_until'
		/// </summary>
		public Int32FieldInfo CodeRunUntil
		{
			get { return _codeRunUntil; }
		}

		/// <summary>
		/// Provides access to table field 'ejscript_debug.variable_view'
		/// </summary>
		public StringFieldInfo VariableView
		{
			get { return _variableView; }
		}
		#endregion
	}
}
