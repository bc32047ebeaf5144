/*
 * Compact splash dialog: a fixed 320 by 120 window that shows only the progress bar and a centered
 * info line under a wait cursor. Its InitializeComponent runs after the base constructor has built
 * the bar and label, so it only moves and resizes those inherited controls and hides the title
 * label.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace LorvoNo.Common.GUI
{
    [DesignerGenerated()]
    public class IBSplashDialogSmall : IBSplashDialog
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBSplashDialogSmall));
            this.SuspendLayout();
            this.ProgressBarXLoading.BackgroundStyle.Class = "";
            this.ProgressBarXLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProgressBarXLoading.Location = new System.Drawing.Point(19, 19);
            this.ProgressBarXLoading.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.ProgressBarXLoading.Size = new System.Drawing.Size(276, 23);
            this.ProgressBarXLoading.UseWaitCursor = true;
            this.LabelXSplashInfo.BackgroundStyle.Class = "";
            this.LabelXSplashInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXSplashInfo.Location = new System.Drawing.Point(19, 48);
            this.LabelXSplashInfo.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.LabelXSplashInfo.Size = new System.Drawing.Size(276, 35);
            this.LabelXSplashInfo.TextAlignment = StringAlignment.Center;
            this.LabelXSplashInfo.TextLineAlignment = StringAlignment.Center;
            this.LabelXSplashInfo.UseWaitCursor = true;
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImage = (System.Drawing.Image)resources.GetObject("LabelXDialogTitle.BackgroundStyle.BackgroundImage");
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.LabelXDialogTitle.BackgroundStyle.Class = "";
            this.LabelXDialogTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXDialogTitle.Size = new System.Drawing.Size(0, 0);
            this.LabelXDialogTitle.UseWaitCursor = true;
            this.LabelXDialogTitle.Visible = false;
            this.ClientSize = new System.Drawing.Size(314, 95);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximumSize = new System.Drawing.Size(320, 120);
            this.MinimumSize = new System.Drawing.Size(320, 120);
            this.Name = "IBSplashDialogSmall";
            this.UseWaitCursor = true;
            this.ResumeLayout(false);

        }

        public IBSplashDialogSmall()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Left empty and without a base call, so the base class's localized title is not applied.
        /// </summary>
        public override void InitLanguage()
        {
        }

    }
}
