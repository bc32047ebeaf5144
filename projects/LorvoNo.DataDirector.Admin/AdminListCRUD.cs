using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
    public partial class AdminListCRUD : UserControl
    {
        #region Events

        /// <summary>
        /// Occurs when [selected item changed].
        /// </summary>
        [Description("Occurs when the Selected Item Changes"), Category("Action")]
        public event SelectedItemChangedEventHandler SelectedItemChanged;

        /// <summary>
        /// Delegate CreateClickEventHandler
        /// </summary>
        public delegate void CreateClickEventHandler();
        /// <summary>
        /// Occurs when [create click].
        /// </summary>
        [Description("Occurs when the New Button Clicks"), Category("Action")]
        public event CreateClickEventHandler CreateClick;

        /// <summary>
        /// Delegate UpdateClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void UpdateClickEventHandler(ref TableLogicBase Selected);
        /// <summary>
        /// Occurs when [update click].
        /// </summary>
        [Description("Occurs when the Edit Button Clicks"), Category("Action")]
        public event UpdateClickEventHandler UpdateClick;

        /// <summary>
        /// Delegate UpdateClickMultiEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void UpdateClickMultiEventHandler(ref TableLogicBase[] Selected);
        /// <summary>
        /// Occurs when [update click multi].
        /// </summary>
        [Description("Occurs when the Edit Button multi selected Clicks"), Category("Action")]
        public event UpdateClickMultiEventHandler UpdateClickMulti;

        /// <summary>
        /// Delegate DeleteClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void DeleteClickEventHandler(ref TableLogicBase Selected);
        /// <summary>
        /// Occurs when [delete click].
        /// </summary>
        [Description("Occurs when the Delete Button Clicks"), Category("Action")]
        public event DeleteClickEventHandler DeleteClick;

        /// <summary>
        /// Delegate UpClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void UpClickEventHandler(ref TableLogicBase Selected);
        /// <summary>
        /// Occurs when [up click].
        /// </summary>
        [Description("Occurs when the Up Button Clicks"), Category("Action")]
        public event UpClickEventHandler UpClick;

        /// <summary>
        /// Delegate DownClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void DownClickEventHandler(ref TableLogicBase Selected);
        /// <summary>
        /// Occurs when [down click].
        /// </summary>
        [Description("Occurs when the Down Button Clicks"), Category("Action")]
        public event DownClickEventHandler DownClick;

        /// <summary>
        /// Delegate ReportClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void ReportClickEventHandler(ref TableLogicBase[] Selected);
        /// <summary>
        /// Occurs when [report click].
        /// </summary>
        [Description("Occurs when the Report Button Clicks"), Category("Action")]
        public event ReportClickEventHandler ReportClick;

        /// <summary>
        /// Delegate ExportClickEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void ExportClickEventHandler(ref TableLogicBase[] Selected);
        /// <summary>
        /// Occurs when [export click].
        /// </summary>
        [Description("Occurs when the Export Button Clicks"), Category("Action")]
        public event ExportClickEventHandler ExportClick;

        /// <summary>
        /// Delegate ImportClickEventHandler
        /// </summary>
        public delegate void ImportClickEventHandler();
        /// <summary>
        /// Occurs when [import click].
        /// </summary>
        [Description("Occurs when the Import Button Clicks"), Category("Action")]
        public event ImportClickEventHandler ImportClick;

        /// <summary>
        /// Delegate SelectedItemChangedEventHandler
        /// </summary>
        /// <param name="Selected">The selected.</param>
        public delegate void SelectedItemChangedEventHandler(ref TableLogicBase Selected);
        #endregion

        #region Properties
        //====================================================================

        public string AdminListTitle
        {
            get { return GroupPanelX.Text; }
            set { GroupPanelX.Text = value; }
        }

        public bool UpDownVisible
        {
            get { return ButtonItemUp.Visible; }
            set
            {
                // Up and Down are always shown or hidden together; the getter reads Up only.
                ButtonItemUp.Visible = value;
                ButtonItemDown.Visible = value;
            }
        }

        public bool ReportVisible
        {
            get { return ButtonItemReport.Visible; }
            set { ButtonItemReport.Visible = value; }
        }

        public bool ExportImportVisible
        {
            get { return ButtonItemExport.Visible; }
            set
            {
                // Export and Import are shown or hidden together; the getter reads Export only.
                ButtonItemExport.Visible = value;
                ButtonItemImport.Visible = value;
            }
        }

        private bool _UpdateClickMultiEnabled = false;
        /// <summary>
        /// Read on each selection change and each Edit click. Setting it does not refresh the Edit
        /// button until the selection changes.
        /// </summary>
        public bool UpdateClickMultiEnabled
        {
            get { return _UpdateClickMultiEnabled; }
            set { _UpdateClickMultiEnabled = value; }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AdminListCRUD"/> class.
        /// </summary>
        public AdminListCRUD()
        {
            InitializeComponent();
        }

        #region AdminListX Events

        /// <summary>
        /// Handles the SelectedIndexChanged event of the AdminListX control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AdminListX_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonItemUpdate.Enabled = (AdminListX.SelectedItems.Count == 1);
            // Delete, Up and Down copy the single-selection state before the multi rule below can
            // turn Update on, so they stay disabled when several rows are selected. Moving the
            // multi line above these copies would enable them for several rows too.
            ButtonItemDelete.Enabled = ButtonItemUpdate.Enabled;
            ButtonItemUp.Enabled = ButtonItemUpdate.Enabled;
            ButtonItemDown.Enabled = ButtonItemUpdate.Enabled;

            //multi
            if (AdminListX.SelectedItems.Count > 1 && UpdateClickMultiEnabled) ButtonItemUpdate.Enabled = true;

            // Report and Export need at least one selected row. Create and Import are never
            // disabled here.
            ButtonItemReport.Enabled = AdminListX.SelectedItems.Count > 0;
            ButtonItemExport.Enabled = ButtonItemReport.Enabled;

            if (AdminListX.SelectedItems.Count > 0)
            {
                if (SelectedItemChanged != null)
                {
                    // The handler may replace the record through ref. The result is written back
                    // to the row's Tag, so the row keeps whatever the host returns.
                    TableLogicBase tmp = (TableLogicBase)AdminListX.SelectedItems[0].Tag;
                    SelectedItemChanged(ref tmp);
                    AdminListX.SelectedItems[0].Tag = tmp;
                }
            }
            else
            {
                if (SelectedItemChanged != null)
                {
                    // With no selection the host receives null, and any value it assigns is
                    // dropped.
                    TableLogicBase tmp = null;
                    SelectedItemChanged(ref tmp);
                }
            }

            //set item in right click menu
            if (AdminListX.SelectedItems.Count > 0)
            {
                // The menu is rebuilt on each selection change and copies the toolbar's state at
                // that moment, so it must run after the Enabled flags above are set. A later
                // change to a button's state only shows in the menu after the next selection
                // change.
                ContextMenu = new ContextMenu();
                foreach (ButtonItem item in BarX.Items)
                {
                    // Each entry calls RaiseClick on its toolbar item, so the menu goes through
                    // the same click handlers and checks as the toolbar. Every item in BarX must
                    // be a ButtonItem, or the cast in this loop throws.
                    if ((item.Enabled && item.Visible))
                        ContextMenu.MenuItems.Add(item.Text, (sender2, e2) => item.RaiseClick());
                }
            }
            else ContextMenu = null;
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Handles the Click event of the ButtonItemCreate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemCreate_Click(object sender, EventArgs e)
        {
            if (CreateClick != null) CreateClick();
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemUpdate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemUpdate_Click(object sender, EventArgs e)
        {
            // One row uses the single-record event with write-back. Several rows use the multi
            // event only when UpdateClickMultiEnabled is set; otherwise the click does nothing.
            if (AdminListX.SelectedItems.Count == 1)
            {
                if (UpdateClick != null)
                {
                    TableLogicBase tmp = (TableLogicBase)AdminListX.SelectedItems[0].Tag;
                    UpdateClick(ref tmp);
                    AdminListX.SelectedItems[0].Tag = tmp;
                }
            }
            else if (AdminListX.SelectedItems.Count > 1 && UpdateClickMultiEnabled)
            {
                if (UpdateClickMulti != null)
                {
                    TableLogicBase[] tmp = this.GetSelectedMulti();
                    // The array holds the rows' Tags, but replacing the array or any of its slots
                    // is not written back to the rows.
                    UpdateClickMulti(ref tmp);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemDelete_Click(object sender, EventArgs e)
        {
            if (DeleteClick != null)
            {
                // Reads the first selected row, so a selection is required. The button is enabled
                // only when exactly one row is selected.
                TableLogicBase tmp = (TableLogicBase)AdminListX.SelectedItems[0].Tag;
                DeleteClick(ref tmp);
                AdminListX.SelectedItems[0].Tag = tmp;
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemUp_Click(object sender, EventArgs e)
        {
            AdminListX.ResetSort();

            ListViewItem item = AdminListX.SelectedItems[0];

            if (item.Index > 0)
            {
                int index = item.Index;
                // With a sorter attached, the list would re-sort on Insert and the row would not
                // land at the chosen index.
                AdminListX.ListViewItemSorter = null;
                AdminListX.Items.RemoveAt(index);
                // Removing and reinserting the same item moves it one place; e.g. the row at index
                // 3 ends at index 2.
                AdminListX.Items.Insert(index - 1, item);

                // Raised only after the row has moved, so the host sees the new order. No event
                // fires for the top row.
                if (UpClick != null)
                {
                    TableLogicBase tmp = (TableLogicBase)item.Tag;
                    UpClick(ref tmp);
                    item.Tag = tmp;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemDown_Click(object sender, EventArgs e)
        {
            AdminListX.ResetSort();

            ListViewItem item = AdminListX.SelectedItems[0];

            if (item.Index < AdminListX.Items.Count - 1)
            {
                int index = item.Index;
                AdminListX.ListViewItemSorter = null;
                AdminListX.Items.RemoveAt(index);
                // After RemoveAt the following rows shift up by one, so inserting at index + 1
                // places the row just past its old neighbour; e.g. index 2 ends at 3. Nothing
                // moves or fires for the last row.
                AdminListX.Items.Insert(index + 1, item);

                if (DownClick != null)
                {
                    TableLogicBase tmp = (TableLogicBase)item.Tag;
                    DownClick(ref tmp);
                    item.Tag = tmp;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemReport_Click(object sender, EventArgs e)
        {
            if (ReportClick != null)
            {
                // Replacing the array through ref is not written back to the list.
                TableLogicBase[] tmp = GetSelectedMulti();
                ReportClick(ref tmp);
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemExport_Click(object sender, EventArgs e)
        {
            if (ExportClick != null)
            {
                TableLogicBase[] tmp = GetSelectedMulti();
                ExportClick(ref tmp);
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonItemImport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonItemImport_Click(object sender, EventArgs e)
        {
            if (ImportClick != null) ImportClick();
        }

        /// <summary>
        /// Handles the DoubleClick event of the AdminListX control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AdminListX_DoubleClick(object sender, EventArgs e)
        {
            // Runs the Edit rules directly, without checking whether the Edit button is enabled.
            // The count checks in that handler decide what fires.
            this.ButtonItemUpdate_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Gets the selected multi.
        /// </summary>
        /// <returns>TableLogicBase[].</returns>
        private TableLogicBase[] GetSelectedMulti()
        {
            // Order follows SelectedItems. With no selection the result is an empty array, not
            // null.
            List<TableLogicBase> items = new List<TableLogicBase>();
            foreach (ListViewItem item in AdminListX.SelectedItems)
            {
                items.Add((TableLogicBase)item.Tag);
            }
            return items.ToArray();
        }
    }
}
