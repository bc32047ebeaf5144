/*
 * Edits a user's authorization settings: a master check box plus one check box per supported
 * sentry mask. Loading fills the boxes from the user object, and saving sends the master flag to
 * the SLC and rebuilds the user's mask from the checked items, whose Tag holds each mask id.
 */
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector;
using LorvoNo.DataDirector.Admin;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
    public partial class DialogPanelUserSettings : DialogPanelBase
    {
        public DialogPanelUserSettings() : base()
        {
            InitializeComponent();
            ItemPanelEnable.AutoScroll = true;

            // Runs after InitializeComponent, which creates ItemPanelEnable. The node id stored in
            // Tag is converted back to ESentryMask on load and save.
            foreach (NodeDef node in AdminMain.GetSLC().FLC.GetSupportedSentryMasksUI())
            {
                var cbx = new DevComponents.DotNetBar.CheckBoxItem(node.name, node.name);
                cbx.Tag = node.id;
                ItemPanelEnable.Items.Add(cbx);
            }
        }

        internal override void LoadTargetObject(ref TableLogicBase TargetObject)
        {
            base.LoadTargetObject(ref TargetObject);

            var _IBDD3USER = (IBDD3USER)TargetObject;

            CheckBoxXEnable.Checked = (bool)_IBDD3USER._AuthorizationEnabled;
            foreach (DevComponents.DotNetBar.CheckBoxItem item in ItemPanelEnable.Items)
            {
                item.Checked = _IBDD3USER.IsEnabled((ESentryMask)Conversions.ToInteger(item.Tag));
            }
            _IBDD3USER = null;

            // Applies the same rule as CheckBoxXEnable_CheckedChanged, so the mask group's enabled
            // state matches the loaded flag.
            GroupPanelEnable.Enabled = CheckBoxXEnable.Checked;
        }

        internal override void SaveTargetObject()
        {
            var user = (IBDD3USER)TargetObject;
            SaveUserSettings(ref user);
            TargetObject = user;
        }

        internal void SaveUserSettings(ref IBDD3USER _IBDD3USER)
        {
            AdminMain.GetSLC().SetUserEnabled(_IBDD3USER.associate_id, CheckBoxXEnable.Checked);
            // Reads the flag back from the SLC so the user object holds the stored value rather
            // than only the check box state.
            _IBDD3USER._AuthorizationEnabled = (bool)AdminMain.GetSLC().GetUserEnabled(_IBDD3USER.associate_id);

            // The mask is rebuilt from None by adding each checked item's id, so masks left
            // unchecked are dropped from the user.
            _IBDD3USER.mask = ESentryMask.None;
            foreach (DevComponents.DotNetBar.CheckBoxItem item in ItemPanelEnable.Items)
            {
                if (item.Checked)
                {
                    _IBDD3USER.mask += Conversions.ToInteger(item.Tag);
                }
            }
        }

        private void CheckBoxXEnable_CheckedChanged(object sender, EventArgs e)
        {
            GroupPanelEnable.Enabled = CheckBoxXEnable.Checked;
        }

        private void ButtonXSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DevComponents.DotNetBar.CheckBoxItem item in ItemPanelEnable.Items)
            {
                item.Checked = true;
            }
        }

        private void ButtonXSelectNone_Click(object sender, EventArgs e)
        {
            foreach (DevComponents.DotNetBar.CheckBoxItem item in ItemPanelEnable.Items)
            {
                item.Checked = false;
            }
        }
    }
}
