using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core.Lang;
using LorvoNo.DataDirector.Licensing;

namespace LorvoNo.DataDirector.Admin
{
    [DesignerGenerated()]
    class PanelStatus : IBNavigationPanel
    {

        // Панель отвечеает за обработку Status и т.п.

        #region Designer generated code

        private IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.WarningBoxStatus = new WarningBox();
            this.LabelXSettingPaused = new LabelX();
            this.LabelXSettingWinLogging = new LabelX();
            this.LabelXSettingWebLogging = new LabelX();
            this.LabelXSettingFastClearCachesInterval = new LabelX();
            this.SwitchButtonSettingPaused = new SwitchButton();
            this.SwitchButtonSettingWinLogging = new SwitchButton();
            this.SwitchButtonSettingWebLogging = new SwitchButton();
            this.SwitchButtonSettingFastClearCachesInterval = new SwitchButton();
            this.SuspendLayout();

            this.ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImagePanelImage.Image = My.Resources.Resources.Status;

            this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionLabelPanelTitle.Text = " Status";

            this.WarningBoxStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WarningBoxStatus.BackColor = Color.FromArgb(196, 219, 249);
            this.WarningBoxStatus.CloseButtonVisible = false;
            this.WarningBoxStatus.Image = My.Resources.Resources.About;
            this.WarningBoxStatus.Location = new Point(3, 89);
            this.WarningBoxStatus.Margin = new Padding(3, 3, 3, 20);
            this.WarningBoxStatus.Name = "WarningBoxStatus";
            this.WarningBoxStatus.OptionsText = "Show &License";
            this.WarningBoxStatus.Size = new Size(494, 275);
            this.WarningBoxStatus.TabIndex = 1;

            this.LabelXSettingPaused.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelXSettingPaused.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXSettingPaused.Location = new Point(3, 387);
            this.LabelXSettingPaused.Name = "LabelXSettingPaused";
            this.LabelXSettingPaused.Size = new Size(388, 23);
            this.LabelXSettingPaused.TabIndex = 2;
            this.LabelXSettingPaused.Text = "Pause DataDirector authorization (affects all users!):";

            this.LabelXSettingWinLogging.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelXSettingWinLogging.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXSettingWinLogging.Location = new Point(3, 416);
            this.LabelXSettingWinLogging.Name = "LabelXSettingWinLogging";
            this.LabelXSettingWinLogging.Size = new Size(388, 23);
            this.LabelXSettingWinLogging.TabIndex = 4;
            this.LabelXSettingWinLogging.Text = "Set advanced diagnostics logging for Windows plug-in (use only for testing!):";

            this.LabelXSettingWebLogging.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelXSettingWebLogging.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXSettingWebLogging.Location = new Point(3, 445);
            this.LabelXSettingWebLogging.Name = "LabelXSettingWebLogging";
            this.LabelXSettingWebLogging.Size = new Size(388, 23);
            this.LabelXSettingWebLogging.TabIndex = 6;
            this.LabelXSettingWebLogging.Text = "Set advanced diagnostics logging for web plug-in (use only for testing!):";

            this.LabelXSettingFastClearCachesInterval.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelXSettingFastClearCachesInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXSettingFastClearCachesInterval.Location = new Point(3, 474);
            this.LabelXSettingFastClearCachesInterval.Name = "LabelXSettingFastClearCachesInterval";
            this.LabelXSettingFastClearCachesInterval.Size = new Size(388, 23);
            this.LabelXSettingFastClearCachesInterval.TabIndex = 8;
            this.LabelXSettingFastClearCachesInterval.Text = "Set high cache refresh rate for plug-ins (use only for testing!):";

            this.SwitchButtonSettingPaused.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SwitchButtonSettingPaused.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SwitchButtonSettingPaused.Location = new Point(397, 387);
            this.SwitchButtonSettingPaused.Name = "SwitchButtonSettingPaused";
            this.SwitchButtonSettingPaused.OnBackColor = Color.FromArgb(255, 128, 0);
            this.SwitchButtonSettingPaused.Size = new Size(100, 23);
            this.SwitchButtonSettingPaused.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.SwitchButtonSettingPaused.SwitchWidth = 40;
            this.SwitchButtonSettingPaused.TabIndex = 3;

            this.SwitchButtonSettingWinLogging.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SwitchButtonSettingWinLogging.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SwitchButtonSettingWinLogging.Location = new Point(397, 416);
            this.SwitchButtonSettingWinLogging.Name = "SwitchButtonSettingWinLogging";
            this.SwitchButtonSettingWinLogging.OnBackColor = Color.FromArgb(255, 128, 0);
            this.SwitchButtonSettingWinLogging.Size = new Size(100, 23);
            this.SwitchButtonSettingWinLogging.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.SwitchButtonSettingWinLogging.SwitchWidth = 40;
            this.SwitchButtonSettingWinLogging.TabIndex = 5;

            this.SwitchButtonSettingWebLogging.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SwitchButtonSettingWebLogging.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SwitchButtonSettingWebLogging.Location = new Point(397, 445);
            this.SwitchButtonSettingWebLogging.Name = "SwitchButtonSettingWebLogging";
            this.SwitchButtonSettingWebLogging.OnBackColor = Color.FromArgb(255, 128, 0);
            this.SwitchButtonSettingWebLogging.Size = new Size(100, 23);
            this.SwitchButtonSettingWebLogging.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.SwitchButtonSettingWebLogging.SwitchWidth = 40;
            this.SwitchButtonSettingWebLogging.TabIndex = 7;

            this.SwitchButtonSettingFastClearCachesInterval.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SwitchButtonSettingFastClearCachesInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SwitchButtonSettingFastClearCachesInterval.Location = new Point(397, 474);
            this.SwitchButtonSettingFastClearCachesInterval.Name = "SwitchButtonSettingFastClearCachesInterval";
            this.SwitchButtonSettingFastClearCachesInterval.OnBackColor = Color.FromArgb(255, 128, 0);
            this.SwitchButtonSettingFastClearCachesInterval.Size = new Size(100, 23);
            this.SwitchButtonSettingFastClearCachesInterval.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.SwitchButtonSettingFastClearCachesInterval.SwitchWidth = 40;
            this.SwitchButtonSettingFastClearCachesInterval.TabIndex = 9;

            this.Controls.Add(this.SwitchButtonSettingFastClearCachesInterval);
            this.Controls.Add(this.SwitchButtonSettingWebLogging);
            this.Controls.Add(this.SwitchButtonSettingWinLogging);
            this.Controls.Add(this.SwitchButtonSettingPaused);
            this.Controls.Add(this.LabelXSettingFastClearCachesInterval);
            this.Controls.Add(this.LabelXSettingWebLogging);
            this.Controls.Add(this.LabelXSettingWinLogging);
            this.Controls.Add(this.WarningBoxStatus);
            this.Controls.Add(this.LabelXSettingPaused);

            this.Name = "PanelStatus";
            this.PanelHelpId = 10;
            this.PanelImage = My.Resources.Resources.Status;
            this.PanelTitle = " Status";
            this.Controls.SetChildIndex(this.LabelXSettingPaused, 0);
            this.Controls.SetChildIndex(this.WarningBoxStatus, 0);
            this.Controls.SetChildIndex(this.ReflectionImagePanelImage, 0);
            this.Controls.SetChildIndex(this.ReflectionLabelPanelTitle, 0);
            this.Controls.SetChildIndex(this.LabelXSettingWinLogging, 0);
            this.Controls.SetChildIndex(this.LabelXSettingWebLogging, 0);
            this.Controls.SetChildIndex(this.LabelXSettingFastClearCachesInterval, 0);
            this.Controls.SetChildIndex(this.SwitchButtonSettingPaused, 0);
            this.Controls.SetChildIndex(this.SwitchButtonSettingWinLogging, 0);
            this.Controls.SetChildIndex(this.SwitchButtonSettingWebLogging, 0);
            this.Controls.SetChildIndex(this.SwitchButtonSettingFastClearCachesInterval, 0);
            this.ResumeLayout(false);
        }

        internal virtual WarningBox WarningBoxStatus
        {
            get
            {
                return _WarningBoxStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = WarningBoxStatus_OptionsClick;
                if (_WarningBoxStatus != null)
                {
                    _WarningBoxStatus.OptionsClick -= eventHandler;
                }

                _WarningBoxStatus = value;
                if (_WarningBoxStatus != null)
                {
                    _WarningBoxStatus.OptionsClick += eventHandler;
                }
            }
        }

        private WarningBox _WarningBoxStatus;

        internal virtual LabelX LabelXSettingPaused
        {
            get
            {
                return _LabelXSettingPaused;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXSettingPaused = value;
            }
        }

        private LabelX _LabelXSettingPaused;

        internal virtual LabelX LabelXSettingWinLogging
        {
            get
            {
                return _LabelXSettingWinLogging;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXSettingWinLogging = value;
            }
        }

        private LabelX _LabelXSettingWinLogging;

        internal virtual LabelX LabelXSettingWebLogging
        {
            get
            {
                return _LabelXSettingWebLogging;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXSettingWebLogging = value;
            }
        }

        private LabelX _LabelXSettingWebLogging;

        internal virtual LabelX LabelXSettingFastClearCachesInterval
        {
            get
            {
                return _LabelXSettingFastClearCachesInterval;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXSettingFastClearCachesInterval = value;
            }
        }

        private LabelX _LabelXSettingFastClearCachesInterval;

        internal virtual SwitchButton SwitchButtonSettingPaused
        {
            get
            {
                return _SwitchButtonSettingPaused;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = SwitchButtonSettingPaused_ValueChanged;
                if (_SwitchButtonSettingPaused != null)
                {
                    _SwitchButtonSettingPaused.ValueChanged -= eventHandler;
                }

                _SwitchButtonSettingPaused = value;
                if (_SwitchButtonSettingPaused != null)
                {
                    _SwitchButtonSettingPaused.ValueChanged += eventHandler;
                }
            }
        }

        private SwitchButton _SwitchButtonSettingPaused;

        internal virtual SwitchButton SwitchButtonSettingWinLogging
        {
            get
            {
                return _SwitchButtonSettingWinLogging;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = SwitchButtonSettingWinLogging_ValueChanged;
                if (_SwitchButtonSettingWinLogging != null)
                {
                    _SwitchButtonSettingWinLogging.ValueChanged -= eventHandler;
                }

                _SwitchButtonSettingWinLogging = value;
                if (_SwitchButtonSettingWinLogging != null)
                {
                    _SwitchButtonSettingWinLogging.ValueChanged += eventHandler;
                }
            }
        }

        private SwitchButton _SwitchButtonSettingWinLogging;

        internal virtual SwitchButton SwitchButtonSettingWebLogging
        {
            get
            {
                return _SwitchButtonSettingWebLogging;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = SwitchButtonSettingWebLogging_ValueChanged;
                if (_SwitchButtonSettingWebLogging != null)
                {
                    _SwitchButtonSettingWebLogging.ValueChanged -= eventHandler;
                }

                _SwitchButtonSettingWebLogging = value;
                if (_SwitchButtonSettingWebLogging != null)
                {
                    _SwitchButtonSettingWebLogging.ValueChanged += eventHandler;
                }
            }
        }

        private SwitchButton _SwitchButtonSettingWebLogging;

        internal virtual SwitchButton SwitchButtonSettingFastClearCachesInterval
        {
            get
            {
                return _SwitchButtonSettingFastClearCachesInterval;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = SwitchButtonSettingFastClearCachesInterval_ValueChanged;
                if (_SwitchButtonSettingFastClearCachesInterval != null)
                {
                    _SwitchButtonSettingFastClearCachesInterval.ValueChanged -= eventHandler;
                }

                _SwitchButtonSettingFastClearCachesInterval = value;
                if (_SwitchButtonSettingFastClearCachesInterval != null)
                {
                    _SwitchButtonSettingFastClearCachesInterval.ValueChanged += eventHandler;
                }
            }
        }

        private SwitchButton _SwitchButtonSettingFastClearCachesInterval;
        #endregion

        private bool RefreshPanelBusy;

        public PanelStatus()
        {
            RefreshPanelBusy = false;
            InitializeComponent();
        }

        public override void RefreshPanel()
        {
            try
            {
                RefreshPanelBusy = true;
                WarningBoxStatus.Text = string.Empty;
                foreach (KeyValuePair<string, string> kvp in LicensingLogicController.GetLicensesInfos(AdminMain.GetSLC().GetUsersEnabled()))
                    WarningBoxStatus.Text = WarningBoxStatus.Text + string.Format("<b>{0}</b> {1}<br /><br />", kvp.Key, kvp.Value);

                SwitchButtonSettingPaused.Value = AdminMain.GetSLC().GetGlobalSetting(Core.EGlobalSetting.SettingPaused);
                SwitchButtonSettingWinLogging.Value = AdminMain.GetSLC().GetGlobalSetting(Core.EGlobalSetting.SettingWinLogging);
                SwitchButtonSettingWebLogging.Value = AdminMain.GetSLC().GetGlobalSetting(Core.EGlobalSetting.SettingWebLogging);
                SwitchButtonSettingFastClearCachesInterval.Value = AdminMain.GetSLC().GetGlobalSetting(Core.EGlobalSetting.SettingFastClearCachesInterval);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                AdminMain.ShowLogException(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                RefreshPanelBusy = false;
            }

            AdminMain._AdminForm.RefreshInfo();
        }

        private void WarningBoxStatus_OptionsClick(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxEx.Show(AdminMain._AdminForm, Resources.ShowLicenseInfo, Resources._ProductNameLong, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    AdminMain._AdminForm.Hide();
                    LicensingLogicController.ShowLicenseInfo();
                    AdminMain._AdminForm.Close();
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                AdminMain.ShowLogException(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void SwitchButtonSettingPaused_ValueChanged(object sender, EventArgs e)
        {
            this.SetGlobalSetting(Core.EGlobalSetting.SettingPaused, SwitchButtonSettingPaused.Value);
        }

        private void SwitchButtonSettingWinLogging_ValueChanged(object sender, EventArgs e)
        {
            this.SetGlobalSetting(Core.EGlobalSetting.SettingWinLogging, SwitchButtonSettingWinLogging.Value);
        }

        private void SwitchButtonSettingWebLogging_ValueChanged(object sender, EventArgs e)
        {
            this.SetGlobalSetting(Core.EGlobalSetting.SettingWebLogging, SwitchButtonSettingWebLogging.Value);
        }

        private void SwitchButtonSettingFastClearCachesInterval_ValueChanged(object sender, EventArgs e)
        {
            this.SetGlobalSetting(Core.EGlobalSetting.SettingFastClearCachesInterval, SwitchButtonSettingFastClearCachesInterval.Value);
        }

        private void SetGlobalSetting(Core.EGlobalSetting GlobalSetting, bool Value)
        {
            try
            {
                if (!this.RefreshPanelBusy)
                    AdminMain.GetSLC().SetGlobalSetting(GlobalSetting, Value);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                AdminMain.ShowLogException(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
