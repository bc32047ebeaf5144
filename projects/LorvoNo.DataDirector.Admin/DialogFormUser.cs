/*
 * Lets the user edit either one user or, after SetTargetObjectMulti, a batch of users that all
 * receive the same panel values. InitForm sets the title, then adds a settings panel and a roles
 * panel and keeps references to both for later saving. For a single user, SaveChanges defers to
 * the base class. For a batch, it writes both panels into every selected user, saves each one, and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace LorvoNo.DataDirector.Admin
{
	[DesignerGenerated]
	public class DialogFormUser : DialogFormBase
	{
		public DialogFormUser() : base()
		{
			// A null value means single-user mode; InitForm and SaveChanges both branch on it.
			_TargetObjectMulti = null;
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
		private DialogPanelUserSettings _DialogPanelUserSettings;
		private DialogPanelUserRoles _DialogPanelUserRoles;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.PanelCollection.PanelCollection = this.IbNavigationPanelCollectionMain;
			this.PanelCollection.PanelTitle = "DialogFormBase";
			this.ClientSize = new System.Drawing.Size(594, 325);
			this.FormTitle = "Edit User";
			this.Name = "DialogFormUser";
			this.Text = "Edit User";
			this.TitleText = "<p align=\'right\'><font color=\'#000000\' size=\'4\'><br /><b>E D I T &nbsp;&nbsp;U S E R </b></font></p>";
			this.ResumeLayout(false);
		}

		private List<IBDD3USER> _TargetObjectMulti;
		internal List<IBDD3USER> TargetObjectMulti
		{
			get
			{
				return _TargetObjectMulti;
			}
		}

		/// <summary>
		/// Call this before InitForm to enter batch mode. Each element is cast to IBDD3USER, and
		/// the first becomes TargetObject, so an empty array throws at the index.
		/// </summary>
		internal void SetTargetObjectMulti(ref TableLogicBase[] Selected)
		{
			_TargetObjectMulti = new List<IBDD3USER>();
			foreach (TableLogicBase Obj in Selected)
				TargetObjectMulti.Add((IBDD3USER)Obj);
			TargetObject = TargetObjectMulti[0];
		}

		public override void InitForm()
		{
			if (TargetObjectMulti == null)
			{
				FormTitle += string.Format(" '{0}'", TargetObject.name);
			}
			else
			{
				FormTitle = string.Format("Editing {0} Users", TargetObjectMulti.Count);
			}
			_DialogPanelUserSettings = new DialogPanelUserSettings();
			_DialogPanelUserRoles = new DialogPanelUserRoles();
			IBNavigationPanel panel = _DialogPanelUserSettings;
			PanelCollection.AddPanel(ref panel);
			// AddPanel takes the panel by ref, so the field is read back from it and holds
			// whatever AddPanel left there for SaveChanges to use.
			_DialogPanelUserSettings = (DialogPanelUserSettings)panel;
			panel = _DialogPanelUserRoles;
			PanelCollection.AddPanel(ref panel);
			_DialogPanelUserRoles = (DialogPanelUserRoles)panel;
			base.InitForm();
			InfoLabelText = "Enabling authentication on a user will consume 1 user license." + Environment.NewLine + Environment.NewLine + "Don't forget to assign roles to the user.";
			if (TargetObjectMulti != null)
			{
				InfoLabelText = "WARNING! You are currently editing multiple users. Pressing the 'Save' button will overwrite individual settings." + Environment.NewLine + Environment.NewLine + InfoLabelText;
			}
		}

		public override void SaveChanges()
		{
			if (TargetObjectMulti == null)
				base.SaveChanges();
			else
			{
				try
				{
					// Every user gets the same settings and roles from the shared panels, which
					// overwrites individual values as the warning text says.
					foreach (IBDD3USER User in TargetObjectMulti)
					{
						IBDD3USER TargetObj = User;
						_DialogPanelUserSettings.SaveUserSettings(ref TargetObj);
						_DialogPanelUserRoles.SaveUserRoles(ref TargetObj);
						TargetObj.SaveData();
					}
					DialogResult = System.Windows.Forms.DialogResult.OK;
					Close();
				}
				catch (Exception ex)
				{
					// On an exception, the remaining users are skipped and the dialog stays open.
					AdminMain.ShowLogException(ex);
				}
			}
		}
	}
}
