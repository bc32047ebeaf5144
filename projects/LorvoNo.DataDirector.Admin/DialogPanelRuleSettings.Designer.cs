using System.Drawing;
using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class DialogPanelRuleSettings : DialogPanelBase
	{
		//Component overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal DevComponents.DotNetBar.LabelX LabelXType;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxExType;
		internal DevComponents.DotNetBar.LabelX LabelXDescription;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxXDescription;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			LabelXType = new DevComponents.DotNetBar.LabelX();
			ComboBoxExType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			LabelXDescription = new DevComponents.DotNetBar.LabelX();
			TextBoxXDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
			SuspendLayout();
			//
			//ReflectionLabelPanelTitle
			//
			this.ReflectionLabelPanelTitle.Text = "Rule Settings";
			//
			//LabelXType
			//
			LabelXType.Location = new Point(3, 49);
			LabelXType.Name = "LabelXType";
			LabelXType.Size = new Size(200, 23);
			LabelXType.TabIndex = 1;
			LabelXType.Text = "Applies to (Required):";
			//
			//ComboBoxExType
			//
			ComboBoxExType.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBoxExType.Location = new Point(3, 78);
			ComboBoxExType.Name = "ComboBoxExType";
			ComboBoxExType.Size = new Size(200, 21);
			ComboBoxExType.TabIndex = 2;
			ComboBoxExType.SelectedIndexChanged += new System.EventHandler(ComboBoxExType_SelectedIndexChanged);
			//
			//LabelXDescription
			//
			LabelXDescription.Location = new Point(3, 105);
			LabelXDescription.Name = "LabelXDescription";
			LabelXDescription.Size = new Size(402, 23);
			LabelXDescription.TabIndex = 3;
			LabelXDescription.Text = "Description (Optional):";
			//
			//TextBoxXDescription
			//
			TextBoxXDescription.Border.Class = "TextBoxBorder";
			TextBoxXDescription.Location = new Point(3, 134);
			TextBoxXDescription.MaxLength = 1000;
			TextBoxXDescription.Multiline = true;
			TextBoxXDescription.Name = "TextBoxXDescription";
			TextBoxXDescription.ScrollBars = ScrollBars.Vertical;
			TextBoxXDescription.Size = new Size(402, 100);
			TextBoxXDescription.TabIndex = 4;
			//
			//DialogPanelRuleSettings
			//
			Controls.Add(LabelXType);
			Controls.Add(ComboBoxExType);
			Controls.Add(LabelXDescription);
			Controls.Add(TextBoxXDescription);
			Name = "DialogPanelRuleSettings";
			base.PanelTitle = "Rule Settings";
			ResumeLayout(false);
		}
	}
}
