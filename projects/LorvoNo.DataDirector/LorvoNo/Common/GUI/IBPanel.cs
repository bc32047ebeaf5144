using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.Common.GUI
{
    /// <summary>
    /// Base of the panels placed in the LorvoNo forms: a user control in the forms' font (Tahoma
    /// 8.25), laid out in pixels like IBForm.
    /// </summary>
    [DesignerGenerated()]
    public class IBPanel : UserControl
    {
        public IBPanel()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //IBPanel
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "IBPanel";
            this.Size = new Size(414, 325);
            this.ResumeLayout(false);
        }
    }
}
