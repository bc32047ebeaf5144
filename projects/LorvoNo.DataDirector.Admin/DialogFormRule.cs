using System;
using LorvoNo.Common.GUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace LorvoNo.DataDirector.Admin
{
	[DesignerGenerated]
	public class DialogFormRule : DialogFormBase
	{
		public DialogFormRule() : base()
		{
			//This call is required by the designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.PanelCollection.PanelCollection = this.IbNavigationPanelCollectionMain;
			this.PanelCollection.PanelTitle = "DialogFormBase";
			this.SideBarNav.Size = new System.Drawing.Size(200, 412);
			this.ExpandableSplitterNav.Location = new System.Drawing.Point(200, 0);
			this.ExpandableSplitterNav.MinExtra = 500;
			this.ExpandableSplitterNav.Size = new System.Drawing.Size(6, 412);
			this.IbNavigationPanelCollectionMain.Location = new System.Drawing.Point(206, 0);
			this.IbNavigationPanelCollectionMain.Size = new System.Drawing.Size(778, 412);
			this.ClientSize = new System.Drawing.Size(984, 412);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.FormTitle = "Edit Rule";
			this.MaximizeBox = true;
			this.MaximumSize = new System.Drawing.Size(0, 0);
			this.MinimumSize = new System.Drawing.Size(1000, 450);
			this.Name = "DialogFormRule";
			this.Text = "Edit Rule";
			this.TitleText = "<p align=\'right\'><font color=\'#000000\' size=\'4\'><br /><b>E D I T &nbsp;&nbsp;R U L E </b></font></p>";
			this.ResumeLayout(false);
		}

		public override void InitForm()
		{
			// `this` cannot be passed by ref in a class, so a local copy is handed to the settings
			// panel.
			DialogFormRule form = this;
			IBNavigationPanel panel = new DialogPanelRuleSettings(ref form);
			// AddPanel takes the panel by ref, so the variable is reused for each following panel.
			PanelCollection.AddPanel(ref panel);
			panel = new DialogPanelRuleResults();
			PanelCollection.AddPanel(ref panel);
			panel = new DialogPanelRuleCriteria();
			PanelCollection.AddPanel(ref panel);
			// Runs after all three panels are added, before the info text is set.
			base.InitForm();
			this.InfoLabelText = "The rule's description will be shown in ZenreTix tooltips when functionality is blocked." + Environment.NewLine + Environment.NewLine + "Be aware that in case you don't define any criteria, rights will always be applied for this rule.";
		}
	}
}
