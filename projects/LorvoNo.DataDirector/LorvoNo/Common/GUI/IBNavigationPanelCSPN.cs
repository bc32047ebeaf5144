/*
 * Lays out a navigation panel of four ButtonX controls. The constructor runs the base constructor
 * and then InitializeComponent. That method assigns each button through its property, gives all
 * four the same colour table, style and 75 by 23 size through InitializeButton, and adds them to
 * Controls while layout is suspended. They are added in the order Next, Previous, Cancel, Save,
 * which sets their z-order. No position is set here.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.Common.GUI
{
    /// <summary>
    /// Navigation panel with the four buttons of a dialog page: Cancel, Save, Previous and Next.
    /// The buttons are virtual, so a derived page attaches its handlers in its overrides (they run
    /// when InitializeComponent assigns the buttons) and places them in its own designer code.
    /// </summary>
    [DesignerGenerated()]
    public class IBNavigationPanelCSPN : IBNavigationPanel
    {
        private ButtonX _ButtonXCancel;
        private ButtonX _ButtonXSave;
        private ButtonX _ButtonXPrevious;
        private ButtonX _ButtonXNext;

        public IBNavigationPanelCSPN() : base()
        {
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        public virtual ButtonX ButtonXCancel
        {
            get { return _ButtonXCancel; }
            // The setter locks the panel instance while assigning, so concurrent setters on one
            // panel run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ButtonXCancel = value; }
        }

        public virtual ButtonX ButtonXSave
        {
            get { return _ButtonXSave; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ButtonXSave = value; }
        }

        public virtual ButtonX ButtonXPrevious
        {
            get { return _ButtonXPrevious; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ButtonXPrevious = value; }
        }

        public virtual ButtonX ButtonXNext
        {
            get { return _ButtonXNext; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ButtonXNext = value; }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ButtonXCancel = new ButtonX();
            this.ButtonXSave = new ButtonX();
            this.ButtonXPrevious = new ButtonX();
            this.ButtonXNext = new ButtonX();
            this.SuspendLayout();
            InitializeButton(this.ButtonXCancel, "ButtonXCancel", "&Cancel");
            InitializeButton(this.ButtonXSave, "ButtonXSave", "&Save");
            InitializeButton(this.ButtonXPrevious, "ButtonXPrevious", "< &Previous");
            InitializeButton(this.ButtonXNext, "ButtonXNext", "&Next >");
            //
            //IBNavigationPanelCSPN
            //
            this.Controls.Add(this.ButtonXNext);
            this.Controls.Add(this.ButtonXPrevious);
            this.Controls.Add(this.ButtonXCancel);
            this.Controls.Add(this.ButtonXSave);
            this.Name = "IBNavigationPanelCSPN";
            this.ResumeLayout(false);
        }

        private static void InitializeButton(ButtonX button, string name, string text)
        {
            button.AccessibleRole = AccessibleRole.PushButton;
            button.ColorTable = eButtonColor.OrangeWithBackground;
            button.Name = name;
            button.Size = new System.Drawing.Size(75, 23);
            button.Style = eDotNetBarStyle.StyleManagerControlled;
            // An ampersand in the text underlines the following letter as its Alt shortcut, e.g.
            // "&Next >" answers Alt+N.
            button.Text = text;
        }
    }
}
