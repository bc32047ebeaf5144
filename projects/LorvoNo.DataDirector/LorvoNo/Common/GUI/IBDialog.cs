/*
 * Base dialog form of fixed size, 400 by 280 and centred on its parent, with a word-wrapped title
 * label across the top; dragging either the form's client area or that label moves the window. The
 * constructor hooks the form's own mouse events to three drag handlers. Assigning the title label
 * through its property hooks the same handlers to the label, so both surfaces share FormDragging
 * and FormPointClicked. A press records the grab point, each move while dragging repositions the
 * window, and a release ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LorvoNo.Common.GUI
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class IBDialog: IBForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelXDialogTitle = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            //
            //LabelXDialogTitle
            //
            this.LabelXDialogTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                        System.Windows.Forms.AnchorStyles.Right));
            this.LabelXDialogTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImage = global::LorvoNo.Common.GUI.My.Resources.Resources.IBBrick;
            this.LabelXDialogTitle.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TiledVH;
            this.LabelXDialogTitle.BackgroundStyle.Class = "";
            this.LabelXDialogTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXDialogTitle.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.LabelXDialogTitle.Location = new System.Drawing.Point(12, 12);
            this.LabelXDialogTitle.Name = "LabelXDialogTitle";
            this.LabelXDialogTitle.PaddingLeft = 80;
            this.LabelXDialogTitle.PaddingRight = 25;
            this.LabelXDialogTitle.Size = new System.Drawing.Size(370, 68);
            this.LabelXDialogTitle.TabIndex = 0;
            this.LabelXDialogTitle.Text = "IBDialog";
            this.LabelXDialogTitle.TextAlignment = System.Drawing.StringAlignment.Far;
            this.LabelXDialogTitle.WordWrap = true;
            //
            //IBDialog
            //
            this.BackgroundImage = global::LorvoNo.Common.GUI.My.Resources.Resources.IBBridge;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(394, 255);
            this.Controls.Add(this.LabelXDialogTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.FormTitle = "IBDialog";
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 280);
            this.MinimumSize = new System.Drawing.Size(400, 280);
            this.Name = "IBDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IBDialog";
            this.TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>I B D I A L O G </b" +
                "></font></p>";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The setter unhooks the drag handlers from the outgoing label before hooking them to the
        /// new one, so a replaced label keeps no handlers and reassigning the same label does not
        /// attach them twice. Removal works with freshly created delegates because delegates with
        /// the same target and method compare equal.
        /// </summary>
        public virtual LabelX LabelXDialogTitle
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _LabelXDialogTitle;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler _e_up = new MouseEventHandler(this.IBDialog_MouseUp);
                MouseEventHandler _e_move = new MouseEventHandler(this.IBDialog_MouseMove);
                MouseEventHandler _e_down = new MouseEventHandler(this.IBDialog_MouseDown);
                if (_LabelXDialogTitle != null)
                {
                    _LabelXDialogTitle.MouseUp -= _e_up;
                    _LabelXDialogTitle.MouseMove -= _e_move;
                    _LabelXDialogTitle.MouseDown -= _e_down;
                }

                _LabelXDialogTitle = value;
                if (_LabelXDialogTitle != null)
                {
                    _LabelXDialogTitle.MouseUp += _e_up;
                    _LabelXDialogTitle.MouseMove += _e_move;
                    _LabelXDialogTitle.MouseDown += _e_down;
                }
            }
        }
        /// <summary>
        /// Reads and writes only the label text; FormTitle, TitleText and the window Text are set
        /// separately.
        /// </summary>
        public string DialogTitle
        {
            get { return LabelXDialogTitle.Text; }
            set { LabelXDialogTitle.Text = value; }
        }
        
        #region Private Members
        private System.ComponentModel.IContainer components;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelXDialogTitle")]
        private LabelX _LabelXDialogTitle;
        #endregion

        #region Form drag events

        bool FormDragging;
        Point FormPointClicked;

        /// <summary>
        /// Form handlers are attached before InitializeComponent, which assigns LabelXDialogTitle
        /// and so runs the property setter that attaches the label's handlers.
        /// </summary>
        public IBDialog()
            : base()
        {
            this.MouseDown += new MouseEventHandler(this.IBDialog_MouseDown);
            this.MouseMove += new MouseEventHandler(this.IBDialog_MouseMove);
            this.MouseUp += new MouseEventHandler(this.IBDialog_MouseUp);
            FormDragging = false;
            FormPointClicked = new Point();
            // This call is required by the designer.
            InitializeComponent();
        }
        
        
        #region Form drag event handling

        private void IBDialog_MouseDown(System.Object sender, MouseEventArgs e)
        {
            // Starts a drag at the point clicked, which MouseMove keeps under the cursor.
            FormDragging = true;
            // The point is in the coordinates of whichever control raised the event, the form or
            // the title label.
            FormPointClicked = new Point(e.X, e.Y);
        }

        private void IBDialog_MouseMove(System.Object sender, MouseEventArgs e)
        {
            if (FormDragging)
            {
                Point FormPointMovedTo = this.PointToScreen(new Point(e.X, e.Y));

                // Location is the outer window corner, so the grab point is subtracted together
                // with the border and caption heights. For example, a grab at (50, 20), the cursor
                // at screen (300, 200), border 1 and caption 23 give a location of (250, 156).
                FormPointMovedTo.Offset(FormPointClicked.X * -1, (FormPointClicked.Y + SystemInformation.BorderSize.Height + SystemInformation.CaptionHeight) * -1);

                this.Location = FormPointMovedTo;
            }

        }

        private void IBDialog_MouseUp(System.Object sender, MouseEventArgs e)
        {
            // Clearing the flag makes later moves do nothing until the next press.
            FormDragging = false;
        }
        
        #endregion
        #endregion
    }
}
