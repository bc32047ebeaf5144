namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class DialogFormRole : DialogFormBase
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
			this.SuspendLayout();
			//
			//PanelCollection
			//
			this.PanelCollection.PanelCollection = this.IbNavigationPanelCollectionMain;
			this.PanelCollection.PanelTitle = "DialogFormBase";
			//
			//DialogFormRole
			//
			this.ClientSize = new System.Drawing.Size(594, 325);
			this.FormTitle = "Edit Role";
			this.Name = "DialogFormRole";
			this.Text = "Edit Role";
			this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>E D I T &nbsp;&nbsp;R O L E </b></font></p>";
			this.ResumeLayout(false);

		}
		public DialogFormRole() : base()
		{
			InitializeComponent();
		}

		public override void InitForm()
		{
			//settings
			LorvoNo.Common.GUI.IBNavigationPanel settingsPanel = new DialogPanelRoleSettings();
			this.PanelCollection.AddPanel(ref settingsPanel);

			//call base
			base.InitForm();

			//set info text
			this.InfoLabelText = "A role is just a group containing one or more rules.\r\n\r\nThe role's name will be shown in ZenreTix tooltips when functionality is blocked.";
		}
	}
}
