using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class DialogPanelRuleCriteria : DialogPanelBase
	{
		private System.ComponentModel.IContainer components;

		internal DevComponents.DotNetBar.Controls.DataGridViewX DataGridViewXRuleCriteria;
		internal DataGridViewComboBoxColumn ColumnField;
		internal DataGridViewComboBoxColumn ColumnOperator;
		internal DataGridViewTextBoxColumn ColumnValue;
		internal DataGridViewButtonColumn ColumnEditValue;
		internal DataGridViewTextBoxColumn ColumnEqualizer;
		internal DataGridViewTextBoxColumn ColumnExpression;
		internal DataGridViewButtonColumn ColumnDeleteCriteria;

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.DataGridViewXRuleCriteria = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.ColumnField = new DataGridViewComboBoxColumn();
			this.ColumnOperator = new DataGridViewComboBoxColumn();
			this.ColumnValue = new DataGridViewTextBoxColumn();
			this.ColumnEditValue = new DataGridViewButtonColumn();
			this.ColumnEqualizer = new DataGridViewTextBoxColumn();
			this.ColumnExpression = new DataGridViewTextBoxColumn();
			this.ColumnDeleteCriteria = new DataGridViewButtonColumn();
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewXRuleCriteria)).BeginInit();
			this.SuspendLayout();
			// 
			// ReflectionLabelPanelTitle
			// 
			this.ReflectionLabelPanelTitle.Text = "Rule Criteria; The rule applies when all criteria are met:";
			// 
			// DataGridViewXRuleCriteria
			// 
			this.DataGridViewXRuleCriteria.AllowUserToDeleteRows = false;
			this.DataGridViewXRuleCriteria.AllowUserToResizeRows = false;
			this.DataGridViewXRuleCriteria.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DataGridViewXRuleCriteria.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.DataGridViewXRuleCriteria.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridViewXRuleCriteria.Columns.AddRange(new DataGridViewColumn[] { this.ColumnField, this.ColumnOperator, this.ColumnValue, this.ColumnEditValue, this.ColumnEqualizer, this.ColumnExpression, this.ColumnDeleteCriteria });
			this.DataGridViewXRuleCriteria.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.DataGridViewXRuleCriteria.Location = new System.Drawing.Point(3, 49);
			this.DataGridViewXRuleCriteria.Name = "DataGridViewXRuleCriteria";
			this.DataGridViewXRuleCriteria.Size = new System.Drawing.Size(402, 244);
			this.DataGridViewXRuleCriteria.TabIndex = 1;
			this.DataGridViewXRuleCriteria.CellClick += new DataGridViewCellEventHandler(this.DataGridViewXRuleCriteria_CellClick);
			this.DataGridViewXRuleCriteria.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridViewXRuleCriteria_CellValueChanged);
			this.DataGridViewXRuleCriteria.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridViewXRuleCriteria_CurrentCellDirtyStateChanged);
			this.DataGridViewXRuleCriteria.DataError += new DataGridViewDataErrorEventHandler(this.DataGridViewXRuleCriteria_DataError);
			// 
			// ColumnField
			// 
			this.ColumnField.HeaderText = "Field";
			this.ColumnField.MaxDropDownItems = 20;
			this.ColumnField.MinimumWidth = 100;
			this.ColumnField.Name = "ColumnField";
			// 
			// ColumnOperator
			// 
			this.ColumnOperator.HeaderText = "Operator";
			this.ColumnOperator.MaxDropDownItems = 20;
			this.ColumnOperator.MinimumWidth = 100;
			this.ColumnOperator.Name = "ColumnOperator";
			// 
			// ColumnValue
			// 
			this.ColumnValue.HeaderText = "Value";
			this.ColumnValue.MinimumWidth = 100;
			this.ColumnValue.Name = "ColumnValue";
			this.ColumnValue.ReadOnly = true;
			// 
			// ColumnEditValue
			// 
			this.ColumnEditValue.HeaderText = "";
			this.ColumnEditValue.Name = "ColumnEditValue";
			this.ColumnEditValue.Text = "...";
			this.ColumnEditValue.UseColumnTextForButtonValue = true;
			this.ColumnEditValue.Width = 30;
			// 
			// ColumnEqualizer
			// 
			this.ColumnEqualizer.Name = "ColumnEqualizer";
			this.ColumnEqualizer.Visible = false;
			// 
			// ColumnExpression
			// 
			this.ColumnExpression.Name = "ColumnExpression";
			this.ColumnExpression.Visible = false;
			// 
			// ColumnDeleteCriteria
			// 
			this.ColumnDeleteCriteria.HeaderText = "";
			this.ColumnDeleteCriteria.Name = "ColumnDeleteCriteria";
			this.ColumnDeleteCriteria.Text = "X";
			this.ColumnDeleteCriteria.UseColumnTextForButtonValue = true;
			this.ColumnDeleteCriteria.Width = 30;
			// 
			// DialogPanelRuleCriteria
			// 
			this.Controls.Add(this.DataGridViewXRuleCriteria);
			this.Name = "DialogPanelRuleCriteria";
			this.PanelTitle = "Rule Criteria";
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewXRuleCriteria)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
