using System;
using System.Runtime.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class PanelUsers : global::LorvoNo.Common.GUI.IBNavigationPanel
    {

        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            CheckBoxXAddRetired = new DevComponents.DotNetBar.Controls.CheckBoxX();
            CheckBoxXOnlyEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            AdminListCRUDUsers = new AdminListCRUD();
            ComboBoxExGrouping = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            SuspendLayout();
            // 
            // ReflectionImagePanelImage
            // 
            ReflectionImagePanelImage.BackgroundStyle.Class = "";
            ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ReflectionImagePanelImage.Image = My.Resources.Resources.Users;
            // 
            // ReflectionLabelPanelTitle
            // 
            ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
            ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ReflectionLabelPanelTitle.Text = " Users";
            // 
            // CheckBoxXAddRetired
            // 
            CheckBoxXAddRetired.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            CheckBoxXAddRetired.BackgroundStyle.Class = "";
            CheckBoxXAddRetired.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CheckBoxXAddRetired.Location = new System.Drawing.Point(3, 476);
            CheckBoxXAddRetired.Name = "CheckBoxXAddRetired";
            CheckBoxXAddRetired.Size = new System.Drawing.Size(130, 21);
            CheckBoxXAddRetired.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            CheckBoxXAddRetired.TabIndex = 2;
            CheckBoxXAddRetired.Text = "Show retired users.";
            // 
            // CheckBoxXOnlyEnabled
            // 
            CheckBoxXOnlyEnabled.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            CheckBoxXOnlyEnabled.BackgroundStyle.Class = "";
            CheckBoxXOnlyEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CheckBoxXOnlyEnabled.Location = new System.Drawing.Point(139, 476);
            CheckBoxXOnlyEnabled.Name = "CheckBoxXOnlyEnabled";
            CheckBoxXOnlyEnabled.Size = new System.Drawing.Size(170, 21);
            CheckBoxXOnlyEnabled.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            CheckBoxXOnlyEnabled.TabIndex = 3;
            CheckBoxXOnlyEnabled.Text = "Only show enabled users.";
            // 
            // AdminListCRUDUsers
            // 
            AdminListCRUDUsers.AdminListTitle = "Users:";
            AdminListCRUDUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AdminListCRUDUsers.ExportImportVisible = false;
            AdminListCRUDUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            AdminListCRUDUsers.Location = new System.Drawing.Point(3, 89);
            AdminListCRUDUsers.Name = "AdminListCRUDUsers";
            AdminListCRUDUsers.ReportVisible = true;
            AdminListCRUDUsers.Size = new System.Drawing.Size(494, 381);
            AdminListCRUDUsers.TabIndex = 1;
            AdminListCRUDUsers.UpdateClickMultiEnabled = true;
            AdminListCRUDUsers.UpDownVisible = false;
            // 
            // ComboBoxExGrouping
            // 
            ComboBoxExGrouping.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ComboBoxExGrouping.DisplayMember = "Text";
            ComboBoxExGrouping.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ComboBoxExGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboBoxExGrouping.FormattingEnabled = true;
            ComboBoxExGrouping.ItemHeight = 15;
            ComboBoxExGrouping.Location = new System.Drawing.Point(315, 476);
            ComboBoxExGrouping.Name = "ComboBoxExGrouping";
            ComboBoxExGrouping.Size = new System.Drawing.Size(182, 21);
            ComboBoxExGrouping.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            ComboBoxExGrouping.TabIndex = 4;
            // 
            // PanelUsers
            // 
            Controls.Add(CheckBoxXAddRetired);
            Controls.Add(CheckBoxXOnlyEnabled);
            Controls.Add(ComboBoxExGrouping);
            Controls.Add(AdminListCRUDUsers);
            Name = "PanelUsers";
            PanelHelpId = 20;
            PanelImage = My.Resources.Resources.Users;
            PanelTitle = " Users";
            Controls.SetChildIndex(AdminListCRUDUsers, 0);
            Controls.SetChildIndex(ComboBoxExGrouping, 0);
            Controls.SetChildIndex(CheckBoxXOnlyEnabled, 0);
            Controls.SetChildIndex(CheckBoxXAddRetired, 0);
            Controls.SetChildIndex(ReflectionImagePanelImage, 0);
            Controls.SetChildIndex(ReflectionLabelPanelTitle, 0);
            ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.CheckBoxX _CheckBoxXAddRetired;

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxXAddRetired
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBoxXAddRetired;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = CheckBoxXAddRetired_CheckedChanged;
                var withBlock = _CheckBoxXAddRetired;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged -= obj;
                }

                _CheckBoxXAddRetired = value;
                withBlock = _CheckBoxXAddRetired;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged += obj;
                }
            }
        }

        private DevComponents.DotNetBar.Controls.CheckBoxX _CheckBoxXOnlyEnabled;

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxXOnlyEnabled
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBoxXOnlyEnabled;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = CheckBoxXOnlyEnabled_CheckedChanged;
                var withBlock = _CheckBoxXOnlyEnabled;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged -= obj;
                }

                _CheckBoxXOnlyEnabled = value;
                withBlock = _CheckBoxXOnlyEnabled;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged += obj;
                }
            }
        }

        private AdminListCRUD _AdminListCRUDUsers;

        internal virtual AdminListCRUD AdminListCRUDUsers
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _AdminListCRUDUsers;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                AdminListCRUD.UpdateClickEventHandler adminListCRUDUsersUpdateClick = AdminListCRUDUsers_UpdateClick;
                AdminListCRUD.UpdateClickMultiEventHandler adminListCRUDUsersUpdateClickMulti = AdminListCRUDUsers_UpdateClickMulti;
                AdminListCRUD.ReportClickEventHandler adminListCRUDUsersReportClick = AdminListCRUDUsers_ReportClick;
                var withBlock = _AdminListCRUDUsers;
                if (withBlock is object)
                {
                    withBlock.UpdateClick -= adminListCRUDUsersUpdateClick;
                    withBlock.UpdateClickMulti -= adminListCRUDUsersUpdateClickMulti;
                    withBlock.ReportClick -= adminListCRUDUsersReportClick;
                }

                _AdminListCRUDUsers = value;
                withBlock = _AdminListCRUDUsers;
                if (withBlock is object)
                {
                    withBlock.UpdateClick += adminListCRUDUsersUpdateClick;
                    withBlock.UpdateClickMulti += adminListCRUDUsersUpdateClickMulti;
                    withBlock.ReportClick += adminListCRUDUsersReportClick;
                }
            }
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx _ComboBoxExGrouping;

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxExGrouping
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ComboBoxExGrouping;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = ComboBoxExGrouping_SelectedIndexChanged;
                var withBlock = _ComboBoxExGrouping;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged -= obj;
                }

                _ComboBoxExGrouping = value;
                withBlock = _ComboBoxExGrouping;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged += obj;
                }
            }
        }
    }
}
