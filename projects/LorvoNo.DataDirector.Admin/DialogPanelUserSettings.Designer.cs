using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Admin;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DialogPanelUserSettings : DialogPanelBase
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CheckBoxXEnable = new global::DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GroupPanelEnable = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonXSelectNone = new global::DevComponents.DotNetBar.ButtonX();
            this.ButtonXSelectAll = new global::DevComponents.DotNetBar.ButtonX();
            this.ItemPanelEnable = new global::DevComponents.DotNetBar.ItemPanel();
            this.GroupPanelEnable.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReflectionImagePanelImage
            // 
            // 
            // 
            // 
            this.ReflectionImagePanelImage.BackgroundStyle.Class = "";
            this.ReflectionImagePanelImage.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
            this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionLabelPanelTitle.Text = "User Settings";
            // 
            // CheckBoxXEnable
            // 
            // 
            // 
            // 
            this.CheckBoxXEnable.BackgroundStyle.Class = "";
            this.CheckBoxXEnable.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxXEnable.Location = new System.Drawing.Point(3, 49);
            this.CheckBoxXEnable.Name = "CheckBoxXEnable";
            this.CheckBoxXEnable.Size = new System.Drawing.Size(240, 23);
            this.CheckBoxXEnable.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBoxXEnable.TabIndex = 1;
            this.CheckBoxXEnable.Text = "Enable DataDirector authorization.";
            // 
            // GroupPanelEnable
            // 
            this.GroupPanelEnable.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // 
            // 
            // 
            this.GroupPanelEnable.CanvasColor = SystemColors.Control;
            this.GroupPanelEnable.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelEnable.Controls.Add(this.ItemPanelEnable);
            this.GroupPanelEnable.Controls.Add(this.ButtonXSelectNone);
            this.GroupPanelEnable.Controls.Add(this.ButtonXSelectAll);
            this.GroupPanelEnable.Location = new System.Drawing.Point(3, 78);
            this.GroupPanelEnable.Name = "GroupPanelEnable";
            this.GroupPanelEnable.Size = new System.Drawing.Size(402, 215);
            // 
            // 
            // 
            this.GroupPanelEnable.Style.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelEnable.Style.BackColorGradientAngle = 90;
            this.GroupPanelEnable.Style.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelEnable.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelEnable.Style.BorderBottomWidth = 1;
            this.GroupPanelEnable.Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelEnable.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelEnable.Style.BorderLeftWidth = 1;
            this.GroupPanelEnable.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelEnable.Style.BorderRightWidth = 1;
            this.GroupPanelEnable.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelEnable.Style.BorderTopWidth = 1;
            this.GroupPanelEnable.Style.Class = "";
            this.GroupPanelEnable.Style.CornerDiameter = 4;
            this.GroupPanelEnable.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelEnable.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelEnable.Style.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelEnable.Style.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelEnable.StyleMouseDown.Class = "";
            this.GroupPanelEnable.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GroupPanelEnable.StyleMouseOver.Class = "";
            this.GroupPanelEnable.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelEnable.TabIndex = 2;
            this.GroupPanelEnable.Text = "Enable authorization on the following entities:";
            // 
            // ButtonXSelectNone
            // 
            this.ButtonXSelectNone.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonXSelectNone.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.ButtonXSelectNone.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXSelectNone.Location = new System.Drawing.Point(318, 32);
            this.ButtonXSelectNone.Name = "ButtonXSelectNone";
            this.ButtonXSelectNone.Size = new System.Drawing.Size(75, 23);
            this.ButtonXSelectNone.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXSelectNone.TabIndex = 2;
            this.ButtonXSelectNone.Text = "Select None";
            // 
            // ButtonXSelectAll
            // 
            this.ButtonXSelectAll.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonXSelectAll.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.ButtonXSelectAll.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXSelectAll.Location = new System.Drawing.Point(318, 3);
            this.ButtonXSelectAll.Name = "ButtonXSelectAll";
            this.ButtonXSelectAll.Size = new System.Drawing.Size(75, 23);
            this.ButtonXSelectAll.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXSelectAll.TabIndex = 1;
            this.ButtonXSelectAll.Text = "Select All";
            // 
            // ItemPanelEnable
            // 
            this.ItemPanelEnable.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // 
            // 
            // 
            this.ItemPanelEnable.BackgroundStyle.Class = "ItemPanel";
            this.ItemPanelEnable.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ItemPanelEnable.ContainerControlProcessDialogKey = true;
            this.ItemPanelEnable.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemPanelEnable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ItemPanelEnable.Location = new System.Drawing.Point(3, 3);
            this.ItemPanelEnable.Name = "ItemPanelEnable";
            this.ItemPanelEnable.Size = new System.Drawing.Size(309, 187);
            this.ItemPanelEnable.TabIndex = 0;
            // 
            // DialogPanelUserSettings
            // 
            this.Controls.Add(this.CheckBoxXEnable);
            this.Controls.Add(this.GroupPanelEnable);
            this.Name = "DialogPanelUserSettings";
            this.PanelTitle = "User Settings";
            this.Controls.SetChildIndex(this.GroupPanelEnable, 0);
            this.Controls.SetChildIndex(this.CheckBoxXEnable, 0);
            this.Controls.SetChildIndex(this.ButtonXSave, 0);
            this.Controls.SetChildIndex(this.ButtonXCancel, 0);
            this.Controls.SetChildIndex(this.ButtonXPrevious, 0);
            this.Controls.SetChildIndex(this.ButtonXNext, 0);
            this.Controls.SetChildIndex(this.ReflectionImagePanelImage, 0);
            this.Controls.SetChildIndex(this.ReflectionLabelPanelTitle, 0);
            this.GroupPanelEnable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckBoxXEnable")]
        private global::DevComponents.DotNetBar.Controls.CheckBoxX _CheckBoxXEnable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ButtonXSelectNone")]
        private global::DevComponents.DotNetBar.ButtonX _ButtonXSelectNone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ButtonXSelectAll")]
        private global::DevComponents.DotNetBar.ButtonX _ButtonXSelectAll;

        internal virtual global::DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxXEnable
        {
            get => _CheckBoxXEnable;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(CheckBoxXEnable_CheckedChanged);
                if (_CheckBoxXEnable != null)
                {
                    _CheckBoxXEnable.CheckedChanged -= handler;
                }
                _CheckBoxXEnable = value;
                if (_CheckBoxXEnable != null)
                {
                    _CheckBoxXEnable.CheckedChanged += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.Controls.GroupPanel GroupPanelEnable { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual global::DevComponents.DotNetBar.ButtonX ButtonXSelectNone
        {
            get => _ButtonXSelectNone;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(ButtonXSelectNone_Click);
                if (_ButtonXSelectNone != null)
                {
                    _ButtonXSelectNone.Click -= handler;
                }
                _ButtonXSelectNone = value;
                if (_ButtonXSelectNone != null)
                {
                    _ButtonXSelectNone.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonX ButtonXSelectAll
        {
            get => _ButtonXSelectAll;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(ButtonXSelectAll_Click);
                if (_ButtonXSelectAll != null)
                {
                    _ButtonXSelectAll.Click -= handler;
                }
                _ButtonXSelectAll = value;
                if (_ButtonXSelectAll != null)
                {
                    _ButtonXSelectAll.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemPanel ItemPanelEnable { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
