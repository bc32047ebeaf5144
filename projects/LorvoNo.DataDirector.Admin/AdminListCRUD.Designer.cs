namespace LorvoNo.DataDirector.Admin
{
    partial class AdminListCRUD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null) components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupPanelX = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.PanelExX = new DevComponents.DotNetBar.PanelEx();
            this.BarX = new DevComponents.DotNetBar.Bar();
            this.ButtonItemCreate = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemDelete = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemUp = new DevComponents.DotNetBar.ButtonItem();
            this.AdminListX = new AdminList();
            this.ButtonItemDown = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemReport = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemExport = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemImport = new DevComponents.DotNetBar.ButtonItem();
            this.GroupPanelX.SuspendLayout();
            this.PanelExX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarX)).BeginInit();
            this.SuspendLayout();
            //
            // GroupPanelX
            //
            this.GroupPanelX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPanelX.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelX.Controls.Add(this.PanelExX);
            this.GroupPanelX.Controls.Add(this.BarX);
            this.GroupPanelX.Location = new System.Drawing.Point(0, 0);
            this.GroupPanelX.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelX.Name = "GroupPanelX";
            this.GroupPanelX.Size = new System.Drawing.Size(500, 400);
            this.GroupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelX.Style.BackColorGradientAngle = 90;
            this.GroupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelX.Style.BorderBottomWidth = 1;
            this.GroupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelX.Style.BorderLeftWidth = 1;
            this.GroupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelX.Style.BorderRightWidth = 1;
            this.GroupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelX.Style.BorderTopWidth = 1;
            this.GroupPanelX.Style.Class = "";
            this.GroupPanelX.Style.CornerDiameter = 4;
            this.GroupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelX.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelX.StyleMouseDown.Class = "";
            this.GroupPanelX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelX.StyleMouseOver.Class = "";
            this.GroupPanelX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelX.TabIndex = 0;
            this.GroupPanelX.Text = "...";
            //
            // PanelExX
            //
            this.PanelExX.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelExX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelExX.Controls.Add(this.AdminListX);
            this.PanelExX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelExX.Location = new System.Drawing.Point(0, 0);
            this.PanelExX.Margin = new System.Windows.Forms.Padding(0);
            this.PanelExX.Name = "PanelExX";
            this.PanelExX.Size = new System.Drawing.Size(494, 349);
            this.PanelExX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelExX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelExX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelExX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelExX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelExX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelExX.Style.GradientAngle = 90;
            this.PanelExX.TabIndex = 0;
            //
            // AdminListX
            //
            this.AdminListX.Border.Class = "ListViewBorder";
            this.AdminListX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdminListX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdminListX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdminListX.FullRowSelect = true;
            this.AdminListX.GridLines = true;
            this.AdminListX.Location = new System.Drawing.Point(0, 0);
            this.AdminListX.Margin = new System.Windows.Forms.Padding(0);
            this.AdminListX.Name = "AdminListX";
            this.AdminListX.Size = new System.Drawing.Size(494, 349);
            this.AdminListX.TabIndex = 1;
            this.AdminListX.UseCompatibleStateImageBehavior = false;
            this.AdminListX.View = System.Windows.Forms.View.Details;
            this.AdminListX.SelectedIndexChanged += new System.EventHandler(this.AdminListX_SelectedIndexChanged);
            this.AdminListX.DoubleClick += new System.EventHandler(this.AdminListX_DoubleClick);
            //
            // BarX
            //
            this.BarX.AntiAlias = true;
            this.BarX.CanAutoHide = false;
            this.BarX.CanCustomize = false;
            this.BarX.CanDockLeft = false;
            this.BarX.CanDockRight = false;
            this.BarX.CanDockTab = false;
            this.BarX.CanDockTop = false;
            this.BarX.CanReorderTabs = false;
            this.BarX.CanUndock = false;
            this.BarX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BarX.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItemCreate,
            this.ButtonItemUpdate,
            this.ButtonItemDelete,
            this.ButtonItemUp,
            this.ButtonItemDown,
            this.ButtonItemReport,
            this.ButtonItemExport,
            this.ButtonItemImport});
            this.BarX.Location = new System.Drawing.Point(0, 349);
            this.BarX.Margin = new System.Windows.Forms.Padding(0);
            this.BarX.Name = "BarX";
            this.BarX.SaveLayoutChanges = false;
            this.BarX.Size = new System.Drawing.Size(494, 29);
            this.BarX.Stretch = true;
            this.BarX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BarX.TabIndex = 1;
            this.BarX.TabStop = false;
            //
            // ButtonItemCreate
            //
            this.ButtonItemCreate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemCreate.Image = My.Resources.Resources.ButtonCreate;
            this.ButtonItemCreate.Name = "ButtonItemCreate";
            this.ButtonItemCreate.Text = "&New";
            this.ButtonItemCreate.Click += new System.EventHandler(this.ButtonItemCreate_Click);
            //
            // ButtonItemUpdate
            //
            this.ButtonItemUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemUpdate.Enabled = false;
            this.ButtonItemUpdate.Image = My.Resources.Resources.ButtonUpdate;
            this.ButtonItemUpdate.Name = "ButtonItemUpdate";
            this.ButtonItemUpdate.Text = "&Edit";
            this.ButtonItemUpdate.Click += new System.EventHandler(this.ButtonItemUpdate_Click);
            //
            // ButtonItemDelete
            //
            this.ButtonItemDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemDelete.Enabled = false;
            this.ButtonItemDelete.Image = My.Resources.Resources.ButtonDelete;
            this.ButtonItemDelete.Name = "ButtonItemDelete";
            this.ButtonItemDelete.Text = "&Delete";
            this.ButtonItemDelete.Click += new System.EventHandler(this.ButtonItemDelete_Click);
            //
            // ButtonItemUp
            //
            this.ButtonItemUp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemUp.Enabled = false;
            this.ButtonItemUp.Image = My.Resources.Resources.ButtonUp;
            this.ButtonItemUp.Name = "ButtonItemUp";
            this.ButtonItemUp.Text = "Up";
            this.ButtonItemUp.Click += new System.EventHandler(this.ButtonItemUp_Click);
            //
            // ButtonItemDown
            //
            this.ButtonItemDown.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemDown.Enabled = false;
            this.ButtonItemDown.Image = My.Resources.Resources.ButtonDown;
            this.ButtonItemDown.Name = "ButtonItemDown";
            this.ButtonItemDown.Text = "Down";
            this.ButtonItemDown.Click += new System.EventHandler(this.ButtonItemDown_Click);
            //
            // ButtonItemReport
            //
            this.ButtonItemReport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemReport.Enabled = false;
            this.ButtonItemReport.Image = My.Resources.Resources.ButtonReport;
            this.ButtonItemReport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.ButtonItemReport.Name = "ButtonItemReport";
            this.ButtonItemReport.Text = "Report";
            this.ButtonItemReport.Click += new System.EventHandler(this.ButtonItemReport_Click);
            //
            // ButtonItemExport
            //
            this.ButtonItemExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemExport.Enabled = false;
            this.ButtonItemExport.Image = My.Resources.Resources.ButtonExport;
            this.ButtonItemExport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.ButtonItemExport.Name = "ButtonItemExport";
            this.ButtonItemExport.Text = "Export";
            this.ButtonItemExport.Click += new System.EventHandler(this.ButtonItemExport_Click);
            //
            // ButtonItemImport
            //
            this.ButtonItemImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItemImport.Image = My.Resources.Resources.ButtonImport;
            this.ButtonItemImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.ButtonItemImport.Name = "ButtonItemImport";
            this.ButtonItemImport.Text = "Import";
            this.ButtonItemImport.Click += new System.EventHandler(this.ButtonItemImport_Click);
            //
            // AdminListCRUD
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GroupPanelX);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AdminListCRUD";
            this.Size = new System.Drawing.Size(500, 400);
            this.GroupPanelX.ResumeLayout(false);
            this.PanelExX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarX)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal DevComponents.DotNetBar.Controls.GroupPanel GroupPanelX;
        internal DevComponents.DotNetBar.Bar BarX;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemCreate;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemUpdate;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemDelete;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemUp;
        internal AdminList AdminListX;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemDown;
        internal DevComponents.DotNetBar.PanelEx PanelExX;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemExport;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemImport;
        internal DevComponents.DotNetBar.ButtonItem ButtonItemReport;
    }
}
