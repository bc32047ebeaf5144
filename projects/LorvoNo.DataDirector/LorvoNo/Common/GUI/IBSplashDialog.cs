/*
 * Shows a loading dialog with a progress bar and an info label below it, so startup code can
 * report which phase it is in. Callers pass either an ESplashProgress phase or free text to
 * SetSplashProgress. The phase overload looks up localized text and hands it to the text overload,
 * which adds a wait suffix, switches the bar between marquee and standard mode, and repaints it at
 * once. SplashInfo reads and writes the label text directly.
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
	public class IBSplashDialog : IBDialog
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBSplashDialog));
			this.ProgressBarXLoading = new ProgressBarX();
			this.LabelXSplashInfo = new LabelX();
			this.SuspendLayout();
			this.LabelXDialogTitle.BackgroundStyle.BackgroundImage = (System.Drawing.Image)resources.GetObject("LabelXDialogTitle.BackgroundStyle.BackgroundImage");
			this.LabelXDialogTitle.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
			this.LabelXDialogTitle.BackgroundStyle.Class = "";
			this.LabelXDialogTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ProgressBarXLoading.BackgroundStyle.Class = "";
			this.ProgressBarXLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ProgressBarXLoading.Location = new System.Drawing.Point(34, 103);
			this.ProgressBarXLoading.Margin = new System.Windows.Forms.Padding(25, 20, 25, 3);
			this.ProgressBarXLoading.Name = "ProgressBarXLoading";
			this.ProgressBarXLoading.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
			this.ProgressBarXLoading.Size = new System.Drawing.Size(326, 23);
			this.ProgressBarXLoading.TabIndex = 1;
			this.ProgressBarXLoading.Text = "...";
			this.ProgressBarXLoading.TextVisible = true;
			this.LabelXSplashInfo.BackColor = System.Drawing.Color.Transparent;
			this.LabelXSplashInfo.BackgroundStyle.Class = "";
			this.LabelXSplashInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelXSplashInfo.Location = new System.Drawing.Point(34, 132);
			this.LabelXSplashInfo.Name = "LabelXSplashInfo";
			this.LabelXSplashInfo.Size = new System.Drawing.Size(326, 111);
			this.LabelXSplashInfo.TabIndex = 2;
			this.LabelXSplashInfo.TextAlignment = StringAlignment.Far;
			this.LabelXSplashInfo.TextLineAlignment = StringAlignment.Near;
			this.ClientSize = new System.Drawing.Size(394, 255);
			this.Controls.Add(this.LabelXSplashInfo);
			this.Controls.Add(this.ProgressBarXLoading);
			this.FormTitle = "Loading";
			this.Name = "IBSplashDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Loading";
			this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>L O A D I N G </b></font></p>";
			this.Controls.SetChildIndex(this.LabelXDialogTitle, 0);
			this.Controls.SetChildIndex(this.ProgressBarXLoading, 0);
			this.Controls.SetChildIndex(this.LabelXSplashInfo, 0);
            this.ResumeLayout(false);

		}

		[AccessedThroughProperty("ProgressBarXLoading")]
		private ProgressBarX _ProgressBarXLoading;

		/// <summary>
		/// The setter moves the Paint handler from the old bar to the new one, so the assignment in
		/// InitializeComponent wires ProgressBarXLoading_Paint and a replaced bar keeps no handler.
		/// A new delegate for the same method and instance compares equal, so the removal finds it.
		/// </summary>
		public virtual ProgressBarX ProgressBarXLoading {
			get { return _ProgressBarXLoading; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PaintEventHandler value_PaintMethodName = default(PaintEventHandler);
                value_PaintMethodName = new PaintEventHandler(ProgressBarXLoading_Paint);

				if (_ProgressBarXLoading != null) {
					_ProgressBarXLoading.Paint -= value_PaintMethodName;
				}

				_ProgressBarXLoading = value;
				if (_ProgressBarXLoading != null) {
					_ProgressBarXLoading.Paint += value_PaintMethodName;
				}
			}
		}

		[AccessedThroughProperty("LabelXSplashInfo")]
		private LabelX _LabelXSplashInfo;

		public virtual LabelX LabelXSplashInfo {
			get { return _LabelXSplashInfo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LabelXSplashInfo = value; }
		}

		public IBSplashDialog()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Replaces the designer's "Loading" with the localized splash title.
        /// </summary>
        public override void InitLanguage()
        {
            FormTitle = IBLang.IBSplashDialogTitle;
        }

        public string SplashInfo
        {
            get { return LabelXSplashInfo.Text; }
            set { LabelXSplashInfo.Text = value; }
        }

        public enum ESplashProgress : short
        {
            SplashProgressInitApplication,
            SplashProgressCheckLogin,
            SplashProgressCheckRegistration,
            SplashProgressRunApplication,
            SplashProgressExitApplication
        }

        /// <summary>
        /// Each phase maps to its IBLang text and goes through the text overload with both numbers
        /// left at -1, so these phases always show a marquee bar.
        /// </summary>
        public void SetSplashProgress(ESplashProgress SplashProgress)
        {
            switch(SplashProgress)
            {
                case ESplashProgress.SplashProgressCheckLogin:
                    SetSplashProgress(IBLang.SplashProgressCheckLogin);
                    break;
                case ESplashProgress.SplashProgressCheckRegistration:
                    SetSplashProgress(IBLang.SplashProgressCheckRegistration);
                    break;
                case ESplashProgress.SplashProgressExitApplication:
                    SetSplashProgress(IBLang.SplashProgressExitApplication);
                    break;
                case ESplashProgress.SplashProgressInitApplication:
                    SetSplashProgress(IBLang.SplashProgressInitApplication);
                    break;
                case ESplashProgress.SplashProgressRunApplication:
                    SetSplashProgress(IBLang.SplashProgressRunApplication);
                    break;
            }
        }

        public void SetSplashProgress(string ProgressText, int ProgressValue = -1, int ProgressMaxValue = -1)
        {
            var progressBar = this.ProgressBarXLoading;

            progressBar.Text = ProgressText + IBLang.SuffixWait;

            // Marquee mode is used only when both numbers are negative. For example, ("Copying",
            // 3, 10) gives a standard bar at 3 of 10, while ("Copying", 3) sets Value to 3 and
            // keeps the previous Maximum.
            if (ProgressValue < 0 & ProgressMaxValue < 0)
            {
                if (progressBar.ProgressType != eProgressItemType.Marquee)
                {
                    progressBar.ProgressType = eProgressItemType.Marquee;
                }
            }
            else
            {
                if (progressBar.ProgressType != eProgressItemType.Standard)
                {
                    progressBar.ProgressType = eProgressItemType.Standard;
                }

                progressBar.Value = ProgressValue;

                if (ProgressMaxValue > -1)
                {
                    progressBar.Maximum = ProgressMaxValue;
                }
            }

            // Paints the bar immediately, so the new text appears even while the caller keeps the
            // UI thread busy.
            progressBar.Update();
            progressBar = null;
        }

        /// <summary>
        /// Every repaint of the bar invalidates the whole form, so the dialog around the bar is
        /// redrawn with it.
        /// </summary>
        private void ProgressBarXLoading_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.Invalidate();
        }

    }
}
