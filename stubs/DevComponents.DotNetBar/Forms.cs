// Stand-in for DevComponents DotNetBar (commercial, not served by any registry): the form base, the
// style manager and the message boxes the DataDirector screens use. Each is a plain Windows Forms
// piece that keeps the values it is given; no themes are drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A form with a title text (markup) shown in place of the plain caption; here the caption
    /// stays the form's Text and TitleText is kept.
    /// </summary>
    public class Office2007Form : Form
    {
        public string TitleText { get; set; }

        public bool EnableGlass { get; set; }
    }

    /// <summary>
    /// Chooses the colour theme of the application's controls; the stand-in keeps the choice.
    /// </summary>
    public class StyleManager : Component
    {
        public StyleManager()
        {
        }

        public StyleManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public eStyle ManagerStyle { get; set; }

        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>
    /// Message boxes; shown as standard Windows Forms message boxes.
    /// </summary>
    public static class MessageBoxEx
    {
        public static bool ButtonsDividerVisible { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class TaskDialogInfo
    {
        public string Title { get; set; }

        public string Header { get; set; }

        public string Text { get; set; }

        public eTaskDialogIcon TaskDialogIcon { get; set; }

        public eTaskDialogButton DialogButtons { get; set; }
    }

    /// <summary>
    /// A question with a header and a text; shown as a standard message box.
    /// </summary>
    public static class TaskDialog
    {
        public static eTaskDialogResult Show(TaskDialogInfo info)
        {
            MessageBoxButtons buttons = (info.DialogButtons & eTaskDialogButton.No) != 0 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = info.TaskDialogIcon == eTaskDialogIcon.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.None;
            string text = string.IsNullOrEmpty(info.Header) ? info.Text : info.Header + "\n\n" + info.Text;
            switch (MessageBox.Show(text, info.Title, buttons, icon))
            {
                case DialogResult.Yes:
                case DialogResult.OK:
                    return eTaskDialogResult.Yes;
                case DialogResult.No:
                    return eTaskDialogResult.No;
                default:
                    return eTaskDialogResult.None;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>
    /// Canvas and base colour of a metro colour table.
    /// </summary>
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; private set; }

        public Color BaseColor { get; private set; }
    }
}
