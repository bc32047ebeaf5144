using System.Runtime.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class DialogFormBase : LorvoNo.Common.GUI.IBNavigationForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogFormBase));
			this.SuspendLayout();
			//
			//SideBarNav
			//
			//
			//
			//
			this.SideBarNav.BackgroundStyle.Class = "";
			this.SideBarNav.BackgroundStyle.Corner.X = 4;
			this.SideBarNav.BackgroundStyle.Corner.Y = 10;
			this.SideBarNav.CanvasColor = System.Drawing.SystemColors.Control;
			this.SideBarNav.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.SideBarNav.Location = new System.Drawing.Point(0, 0);
			this.SideBarNav.Size = new System.Drawing.Size(180, 425);
			//
			//ExpandableSplitterNav
			//
			this.ExpandableSplitterNav.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.ExpandableSplitterNav.BackgroundStyle = DevComponents.DotNetBar.eSplitterBackgroundStyle.Solid;
			this.ExpandableSplitterNav.ExpandableControl = this.SideBarNav;
			this.ExpandableSplitterNav.Location = new System.Drawing.Point(180, 0);
			this.ExpandableSplitterNav.MinExtra = 408;
			this.ExpandableSplitterNav.MinSize = 100;
			this.ExpandableSplitterNav.Size = new System.Drawing.Size(6, 425);
			//
			//IbNavigationPanelCollectionMain
			//
			this.IbNavigationPanelCollectionMain.Location = new System.Drawing.Point(186, 0);
			this.IbNavigationPanelCollectionMain.Size = new System.Drawing.Size(558, 425);
			//
			//DialogFormBase
			//
			this.ClientSize = new System.Drawing.Size(744, 425);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.FormTitle = "DialogFormBase";
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(750, 450);
			this.MinimumSize = new System.Drawing.Size(750, 450);
			this.Name = "DialogFormBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DialogFormBase";
			this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>D I A L O G F O R M B A S E </b></font></p>";
			this.ResumeLayout(false);

		}
		public virtual LorvoNo.Common.GUI.IBNavigationPanelCollection PanelCollection
		{
			get
			{
				return _PanelCollection;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanelCollection = value;
			}
		}
		private LorvoNo.Common.GUI.IBNavigationPanelCollection _PanelCollection;
		private DevComponents.DotNetBar.LabelItem InfoLabelItem
		{
			get
			{
				return _InfoLabelItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_InfoLabelItem = value;
			}
		}
		private DevComponents.DotNetBar.LabelItem _InfoLabelItem;

	}
}
