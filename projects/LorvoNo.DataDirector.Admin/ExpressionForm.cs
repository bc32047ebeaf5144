/*
 * Edits expression text in a C# syntax editor and accepts it only once it compiles. The
 * constructor registers the returned reference assemblies with the parser, swallowing any failure
 * so the form still opens. OK and Test Compile both call CompileExpression on the current text; OK
 * closes with DialogResult OK only if that succeeds, while Test Compile just reports success.
 */
using System;
using System.Windows.Forms;
using LorvoNo.DataDirector.Core.Lang;

namespace LorvoNo.DataDirector.Admin
{
	internal partial class ExpressionForm : LorvoNo.Common.GUI.IBForm
	{
		internal ExpressionForm() : base()
		{
			InitializeComponent();

			try
			{
				string[] references = AdminMain.GetSLC().FLC.GetExpressionReferences();

				foreach (string reference in references)
					CsParserX.RegisterAssembly(reference);
			}
			catch {}
		}

		internal string ExpressionText
		{
			get
			{
				return TextSourceX.Text;
			}
			set
			{
				TextSourceX.Text = value;
			}
		}

		private void ButtonXCancel_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;

			this.Close();
		}

		private void ButtonXOK_Click(System.Object sender, System.EventArgs e)
		{
			//try compiling
			try
			{
				// The compile result is unused; only a thrown exception marks the expression
				// invalid, which keeps the dialog open.
				AdminMain.GetSLC().FLC.CompileExpression(string.Empty, this.ExpressionText);

				DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(new Exception(Resources.ExpressionError + Environment.NewLine + ex.Message));
			}
		}

		private void ButtonXTestCompile_Click(System.Object sender, System.EventArgs e)
		{
			//we just only want to test the compilation. If it fails, it will throw an exception, so why bother with the return
			try
			{
				AdminMain.GetSLC().FLC.CompileExpression(string.Empty, this.ExpressionText);

				//show success message
				DevComponents.DotNetBar.MessageBoxEx.Show(this, Resources.ExpressionValid, Resources._ProductNameLong, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(new Exception(Resources.ExpressionError + Environment.NewLine + ex.Message));
			}
		}
	}
}
