namespace LorvoNo.DataDirector.Configurator
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ConfiguratorPath : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX _CheckBoxXText;
        private DevComponents.DotNetBar.Controls.TextBoxX  _TextBoxXPath;
        private DevComponents.DotNetBar.LabelX             _LabelXInfo;
        private DevComponents.DotNetBar.ButtonX            _ButtonXBrowse;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.CheckBoxXText  = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TextBoxXPath   = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelXInfo     = new DevComponents.DotNetBar.LabelX();
            this.ButtonXBrowse  = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();

            // CheckBoxXText
            this.CheckBoxXText.BackgroundStyle.Class    = "";
            this.CheckBoxXText.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxXText.Enabled  = false;
            this.CheckBoxXText.Location = new System.Drawing.Point(3, 3);
            this.CheckBoxXText.Name     = "CheckBoxXText";
            this.CheckBoxXText.Size     = new System.Drawing.Size(180, 20);
            this.CheckBoxXText.Style    = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBoxXText.TabIndex = 0;
            this.CheckBoxXText.Text     = "...";

            // TextBoxXPath
            this.TextBoxXPath.Anchor =
                System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextBoxXPath.Border.Class          = "TextBoxBorder";
            this.TextBoxXPath.Border.CornerType     = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxXPath.Location              = new System.Drawing.Point(189, 3);
            this.TextBoxXPath.Name                  = "TextBoxXPath";
            this.TextBoxXPath.Size                  = new System.Drawing.Size(408, 20);
            this.TextBoxXPath.TabIndex              = 1;

            // LabelXInfo
            this.LabelXInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LabelXInfo.BackgroundStyle.Class = "";
            this.LabelXInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXInfo.Location = new System.Drawing.Point(3, 29);
            this.LabelXInfo.Name = "LabelXInfo";
            this.LabelXInfo.Size = new System.Drawing.Size(513, 23);
            this.LabelXInfo.TabIndex = 2;
            this.LabelXInfo.Text = "...";
            this.LabelXInfo.TextAlignment = System.Drawing.StringAlignment.Far;

            // ButtonXBrowse
            this.ButtonXBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXBrowse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonXBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXBrowse.Location = new System.Drawing.Point(522, 29);
            this.ButtonXBrowse.Name = "ButtonXBrowse";
            this.ButtonXBrowse.Size = new System.Drawing.Size(75, 23);
            this.ButtonXBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXBrowse.TabIndex = 3;
            this.ButtonXBrowse.Text = "Browse";

            // ConfiguratorPath
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonXBrowse);
            this.Controls.Add(this.LabelXInfo);
            this.Controls.Add(this.TextBoxXPath);
            this.Controls.Add(this.CheckBoxXText);
            this.Name = "ConfiguratorPath";
            this.Size = new System.Drawing.Size(600, 55);
            this.ResumeLayout(false);
        }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxXText
        {
            get { return _CheckBoxXText; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CheckBoxXText = value; }
        }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX TextBoxXPath
        {
            get { return _TextBoxXPath; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler      = new System.EventHandler(this.TextBoxXPath_TextChanged);
                var textBoxXPath = _TextBoxXPath;
                if (textBoxXPath != null)
                    textBoxXPath.TextChanged -= handler;
                _TextBoxXPath = value;
                textBoxXPath  = _TextBoxXPath;
                if (textBoxXPath != null)
                    textBoxXPath.TextChanged += handler;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelXInfo
        {
            get { return _LabelXInfo; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LabelXInfo = value; }
        }

        internal virtual DevComponents.DotNetBar.ButtonX ButtonXBrowse
        {
            get { return _ButtonXBrowse; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler       = new System.EventHandler(this.ButtonXBrowse_Click);
                var buttonXBrowse = _ButtonXBrowse;
                if (buttonXBrowse != null)
                    buttonXBrowse.Click -= handler;
                _ButtonXBrowse = value;
                buttonXBrowse  = _ButtonXBrowse;
                if (buttonXBrowse != null)
                    buttonXBrowse.Click += handler;
            }
        }
    }
}
