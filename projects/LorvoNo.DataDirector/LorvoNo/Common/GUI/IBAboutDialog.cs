using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.Common.GUI
{
    /// <summary>
    /// About dialog on top of IBDialog: the running program's title, version, description and
    /// copyright, and an OK button. Callers set DialogTitle and show it modally.
    /// </summary>
    [DesignerGenerated()]
    public class IBAboutDialog : IBDialog
    {
        private System.ComponentModel.IContainer components;
        private LabelX _LabelXAboutInfo;
        private ButtonX _ButtonXOK;

        public IBAboutDialog() : base()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual LabelX LabelXAboutInfo
        {
            get { return _LabelXAboutInfo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LabelXAboutInfo = value; }
        }

        internal virtual ButtonX ButtonXOK
        {
            get { return _ButtonXOK; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate to the same method on this instance compares equal, so -= removes
                // the handler from the old button before the new button is hooked up.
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.LabelXAboutInfo = new LabelX();
            this.ButtonXOK = new ButtonX();
            this.SuspendLayout();
            //
            //LabelXAboutInfo
            //
            this.LabelXAboutInfo.BackColor = Color.Transparent;
            this.LabelXAboutInfo.Location = new Point(34, 92);
            this.LabelXAboutInfo.Name = "LabelXAboutInfo";
            this.LabelXAboutInfo.Size = new Size(326, 122);
            this.LabelXAboutInfo.TabIndex = 1;
            this.LabelXAboutInfo.TextAlignment = StringAlignment.Far;
            this.LabelXAboutInfo.TextLineAlignment = StringAlignment.Near;
            this.LabelXAboutInfo.WordWrap = true;
            //
            //ButtonXOK
            //
            this.ButtonXOK.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonXOK.ColorTable = eButtonColor.OrangeWithBackground;
            this.ButtonXOK.Location = new Point(307, 220);
            this.ButtonXOK.Name = "ButtonXOK";
            this.ButtonXOK.Size = new Size(75, 23);
            this.ButtonXOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXOK.TabIndex = 2;
            this.ButtonXOK.Text = "&OK";
            //
            //IBAboutDialog
            //
            this.AcceptButton = this.ButtonXOK;
            this.CancelButton = this.ButtonXOK;
            this.ClientSize = new Size(394, 255);
            this.Controls.Add(this.LabelXAboutInfo);
            this.Controls.Add(this.ButtonXOK);
            this.FormTitle = "About";
            this.Name = "IBAboutDialog";
            this.Text = "About";
            this.Controls.SetChildIndex(this.LabelXDialogTitle, 0);
            this.Controls.SetChildIndex(this.LabelXAboutInfo, 0);
            this.Controls.SetChildIndex(this.ButtonXOK, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the texts from the program that is running (its entry assembly), so every
        /// LorvoNo program shows its own.
        /// </summary>
        public override void InitLanguage()
        {
            this.ButtonXOK.Text = IBLang.ButtonTextOK;
            // GetEntryAssembly can return null; the dialog's own assembly is used in that case.
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            AssemblyName name = program.GetName();
            this.LabelXAboutInfo.Text = string.Format("{0}" + Environment.NewLine + "Version {1}" + Environment.NewLine + Environment.NewLine + "{2}" + Environment.NewLine + "{3}",
                GetAttribute<AssemblyTitleAttribute>(program, a => a.Title) ?? name.Name,
                name.Version,
                GetAttribute<AssemblyDescriptionAttribute>(program, a => a.Description),
                GetAttribute<AssemblyCopyrightAttribute>(program, a => a.Copyright));
        }

        private static string GetAttribute<T>(Assembly program, Func<T, string> value) where T : Attribute
        {
            T attribute = (T)Attribute.GetCustomAttribute(program, typeof(T));
            // Gives null when the assembly has no attribute of type T, so the selector never
            // receives null.
            return attribute == null ? null : value(attribute);
        }

        private void ButtonXOK_Click(System.Object sender, System.EventArgs e)
        {
            // Setting DialogResult gives ShowDialog its OK result; Close also shuts the form when
            // it is shown non-modally.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
