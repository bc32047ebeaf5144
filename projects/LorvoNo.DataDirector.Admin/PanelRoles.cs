/*
 * An admin navigation panel that shows two linked lists: all roles on top, and below them the
 * rules of the one selected role. Choosing a role stores it in SelectedRole, loads that role's
 * full data and fills the rules list. Create, delete and import handlers reload a list and then
 * renumber it. Up and down handlers renumber without reloading, so they save each item's current
 * position in the list as its rank. Each handler catches its own exceptions and passes them to
 * AdminMain.ShowLogException.
 */
namespace LorvoNo.DataDirector.Admin
{
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using LorvoNo.Common.GUI;
	using LorvoNo.DataDirector.Core;
	using LorvoNo.DataDirector.Core.Lang;

	/// <summary>
	/// The designer-built layout places the roles list at y=89 and the rules list at y=295, both
	/// 494 wide; only the rules list is anchored to the bottom, so it takes any extra height.
	/// </summary>
	[DesignerGenerated]
	internal class PanelRoles : IBNavigationPanel
	{
		/// <summary>
		/// Holds designer components and is disposed with the panel, but only on the disposing
		/// path.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Assigning the two list properties inside InitializeComponent runs their setters, so
		/// every list event is hooked by the time construction ends.
		/// </summary>
		public PanelRoles() => InitializeComponent();

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path (disposing false) managed components are not touched; the base
			// class still gets its call.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex call moves its control to index 0, so the last call wins: the title
		/// label ends in front, then the image, then the roles list, then the rules list.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			AdminListCRUDRoles = new AdminListCRUD();
			AdminListCRUDRules = new AdminListCRUD();
			SuspendLayout();
			ReflectionImagePanelImage.BackgroundStyle.Class = "";
			ReflectionImagePanelImage.BackgroundStyle.CornerType = eCornerType.Square;
			ReflectionImagePanelImage.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
			ReflectionImagePanelImage.Image = My.Resources.Resources.Roles;
			ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
			ReflectionLabelPanelTitle.BackgroundStyle.CornerType = eCornerType.Square;
			ReflectionLabelPanelTitle.Text = " Roles and Rules";
			//// 
			//// AdminListCRUDRoles
			//// 
			AdminListCRUDRoles.AdminListTitle = "Roles:";
			AdminListCRUDRoles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			AdminListCRUDRoles.ExportImportVisible = true;
			AdminListCRUDRoles.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			AdminListCRUDRoles.Location = new Point(3, 89);
			AdminListCRUDRoles.Name = "AdminListCRUDRoles";
			AdminListCRUDRoles.ReportVisible = true;
			AdminListCRUDRoles.Size = new Size(494, 200);
			AdminListCRUDRoles.TabIndex = 1;
			AdminListCRUDRoles.UpDownVisible = true;
			//// 
			//// AdminListCRUDRules
			//// 
			AdminListCRUDRules.AdminListTitle = "Rules:";
			AdminListCRUDRules.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			AdminListCRUDRules.ExportImportVisible = true;
			AdminListCRUDRules.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			AdminListCRUDRules.Location = new Point(3, 295);
			AdminListCRUDRules.Name = "AdminListCRUDRules";
			AdminListCRUDRules.ReportVisible = true;
			AdminListCRUDRules.Size = new Size(494, 202);
			AdminListCRUDRules.TabIndex = 2;
			AdminListCRUDRules.UpDownVisible = true;
			//// 
			//// PanelRoles
			//// 
			Controls.Add(AdminListCRUDRoles);
			Controls.Add(AdminListCRUDRules);
			Name = "PanelRoles";
			PanelHelpId = 30;
			PanelImage = My.Resources.Resources.Roles;
			PanelTitle = " Roles and Rules";
			Controls.SetChildIndex(AdminListCRUDRules, 0);
			Controls.SetChildIndex(AdminListCRUDRoles, 0);
			Controls.SetChildIndex(ReflectionImagePanelImage, 0);
			Controls.SetChildIndex(ReflectionLabelPanelTitle, 0);
			ResumeLayout(false);
		}

		private AdminListCRUD _AdminListCRUDRoles;

		/// <summary>
		/// The setter unhooks every handler from the old list before hooking the new one, so
		/// swapping the control never leaves handlers on a stale list or subscribes them twice.
		/// </summary>
		internal virtual AdminListCRUD AdminListCRUDRoles
		{
			get => _AdminListCRUDRoles;

			// Synchronized locks on the panel instance for the whole swap.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				AdminListCRUD.SelectedItemChangedEventHandler SelectedItemChangedEventHandler = AdminListCRUDRoles_SelectedItemChanged;
				AdminListCRUD.CreateClickEventHandler CreateClickEventHandler = AdminListCRUDRoles_CreateClick;
				AdminListCRUD.UpdateClickEventHandler UpdateClickEventHandler = AdminListCRUDRoles_UpdateClick;
				AdminListCRUD.DeleteClickEventHandler DeleteClickEventHandler = AdminListCRUDRoles_DeleteClick;
				AdminListCRUD.ReportClickEventHandler ReportClickEventHandler = AdminListCRUDRoles_ReportClick;
				AdminListCRUD.ExportClickEventHandler ExportClickEventHandler = AdminListCRUDRoles_ExportClick;
				AdminListCRUD.ImportClickEventHandler ImportClickEventHandler = AdminListCRUDRoles_ImportClick;
				AdminListCRUD.UpClickEventHandler UpClickEventHandler = AdminListCRUDRoles_UpClick;
				AdminListCRUD.DownClickEventHandler DownClickEventHandler = AdminListCRUDRoles_DownClick;

				var tmp = _AdminListCRUDRoles;
				if (tmp != null)
				{
					tmp.SelectedItemChanged -= SelectedItemChangedEventHandler;
					tmp.CreateClick -= CreateClickEventHandler;
					tmp.UpdateClick -= UpdateClickEventHandler;
					tmp.DeleteClick -= DeleteClickEventHandler;
					tmp.ReportClick -= ReportClickEventHandler;
					tmp.ExportClick -= ExportClickEventHandler;
					tmp.ImportClick -= ImportClickEventHandler;
					tmp.UpClick -= UpClickEventHandler;
					tmp.DownClick -= DownClickEventHandler;
				}
				_AdminListCRUDRoles = value;
				tmp = _AdminListCRUDRoles;
				if (tmp != null)
				{
					tmp.SelectedItemChanged += SelectedItemChangedEventHandler;
					tmp.CreateClick += CreateClickEventHandler;
					tmp.UpdateClick += UpdateClickEventHandler;
					tmp.DeleteClick += DeleteClickEventHandler;
					tmp.ReportClick += ReportClickEventHandler;
					tmp.ExportClick += ExportClickEventHandler;
					tmp.ImportClick += ImportClickEventHandler;
					tmp.UpClick += UpClickEventHandler;
					tmp.DownClick += DownClickEventHandler;
				}
			}
		}
		private AdminListCRUD _AdminListCRUDRules;

		/// <summary>
		/// Unlike the roles list, this list's SelectedItemChanged is not subscribed, so selecting a
		/// rule changes no panel state.
		/// </summary>
		internal virtual AdminListCRUD AdminListCRUDRules
		{
			get => _AdminListCRUDRules;

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				AdminListCRUD.CreateClickEventHandler CreateClickEventHandler = AdminListCRUDRules_CreateClick;
				AdminListCRUD.UpdateClickEventHandler UpdateClickEventHandler = AdminListCRUDRules_UpdateClick;
				AdminListCRUD.DeleteClickEventHandler DeleteClickEventHandler = AdminListCRUDRules_DeleteClick;
				AdminListCRUD.ReportClickEventHandler ReportClickEventHandler = AdminListCRUDRules_ReportClick;
				AdminListCRUD.ExportClickEventHandler ExportClickEventHandler = AdminListCRUDRules_ExportClick;
				AdminListCRUD.ImportClickEventHandler ImportClickEventHandler = AdminListCRUDRules_ImportClick;
				AdminListCRUD.UpClickEventHandler UpClickEventHandler = AdminListCRUDRules_UpClick;
				AdminListCRUD.DownClickEventHandler DownClickEventHandler = AdminListCRUDRules_DownClick;

				var tmp = _AdminListCRUDRules;
				if (tmp != null)
				{
					tmp.CreateClick -= CreateClickEventHandler;
					tmp.UpdateClick -= UpdateClickEventHandler;
					tmp.DeleteClick -= DeleteClickEventHandler;
					tmp.ReportClick -= ReportClickEventHandler;
					tmp.ExportClick -= ExportClickEventHandler;
					tmp.ImportClick -= ImportClickEventHandler;
					tmp.UpClick -= UpClickEventHandler;
					tmp.DownClick -= DownClickEventHandler;
				}
				_AdminListCRUDRules = value;
				tmp = _AdminListCRUDRules;
				if (tmp != null)
				{
					tmp.CreateClick += CreateClickEventHandler;
					tmp.UpdateClick += UpdateClickEventHandler;
					tmp.DeleteClick += DeleteClickEventHandler;
					tmp.ReportClick += ReportClickEventHandler;
					tmp.ExportClick += ExportClickEventHandler;
					tmp.ImportClick += ImportClickEventHandler;
					tmp.UpClick += UpClickEventHandler;
					tmp.DownClick += DownClickEventHandler;
				}
			}
		}

		#region Custom Code

		/// <summary>
		/// The role last reported by the roles list; null until a selection arrives. Rule create
		/// and import read its id.
		/// </summary>
		private IBDD3ROLE SelectedRole;

		/// <summary>
		/// Reloads every role into the top list, then rebuilds the rules list for the current
		/// SelectedRole.
		/// </summary>
		public override void RefreshPanel()
		{
			try
			{
				TableLogicBase[] roles = AdminMain.GetSLC().TLC.GetAllRoles().ToArray();
				AdminListCRUDRoles.AdminListX.LoadNewData(ref roles);
				RefreshRules();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void RefreshRules()
		{
			TableLogicBase[] rules;
			// Rules are shown only for exactly one role. With no role, or with for example two
			// roles selected (Count 2 > 1), the list is emptied and disabled.
			if (SelectedRole == null || AdminListCRUDRoles.AdminListX.SelectedItems.Count > 1)
			{
				AdminListCRUDRules.Enabled = false;
				rules = new TableLogicBase[] { };
				AdminListCRUDRules.AdminListX.LoadNewData(ref rules);
			}
			else
			{
				AdminListCRUDRules.Enabled = true;
				// Loads the role's full data so _rolerules is filled before it is read. The field
				// is passed by ref, so the call may replace SelectedRole.
				AdminMain.GetSLC().TLC.LoadFullRoleData(ref SelectedRole);
				rules = SelectedRole._rolerules.ToArray();
				AdminListCRUDRules.AdminListX.LoadNewData(ref rules);
			}
			// Runs in both branches, so the main form's info updates even when the rules list is
			// cleared.
			AdminMain._AdminForm.RefreshInfo();
		}

		private void AdminListCRUDRoles_SelectedItemChanged(ref TableLogicBase Selected)
		{
			try
			{
				// A null selection leaves SelectedRole null and disables the rules. An item that
				// is not a role throws here and the exception is logged below.
				SelectedRole = (IBDD3ROLE)Selected;
				RefreshRules();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_CreateClick()
		{
			try
			{
				// Only an OK result triggers FixRoleRanks(true), which reloads the list so the new
				// role appears and receives a rank from its position.
				using (var DialogForm = new DialogFormRole { FormTitle = "Create new role", TargetObject = AdminMain.GetSLC().TLC.GetNewROLE() })
					if (DialogForm.ShowDialog(this) == DialogResult.OK) FixRoleRanks(true);
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_UpdateClick(ref TableLogicBase Selected)
		{
			try
			{
				// Editing reloads only on OK and does not renumber ranks.
				using (var DialogForm = new DialogFormRole { TargetObject = Selected })
					if (DialogForm.ShowDialog(this) == DialogResult.OK) RefreshPanel();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_DeleteClick(ref TableLogicBase Selected)
		{
			try
			{
				// After the delete the remaining roles are renumbered to close the gap; ranks
				// 1,2,3 with 2 deleted become 1,2.
				if (MessageBoxEx.Show(this, Resources.WARNING_DeleteRole, Resources._ProductNameLong, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					Selected.KillData();
					FixRoleRanks(true);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_ReportClick(ref TableLogicBase[] Selected)
		{            
			try
			{
				var reportPath = FileDialogController.ReportDialog();
				// A null or empty path means the dialog was cancelled, so nothing is written.
				if (!String.IsNullOrEmpty(reportPath))
				{
					// Loads each selected role in full so that role data is complete before it is
					// passed to ReportData.
					foreach (TableLogicBase Item in Selected)
					{
						var Role = (IBDD3ROLE)Item;
						AdminMain.GetSLC().TLC.LoadFullRoleData(ref Role);
					}
					AdminMain.GetSLC().ELC.ReportData(EGlobalFile.ReportRoles_xsl, reportPath, ref Selected, EGlobalSerializable.SerializableRoles);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_ExportClick(ref TableLogicBase[] Selected)
		{
			try
			{
				var exportPath = FileDialogController.ExportDialog();
				if (!String.IsNullOrEmpty(exportPath))
				{
					foreach (TableLogicBase Item in Selected)
					{
						var Role = (IBDD3ROLE)Item;
						AdminMain.GetSLC().TLC.LoadFullRoleData(ref Role);
					}
					AdminMain.GetSLC().ELC.ExportData(exportPath, ref Selected, EGlobalSerializable.SerializableRoles);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRoles_ImportClick()
		{
			try
			{
				var exportPath = FileDialogController.ImportDialog();
				// The && short-circuits, so a cancelled file dialog skips everything.
				// ImportRoles(true, …) is run first and its returned text becomes the confirmation
				// message; only after Yes does ImportRoles(false, …) run.
				if (!String.IsNullOrEmpty(exportPath) &&
					TaskDialog.Show(new TaskDialogInfo
					{
						DialogButtons = eTaskDialogButton.Yes | eTaskDialogButton.No,
						Header = "Are you absolutely sure that you want to import these roles?",
						TaskDialogIcon = eTaskDialogIcon.Warning,
						Text = AdminMain.GetSLC().ELC.ImportRoles(true, exportPath),
						Title = Resources._ProductNameLong
					}) == eTaskDialogResult.Yes)
				{
					AdminMain.GetSLC().ELC.ImportRoles(false, exportPath);
					FixRoleRanks(true);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_CreateClick()
		{
			try
			{
				// New rules are tied to SelectedRole.id. FixRuleRanks runs whatever the dialog
				// returns, so the list is reloaded and renumbered even on cancel.
				using (var DialogForm = new DialogFormRule { FormTitle = "Create new rule", TargetObject = AdminMain.GetSLC().TLC.GetNewRULE(SelectedRole.id) })
				{
					DialogForm.ShowDialog(this);
					FixRuleRanks(true);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_UpdateClick(ref TableLogicBase Selected)
		{
			try
			{
				using (var DialogForm = new DialogFormRule { TargetObject = Selected })
				{
					DialogForm.ShowDialog(this);
					// The rules list is reloaded whatever the dialog result.
					RefreshRules();
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_DeleteClick(ref TableLogicBase Selected)
		{
			try
			{
				if (MessageBoxEx.Show(this, Resources.WARNING_DeleteRule, Resources._ProductNameLong, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					Selected.KillData();
					FixRuleRanks(true);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_ReportClick(ref TableLogicBase[] Selected)
		{
			try
			{
				var reportPath = FileDialogController.ReportDialog();
				if (!String.IsNullOrEmpty(reportPath))
				{
					// Unlike the role report, the selected rules are passed as they are, without
					// loading further data.
					AdminMain.GetSLC().ELC.ReportData(EGlobalFile.ReportRules_xsl, reportPath, ref Selected, EGlobalSerializable.SerializableRules);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_ExportClick(ref TableLogicBase[] Selected)
		{
			try
			{
				var exportPath = FileDialogController.ExportDialog();
				if (!String.IsNullOrEmpty(exportPath))
				{
					AdminMain.GetSLC().ELC.ExportData(exportPath, ref Selected, EGlobalSerializable.SerializableRules);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_ImportClick()
		{
			try
			{
				var exportPath = FileDialogController.ImportDialog();
				// Same two-step confirm-then-import flow as for roles, scoped to SelectedRole.id.
				if (!String.IsNullOrEmpty(exportPath) &&
					TaskDialog.Show(new TaskDialogInfo
					{
						DialogButtons = eTaskDialogButton.Yes | eTaskDialogButton.No,
						Header = "Are you absolutely sure that you want to import these rules?",
						TaskDialogIcon = eTaskDialogIcon.Warning,
						Text = AdminMain.GetSLC().ELC.ImportRules(true, exportPath, SelectedRole.id),
						Title = Resources._ProductNameLong
					}) == eTaskDialogResult.Yes)
				{
					AdminMain.GetSLC().ELC.ImportRules(false, exportPath, SelectedRole.id);
					FixRuleRanks(true);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		/// <summary>
		/// Passing false skips the reload, so the order now on screen is what gets saved as ranks.
		/// </summary>
		private void AdminListCRUDRoles_UpClick(ref TableLogicBase Selected)
		{
			FixRoleRanks(false);
		}

		private void AdminListCRUDRoles_DownClick(ref TableLogicBase Selected)
		{
			FixRoleRanks(false);
		}

		/// <summary>
		/// Gives each role in the list a rank equal to its 1-based position and saves it. Three
		/// items get ranks 1, 2 and 3. The panel is then reloaded to show the stored order.
		/// </summary>
		private void FixRoleRanks(bool RefreshFirst)
		{
			try
			{
				if (RefreshFirst) RefreshPanel();
				for (int I = 0; I <= AdminListCRUDRoles.AdminListX.Items.Count - 1; I++)
				{
					// Each list item's Tag carries the TableLogicBase it displays.
					object Obj = AdminListCRUDRoles.AdminListX.Items[I].Tag;
					var Tmp = (TableLogicBase)Obj;
					Tmp.rank = (short)(I + 1);
					Tmp.SaveData();
				}
				RefreshPanel();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		private void AdminListCRUDRules_UpClick(ref TableLogicBase Selected)
		{
			FixRuleRanks(false);
		}

		private void AdminListCRUDRules_DownClick(ref TableLogicBase Selected)
		{
			FixRuleRanks(false);
		}

		/// <summary>
		/// The same renumbering for the rules list. It reloads through RefreshRules, which reloads
		/// the selected role's rules, so with no single role selected the list is empty and nothing
		/// is saved.
		/// </summary>
		private void FixRuleRanks(bool RefreshFirst)
		{
			try
			{
				if (RefreshFirst) RefreshRules();
				for (int I = 0; I <= AdminListCRUDRules.AdminListX.Items.Count - 1; I++)
				{
					object Obj = AdminListCRUDRules.AdminListX.Items[I].Tag;
					var Tmp = (TableLogicBase)Obj;
					Tmp.rank = (short)(I + 1);
					Tmp.SaveData();
				}
				RefreshRules();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		#endregion
	}
}
