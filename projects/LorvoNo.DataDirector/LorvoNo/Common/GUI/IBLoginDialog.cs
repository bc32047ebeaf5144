/*
 * Login dialog built on the title-bar dialog base, with user name and masked password boxes, an
 * information label and OK and Cancel buttons. The base constructor runs first and creates
 * LabelXDialogTitle, which InitializeComponent here then restyles, so that order is required. OK
 * or Cancel, clicked or reached by Enter or Escape through AcceptButton and CancelButton, sets
 * DialogResult and closes the form. The caller then reads UserName and Password, which pass
 * straight through to the text boxes. InitLanguage replaces the designer's English captions with
 * IBLang strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LorvoNo.Common.GUI
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class IBLoginDialog: IBDialog
    {
        /// <summary>
        /// Disposes this class's own components container, then lets the base dispose its container
        /// and the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual LabelX LabelXUserName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _LabelXUserName;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelXUserName = value;
            }
        }

        internal virtual TextBoxX TextBoxXUserName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _TextBoxXUserName;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxXUserName = value;
            }
        }

        internal virtual LabelX LabelXPassword
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _LabelXPassword;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelXPassword = value;
            }
        }

        internal virtual TextBoxX TextBoxXPassword
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _TextBoxXPassword;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxXPassword = value;
            }
        }

        internal virtual ButtonX ButtonXOK
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _ButtonXOK;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Uses the same unhook-then-hook pattern as the base title label, here binding
                // Click to ButtonXOK_Click.
                EventHandler _e_click = new EventHandler(this.ButtonXOK_Click);
                if (_ButtonXOK != null)
                {
                    _ButtonXOK.Click -= _e_click;
                }

                _ButtonXOK = value;
                if (_ButtonXOK != null)
                {
                    _ButtonXOK.Click += _e_click;
                }
            }
        }

        internal virtual ButtonX ButtonXCancel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _ButtonXCancel;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler _e_click = new EventHandler(this.ButtonXCancel_Click);
                if (_ButtonXCancel != null)
                {
                    _ButtonXCancel.Click -= _e_click;
                }

                _ButtonXCancel = value;
                if (_ButtonXCancel != null)
                {
                    _ButtonXCancel.Click += _e_click;
                }
            }
        }

        internal virtual LabelX LabelXLoginInfo
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _LabelXLoginInfo;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelXLoginInfo = value;
            }
        }
        
        /// <summary>
        /// Applies localized captions to the window title, both field labels and both buttons. The
        /// information label and TitleText keep whatever text they already have.
        /// </summary>
        public override void InitLanguage()
        {
            this.FormTitle = IBLang.IBLoginDialogTitle;
            this.LabelXUserName.Text = IBLang.LabelXUserName;
            this.LabelXPassword.Text = IBLang.LabelXPassword;
            this.ButtonXCancel.Text = IBLang.ButtonTextCancel;
            this.ButtonXOK.Text = IBLang.ButtonTextOK;
        }
        
        /// <summary>
        /// UserName and Password read the live text box contents, so after the dialog closes they
        /// return whatever was typed; setting them before showing fills in the fields.
        /// </summary>
        public string UserName
        {
            get { return this.TextBoxXUserName.Text; }
            set { this.TextBoxXUserName.Text = value; }
        }
        public string Password
        {
            get { return this.TextBoxXPassword.Text; }
            set { this.TextBoxXPassword.Text = value; }
        }
        /// <summary>
        /// Shown in the word-wrapped label above the buttons, aligned right and bottom, so short
        /// messages sit just above OK and Cancel.
        /// </summary>
        public string LoginInfo
        {
            get { return this.LabelXLoginInfo.Text; }
            set { this.LabelXLoginInfo.Text = value; }
        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each control is moved to index 0 in turn, so the last one moved ends up frontmost. From
        /// front to back the order is LabelXLoginInfo, ButtonXCancel, ButtonXOK, LabelXPassword,
        /// TextBoxXPassword, LabelXUserName, TextBoxXUserName, with LabelXDialogTitle behind the
        /// other seven. Tab order puts the user name box (1) and password box (2) first, then
        /// Cancel (4) before OK (5).
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBLoginDialog));
            this.LabelXUserName = new DevComponents.DotNetBar.LabelX();
            this.TextBoxXUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelXPassword = new DevComponents.DotNetBar.LabelX();
            this.TextBoxXPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ButtonXOK = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.LabelXLoginInfo = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            //
            //LabelXDialogTitle
            //
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LabelXDialogTitle.BackgroundStyle.BackgroundImage")));
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TiledVH;
            this.LabelXDialogTitle.BackgroundStyle.Class = "";
            this.LabelXDialogTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            //LabelXUserName
            //
            this.LabelXUserName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelXUserName.BackgroundStyle.Class = "";
            this.LabelXUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXUserName.Location = new System.Drawing.Point(34, 98);
            this.LabelXUserName.Margin = new System.Windows.Forms.Padding(25, 15, 3, 10);
            this.LabelXUserName.Name = "LabelXUserName";
            this.LabelXUserName.Size = new System.Drawing.Size(120, 21);
            this.LabelXUserName.TabIndex = 1;
            this.LabelXUserName.Text = "User name:";
            this.LabelXUserName.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            //TextBoxXUserName
            //
            // 
            // 
            // 
            this.TextBoxXUserName.Border.Class = "TextBoxBorder";
            this.TextBoxXUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxXUserName.Location = new System.Drawing.Point(160, 98);
            this.TextBoxXUserName.Margin = new System.Windows.Forms.Padding(3, 15, 25, 10);
            this.TextBoxXUserName.Name = "TextBoxXUserName";
            this.TextBoxXUserName.Size = new System.Drawing.Size(200, 21);
            this.TextBoxXUserName.TabIndex = 1;
            //
            //LabelXPassword
            //
            this.LabelXPassword.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelXPassword.BackgroundStyle.Class = "";
            this.LabelXPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXPassword.Location = new System.Drawing.Point(34, 129);
            this.LabelXPassword.Margin = new System.Windows.Forms.Padding(25, 0, 3, 10);
            this.LabelXPassword.Name = "LabelXPassword";
            this.LabelXPassword.Size = new System.Drawing.Size(120, 21);
            this.LabelXPassword.TabIndex = 2;
            this.LabelXPassword.Text = "Password:";
            this.LabelXPassword.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            //TextBoxXPassword
            //
            // 
            // 
            // 
            this.TextBoxXPassword.Border.Class = "TextBoxBorder";
            this.TextBoxXPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxXPassword.Location = new System.Drawing.Point(160, 129);
            this.TextBoxXPassword.Margin = new System.Windows.Forms.Padding(3, 0, 25, 10);
            this.TextBoxXPassword.Name = "TextBoxXPassword";
            this.TextBoxXPassword.Size = new System.Drawing.Size(200, 21);
            this.TextBoxXPassword.TabIndex = 2;
            this.TextBoxXPassword.UseSystemPasswordChar = true;
            //
            //ButtonXOK
            //
            this.ButtonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXOK.Location = new System.Drawing.Point(307, 220);
            this.ButtonXOK.Name = "ButtonXOK";
            this.ButtonXOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXOK.TabIndex = 5;
            this.ButtonXOK.Text = "&OK";
            //
            //ButtonXCancel
            //
            this.ButtonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonXCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonXCancel.Location = new System.Drawing.Point(226, 220);
            this.ButtonXCancel.Name = "ButtonXCancel";
            this.ButtonXCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXCancel.TabIndex = 4;
            this.ButtonXCancel.Text = "&Cancel";
            //
            //LabelXLoginInfo
            //
            this.LabelXLoginInfo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelXLoginInfo.BackgroundStyle.Class = "";
            this.LabelXLoginInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXLoginInfo.Location = new System.Drawing.Point(12, 163);
            this.LabelXLoginInfo.Name = "LabelXLoginInfo";
            this.LabelXLoginInfo.Size = new System.Drawing.Size(370, 51);
            this.LabelXLoginInfo.TabIndex = 3;
            this.LabelXLoginInfo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.LabelXLoginInfo.TextLineAlignment = System.Drawing.StringAlignment.Far;
            this.LabelXLoginInfo.WordWrap = true;
            //
            //IBLoginDialog
            //
            this.AcceptButton = this.ButtonXOK;
            this.CancelButton = this.ButtonXCancel;
            this.ClientSize = new System.Drawing.Size(394, 255);
            this.Controls.Add(this.LabelXLoginInfo);
            this.Controls.Add(this.ButtonXCancel);
            this.Controls.Add(this.ButtonXOK);
            this.Controls.Add(this.LabelXPassword);
            this.Controls.Add(this.TextBoxXPassword);
            this.Controls.Add(this.LabelXUserName);
            this.Controls.Add(this.TextBoxXUserName);
            this.FormTitle = "Login";
            this.Name = "IBLoginDialog";
            this.Text = "Login";
            this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>L O G I N </b></font></" +
                "p>";
            this.Controls.SetChildIndex(this.LabelXDialogTitle, 0);
            this.Controls.SetChildIndex(this.TextBoxXUserName, 0);
            this.Controls.SetChildIndex(this.LabelXUserName, 0);
            this.Controls.SetChildIndex(this.TextBoxXPassword, 0);
            this.Controls.SetChildIndex(this.LabelXPassword, 0);
            this.Controls.SetChildIndex(this.ButtonXOK, 0);
            this.Controls.SetChildIndex(this.ButtonXCancel, 0);
            this.Controls.SetChildIndex(this.LabelXLoginInfo, 0);
            this.ResumeLayout(false);

        }

        #region Private Members
        /// <summary>
        /// Backing fields for the control properties; assigning the button properties, not these
        /// fields, is what wires their Click handlers.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelXUserName")]
        private LabelX _LabelXUserName;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxXUserName")]
        private TextBoxX _TextBoxXUserName;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelXPassword")]
        private LabelX _LabelXPassword;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxXPassword")]
        private TextBoxX _TextBoxXPassword;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ButtonXOK")]
        private ButtonX _ButtonXOK;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ButtonXCancel")]
        private ButtonX _ButtonXCancel;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelXLoginInfo")]
        private LabelX _LabelXLoginInfo;
        #endregion

        #region Form events
        public IBLoginDialog()
            : base()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// The button's own DialogResult property is also Cancel, so the result is the same
        /// whichever path closes the form.
        /// </summary>
        private void ButtonXCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Sets OK here because the OK button has no DialogResult of its own; Enter reaches this
        /// handler through AcceptButton.
        /// </summary>
        private void ButtonXOK_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
