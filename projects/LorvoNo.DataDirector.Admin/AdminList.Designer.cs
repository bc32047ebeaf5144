using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{

    [DesignerGenerated()]
    internal class AdminList : DevComponents.DotNetBar.Controls.ListViewEx
    {
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal TableLogicBase[] CurrentData;
        private readonly AdminListComparer _AdminListComparer;
        private bool _SortUnknown;
        private readonly Color ColorSelected;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            //
            //AdminList
            //
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Border.Class = "ListViewBorder";
            Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FullRowSelect = true;
            GridLines = true;
            View = View.Details;
            ResumeLayout(false);
        }

        internal AdminList() : base()
        {
            this.SelectedIndexChanged += this.AdminList_SelectedIndexChanged;
            this.ColumnClick += this.AdminList_ColumnClick;
            _AdminListComparer = new AdminListComparer();
            _SortUnknown = true;
            ColorSelected = Color.FromArgb(181, 199, 230);
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        internal void LoadNewData(ref TableLogicBase[] NewData)
        {
            CurrentData = NewData;
            BeginUpdate();
            ListViewItemSorter = null;
            SelectedItems.Clear();
            Items.Clear();
            if (NewData.Length > 0)
            {
                foreach (TableLogicBase Data in NewData)
                {
                    if (Columns.Count == 0)
                    {
                        Columns.Add("#");
                        foreach (var HeaderKeyValue in Data.GetListViewData())
                            Columns.Add(HeaderKeyValue.Key);
                    }

                    ListViewItem Row = Items.Add(Conversions.ToString(Data.id));
                    Row.Tag = Data;
                    foreach (var ItemKeyValue in Data.GetListViewData())
                        Row.SubItems.Add(ItemKeyValue.Value);
                }

                if (Columns.Count > 0)
                {
                    AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                    foreach (ColumnHeader Column in Columns)
                    {
                        if (Column.Width < 120)
                            Column.Width = 120;
                    }
                    Columns[0].Width = 0;
                    ListViewItemSorter = _AdminListComparer;
                    if (_SortUnknown)
                        ResetSort();
                }
            }
            EndUpdate();
        }
        internal void ResetSort()
        {
            _AdminListComparer.SortOrder = SortOrder.None;
            AdminList_ColumnClick(null, new ColumnClickEventArgs(1));
            _SortUnknown = false;
        }

        private void AdminList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //This is a work around to change back (damn) colour in sub-items
            BeginUpdate();
            foreach (ListViewItem Item in Items)
            {
                Item.BackColor = (Color)(Interaction.IIf(Item.Selected, ColorSelected, null) ?? default(Color));
                foreach (ListViewItem.ListViewSubItem SubItem in Item.SubItems)
                    SubItem.BackColor = (Color)(Interaction.IIf(Item.Selected, ColorSelected, null) ?? default(Color));
            }
            EndUpdate();
        }

        private void AdminList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            BeginUpdate();
            if (ListViewItemSorter == null)
                ListViewItemSorter = _AdminListComparer;
            var Comparer = (AdminListComparer)ListViewItemSorter;
            if (Comparer.SortColumn == e.Column)
                Comparer.SortOrder = (SortOrder)Conversions.ToInteger(Interaction.IIf(Comparer.SortOrder == SortOrder.Ascending, SortOrder.Descending, SortOrder.Ascending));
            else
            {
                Comparer.SortColumn = e.Column;
                Comparer.SortOrder = SortOrder.Ascending;
            }
            Sort();
            foreach (int Column in Enumerable.Range(0, Columns.Count))
            {
                Columns[Column].Text = Columns[Column].Text.Replace(" ˆ", string.Empty);
                Columns[Column].Text = Columns[Column].Text.Replace(" ˇ", string.Empty);
                if (Column == Comparer.SortColumn)
                    Columns[Column].Text += Conversions.ToString(Interaction.IIf(Comparer.SortOrder == SortOrder.Ascending, " ˆ", " ˇ"));
            }
            Comparer = null;
            EndUpdate();
        }

        internal void SetGrouping(int Column)
        {
            BeginUpdate();
            if (Column > 0)
            {
                _AdminListComparer.SortOrder = SortOrder.None;
                AdminList_ColumnClick(null, new ColumnClickEventArgs(Column));
            }

            Groups.Clear();

            foreach (ListViewItem Item in Items)
            {
                if (Column > 0)
                {
                    var Value = Item.SubItems[Column].Text;
                    ListViewGroup Group = Groups[Value];
                    if (Group == null)
                    {
                        Group = new ListViewGroup(Value, Value);
                        Groups.Add(Group);
                    }
                    Item.Group = Group;
                }
                else
                {
                    Item.Group = null;
                }
            }
            EndUpdate();
        }
    }
}
