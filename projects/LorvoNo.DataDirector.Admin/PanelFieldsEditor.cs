/*
 * Lets an administrator pick an ESentryMask entity, view its field definitions in a grid and edit
 * their flags. The constructor fills the combo box with the enum values and selects the first one,
 * which raises SelectedIndexChanged and so calls RefreshPanel. RefreshPanel rebuilds the rows from
 * the field logic and tags each row with its FieldDef. Save copies the cells back into those
 * tagged objects, calls SaveAllFields and reloads, while Reset and entity changes only reload.
 * Report fetches the entity's fields again and hands them to the export controller for the chosen
 * file. The property setters attach every event handler, so controls must be assigned through
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
    /// <summary>
    /// Grid editor for the FieldDef settings of one ESentryMask entity. Each row mirrors one field,
    /// and Save copies the rows back into those same objects.
    /// </summary>
    internal class PanelFieldsEditor : IBNavigationPanel
    {
        private IContainer components;

        /// <summary>
        /// Backing fields for the properties below. The combo box, grid and three buttons get their
        /// event handlers only when assigned through those properties, so writing these fields
        /// directly leaves the controls unwired.
        /// </summary>
        private ButtonX _ButtonXReport;
        private ComboBoxEx _ComboBoxExEntity;
        private DataGridViewX _DataGridViewXFields;
        private ButtonX _ButtonXReset;
        private ButtonX _ButtonXSave;
        private DataGridViewTextBoxColumn _ColumnField;
        private DataGridViewTextBoxColumn _ColumnDescription;
        private DataGridViewCheckBoxColumn _ColumnResult;
        private DataGridViewCheckBoxColumn _ColumnCriteria;
        private DataGridViewCheckBoxColumn _ColumnCreate;
        private DataGridViewCheckBoxColumn _ColumnRead;
        private DataGridViewCheckBoxColumn _ColumnUpdate;
        private DataGridViewCheckBoxColumn _ColumnDelete;
        private DataGridViewCheckBoxColumn _ColumnUIFiltering;
        private DataGridViewCheckBoxColumn _ColumnUIRestricted;
        private DataGridViewCheckBoxColumn _ColumnUIMandatory;
        private DataGridViewCheckBoxColumn _ColumnUIReadOnly;
        private DataGridViewTextBoxColumn _ColumnAvailableCriteria;

        public PanelFieldsEditor()
        {
            // Must run before the combo box is touched: it creates ComboBoxExEntity through its
            // property, which also hooks SelectedIndexChanged so that the SelectedIndex assignment
            // below loads the grid.
            InitializeComponent();
            ComboBoxExEntity.Items.Clear();
            // Enum.GetValues returns the values sorted by their underlying numbers, so index 0
            // selects the entity with the lowest value.
            foreach (ESentryMask mask in Enum.GetValues(typeof(ESentryMask)))
            {
                // Only ESentryMask values may go in, since RefreshPanel and the report cast
                // SelectedItem straight back to that type.
                ComboBoxExEntity.Items.Add(mask);
            }
            // Setting the index raises SelectedIndexChanged, which fills the grid on first load.
            // This throws if ESentryMask has no values.
            ComboBoxExEntity.SelectedIndex = 0;
        }

        /// <summary>
        /// Releases the components container when disposing explicitly, then lets the base class
        /// dispose the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control through its property, so each setter hooks its handler, and then
        /// configures the panel. The order passed to Columns.AddRange fixes the cell order that the
        /// row arrays in RefreshPanel depend on. Each SetChildIndex(..., 0) moves a control to the
        /// front, so the last one called, ButtonXSave, ends up topmost. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout hold back grid initialization and layout until all the
        /// settings are in place.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ButtonXReport = new ButtonX();
            ComboBoxExEntity = new ComboBoxEx();
            DataGridViewXFields = new DataGridViewX();
            ButtonXReset = new ButtonX();
            ButtonXSave = new ButtonX();
            ColumnField = new DataGridViewTextBoxColumn();
            ColumnDescription = new DataGridViewTextBoxColumn();
            ColumnResult = new DataGridViewCheckBoxColumn();
            ColumnCriteria = new DataGridViewCheckBoxColumn();
            ColumnCreate = new DataGridViewCheckBoxColumn();
            ColumnRead = new DataGridViewCheckBoxColumn();
            ColumnUpdate = new DataGridViewCheckBoxColumn();
            ColumnDelete = new DataGridViewCheckBoxColumn();
            ColumnUIFiltering = new DataGridViewCheckBoxColumn();
            ColumnUIRestricted = new DataGridViewCheckBoxColumn();
            ColumnUIMandatory = new DataGridViewCheckBoxColumn();
            ColumnUIReadOnly = new DataGridViewCheckBoxColumn();
            ColumnAvailableCriteria = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)DataGridViewXFields).BeginInit();
            SuspendLayout();
            //
            // ReflectionImagePanelImage
            //
            ReflectionImagePanelImage.BackgroundStyle.CornerType = eCornerType.Square;
            ReflectionImagePanelImage.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            ReflectionImagePanelImage.Image = My.Resources.Resources.TableSetup;
            //
            // ReflectionLabelPanelTitle
            //
            ReflectionLabelPanelTitle.BackgroundStyle.CornerType = eCornerType.Square;
            ReflectionLabelPanelTitle.Text = " Fields Editor";
            //
            // ButtonXReport
            //
            ButtonXReport.AccessibleRole = AccessibleRole.PushButton;
            ButtonXReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonXReport.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXReport.Image = My.Resources.Resources.ButtonReport;
            ButtonXReport.Location = new Point(3, 474);
            ButtonXReport.Name = "ButtonXReport";
            ButtonXReport.Size = new Size(100, 23);
            ButtonXReport.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXReport.TabIndex = 3;
            ButtonXReport.Text = "Report";
            //
            // ComboBoxExEntity
            //
            ComboBoxExEntity.DisplayMember = "Text";
            ComboBoxExEntity.DrawMode = DrawMode.OwnerDrawFixed;
            ComboBoxExEntity.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxExEntity.FormattingEnabled = true;
            ComboBoxExEntity.ItemHeight = 15;
            ComboBoxExEntity.Location = new Point(3, 89);
            ComboBoxExEntity.Name = "ComboBoxExEntity";
            ComboBoxExEntity.Size = new Size(200, 21);
            ComboBoxExEntity.Style = eDotNetBarStyle.StyleManagerControlled;
            ComboBoxExEntity.TabIndex = 1;
            //
            // DataGridViewXFields
            //
            DataGridViewXFields.AllowUserToAddRows = false;
            DataGridViewXFields.AllowUserToDeleteRows = false;
            DataGridViewXFields.AllowUserToResizeRows = false;
            DataGridViewXFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataGridViewXFields.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            DataGridViewXFields.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewXFields.Columns.AddRange(new DataGridViewColumn[]
            {
                ColumnField,
                ColumnDescription,
                ColumnResult,
                ColumnCriteria,
                ColumnCreate,
                ColumnRead,
                ColumnUpdate,
                ColumnDelete,
                ColumnUIFiltering,
                ColumnUIRestricted,
                ColumnUIMandatory,
                ColumnUIReadOnly,
                ColumnAvailableCriteria
            });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            DataGridViewXFields.DefaultCellStyle = defaultCellStyle;
            DataGridViewXFields.GridColor = Color.FromArgb(208, 215, 229);
            DataGridViewXFields.Location = new Point(3, 116);
            DataGridViewXFields.Name = "DataGridViewXFields";
            DataGridViewXFields.Size = new Size(494, 352);
            DataGridViewXFields.TabIndex = 2;
            //
            // ButtonXReset
            //
            ButtonXReset.AccessibleRole = AccessibleRole.PushButton;
            ButtonXReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonXReset.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXReset.Location = new Point(341, 474);
            ButtonXReset.Name = "ButtonXReset";
            ButtonXReset.Size = new Size(75, 23);
            ButtonXReset.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXReset.TabIndex = 4;
            ButtonXReset.Text = "Reset";
            //
            // ButtonXSave
            //
            ButtonXSave.AccessibleRole = AccessibleRole.PushButton;
            ButtonXSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonXSave.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXSave.Location = new Point(422, 474);
            ButtonXSave.Name = "ButtonXSave";
            ButtonXSave.Size = new Size(75, 23);
            ButtonXSave.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXSave.TabIndex = 5;
            ButtonXSave.Text = "Save";
            //
            // ColumnField
            //
            ColumnField.HeaderText = "Field";
            ColumnField.Name = "ColumnField";
            ColumnField.ReadOnly = true;
            ColumnField.Width = 54;
            //
            // ColumnDescription
            //
            ColumnDescription.HeaderText = "Description";
            ColumnDescription.Name = "ColumnDescription";
            ColumnDescription.Width = 85;
            //
            // ColumnResult
            //
            ColumnResult.HeaderText = "Result";
            ColumnResult.Name = "ColumnResult";
            ColumnResult.Width = 43;
            //
            // ColumnCriteria
            //
            ColumnCriteria.HeaderText = "Criteria";
            ColumnCriteria.Name = "ColumnCriteria";
            ColumnCriteria.Width = 48;
            //
            // ColumnCreate
            //
            ColumnCreate.HeaderText = "Create";
            ColumnCreate.Name = "ColumnCreate";
            ColumnCreate.Width = 46;
            //
            // ColumnRead
            //
            ColumnRead.HeaderText = "Read";
            ColumnRead.Name = "ColumnRead";
            ColumnRead.Width = 38;
            //
            // ColumnUpdate
            //
            ColumnUpdate.HeaderText = "Update";
            ColumnUpdate.Name = "ColumnUpdate";
            ColumnUpdate.Width = 48;
            //
            // ColumnDelete
            //
            ColumnDelete.HeaderText = "Delete";
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.Width = 44;
            //
            // ColumnUIFiltering
            //
            ColumnUIFiltering.HeaderText = "UI Filtering";
            ColumnUIFiltering.Name = "ColumnUIFiltering";
            ColumnUIFiltering.Width = 65;
            //
            // ColumnUIRestricted
            //
            ColumnUIRestricted.HeaderText = "UI Restricted";
            ColumnUIRestricted.Name = "ColumnUIRestricted";
            ColumnUIRestricted.Width = 76;
            //
            // ColumnUIMandatory
            //
            ColumnUIMandatory.HeaderText = "UI Mandatory";
            ColumnUIMandatory.Name = "ColumnUIMandatory";
            ColumnUIMandatory.Width = 79;
            //
            // ColumnUIReadOnly
            //
            ColumnUIReadOnly.HeaderText = "UI Read-Only";
            ColumnUIReadOnly.Name = "ColumnUIReadOnly";
            ColumnUIReadOnly.Width = 78;
            //
            // ColumnAvailableCriteria
            //
            ColumnAvailableCriteria.HeaderText = "Available Criteria";
            ColumnAvailableCriteria.Name = "ColumnAvailableCriteria";
            ColumnAvailableCriteria.ReadOnly = true;
            ColumnAvailableCriteria.Width = 104;
            //
            // PanelFieldsEditor
            //
            Controls.Add(ButtonXSave);
            Controls.Add(ButtonXReset);
            Controls.Add(DataGridViewXFields);
            Controls.Add(ButtonXReport);
            Controls.Add(ComboBoxExEntity);
            Name = "PanelFieldsEditor";
            PanelHelpId = 50;
            PanelImage = My.Resources.Resources.TableSetup;
            PanelTitle = " Fields Editor";
            Controls.SetChildIndex(ComboBoxExEntity, 0);
            Controls.SetChildIndex(ButtonXReport, 0);
            Controls.SetChildIndex(ReflectionImagePanelImage, 0);
            Controls.SetChildIndex(ReflectionLabelPanelTitle, 0);
            Controls.SetChildIndex(DataGridViewXFields, 0);
            Controls.SetChildIndex(ButtonXReset, 0);
            Controls.SetChildIndex(ButtonXSave, 0);
            ((ISupportInitialize)DataGridViewXFields).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Assigning a button here hooks its Click to ButtonXReport_Click. InitializeComponent does
        /// this once, at construction.
        /// </summary>
        internal virtual ButtonX ButtonXReport
        {
            get { return _ButtonXReport; }
            // The setters detach from the old control before attaching to the new one, so a
            // handler is never hooked twice when a control is replaced.
            set
            {
                if (_ButtonXReport != null)
                {
                    _ButtonXReport.Click -= ButtonXReport_Click;
                }
                _ButtonXReport = value;
                if (_ButtonXReport != null)
                {
                    _ButtonXReport.Click += ButtonXReport_Click;
                }
            }
        }

        /// <summary>
        /// Assigning a combo box hooks SelectedIndexChanged, which is the only path by which
        /// picking an entity reloads the grid.
        /// </summary>
        internal virtual ComboBoxEx ComboBoxExEntity
        {
            get { return _ComboBoxExEntity; }
            set
            {
                if (_ComboBoxExEntity != null)
                {
                    _ComboBoxExEntity.SelectedIndexChanged -= ComboBoxExEntity_SelectedIndexChanged;
                }
                _ComboBoxExEntity = value;
                if (_ComboBoxExEntity != null)
                {
                    _ComboBoxExEntity.SelectedIndexChanged += ComboBoxExEntity_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Assigning a grid hooks DataError to DataGridViewXFields_DataError. A grid stored in the
        /// field any other way would show its default error dialogs.
        /// </summary>
        internal virtual DataGridViewX DataGridViewXFields
        {
            get { return _DataGridViewXFields; }
            set
            {
                if (_DataGridViewXFields != null)
                {
                    _DataGridViewXFields.DataError -= DataGridViewXFields_DataError;
                }
                _DataGridViewXFields = value;
                if (_DataGridViewXFields != null)
                {
                    _DataGridViewXFields.DataError += DataGridViewXFields_DataError;
                }
            }
        }

        /// <summary>
        /// Assigning a button hooks its Click to ButtonXReset_Click, which only reloads the grid.
        /// </summary>
        internal virtual ButtonX ButtonXReset
        {
            get { return _ButtonXReset; }
            set
            {
                if (_ButtonXReset != null)
                {
                    _ButtonXReset.Click -= ButtonXReset_Click;
                }
                _ButtonXReset = value;
                if (_ButtonXReset != null)
                {
                    _ButtonXReset.Click += ButtonXReset_Click;
                }
            }
        }

        /// <summary>
        /// Assigning a button hooks its Click to ButtonXSave_Click, the only path that writes grid
        /// edits back.
        /// </summary>
        internal virtual ButtonX ButtonXSave
        {
            get { return _ButtonXSave; }
            set
            {
                if (_ButtonXSave != null)
                {
                    _ButtonXSave.Click -= ButtonXSave_Click;
                }
                _ButtonXSave = value;
                if (_ButtonXSave != null)
                {
                    _ButtonXSave.Click += ButtonXSave_Click;
                }
            }
        }

        /// <summary>
        /// The column properties attach no handlers. ButtonXSave_Click finds cells by each column's
        /// Name, so a column assigned here must be one that was added to the grid, with a Name that
        /// no other column shares.
        /// </summary>
        internal virtual DataGridViewTextBoxColumn ColumnField
        {
            get { return _ColumnField; }
            set { _ColumnField = value; }
        }

        internal virtual DataGridViewTextBoxColumn ColumnDescription
        {
            get { return _ColumnDescription; }
            set { _ColumnDescription = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnResult
        {
            get { return _ColumnResult; }
            set { _ColumnResult = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnCriteria
        {
            get { return _ColumnCriteria; }
            set { _ColumnCriteria = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnCreate
        {
            get { return _ColumnCreate; }
            set { _ColumnCreate = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnRead
        {
            get { return _ColumnRead; }
            set { _ColumnRead = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnUpdate
        {
            get { return _ColumnUpdate; }
            set { _ColumnUpdate = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnDelete
        {
            get { return _ColumnDelete; }
            set { _ColumnDelete = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnUIFiltering
        {
            get { return _ColumnUIFiltering; }
            set { _ColumnUIFiltering = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnUIRestricted
        {
            get { return _ColumnUIRestricted; }
            set { _ColumnUIRestricted = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnUIMandatory
        {
            get { return _ColumnUIMandatory; }
            set { _ColumnUIMandatory = value; }
        }

        internal virtual DataGridViewCheckBoxColumn ColumnUIReadOnly
        {
            get { return _ColumnUIReadOnly; }
            set { _ColumnUIReadOnly = value; }
        }

        internal virtual DataGridViewTextBoxColumn ColumnAvailableCriteria
        {
            get { return _ColumnAvailableCriteria; }
            set { _ColumnAvailableCriteria = value; }
        }

        /// <summary>
        /// Public override, so code outside this file can also call it. It asks the field logic for
        /// the selected entity's fields, adds one row per FieldDef in the order they are returned,
        /// and fills each checkbox from either a flag or a candoresult entry.
        /// </summary>
        public override void RefreshPanel()
        {
            try
            {
                // Clearing first makes Reset and entity changes drop any unsaved edits in the
                // grid.
                DataGridViewXFields.Rows.Clear();
                // Items are ESentryMask values, so the unboxing cast holds. With nothing selected
                // it throws, and the catch below logs it.
                ESentryMask entity = (ESentryMask)ComboBoxExEntity.SelectedItem;
                // The grid passes false here, while the report passes true for the same entity.
                foreach (FieldDef field in AdminMain.GetSLC().FLC.ListAllFields(entity, false))
                {
                    // Built only for display. The Available Criteria column is read-only and Save
                    // never reads it, so candocriteria is never changed from this panel.
                    List<string> criteria = new List<string>();
                    // Shown as read-only text. For example, two criteria A and B become "A, B";
                    // with none, the cell is empty.
                    foreach (EEqualsType equalsType in field.candocriteria)
                    {
                        criteria.Add(equalsType.ToString());
                    }
                    // Values must follow the order of Columns.AddRange in InitializeComponent, one
                    // per column, 13 in all.
                    int rowIndex = DataGridViewXFields.Rows.Add(new object[]
                    {
                        field.FieldPath,
                        field.fielddescription,
                        field.canberesult,
                        field.canbecriteria,
                        field.candoresult.Contains(EResultMask.Create),
                        field.candoresult.Contains(EResultMask.Read),
                        field.candoresult.Contains(EResultMask.Update),
                        field.candoresult.Contains(EResultMask.Delete),
                        field.candoresult.Contains(EResultMask.UIFiltering),
                        field.candoresult.Contains(EResultMask.UIRestricted),
                        field.candoresult.Contains(EResultMask.UIMandatory),
                        field.candoresult.Contains(EResultMask.UIReadOnly),
                        string.Join(", ", criteria.ToArray())
                    });
                    // The row keeps the FieldDef it came from. Save reads it back from here, so
                    // this is the only link between a row and its field.
                    DataGridViewXFields.Rows[rowIndex].Tag = field;
                }
            }
            catch (Exception ex)
            {
                // Rows added before a failure stay in the grid, so an error part way through
                // leaves a partial list. A failure before the loop, such as having no selection,
                // leaves the grid empty.
                AdminMain.ShowLogException(ex);
            }
        }

        /// <summary>
        /// Picking the entity that is already selected does not raise this event, so nothing
        /// reloads. Use Reset for that.
        /// </summary>
        private void ComboBoxExEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshPanel();
        }

        private void CheckBoxXIncludeUdef_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPanel();
        }

        private void ButtonXReport_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty name skips the export.
                string fileName = FileDialogController.ReportDialog();
                if (!string.IsNullOrEmpty(fileName))
                {
                    ExportLogicController exportController = AdminMain.GetSLC().ELC;
                    // Exports from the field logic rather than from the grid, so edits that have
                    // not been saved do not appear in the report.
                    List<FieldDef> fields = AdminMain.GetSLC().FLC.ListAllFields((ESentryMask)ComboBoxExEntity.SelectedItem, true);
                    // Exports the field list for the selected entity as XML to the chosen file.
                    exportController.ReportData<List<FieldDef>>(EGlobalFile.ReportField_xsl, fileName, ref fields, EGlobalSerializable.SerializableField);
                }
            }
            catch (Exception ex)
            {
                // Failures in the dialog, the field lookup or the export are all logged here. The
                // grid is not touched in either case.
                AdminMain.ShowLogException(ex);
            }
        }

        /// <summary>
        /// Reset only reloads. It writes nothing back to any FieldDef.
        /// </summary>
        private void ButtonXReset_Click(object sender, EventArgs e)
        {
            RefreshPanel();
        }

        /// <summary>
        /// Works in two phases: every row is copied into its tagged FieldDef, and then
        /// SaveAllFields runs once. If a row throws part way through, the FieldDefs of earlier rows
        /// are already changed but SaveAllFields is skipped, and the catch logs the error.
        /// </summary>
        private void ButtonXSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still in edit mode. Without it, the checkbox or description
                // being edited when Save is clicked still holds its old value and is not saved.
                DataGridViewXFields.EndEdit();
                // Rows are visited in grid order. Each row writes only to its own FieldDef, so the
                // order does not change the result.
                foreach (DataGridViewRow row in DataGridViewXFields.Rows)
                {
                    // Every row has a Tag, because rows come only from RefreshPanel and
                    // AllowUserToAddRows is false. Edits are written straight into that FieldDef
                    // before SaveAllFields runs.
                    FieldDef field = (FieldDef)row.Tag;
                    // "as string" gives null for a cell with no value, so the description is
                    // stored as null, not as an empty string.
                    field.fielddescription = row.Cells[ColumnDescription.Name].Value as string;
                    // Convert.ToBoolean(null) gives false, so a cell never given a value counts as
                    // unchecked.
                    field.canberesult = Convert.ToBoolean(row.Cells[ColumnResult.Name].Value);
                    field.canbecriteria = Convert.ToBoolean(row.Cells[ColumnCriteria.Name].Value);
                    // The list is rebuilt only from the eight checkbox columns, in a fixed order
                    // from Create to UIReadOnly. Any entry not shown as a column does not survive
                    // a save.
                    field.candoresult.Clear();
                    // For example, a row with only Read and UIMandatory checked ends with
                    // candoresult holding exactly Read and UIMandatory, in that order.
                    if (Convert.ToBoolean(row.Cells[ColumnCreate.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.Create);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnRead.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.Read);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnUpdate.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.Update);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnDelete.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.Delete);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnUIFiltering.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.UIFiltering);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnUIRestricted.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.UIRestricted);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnUIMandatory.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.UIMandatory);
                    }
                    if (Convert.ToBoolean(row.Cells[ColumnUIReadOnly.Name].Value))
                    {
                        field.candoresult.Add(EResultMask.UIReadOnly);
                    }
                }
                // Called once, after the loop, so it runs only if every row was copied without an
                // exception.
                AdminMain.GetSLC().FLC.SaveAllFields();
            }
            catch (Exception ex)
            {
                // Errors from the copy loop and from SaveAllFields both end up here and are
                // logged. RefreshPanel below still runs afterwards.
                AdminMain.ShowLogException(ex);
            }
            // Reloads even when the save threw, so the grid shows what the field logic now holds,
            // not the edits that failed.
            RefreshPanel();
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its own error
        /// dialog for a bad cell value; the error is dropped.
        /// </summary>
        private void DataGridViewXFields_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
