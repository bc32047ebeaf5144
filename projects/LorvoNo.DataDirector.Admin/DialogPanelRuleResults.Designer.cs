using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class DialogPanelRuleResults : DialogPanelBase
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX _DataGridViewXRuleResults;
        private global::System.Windows.Forms.DataGridViewComboBoxColumn _ColumnTarget;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnCreate;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnRead;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnUpdate;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnDelete;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnUIFiltering;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnUIRestricted;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnUIMandatory;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn _ColumnUIReadOnly;
        private global::System.Windows.Forms.DataGridViewButtonColumn _ColumnDeleteResult;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataGridViewXRuleResults = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnCreate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnRead = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUpdate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUIFiltering = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUIRestricted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUIMandatory = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUIReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnDeleteResult = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewXRuleResults)).BeginInit();
            this.SuspendLayout();
            // 
            // ReflectionImagePanelImage
            // 
            this.ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // ReflectionLabelPanelTitle
            // 
            this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionLabelPanelTitle.Text = "Rule Results; The following rights will be applied:";
            // 
            // DataGridViewXRuleResults
            // 
            this.DataGridViewXRuleResults.AllowUserToDeleteRows = false;
            this.DataGridViewXRuleResults.AllowUserToResizeRows = false;
            this.DataGridViewXRuleResults.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.DataGridViewXRuleResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DataGridViewXRuleResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewXRuleResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTarget, this.ColumnCreate, this.ColumnRead, this.ColumnUpdate, this.ColumnDelete, this.ColumnUIFiltering, this.ColumnUIRestricted, this.ColumnUIMandatory, this.ColumnUIReadOnly, this.ColumnDeleteResult });
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewXRuleResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewXRuleResults.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DataGridViewXRuleResults.Location = new System.Drawing.Point(3, 49);
            this.DataGridViewXRuleResults.Name = "DataGridViewXRuleResults";
            this.DataGridViewXRuleResults.Size = new System.Drawing.Size(402, 244);
            this.DataGridViewXRuleResults.TabIndex = 1;
            // 
            // ColumnTarget
            // 
            this.ColumnTarget.HeaderText = "Target";
            this.ColumnTarget.MaxDropDownItems = 20;
            this.ColumnTarget.MinimumWidth = 100;
            this.ColumnTarget.Name = "ColumnTarget";
            // 
            // ColumnCreate
            // 
            this.ColumnCreate.HeaderText = "Create";
            this.ColumnCreate.MinimumWidth = 50;
            this.ColumnCreate.Name = "ColumnCreate";
            this.ColumnCreate.ReadOnly = true;
            this.ColumnCreate.Width = 50;
            // 
            // ColumnRead
            // 
            this.ColumnRead.HeaderText = "Read";
            this.ColumnRead.MinimumWidth = 50;
            this.ColumnRead.Name = "ColumnRead";
            this.ColumnRead.ReadOnly = true;
            this.ColumnRead.Width = 50;
            // 
            // ColumnUpdate
            // 
            this.ColumnUpdate.HeaderText = "Update";
            this.ColumnUpdate.MinimumWidth = 50;
            this.ColumnUpdate.Name = "ColumnUpdate";
            this.ColumnUpdate.ReadOnly = true;
            this.ColumnUpdate.Width = 50;
            // 
            // ColumnDelete
            // 
            this.ColumnDelete.HeaderText = "Delete";
            this.ColumnDelete.MinimumWidth = 50;
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.ReadOnly = true;
            this.ColumnDelete.Width = 50;
            // 
            // ColumnUIFiltering
            // 
            this.ColumnUIFiltering.HeaderText = "UI Filtering";
            this.ColumnUIFiltering.MinimumWidth = 80;
            this.ColumnUIFiltering.Name = "ColumnUIFiltering";
            this.ColumnUIFiltering.ReadOnly = true;
            this.ColumnUIFiltering.Width = 80;
            // 
            // ColumnUIRestricted
            // 
            this.ColumnUIRestricted.HeaderText = "UI Restricted";
            this.ColumnUIRestricted.MinimumWidth = 80;
            this.ColumnUIRestricted.Name = "ColumnUIRestricted";
            this.ColumnUIRestricted.ReadOnly = true;
            this.ColumnUIRestricted.Width = 80;
            // 
            // ColumnUIMandatory
            // 
            this.ColumnUIMandatory.HeaderText = "UI Mandatory";
            this.ColumnUIMandatory.MinimumWidth = 80;
            this.ColumnUIMandatory.Name = "ColumnUIMandatory";
            this.ColumnUIMandatory.ReadOnly = true;
            this.ColumnUIMandatory.Width = 80;
            // 
            // ColumnUIReadOnly
            // 
            this.ColumnUIReadOnly.HeaderText = "UI Read-Only";
            this.ColumnUIReadOnly.MinimumWidth = 80;
            this.ColumnUIReadOnly.Name = "ColumnUIReadOnly";
            this.ColumnUIReadOnly.ReadOnly = true;
            this.ColumnUIReadOnly.Width = 80;
            // 
            // ColumnDeleteResult
            // 
            this.ColumnDeleteResult.HeaderText = "Del. Result";
            this.ColumnDeleteResult.MinimumWidth = 80;
            this.ColumnDeleteResult.Name = "ColumnDeleteResult";
            this.ColumnDeleteResult.Text = "Delete";
            this.ColumnDeleteResult.UseColumnTextForButtonValue = true;
            this.ColumnDeleteResult.Width = 80;
            // 
            // DialogPanelRuleResults
            // 
            this.Controls.Add(this.DataGridViewXRuleResults);
            this.Name = "DialogPanelRuleResults";
            this.PanelTitle = "Rule Results; The following rights will be applied:";
            this.Controls.SetChildIndex(this.DataGridViewXRuleResults, 0);
            this.Controls.SetChildIndex(this.ButtonXSave, 0);
            this.Controls.SetChildIndex(this.ButtonXCancel, 0);
            this.Controls.SetChildIndex(this.ButtonXPrevious, 0);
            this.Controls.SetChildIndex(this.ButtonXNext, 0);
            this.Controls.SetChildIndex(this.ReflectionImagePanelImage, 0);
            this.Controls.SetChildIndex(this.ReflectionLabelPanelTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewXRuleResults)).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX DataGridViewXRuleResults
        {
            get
            {
                return _DataGridViewXRuleResults;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.DataGridViewCellEventHandler dataGridViewXRuleResultsCellClick = DataGridViewXRuleResults_CellClick;
                global::System.Windows.Forms.DataGridViewCellEventHandler dataGridViewXRuleResultsCellValueChanged = DataGridViewXRuleResults_CellValueChanged;
                global::System.Windows.Forms.DataGridViewRowEventHandler dataGridViewXRuleResultsDefaultValuesNeeded = DataGridViewXRuleResults_DefaultValuesNeeded;
                global::System.Windows.Forms.DataGridViewDataErrorEventHandler dataGridViewXRuleResultsDataError = DataGridViewXRuleResults_DataError;
                global::System.EventHandler dataGridViewXRuleResultsCurrentCellDirtyStateChanged = DataGridViewXRuleResults_CurrentCellDirtyStateChanged;
                if (_DataGridViewXRuleResults != null)
                {
                    _DataGridViewXRuleResults.CellClick -= dataGridViewXRuleResultsCellClick;
                    _DataGridViewXRuleResults.CellValueChanged -= dataGridViewXRuleResultsCellValueChanged;
                    _DataGridViewXRuleResults.DefaultValuesNeeded -= dataGridViewXRuleResultsDefaultValuesNeeded;
                    _DataGridViewXRuleResults.DataError -= dataGridViewXRuleResultsDataError;
                    _DataGridViewXRuleResults.CurrentCellDirtyStateChanged -= dataGridViewXRuleResultsCurrentCellDirtyStateChanged;
                }
                _DataGridViewXRuleResults = value;
                if (_DataGridViewXRuleResults != null)
                {
                    _DataGridViewXRuleResults.CellClick += dataGridViewXRuleResultsCellClick;
                    _DataGridViewXRuleResults.CellValueChanged += dataGridViewXRuleResultsCellValueChanged;
                    _DataGridViewXRuleResults.DefaultValuesNeeded += dataGridViewXRuleResultsDefaultValuesNeeded;
                    _DataGridViewXRuleResults.DataError += dataGridViewXRuleResultsDataError;
                    _DataGridViewXRuleResults.CurrentCellDirtyStateChanged += dataGridViewXRuleResultsCurrentCellDirtyStateChanged;
                }
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewComboBoxColumn ColumnTarget
        {
            get
            {
                return _ColumnTarget;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnTarget = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCreate
        {
            get
            {
                return _ColumnCreate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnCreate = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnRead
        {
            get
            {
                return _ColumnRead;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnRead = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnUpdate
        {
            get
            {
                return _ColumnUpdate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnUpdate = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnDelete
        {
            get
            {
                return _ColumnDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnDelete = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnUIFiltering
        {
            get
            {
                return _ColumnUIFiltering;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnUIFiltering = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnUIRestricted
        {
            get
            {
                return _ColumnUIRestricted;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnUIRestricted = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnUIMandatory
        {
            get
            {
                return _ColumnUIMandatory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnUIMandatory = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewCheckBoxColumn ColumnUIReadOnly
        {
            get
            {
                return _ColumnUIReadOnly;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnUIReadOnly = value;
            }
        }

        internal virtual global::System.Windows.Forms.DataGridViewButtonColumn ColumnDeleteResult
        {
            get
            {
                return _ColumnDeleteResult;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnDeleteResult = value;
            }
        }

        #endregion
    }
}
