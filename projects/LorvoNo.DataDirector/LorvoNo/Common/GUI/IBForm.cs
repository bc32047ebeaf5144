using System;
using System.ComponentModel;
using System.Diagnostics;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace LorvoNo.Common.GUI
{
    [DesignerGenerated()]
    public class IBForm : Office2007Form
    {
        public IBForm()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //IBForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.EnableGlass = false;
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
            this.Name = "IBForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IBForm";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// OnLoad runs after the subclass constructors, so InitLanguage and InitForm overrides can
        /// use controls those constructors made. Texts are set before InitForm so that it can read
        /// them.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.InitLanguage();
            this.InitForm();
        }

        public virtual void InitForm()
        {
        }

        public virtual void InitLanguage()
        {
        }

        /// <summary>
        /// Setting the title turns it to upper case and puts a space after each letter. Each word
        /// gap becomes two non-breaking spaces. For example, "Log in" turns into "L O G
        /// &amp;nbsp;&amp;nbsp;I N ".
        /// </summary>
        public string FormTitle
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                string formTitleText = "";
                foreach (char C in base.Text.ToUpper().ToCharArray())
                {
                    if (C == ' ')
                    {
                        formTitleText += "&nbsp;&nbsp;";
                    }
                    else
                    {
                        formTitleText = formTitleText + Conversions.ToString(C) + " ";
                    }
                }
                // This markup must stay the same as the TitleText that the designer sets in
                // derived dialogs, so a title set later looks the same.
                this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>" + formTitleText + "</b></font></p>";
            }
        }

        public enum EScreenCorner: short
        {
            TopLeft,
            TopRight,
            BottomRight,
            BottomLeft
        }

        /// <summary>
        /// The form is placed on the working area of the screen that holds the mouse, which leaves
        /// out the taskbar. Left and top use ScreenArea.Left and Top, so the form stays on that
        /// screen even when it is not at the desktop origin.
        /// </summary>
        public void MoveToScreenCorner(EScreenCorner ScreenCorner)
        {
            // Manual must be set, or the form would be moved again by the start position when it
            // is first shown.
            this.StartPosition = FormStartPosition.Manual;
            Rectangle ScreenArea = Screen.GetWorkingArea(Control.MousePosition);

            switch(ScreenCorner)
            {
                case EScreenCorner.TopLeft:
                    this.Location = new Point(ScreenArea.Left, ScreenArea.Top); // Top left
                    break;
                case EScreenCorner.TopRight:
                    this.Location = new Point(ScreenArea.Right - this.Width, ScreenArea.Top); // Top right
                    break;
                case EScreenCorner.BottomRight:
                    this.Location = new Point(ScreenArea.Right - this.Width, ScreenArea.Bottom - this.Height); // Bottom right
                    break;
                case EScreenCorner.BottomLeft:
                    this.Location = new Point(ScreenArea.Left, ScreenArea.Bottom - this.Height); // Bottom left
                    break;
            }
        }

        /// <summary>
        /// Returns the horizontal and vertical DPI of this form, rounded to whole numbers. For
        /// example, 96.0 gives 96. The graphics object is disposed right after it is read.
        /// </summary>
        public Size GetDPI()
        {
            using (Graphics graphics = this.CreateGraphics())
            {
                return new Size(Convert.ToInt32(Math.Round(graphics.DpiX)), Convert.ToInt32(Math.Round(graphics.DpiY)));
            }
        }

    }
}
