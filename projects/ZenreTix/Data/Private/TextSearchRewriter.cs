using System;
using ZenreTix.Data;
using ZenreTix.Data.SchemaInformation;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using TableInfo = ZenreTix.Data.SQL.TableInfo;
using IQueryProcessorPlugin = ZenreTix.Data.IQueryProcessorPlugin;
using QuadaDor = ZenreTix.Data.QuadaDor;
using S = ZenreTix.Data.S;
using ZenreTix.Util;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// @brief	Query processor plugin that adds a restriction to the query if a textsearch is made
	/// </summary>
	internal sealed class TextSearchRewriter : IQueryProcessorPlugin
	{
		private VisitorPatternHelper<bool> _visitorHelper;

		/// <summary>
		/// @brief	Constructor
		/// </summary>
		internal TextSearchRewriter()
		{
			// Restriction node types are dispatched by name to the Process methods, such as
			// ProcessAnd, ProcessOr and ProcessLike.
			_visitorHelper = new VisitorPatternHelper<bool>("Process", this);
		}

		/// <summary>
		/// @brief	Procedure that a Select command is modified before Generate is called
		/// </summary>
		public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
			// The rewrite runs only when the textSearchReWrite patch is installed and the command
			// is a private select.
			if (QuadaDor.GetCurrent().Dictionary.IsSpecialDbPatchInstalled("textSearchReWrite") && commandCopy is PrivateSelect)
			{
				Select commandSelect = commandCopy as Select;
				Restriction leftRestrictions = commandSelect.Restriction;

				//do the traversal and modifications
				bool test = _visitorHelper.InvokeTolerantVisitor(leftRestrictions);
			}
		}

		/// <summary>
		/// @brief	Procedure that a Select command is modified after Generate is called
		/// </summary>
		public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified before Execute is called
		/// </summary>
		public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified after Execute is called
		/// </summary>
		public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified after Execute is called and it has failed
		/// </summary>
		public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Private method that traverses the and restrictions and modifies the sub parts
		/// </summary>
		private bool ProcessAnd(And and)
		{
			// This short-circuits, so once the left branch rewrites something, the right branch is
			// not visited. At most the first match per And is changed.
			if (!_visitorHelper.InvokeTolerantVisitor(and.Left))
				return _visitorHelper.InvokeTolerantVisitor(and.Right);
			else
				return true;
		}

		/// <summary>
		/// @brief	Private method that traverses the or restrictions and modifies the sub parts
		/// </summary>
		private bool ProcessOr(Or or)
		{
			// This has the same short-circuit as ProcessAnd, so the right branch is skipped after
			// a left-side rewrite.
			if (!_visitorHelper.InvokeTolerantVisitor(or.Left))
				return _visitorHelper.InvokeTolerantVisitor(or.Right);
			else
				return true;
		}

		/// <summary>
		/// @brief  Method that resolves the like restrictions in the right way
		/// </summary>
		private bool ProcessLike(Like like)
		{
			// Only a plain field compared against a string parameter is rewritten. Expressions on
			// either side are left alone.
			if (like.Left != null && like.Left is FieldInfo && like.Right != null && like.Right is Parameter)
			{
				FieldInfo likeLeftPart = like.Left as FieldInfo;
				Parameter likeRightPart = like.Right as Parameter;

				if (likeLeftPart.IsSameField(_textField) && likeRightPart.Value is String)
				{
					// The binary searchText column is targeted, with no schema definition, on the
					// same table as the original text field.
					FieldInfo replacementFieldInfo = new FieldInfo(likeLeftPart.Parent, FieldDataType.Binary, "searchText");
					replacementFieldInfo.HasNoDefinition = true;
					like.Left = replacementFieldInfo;
					// The pattern is uppercased to match the searchText column. This assumes that
					// column holds uppercased text.
					like.Right = S.ArgumentFunctions.Upper(likeRightPart);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// @brief	This is the actual text field
		/// </summary>
		private static FieldInfo _textField = TablesInfo.GetTextTableInfo().Text;
	}
}
