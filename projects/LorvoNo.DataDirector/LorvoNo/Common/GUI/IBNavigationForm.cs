using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.Common.GUI
{
    /// <summary>
    /// Form with a navigation side bar on the left, a splitter that folds it away, and the main
    /// panel collection filling the rest. A panel collection handed to AddPanelCollection becomes a
    /// page of the main collection, and each of its panels gets a button in the side bar (kept in
    /// the panel's Tag) that shows that panel.
    /// </summary>
    [DesignerGenerated()]
    public class IBNavigationForm : IBForm
    {
        private SideBar _SideBarNav;
        private ExpandableSplitter _ExpandableSplitterNav;
        private IBNavigationPanelCollection _IbNavigationPanelCollectionMain;

        public IBNavigationForm() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public virtual SideBar SideBarNav
        {
            get { return _SideBarNav; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _SideBarNav = value; }
        }

        public virtual ExpandableSplitter ExpandableSplitterNav
        {
            get { return _ExpandableSplitterNav; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ExpandableSplitterNav = value; }
        }

        public virtual IBNavigationPanelCollection IbNavigationPanelCollectionMain
        {
            get { return _IbNavigationPanelCollectionMain; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _IbNavigationPanelCollectionMain = value; }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SideBarNav = new SideBar();
            this.ExpandableSplitterNav = new ExpandableSplitter();
            this.IbNavigationPanelCollectionMain = new IBNavigationPanelCollection();
            this.SuspendLayout();
            //
            //SideBarNav
            //
            this.SideBarNav.Dock = DockStyle.Left;
            this.SideBarNav.Name = "SideBarNav";
            this.SideBarNav.Size = new Size(200, 573);
            this.SideBarNav.TabIndex = 0;
            //
            //ExpandableSplitterNav
            //
            this.ExpandableSplitterNav.Dock = DockStyle.Left;
            this.ExpandableSplitterNav.ExpandableControl = this.SideBarNav;
            this.ExpandableSplitterNav.Name = "ExpandableSplitterNav";
            this.ExpandableSplitterNav.Size = new Size(6, 573);
            this.ExpandableSplitterNav.TabIndex = 1;
            this.ExpandableSplitterNav.TabStop = false;
            //
            //IbNavigationPanelCollectionMain
            //
            this.IbNavigationPanelCollectionMain.Dock = DockStyle.Fill;
            this.IbNavigationPanelCollectionMain.Name = "IbNavigationPanelCollectionMain";
            this.IbNavigationPanelCollectionMain.TabIndex = 2;
            //
            //IBNavigationForm
            //
            this.Controls.Add(this.IbNavigationPanelCollectionMain);
            this.Controls.Add(this.ExpandableSplitterNav);
            this.Controls.Add(this.SideBarNav);
            this.Name = "IBNavigationForm";
            this.Text = "IBNavigationForm";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds the collection as a page of the main collection and shows it, then adds a side bar
        /// button for each of its panels, in their order. The main collection may replace the
        /// collection while adding it (PanelAdded), so the one in use is handed back.
        /// </summary>
        public void AddPanelCollection(ref IBNavigationPanelCollection PanelCollection)
        {
            IBNavigationPanel page = PanelCollection;
            this.IbNavigationPanelCollectionMain.AddPanel(ref page);
            this.IbNavigationPanelCollectionMain.SetActivePanel(ref page, true);
            PanelCollection = (IBNavigationPanelCollection)page;

            IBNavigationPanelCollection collection = PanelCollection;
            foreach (IBNavigationPanel panel in collection.Panels)
            {
                IBNavigationPanel target = panel;
                ButtonItem button = new ButtonItem();
                button.ButtonStyle = eButtonStyle.ImageAndText;
                button.Image = panel.PanelImage;
                button.ImageFixedSize = new Size(24, 24);
                button.Text = " " + panel.PanelTitle.Trim();
                button.Click += (sender, e) => collection.SetActivePanel(ref target);
                panel.Tag = button;
                this.SideBarNav.Panels.Add(button);
            }
            // The button of the panel on show is checked.
            collection.ActivePanelChanged += NavigationPanelCollection_ActivePanelChanged;
        }

        private void NavigationPanelCollection_ActivePanelChanged(ref IBNavigationPanelCollection PanelCollection, ref IBNavigationPanel ActivePanel)
        {
            foreach (IBNavigationPanel panel in PanelCollection.Panels)
            {
                ButtonItem button = panel.Tag as ButtonItem;
                if (button != null)
                {
                    button.Checked = ReferenceEquals(panel, ActivePanel);
                }
            }
        }
    }
}
