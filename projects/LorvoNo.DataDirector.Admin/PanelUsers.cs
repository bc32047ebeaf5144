/*
 * Runs the admin panel that lists users and lets the operator edit, bulk-edit and report on them.
 * The constructor fills the grouping combo box, and RefreshPanel reloads the list from the two
 * filter checkboxes and then reapplies the chosen grouping. Checkbox changes and a successful edit
 * dialog both call RefreshPanel again. Before an edit dialog opens, the handlers compare the total
 * licences against the number of enabled users. Any exception in a handler goes to
 * AdminMain.ShowLogException instead of propagating.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
    internal partial class PanelUsers
    {
        internal PanelUsers() : base()
        {

            // This call is required by the designer.
            InitializeComponent();
            // Each NodeDef carries a grouping id (0, 4, 5, 6 or 7) that the grouping handler later
            // passes to SetGrouping, so item order and ids must stay paired.
            var _with1 = ComboBoxExGrouping;
            _with1.Items.Add(new Core.NodeDef(0, Core.Lang.Resources.Nogroupby));
            _with1.Items.Add(new Core.NodeDef(4, string.Format("{0} {1}.", Core.Lang.Resources.Groupby, Core.Lang.Resources.IBDD3USER_AssociateCompanyName)));
            _with1.Items.Add(new Core.NodeDef(5, string.Format("{0} {1}.", Core.Lang.Resources.Groupby, Core.Lang.Resources.IBDD3USER_AssociateGroupName)));
            _with1.Items.Add(new Core.NodeDef(6, string.Format("{0} {1}.", Core.Lang.Resources.Groupby, Core.Lang.Resources.IBDD3USER_AssociateRoleName)));
            _with1.Items.Add(new Core.NodeDef(7, string.Format("{0} {1}.", Core.Lang.Resources.Groupby, Core.Lang.Resources.IBDD3USER_description)));
            // Starts on the no-grouping entry, so SelectedItem is never null when the grouping
            // handler casts it.
            ComboBoxExGrouping.SelectedIndex = 0;
        }

        /// <summary>
        /// Hides create and delete, so users can only be edited or reported here.
        /// </summary>
        public override void RefreshPanel()
        {
            try
            {
                var _with2 = AdminListCRUDUsers;
                _with2.ButtonItemCreate.Visible = false;
                _with2.ButtonItemDelete.Visible = false;
                Core.TableLogicBase[] _users = AdminMain.GetSLC().TLC.GetAllUsers(CheckBoxXAddRetired.Checked, CheckBoxXOnlyEnabled.Checked).ToArray();
                _with2.AdminListX.LoadNewData(ref _users);

                // Reloading the data is followed by reapplying the current grouping.
                ComboBoxExGrouping_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                AdminMain.ShowLogException(ex);
            }
            // Runs after the try block, so the main form's info refreshes even when loading fails.
            AdminMain._AdminForm.RefreshInfo();
        }

        private void CheckBoxXAddRetired_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPanel();
        }

        private void CheckBoxXOnlyEnabled_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPanel();
        }

        private void ComboBoxExOnlyWithRole_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshPanel();
        }


        private void AdminListCRUDUsers_UpdateClick(ref Core.TableLogicBase Selected)
        {
            try
            {
                // Only a user whose _AuthorizationEnabled is false triggers the licence check.
                if (!((Core.IBDD3USER)Selected)._AuthorizationEnabled)
                {
                    // With 10 licences and 10 enabled users the free count is 0, which is below 1,
                    // so the dialog never opens.
                    if ((Licensing.LicensingLogicController.GetLicensesTotal() - AdminMain.GetSLC().GetUsersEnabled()) < 1)
                        throw new Exception(Core.Lang.Resources.ERROR_LicensesAvailable);
                }

                using (DialogFormUser _dialogUsersForm = new DialogFormUser())
                {
                    _dialogUsersForm.TargetObject = Selected;

                    if (_dialogUsersForm.ShowDialog(this) == DialogResult.OK)
                        RefreshPanel();
                }
            }
            catch (Exception ex)
            {
                AdminMain.ShowLogException(ex);
            }
        }

        private void AdminListCRUDUsers_UpdateClickMulti(ref Core.TableLogicBase[] Selected)
        {
            try
            {
                // Counts the selected users that are not yet authorization-enabled; already
                // enabled users need no extra licence.
                int _userCount = 0;
                foreach (Core.IBDD3USER _user in Selected)
                {
                    if (!_user._AuthorizationEnabled)
                        _userCount += 1;
                }

                // With 10 licences, 8 enabled users and 3 disabled users selected, 2 is below 3
                // and the edit is refused before any dialog appears.
                if ((Licensing.LicensingLogicController.GetLicensesTotal() - AdminMain.GetSLC().GetUsersEnabled()) < _userCount)
                    throw new Exception(Core.Lang.Resources.ERROR_LicensesAvailable);

                using (DialogFormUser _dialogUsersForm = new DialogFormUser())
                {
                    _dialogUsersForm.SetTargetObjectMulti(ref Selected);

                    if (_dialogUsersForm.ShowDialog(this) == DialogResult.OK)
                        RefreshPanel();
                }
            }
            catch (Exception ex)
            {
                AdminMain.ShowLogException(ex);
            }
        }

        private void AdminListCRUDUsers_ReportClick(ref Core.TableLogicBase[] Selected)
        {
            try
            {
                string _path = FileDialogController.ReportDialog();

                // A null or empty path from the report dialog skips the report.
                if (!string.IsNullOrEmpty(_path))
                {
                    // Each selected user goes through LoadFullUserData before ReportData writes
                    // the users report to the chosen path.
                    foreach (Core.TableLogicBase _item in Selected)
                    {
                        Core.IBDD3USER _objectLogic = (Core.IBDD3USER)_item;
                        AdminMain.GetSLC().TLC.LoadFullUserData(ref _objectLogic);
                    }
                    AdminMain.GetSLC().ELC.ReportData(Core.EGlobalFile.ReportUsers_xsl, _path, ref Selected, Core.EGlobalSerializable.SerializableUsers);
                }


            }
            catch (Exception ex)
            {
                AdminMain.ShowLogException(ex);
            }
        }

        //GroupFilterChange
        private void ComboBoxExGrouping_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected item's id chooses the grouping, e.g. id 5 for the group-name entry.
                AdminListCRUDUsers.AdminListX.SetGrouping(((Core.NodeDef)ComboBoxExGrouping.SelectedItem).id);
            }
            catch (Exception ex)
            {
                AdminMain.ShowLogException(ex);
            }
        }
    }
}
