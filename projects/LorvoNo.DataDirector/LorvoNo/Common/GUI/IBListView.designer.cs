using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.Common.GUI
{
    [DesignerGenerated]
    public class IBListView : DevComponents.DotNetBar.Controls.ListViewEx
    {
        private System.ComponentModel.IContainer components;

        //Daten geladen
        public Dictionary<object, Dictionary<string, string>> CurrentData;

        //Farbe markierter Zeilen
        readonly System.Drawing.Color ColorSelected;

        public IBListView() : base()
        {
            ColumnClick+=IBListView_ColumnClick;
            SelectedIndexChanged+=IBListView_SelectedIndexChanged;
            ColorSelected = System.Drawing.Color.FromArgb(181, 199, 230);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
			//
			//IBListView
			//
            this.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.Border.Class = "ListViewBorder";
            this.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FullRowSelect = true;
            this.GridLines = true;
            this.View = System.Windows.Forms.View.Details;
            this.ResumeLayout(false);
        }

        //Dicionary beliebigen Typs laden
        //Key= Zeilenabhjängiger Schlüssel
        //Value= Datensätze (Dictionary<Columnname, Value>)
        //Jeder Datensatz muss gleiche Columns haben.
        public void LoadNewData(ref Dictionary<object, Dictionary<string, string>> NewData)
        {
            CurrentData = NewData;

            this.BeginUpdate();
            this.ListViewItemSorter = null;
            this.SelectedItems.Clear();
            this.Items.Clear();
            this.Columns.Clear();
            if (NewData.Count > 0)
            {
                foreach (var Row in NewData)
                {
                    //Columns anlegen, falls noch nicht vorhanden
                    if (this.Columns.Count==0)
                    {
                        this.Columns.Add("#");
                        foreach (var Col in Row.Value)
                        {
                            this.Columns.Add(Col.Key);
                        }
                    }
                    ListViewItem NewItem = this.Items.Add(Conversions.ToString(this.Items.Count));
                    NewItem.Tag = Row.Key;
                    foreach (var Col in Row.Value)
                    {
                        NewItem.SubItems.Add(Col.Value);
                    }
                }
                if (this.Columns.Count>0)
                {
                    this.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                    foreach (ColumnHeader Col in this.Columns)
                    {
                        if (Col.Width<80)
                        {
                            Col.Width=80;
                        }
                    }
                    this.Columns[0].Width = 0;
                    this.ListViewItemSorter = new IBListViewComparer();
                }
            }
            this.EndUpdate();
        }

        //Zeilen markieren wenn angeklickt
        void IBListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.BeginUpdate();
            foreach (ListViewItem Row in this.Items)
            {
                //Hintergrundfarbe der Zeile
                Row.BackColor = (System.Drawing.Color)(Interaction.IIf(Row.Selected, ColorSelected, default(System.Drawing.Color)));
                //Hintergrundfarbe der Felder
                foreach (ListViewItem.ListViewSubItem Col in Row.SubItems)
                {
                    Col.BackColor = (System.Drawing.Color)(Interaction.IIf(Row.Selected, ColorSelected, default(System.Drawing.Color)));
                }
            }
            this.EndUpdate();
        }

        //Header anklicken
        void IBListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.BeginUpdate();
            //Sortieren
            int i;
            IBListViewComparer Comparer = (IBListViewComparer)this.ListViewItemSorter;
            if (Comparer.SortColumn == e.Column)
            {
                Comparer.SortOrder = (SortOrder)(Conversions.ToInteger((Interaction.IIf(Comparer.SortOrder == SortOrder.Ascending, SortOrder.Descending, SortOrder.Ascending))));
            }
            else
            {
                Comparer.SortColumn = e.Column;
                Comparer.SortOrder = SortOrder.Ascending;
            }
            this.Sort();
            //HeaderText anpassen (Pfeil)
            for (i = 0; i <= this.Columns.Count - 1; i++)
            {
                this.Columns[i].Text = this.Columns[i].Text.Replace(" ˆ", string.Empty);
                this.Columns[i].Text = this.Columns[i].Text.Replace(" ˇ", string.Empty);
                if (i == Comparer.SortColumn)
                {
                    ColumnHeader Col = this.Columns[i];
                    Col.Text = Conversions.ToString(Operators.ConcatenateObject(Col.Text, Interaction.IIf(Comparer.SortOrder == SortOrder.Ascending, " ˆ", " ˇ")));
                }
            }
            Comparer = null;

            this.EndUpdate();
        }
    }

    public class IBListViewComparer : IComparer
    {
        public int SortColumn;

        public SortOrder SortOrder;

        public IBListViewComparer()
        {
            SortColumn = 0;
            SortOrder = SortOrder.Ascending;
        }

        public int Compare(object x, object y)
        {
            if (SortOrder == SortOrder.Descending)
            {
                ListViewItem Buffer = (ListViewItem)x;
                x = y;
                y = Buffer;
            }
            int NumX, NumY;
            if (SortColumn == 0 && int.TryParse(((ListViewItem)x).Text, out NumX) && int.TryParse(((ListViewItem)y).Text, out NumY))
            {
                return NumX.CompareTo(NumY);
            }
            return string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
        }
    }
}
