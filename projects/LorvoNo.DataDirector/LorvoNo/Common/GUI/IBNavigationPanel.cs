/*
 * Shows a title label and an image side by side and carries a status value with a status text,
 * which other code changes only through SetPanelStatus so that PanelStatusChanged fires with the
 * new pair. It also holds a link back to the IBNavigationPanelCollection it belongs to, a
 * description and a help id. It offers four overridable hooks, RefreshPanel, CheckPanel,
 * ProcessPanel and LeavePanel, whose base versions do nothing or return true. PanelTitle and
 * PanelImage read and write straight through the two child controls created in
 * InitializeComponent, so they work only after the constructor has run it.
 */
using System;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace LorvoNo.Common.GUI
{
    [DesignerGenerated()]
    public class IBNavigationPanel : IBPanel
    {

        internal System.ComponentModel.IContainer components;

        [AccessedThroughProperty("ReflectionImagePanelImage")]
        private ReflectionImage _ReflectionImagePanelImage;
        public virtual ReflectionImage ReflectionImagePanelImage
        {
            get
            {
                return this._ReflectionImagePanelImage;
            }
            // The setter only stores the control; Synchronized locks on the instance while it
            // assigns.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ReflectionImagePanelImage = value;
            }
        }

        [AccessedThroughProperty("ReflectionLabelPanelTitle")]
        private ReflectionLabel _ReflectionLabelPanelTitle;
        public virtual ReflectionLabel ReflectionLabelPanelTitle
        {
            get
            {
                return this._ReflectionLabelPanelTitle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ReflectionLabelPanelTitle = value;
            }
        }

        /// <summary>
        /// Stored as short with explicit numbers. This class only stores the value and gives no
        /// member any meaning of its own.
        /// </summary>
        public enum EPanelStatus : short
        {
            PanelClean = 0,
            PanelDirty = 1,
            PanelInvalid = 2,
            PanelWarning = 3,
            PanelSuccess = 4,
            PanelFailure = 5,
        }
        /// <summary>
        /// Read-only from outside. Only SetPanelStatus changes it, and it also raises the event, so
        /// the stored status always matches what listeners were last told.
        /// </summary>
        private EPanelStatus _PanelStatus;
        public EPanelStatus PanelStatus
        {
            get
            {
                return this._PanelStatus;
            }
        }

        private string _PanelStatusText;
        public string PanelStatusText
        {
            get
            {
                return this._PanelStatusText;
            }
        }

        /// <summary>
        /// Handlers get the new status and text but not the panel, so a handler attached to several
        /// panels cannot tell from its arguments which one changed.
        /// </summary>
        public delegate void PanelStatusChangedEventHandler(EPanelStatus PanelStatus, string PanelStatusText);
        private PanelStatusChangedEventHandler PanelStatusChangedEvent;
        public event PanelStatusChangedEventHandler PanelStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PanelStatusChangedEvent = (PanelStatusChangedEventHandler)Delegate.Combine(this.PanelStatusChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PanelStatusChangedEvent = (PanelStatusChangedEventHandler)Delegate.Remove(this.PanelStatusChangedEvent, value);
            }
        }

        /// <summary>
        /// Stores both values first, so a handler that reads PanelStatus already sees the new one.
        /// The event fires on every call, even when nothing changed: calling twice with
        /// PanelWarning and "x" notifies twice. A null text is stored as given.
        /// </summary>
        public void SetPanelStatus(EPanelStatus PanelStatus, string PanelStatusText)
        {
            _PanelStatus = PanelStatus;
            _PanelStatusText = PanelStatusText;
            if (PanelStatusChangedEvent != null)
            {
                PanelStatusChangedEvent(PanelStatus, PanelStatusText);
            }
        }

        /// <summary>
        /// Null from the constructor until IBNavigationPanelCollection.AddPanel sets it to the
        /// collection that registered this panel.
        /// </summary>
        private IBNavigationPanelCollection _PanelCollection;
        public IBNavigationPanelCollection PanelCollection
        {
            get
            {
                return this._PanelCollection;
            }
            set
            {
                this._PanelCollection = value;
            }
        }

        /// <summary>
        /// Has no backing field; the title lives only in the label's Text.
        /// </summary>
        public string PanelTitle
        {
            get
            {
                return this.ReflectionLabelPanelTitle.Text;
            }
            set
            {
                this.ReflectionLabelPanelTitle.Text = value;
            }
        }
        /// <summary>
        /// Like PanelTitle, this reads and writes the image control directly.
        /// </summary>
        public System.Drawing.Image PanelImage
        {
            get
            {
                return this.ReflectionImagePanelImage.Image;
            }
            set
            {
                this.ReflectionImagePanelImage.Image = value;
            }
        }
        private string _PanelDescription;
        public string PanelDescription
        {
            get
            {
                return this._PanelDescription;
            }
            set
            {
                this._PanelDescription = value;
            }
        }
        private int _PanelHelpId;
        public int PanelHelpId
        {
            get
            {
                return this._PanelHelpId;
            }
            set
            {
                this._PanelHelpId = value;
            }
        }

        /// <summary>
        /// Sets the fields directly and does not call SetPanelStatus, so no event fires for the
        /// starting status PanelClean with empty text. They are set before InitializeComponent
        /// builds the child controls.
        /// </summary>
        public IBNavigationPanel() : base()
        {
            this._PanelStatus = EPanelStatus.PanelClean;
            this._PanelStatusText = string.Empty;
            this._PanelCollection = null;
            this._PanelDescription = string.Empty;
            this._PanelHelpId = 0;
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ReflectionImagePanelImage = new ReflectionImage();
            this.ReflectionLabelPanelTitle = new ReflectionLabel();
            this.SuspendLayout();
			//
			//ReflectionImagePanelImage
			//
            this.ReflectionImagePanelImage.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.ReflectionImagePanelImage.BackgroundStyle.Class = "";
            this.ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImagePanelImage.Location = new System.Drawing.Point(417, 3);
            this.ReflectionImagePanelImage.Name = "ReflectionImagePanelImage";
            this.ReflectionImagePanelImage.ReflectionEnabled = false;
            this.ReflectionImagePanelImage.Size = new System.Drawing.Size(80, 80);
            this.ReflectionImagePanelImage.TabIndex = 0;
			//
			//ReflectionLabelPanelTitle
			//
            this.ReflectionLabelPanelTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
            this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionLabelPanelTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReflectionLabelPanelTitle.Location = new System.Drawing.Point(3, 3);
            this.ReflectionLabelPanelTitle.Name = "ReflectionLabelPanelTitle";
            this.ReflectionLabelPanelTitle.Size = new System.Drawing.Size(408, 80);
            this.ReflectionLabelPanelTitle.TabIndex = 0;
			//
			//IBNavigationPanel
			//
            this.Controls.Add(this.ReflectionLabelPanelTitle);
            this.Controls.Add(this.ReflectionImagePanelImage);
            this.Name = "IBNavigationPanel";
            this.ResumeLayout(false);
        }

        //Wird aufgerutfen wenn ein Panel aktiviert wird.
        public virtual void RefreshPanel()
        {
        }

        //Wird aufgerufen um den Status zu prüfen.
        public virtual bool CheckPanel()
        {
            // The base check always passes; a subclass overrides it to report whether its input is
            // valid.
            return true;
        }
        
        //Wird beim Weiterklicken aufgerufen, geprüft wird hierbei nicht.
        //Falls hier True zurück kommt, dann wird danach noch das LeavePanel aufgerufen
        public virtual bool ProcessPanel()
        {
            return true;
        }

        //Wird beim Verlassen des Panels aufgerufen.
        //Die Kollektion geht davon aus, dass wenn false zurück kommt, der Aufrufer selbst dieses Panel
        //noch nicht verlassen will bzw muss, bevor das nicht korrigiert wird.
        public virtual bool LeavePanel()
        {
            // In IBNavigationPanelCollection.SetActivePanel a false result stops the switch and
            // this panel stays shown. The base version always lets the panel be left.
            return true;
        }
    }
}
