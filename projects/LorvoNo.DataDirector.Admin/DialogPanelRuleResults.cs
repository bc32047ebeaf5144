/*
 * Loads a rule's result records into a grid with one row per record whose name matches an
 * available field, and writes them back on save. Each row's checkboxes are locked or unlocked by
 * what its target field allows. AvailableFields is filled by LoadTargetObject and read by every
 * grid handler, so the grid must not raise events before a load. Rows removed by the user, and
 * records whose target is not available, are collected in MarkedForDelete. SaveTargetObject
 * deletes them only after the rule and its remaining rows have been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
    public partial class DialogPanelRuleResults : DialogPanelBase
    {
        /// <summary>
        /// Null until LoadTargetObject runs, and CheckCellValues reads it unguarded. Keys are
        /// matched against both a record's name and the Target cell value.
        /// </summary>
        private Dictionary<string, FieldDef> AvailableFields = null;
        /// <summary>
        /// May hold the same record twice. SaveTargetObject removes it from the rule's list on the
        /// first pass, so the Contains check skips it on the second pass and KillData runs only
        /// once.
        /// </summary>
        private readonly List<IBDD3REST> MarkedForDelete = new List<IBDD3REST>();

        public DialogPanelRuleResults()
        {
            this.InitializeComponent();
        }

        internal override void LoadTargetObject(ref TableLogicBase TargetObject)
        {
            base.LoadTargetObject(ref TargetObject);

            IBDD3RULE MyRule = (IBDD3RULE)TargetObject;

            // Clearing both prevents a reload from keeping rows or pending deletions left over
            // from the previous rule.
            MarkedForDelete.Clear();
            DataGridViewXRuleResults.Rows.Clear();

            ColumnTarget.Items.Clear();
            // The combo items are FieldDef objects, so the Target cell value comes from their
            // FieldPath member. That path string is what the AvailableFields lookups compare.
            ColumnTarget.DisplayMember = "FieldPathDescription";
            ColumnTarget.ValueMember = "FieldPath";
            AvailableFields = AdminMain.GetSLC().FLC.GetRESTFields(MyRule.type);
            foreach (FieldDef FD in AvailableFields.Values)
                ColumnTarget.Items.Add(FD);

            // The values array follows column order, Target then the eight flags. The button
            // column takes its text from the column itself.
            foreach (IBDD3REST rst in MyRule._rulerests)
                if (AvailableFields.ContainsKey(rst.name))
                {
                    int NewRowIndex = DataGridViewXRuleResults.Rows.Add(new object[] {rst.name, 
           rst.IsEnabled(EResultMask.Create), 
           rst.IsEnabled(EResultMask.Read), 
           rst.IsEnabled(EResultMask.Update), 
           rst.IsEnabled(EResultMask.Delete), 
           rst.IsEnabled(EResultMask.UIFiltering), 
           rst.IsEnabled(EResultMask.UIRestricted), 
           rst.IsEnabled(EResultMask.UIMandatory), 
           rst.IsEnabled(EResultMask.UIReadOnly)});
                    // The Tag links a row to its record. Rows added by the user have no Tag and
                    // get a new record on save.
                    DataGridViewXRuleResults.Rows[NewRowIndex].Tag = rst;
                    DataGridViewRow R = DataGridViewXRuleResults.Rows[NewRowIndex];
                    // SetTrue is false so stored flags are kept, and only flags the field does not
                    // allow are cleared and greyed.
                    CheckCellValues(ref R, false);
                }
                else
                {
                    // An unknown target is not shown. It is logged as a warning and deleted when
                    // the panel is saved.
                    MarkedForDelete.Add(rst);
                    AdminMain.ShowLogException(new Exception(string.Format(Core.Lang.Resources.WARNING_InvalidTarget, rst.name)));
                }
            MyRule = null;
        }


        internal override void SaveTargetObject()
        {
            // Commits any open cell edit so the values read below are current.
            DataGridViewXRuleResults.EndEdit();
            IBDD3RULE MyRule = (IBDD3RULE)TargetObject;

            // The rule is saved before its results, and new results are created with MyRule.id.
            MyRule.SaveData();

            foreach (DataGridViewRow R in DataGridViewXRuleResults.Rows)
                if (!R.IsNewRow)
                {
                    if (R.Tag == null)
                    {
                        R.Tag = AdminMain.GetSLC().TLC.GetNewREST(MyRule.id);
                        MyRule._rulerests.Add((IBDD3REST)R.Tag);
                    }
                    IBDD3REST MyRST = (IBDD3REST)R.Tag;

                    MyRST.name = Conversions.ToString(R.Cells[ColumnTarget.Name].Value);

                    // The mask is rebuilt from scratch. For example, checking only Read and UI
                    // Filtering gives mask = Read | UIFiltering.
                    MyRST.mask = 0;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnCreate.Name].Value, true, false))
                        MyRST.mask |= EResultMask.Create;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnRead.Name].Value, true, false))
                        MyRST.mask |= EResultMask.Read;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnUpdate.Name].Value, true, false))
                        MyRST.mask |= EResultMask.Update;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnDelete.Name].Value, true, false))
                        MyRST.mask |= EResultMask.Delete;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnUIFiltering.Name].Value, true, false))
                        MyRST.mask |= EResultMask.UIFiltering;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnUIRestricted.Name].Value, true, false))
                        MyRST.mask |= EResultMask.UIRestricted;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnUIMandatory.Name].Value, true, false))
                        MyRST.mask |= EResultMask.UIMandatory;
                    if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnUIReadOnly.Name].Value, true, false))
                        MyRST.mask |= EResultMask.UIReadOnly;
                    // Rank is the 1-based grid position, so the third row gets 3. The checked cast
                    // throws OverflowException past 32767 rows.
                    MyRST.rank = checked((short)(R.Index + 1));


                    // When the name is not available, the field metadata on the record is left as
                    // it was.
                    if (AvailableFields.ContainsKey(MyRST.name))
                    {
                        FieldDef MyField = AvailableFields[MyRST.name];

                        MyRST.type = MyField.fieldtype;
                        MyRST.tableid = MyField.table.tableid;
                        MyRST.tablename = MyField.table.tablename;
                        MyRST.fieldid = MyField.fieldid;
                        MyRST.fieldname = MyField.fieldname;
                        MyRST.description = MyField.fielddescription;
                    }

                    MyRST.SaveData();
                    MyRST = null;
                }

            // Deletions run last, after every remaining row has been saved.
            foreach (IBDD3REST rst in MarkedForDelete)
                if (MyRule._rulerests.Contains(rst))
                {
                    MyRule._rulerests.Remove(rst);
                    rst.KillData();
                }

            MyRule = null;
        }

        /// <summary>
        /// The last column is the Del. Result button, and the new-row placeholder is ignored. A row
        /// with no Tag was never saved, so it is simply removed.
        /// </summary>
        private void DataGridViewXRuleResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                DataGridViewRow R = DataGridViewXRuleResults.Rows[e.RowIndex];
                if (!R.IsNewRow)
                    if (e.ColumnIndex == DataGridViewXRuleResults.Columns.Count - 1)
                    {
                        if (R.Tag != null)
                            MarkedForDelete.Add((IBDD3REST)R.Tag);
                        DataGridViewXRuleResults.Rows.RemoveAt(e.RowIndex);
                    }
                R = null;
            }

            // Opens the target dropdown on the first click instead of needing a second click to
            // enter edit mode.
            if (e.ColumnIndex > -1 && DataGridViewXRuleResults.Columns[e.ColumnIndex].CellType == typeof(DataGridViewComboBoxCell))
            {
                // Auto Open Dropdown
                DataGridViewXRuleResults.BeginEdit(false);

                if (DataGridViewXRuleResults.EditingControl != null)
                    ((DataGridViewComboBoxEditingControl)DataGridViewXRuleResults.EditingControl).DroppedDown = true;
            }
        }

        /// <summary>
        /// Column 0 is Target: choosing a target checks every allowed CRUD box. Column 2 is Read:
        /// toggling it re-evaluates whether Update and Delete are available, without forcing any
        /// values.
        /// </summary>
        private void DataGridViewXRuleResults_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                DataGridViewRow R = DataGridViewXRuleResults.Rows[e.RowIndex];
                CheckCellValues(ref R, true);
            }
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                DataGridViewRow R = DataGridViewXRuleResults.Rows[e.RowIndex];
                CheckCellValues(ref R, false);
            }
        }

        /// <summary>
        /// Each checkbox is cleared and locked when the field's candoresult lacks its flag. Update
        /// and Delete are also locked while Read is unchecked. Read is processed before its value
        /// is tested, so with SetTrue a newly checked Read unlocks Update and Delete in the same
        /// pass. Example: a field allowing Create, Read and UIFiltering with SetTrue gives Create
        /// and Read checked, UI Filtering white but unchecked, and everything else grey.
        /// </summary>
        private void CheckCellValues(ref DataGridViewRow R, bool SetTrue)
        {
            if (!R.IsNewRow && AvailableFields.ContainsKey(Conversions.ToString(R.Cells[ColumnTarget.Name].Value)))
            {
                FieldDef FD = AvailableFields[Conversions.ToString(R.Cells[ColumnTarget.Name].Value)];

                DataGridViewCheckBoxCell CC = (DataGridViewCheckBoxCell)R.Cells[ColumnCreate.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.Create), SetTrue);

                CC = (DataGridViewCheckBoxCell)R.Cells[ColumnRead.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.Read), SetTrue);

                if (Operators.ConditionalCompareObjectEqual(R.Cells[ColumnRead.Name].Value, true, false))
                {
                    CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUpdate.Name];
                    CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.Update), SetTrue);

                    CC = (DataGridViewCheckBoxCell)R.Cells[ColumnDelete.Name];
                    CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.Delete), SetTrue);
                }
                else
                {
                    CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUpdate.Name];
                    CheckCellValues(ref CC, true, false);

                    CC = (DataGridViewCheckBoxCell)R.Cells[ColumnDelete.Name];
                    CheckCellValues(ref CC, true, false);
                }

                CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUIFiltering.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.UIFiltering), false);

                CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUIRestricted.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.UIRestricted), false);

                CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUIMandatory.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.UIMandatory), false);

                CC = (DataGridViewCheckBoxCell)R.Cells[ColumnUIReadOnly.Name];
                CheckCellValues(ref CC, !FD.candoresult.Contains(EResultMask.UIReadOnly), false);
            }
            else
            {
                // An unknown target, or the new-row placeholder, gets every checkbox locked.
                foreach (DataGridViewCell C in R.Cells)
                    if (C.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        DataGridViewCheckBoxCell CC = (DataGridViewCheckBoxCell)C;
                        CheckCellValues(ref CC, true, false);
                    }
            }
            // A row whose target is not available is removed, and its saved record, if any, is
            // queued for deletion. The new-row placeholder is exempt.
            if (!R.IsNewRow && !AvailableFields.ContainsKey(Conversions.ToString(R.Cells[ColumnTarget.Name].Value)))
            {
                if (R.Tag != null)
                    MarkedForDelete.Add((IBDD3REST)R.Tag);
                DataGridViewXRuleResults.Rows.Remove(R);
            }
        }

        /// <summary>
        /// Read-only forces the value to false with a grey background. Otherwise the background is
        /// white, and the value is set to true only when SetTrue is given; if not, it is left
        /// unchanged.
        /// </summary>
        private void CheckCellValues(ref DataGridViewCheckBoxCell C, bool SetReadOnly, bool SetTrue)
        {
            if (SetReadOnly)
                C.Value = false;
            C.ReadOnly = SetReadOnly;
            if (SetReadOnly)
                C.Style.BackColor = Color.LightGray;
            else
            {
                C.Style.BackColor = Color.White;
            }
            if (!SetReadOnly && SetTrue)
                C.Value = true;
        }

        /// <summary>
        /// A new row has no target yet, so all its checkboxes start locked until a target is
        /// chosen.
        /// </summary>
        private void DataGridViewXRuleResults_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewRow R = e.Row;
            CheckCellValues(ref R, false);

        }


        /// <summary>
        /// An empty handler suppresses the grid's default error dialog, for example when a combo
        /// value is not in the item list.
        /// </summary>
        private void DataGridViewXRuleResults_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Committing on each dirty change makes checkbox and combo edits raise CellValueChanged at
        /// once, instead of only when the cell loses focus.
        /// </summary>
        private void DataGridViewXRuleResults_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridViewXRuleResults.EndEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
