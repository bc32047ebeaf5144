using System;
using System.Runtime.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class ExpressionForm : LorvoNo.Common.GUI.IBForm
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionForm));
			this.ButtonXCancel = new DevComponents.DotNetBar.ButtonX();
			this.ButtonXOK = new DevComponents.DotNetBar.ButtonX();
			this.GroupPanelExpression = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.SyntaxEditX = new QWhale.Editor.SyntaxEdit(this.components);
			this.CsParserX = new QWhale.Syntax.Parsers.CsParser();
			this.TextSourceX = new QWhale.Editor.TextSource.TextSource(this.components);
			this.ButtonXTestCompile = new DevComponents.DotNetBar.ButtonX();
			this.GroupPanelExpression.SuspendLayout();
			this.SuspendLayout();
			//
			//ButtonXCancel
			//
			this.ButtonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonXCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonXCancel.Location = new System.Drawing.Point(547, 417);
			this.ButtonXCancel.Name = "ButtonXCancel";
			this.ButtonXCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXCancel.TabIndex = 3;
			this.ButtonXCancel.Text = "&Cancel";
			//
			//ButtonXOK
			//
			this.ButtonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonXOK.Location = new System.Drawing.Point(466, 417);
			this.ButtonXOK.Name = "ButtonXOK";
			this.ButtonXOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXOK.TabIndex = 2;
			this.ButtonXOK.Text = "&OK";
			//
			//GroupPanelExpression
			//
			this.GroupPanelExpression.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanelExpression.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanelExpression.Controls.Add(this.SyntaxEditX);
			this.GroupPanelExpression.Location = new System.Drawing.Point(12, 12);
			this.GroupPanelExpression.Name = "GroupPanelExpression";
			this.GroupPanelExpression.Size = new System.Drawing.Size(610, 399);
			//
			//
			//
			this.GroupPanelExpression.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanelExpression.Style.BackColorGradientAngle = 90;
			this.GroupPanelExpression.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanelExpression.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanelExpression.Style.BorderBottomWidth = 1;
			this.GroupPanelExpression.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanelExpression.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanelExpression.Style.BorderLeftWidth = 1;
			this.GroupPanelExpression.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanelExpression.Style.BorderRightWidth = 1;
			this.GroupPanelExpression.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanelExpression.Style.BorderTopWidth = 1;
			this.GroupPanelExpression.Style.Class = "";
			this.GroupPanelExpression.Style.CornerDiameter = 4;
			this.GroupPanelExpression.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanelExpression.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanelExpression.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.GroupPanelExpression.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			//
			//
			//
			this.GroupPanelExpression.StyleMouseDown.Class = "";
			this.GroupPanelExpression.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			//
			//
			this.GroupPanelExpression.StyleMouseOver.Class = "";
			this.GroupPanelExpression.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanelExpression.TabIndex = 0;
			//
			//SyntaxEditX
			//
			this.SyntaxEditX.BackColor = System.Drawing.SystemColors.Window;
			this.SyntaxEditX.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.SyntaxEditX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SyntaxEditX.Font = new System.Drawing.Font("Courier New", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.SyntaxEditX.Gutter.Options = QWhale.Editor.GutterOptions.AutoSize | QWhale.Editor.GutterOptions.DisplayLineNumbers;
			this.SyntaxEditX.Lexer = this.CsParserX;
			this.SyntaxEditX.Location = new System.Drawing.Point(0, 0);
			this.SyntaxEditX.Name = "SyntaxEditX";
			this.SyntaxEditX.Size = new System.Drawing.Size(604, 393);
			this.SyntaxEditX.Source = this.TextSourceX;
			this.SyntaxEditX.TabIndex = 0;
			//
			//CsParserX
			//
			this.CsParserX.DefaultState = 0;
			this.CsParserX.Options = QWhale.Syntax.SyntaxOptions.AutoComplete | QWhale.Syntax.SyntaxOptions.ErrorChecking | QWhale.Syntax.SyntaxOptions.CodeFolding;
			this.CsParserX.XmlScheme = resources.GetString("CsParserX.XmlScheme");
			//
			//TextSourceX
			//
			this.TextSourceX.Lexer = this.CsParserX;
			//
			//ButtonXTestCompile
			//
			this.ButtonXTestCompile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonXTestCompile.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonXTestCompile.Location = new System.Drawing.Point(12, 417);
			this.ButtonXTestCompile.Name = "ButtonXTestCompile";
			this.ButtonXTestCompile.Size = new System.Drawing.Size(100, 23);
			this.ButtonXTestCompile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXTestCompile.TabIndex = 1;
			this.ButtonXTestCompile.Text = "Test Compile";
			//
			//ExpressionForm
			//
			this.AcceptButton = this.ButtonXOK;
			this.CancelButton = this.ButtonXCancel;
			this.ClientSize = new System.Drawing.Size(634, 452);
			this.Controls.Add(this.ButtonXTestCompile);
			this.Controls.Add(this.GroupPanelExpression);
			this.Controls.Add(this.ButtonXOK);
			this.Controls.Add(this.ButtonXCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.FormTitle = "Set Expression";
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 480);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "ExpressionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set Expression";
			this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>S E T &nbsp;&nbsp;E X P R E S S I O N </b></font></p>";
			this.GroupPanelExpression.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		internal virtual DevComponents.DotNetBar.ButtonX ButtonXCancel
		{
			get
			{
				return _ButtonXCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value_Click = ButtonXCancel_Click;
				DevComponents.DotNetBar.ButtonX withEventsField__ButtonXCancel = _ButtonXCancel;
				if (withEventsField__ButtonXCancel != null)
				{
					withEventsField__ButtonXCancel.Click -= value_Click;
				}
				_ButtonXCancel = value;
				withEventsField__ButtonXCancel = _ButtonXCancel;
				if (withEventsField__ButtonXCancel != null)
				{
					withEventsField__ButtonXCancel.Click += value_Click;
				}
			}
		}
		private DevComponents.DotNetBar.ButtonX _ButtonXCancel;
		internal virtual DevComponents.DotNetBar.ButtonX ButtonXOK
		{
			get
			{
				return _ButtonXOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value_Click = ButtonXOK_Click;
				DevComponents.DotNetBar.ButtonX withEventsField__ButtonXOK = _ButtonXOK;
				if (withEventsField__ButtonXOK != null)
				{
					withEventsField__ButtonXOK.Click -= value_Click;
				}
				_ButtonXOK = value;
				withEventsField__ButtonXOK = _ButtonXOK;
				if (withEventsField__ButtonXOK != null)
				{
					withEventsField__ButtonXOK.Click += value_Click;
				}
			}
		}
		private DevComponents.DotNetBar.ButtonX _ButtonXOK;
		internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanelExpression
		{
			get
			{
				return _GroupPanelExpression;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupPanelExpression = value;
			}
		}
		private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanelExpression;
		internal virtual DevComponents.DotNetBar.ButtonX ButtonXTestCompile
		{
			get
			{
				return _ButtonXTestCompile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value_Click = ButtonXTestCompile_Click;
				DevComponents.DotNetBar.ButtonX withEventsField__ButtonXTestCompile = _ButtonXTestCompile;
				if (withEventsField__ButtonXTestCompile != null)
				{
					withEventsField__ButtonXTestCompile.Click -= value_Click;
				}
				_ButtonXTestCompile = value;
				withEventsField__ButtonXTestCompile = _ButtonXTestCompile;
				if (withEventsField__ButtonXTestCompile != null)
				{
					withEventsField__ButtonXTestCompile.Click += value_Click;
				}
			}
		}
		private DevComponents.DotNetBar.ButtonX _ButtonXTestCompile;
		internal virtual QWhale.Editor.SyntaxEdit SyntaxEditX
		{
			get
			{
				return _SyntaxEditX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SyntaxEditX = value;
			}
		}
		private QWhale.Editor.SyntaxEdit _SyntaxEditX;
		internal virtual QWhale.Syntax.Parsers.CsParser CsParserX
		{
			get
			{
				return _CsParserX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CsParserX = value;
			}
		}
		private QWhale.Syntax.Parsers.CsParser _CsParserX;
		internal virtual QWhale.Editor.TextSource.TextSource TextSourceX
		{
			get
			{
				return _TextSourceX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextSourceX = value;
			}
		}
		private QWhale.Editor.TextSource.TextSource _TextSourceX;

	}
}
