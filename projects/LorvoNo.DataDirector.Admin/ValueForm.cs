/*
 * Shows a dialog for entering the comparison value of one filter condition, picking editors that
 * suit the field's type and the chosen operator. SetValue must run first: it records the field,
 * operator and stored value, works out the operator flags, shows one or two editors and loads the
 * stored value into them. After the dialog closes, GetValue returns the value in its stored
 * pipe-separated form and GetValueReadable a short display text; both read the field type and
 * flags that SetValue left behind. Record fields are filled by a search that reruns as the user
 * types.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace LorvoNo.DataDirector.Admin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class ValueForm : IBForm
    {
        /// <summary>
        /// State captured by SetValue and read again by GetValue and GetValueReadable, so those two
        /// give meaningful results only after SetValue has run.
        /// </summary>
        private FieldDef Field;
        private EEqualsType Equal;
        /// <summary>
        /// Value is the stored form, with parts joined by '|' (for example "5|10" for an integer
        /// range); ValueReadable is the matching display text, used only to label the preselected
        /// record entry.
        /// </summary>
        private string Value;
        private string ValueReadable;
        /// <summary>
        /// Operator flags: IsBetw means two bounds, IsMult a checked list of several items, IsDays
        /// a day count instead of a date, IsNull no value at all.
        /// </summary>
        private bool IsBetw;
        private bool IsMult;
        private bool IsDays;
        private bool IsNull;
        /// <summary>
        /// Placeholder entry with id 0; GetValue and GetValueReadable fall back to it when no
        /// record or list item is selected, and it is kept first in the record list.
        /// </summary>
        private readonly NodeDef anything;

        public ValueForm()
        {
            anything = new NodeDef(0, "-- anything --");
            InitializeComponent();
        }

        #region ===== VALUE =====

        /// <summary>
        /// Prepares the editors for one condition and returns true when there is a value to enter;
        /// false means the operator needs no value or the field type has no editor here, and then
        /// no editor is visible. The caption joins field name and operator with underscores turned
        /// to spaces, so Is_one_of_the_values reads "Is one of the values".
        /// </summary>
        internal bool SetValue(FieldDef Field, EEqualsType Equal, string Value, string ValueReadable)
        {
            GroupPanelValue.Text = Field.fieldname + " " + Equal.ToString().Replace("_", " ") + " = ";
            // Several editors share the same spot in the panel, so every one is hidden first and
            // only those chosen below are shown.
            foreach (Control control in GroupPanelValue.Controls)
                control.Hide();

            this.Field = Field;
            this.Equal = Equal;
            this.Value = Value;
            this.ValueReadable = ValueReadable;

            IsBetw = Equal == EEqualsType.Lies_between_the_values_and_including | Equal == EEqualsType.Lies_not_between_the_values_and_including;
            IsMult = Equal == EEqualsType.Is_one_of_the_values | Equal == EEqualsType.Is_not_one_of_the_values
                | Equal == EEqualsType.Is_linked_to_one_of_the_following_user_groups | Equal == EEqualsType.Is_not_linked_to_one_of_the_following_user_groups
                | Equal == EEqualsType.Is_linked_to_one_of_the_following_user_roles | Equal == EEqualsType.Is_not_linked_to_one_of_the_following_user_roles
                | Equal == EEqualsType.Is_linked_to_one_of_the_following_user_secondary_groups | Equal == EEqualsType.Is_not_linked_to_one_of_the_following_user_secondary_groups;
            // IsDays and IsNull rely on the operators being declared in consecutive order in
            // EEqualsType; inserting a new member inside one of these ranges changes which
            // operators match.
            IsDays = Equal >= EEqualsType.Is_more_than_N_days_in_the_future & Equal <= EEqualsType.Is_not_more_than_N_days_from_now;
            // True/false and the current-user operators need no value, nor do the record operators
            // from Is_a_new_record on (apart from the record ranges handled below).
            IsNull = (Equal >= EEqualsType.Is_true & Equal <= EEqualsType.Is_not_in_the_current_user_role) | Equal == EEqualsType.Is_a_new_record | Equal == EEqualsType.Is_not_a_new_record;

            //no value needed
            if (IsNull)
                return false;

            switch (Field.fieldtype)
            {
                case EFieldsType.FTRecord:
                    // Record fields take a value (a selection, project or interest) only for the
                    // contact and person membership ranges.
                    if ((Equal >= EEqualsType.Contact_is_a_member_of_the_static_selection && Equal <= EEqualsType.Contact_interest_is_not_selected)
                        | (Equal >= EEqualsType.Person_is_a_member_of_the_static_selection && Equal <= EEqualsType.Person_interest_is_not_selected))
                        ComboBoxExFTRecord.Show();
                    else
                        return false;
                    break;
                case EFieldsType.FTDate:
                    // Day-count operators on a date reuse the integer editor, so the value is a
                    // plain number of days rather than ticks.
                    if (IsDays)
                    {
                        IntegerInputFTInteger.Show();
                    }
                    else
                    {
                        DateTimeInputFTDate.Show();
                        if (IsBetw)
                            DateTimeInputFTDateB.Show();
                    }
                    break;
                case EFieldsType.FTDouble:
                    DoubleInputFTDouble.Show();
                    if (IsBetw)
                        DoubleInputFTDoubleB.Show();
                    break;
                case EFieldsType.FTInteger:
                    IntegerInputFTInteger.Show();
                    if (IsBetw)
                        IntegerInputFTIntegerB.Show();
                    break;
                case EFieldsType.FTList:
                case EFieldsType.FTLookup:
                    // Several items: a checkbox list whose item Tag holds the node id, later
                    // matched against the stored ids as strings.
                    if (IsMult)
                    {
                        foreach (NodeDef node in AdminMain.GetSLC().FLC.GetListItems(Field.listtable, Equal))
                        {
                            ListViewItem item = ListViewExFTList.Items.Add(node.name);
                            item.Tag = node.id;
                        }
                        ListViewExFTList.Show();
                    }
                    else
                    {
                        // Single item: the NodeDef objects themselves go into the combo, so the
                        // selected item carries both its id and its name.
                        ComboBoxExFTList.Items.AddRange(AdminMain.GetSLC().FLC.GetListItems(Field.listtable, Equal).ToArray());
                        ComboBoxExFTList.Show();
                    }
                    break;
                case EFieldsType.FTString:
                    TextBoxXFTString.Show();
                    break;
                default:
                    return false;
            }

            // Loads the stored value only after the editors and list items exist, because
            // selecting a list entry searches the items just added.
            SetValue();
            return true;
        }

        /// <summary>
        /// Parses Value into whichever editors SetValue showed. Any conversion error, such as an
        /// empty Value where a number is expected, drops to the catch, which fills the record list
        /// by searching with the current text and resets the date, double and integer editors to
        /// now and zero.
        /// </summary>
        private void SetValue()
        {
            try
            {
                var values = new List<string>();
                // Split always yields at least one part, so values[0] exists; values[1] is present
                // only when the stored value held two parts.
                values.AddRange(Value.Split('|'));

                switch (Field.fieldtype)
                {
                    case EFieldsType.FTRecord:
                        // The stored id and its readable text become the one preselected entry, so
                        // the record list starts without running a search.
                        ComboBoxExFTRecord.Items.Add(new NodeDef(Conversions.ToInteger(Value), ValueReadable));
                        ComboBoxExFTRecord.SelectedIndex = 0;
                        break;
                    case EFieldsType.FTDate:
                        if (IsDays)
                        {
                            IntegerInputFTInteger.Value = Conversions.ToInteger(values[0]);
                        }
                        else
                        {
                            // Dates are stored as tick counts, the inverse of what GetValue
                            // writes.
                            DateTimeInputFTDate.Value = new DateTime(Conversions.ToLong(values[0]));
                            if (IsBetw)
                                DateTimeInputFTDateB.Value = new DateTime(Conversions.ToLong(values[1]));
                        }
                        break;
                    case EFieldsType.FTDouble:
                        DoubleInputFTDouble.Value = Conversions.ToDouble(values[0]);
                        if (IsBetw)
                            DoubleInputFTDoubleB.Value = Conversions.ToDouble(values[1]);
                        break;
                    case EFieldsType.FTInteger:
                        IntegerInputFTInteger.Value = Conversions.ToInteger(values[0]);
                        if (IsBetw)
                            IntegerInputFTIntegerB.Value = Conversions.ToInteger(values[1]);
                        break;
                    case EFieldsType.FTList:
                    case EFieldsType.FTLookup:
                        if (IsMult)
                        {
                            foreach (ListViewItem item in ListViewExFTList.Items)
                                item.Checked = values.Contains(Conversions.ToString(item.Tag));
                        }
                        else
                        {
                            foreach (NodeDef node in ComboBoxExFTList.Items)
                            {
                                // Compared as numbers, so a stored "3" or "3.0" both select the
                                // node with id 3; if none matches, nothing is selected and
                                // GetValue falls back to anything.
                                if (node.id == Conversions.ToDouble(Value))
                                    ComboBoxExFTList.SelectedItem = node;
                            }
                        }
                        break;
                    case EFieldsType.FTString:
                        TextBoxXFTString.Text = Value;
                        break;
                }
            }
            catch (Exception)
            {
                //fall back to defaults
                ComboBoxExFTRecord_TextUpdate();
                DateTimeInputFTDate.Value = DateTime.Now;
                DateTimeInputFTDateB.Value = DateTime.Now;
                DoubleInputFTDouble.Value = 0d;
                DoubleInputFTDoubleB.Value = 0d;
                IntegerInputFTInteger.Value = 0;
                IntegerInputFTIntegerB.Value = 0;
            }
        }

        /// <summary>
        /// Builds the stored form from the visible editors, joined by '|': an integer range of 5 to
        /// 10 gives "5|10", checked list ids 2 and 7 give "2|7", and an empty selection gives "0"
        /// from anything.
        /// </summary>
        internal string GetValue()
        {
            var values = new List<string>();

            switch (Field.fieldtype)
            {
                case EFieldsType.FTRecord:
                    if (ComboBoxExFTRecord.SelectedItem != null)
                        values.Add(Conversions.ToString(((NodeDef)ComboBoxExFTRecord.SelectedItem).id));
                    else
                        values.Add(Conversions.ToString(anything.id));
                    break;
                case EFieldsType.FTDate:
                    if (IsDays)
                    {
                        values.Add(Conversions.ToString(IntegerInputFTInteger.Value));
                    }
                    else
                    {
                        DateTime dateA = DateTimeInputFTDate.Value;
                        // Only the calendar date is kept: time of day is cut off before taking
                        // Ticks, so the same day always stores the same number.
                        values.Add(Conversions.ToString(new DateTime(dateA.Year, dateA.Month, dateA.Day).Ticks));
                        DateTime dateB = DateTimeInputFTDateB.Value;
                        if (IsBetw)
                            values.Add(Conversions.ToString(new DateTime(dateB.Year, dateB.Month, dateB.Day).Ticks));
                    }
                    break;
                case EFieldsType.FTDouble:
                    values.Add(Conversions.ToString(DoubleInputFTDouble.Value));
                    if (IsBetw)
                        values.Add(Conversions.ToString(DoubleInputFTDoubleB.Value));
                    break;
                case EFieldsType.FTInteger:
                    values.Add(Conversions.ToString(IntegerInputFTInteger.Value));
                    if (IsBetw)
                        values.Add(Conversions.ToString(IntegerInputFTIntegerB.Value));
                    break;
                case EFieldsType.FTList:
                case EFieldsType.FTLookup:
                    if (IsMult)
                    {
                        // With no items checked nothing is added, and the joined result is an
                        // empty string.
                        foreach (ListViewItem item in ListViewExFTList.Items)
                        {
                            if (item.Checked)
                                values.Add(Conversions.ToString(item.Tag));
                        }
                    }
                    else if (ComboBoxExFTList.SelectedItem != null)
                    {
                        values.Add(Conversions.ToString(((NodeDef)ComboBoxExFTList.SelectedItem).id));
                    }
                    else
                    {
                        values.Add(Conversions.ToString(anything.id));
                    }
                    break;
                case EFieldsType.FTString:
                    values.Add(TextBoxXFTString.Text);
                    break;
            }

            return string.Join("|", values.ToArray());
        }

        /// <summary>
        /// Same branches as GetValue, but with names and formatted values joined by ", " for
        /// display.
        /// </summary>
        internal string GetValueReadable()
        {
            var values = new List<string>();

            switch (Field.fieldtype)
            {
                case EFieldsType.FTRecord:
                    if (ComboBoxExFTRecord.SelectedItem != null)
                        values.Add(((NodeDef)ComboBoxExFTRecord.SelectedItem).name);
                    else
                        values.Add(anything.name);
                    break;
                case EFieldsType.FTDate:
                    if (IsDays)
                    {
                        values.Add(Conversions.ToString(IntegerInputFTInteger.Value) + " Days");
                    }
                    else
                    {
                        // ToShortDateString follows the current culture, so this text is for
                        // display only, while GetValue stores ticks.
                        values.Add(DateTimeInputFTDate.Value.ToShortDateString());
                        if (IsBetw)
                            values.Add(DateTimeInputFTDateB.Value.ToShortDateString());
                    }
                    break;
                case EFieldsType.FTDouble:
                    values.Add(Conversions.ToString(DoubleInputFTDouble.Value));
                    if (IsBetw)
                        values.Add(Conversions.ToString(DoubleInputFTDoubleB.Value));
                    break;
                case EFieldsType.FTInteger:
                    values.Add(Conversions.ToString(IntegerInputFTInteger.Value));
                    if (IsBetw)
                        values.Add(Conversions.ToString(IntegerInputFTIntegerB.Value));
                    break;
                case EFieldsType.FTList:
                case EFieldsType.FTLookup:
                    if (IsMult)
                    {
                        foreach (ListViewItem item in ListViewExFTList.Items)
                        {
                            if (item.Checked)
                                values.Add(item.Text);
                        }
                    }
                    else if (ComboBoxExFTList.SelectedItem != null)
                    {
                        values.Add(((NodeDef)ComboBoxExFTList.SelectedItem).name);
                    }
                    else
                    {
                        values.Add(anything.name);
                    }
                    break;
                case EFieldsType.FTString:
                    values.Add(TextBoxXFTString.Text);
                    break;
            }

            var readable = string.Join(", ", values.ToArray());
            // Long texts are cut to 80 characters plus "...", so an 85-character join becomes 83
            // characters.
            if (readable.Length > 80)
                readable = readable.Substring(0, 80) + "...";
            return readable;
        }

        #endregion

        #region ===== CONTROL EVENTS =====

        /// <summary>
        /// Closing with a set DialogResult lets the caller of ShowDialog tell OK from Cancel.
        /// </summary>
        private void ButtonXCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ButtonXOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs on each text change in the record combo: rebuilds the matching items, then opens
        /// the drop-down so the matches are visible while typing.
        /// </summary>
        private void ComboBoxExFTRecord_TextUpdate(object sender, EventArgs e)
        {
            this.ComboBoxExFTRecord_TextUpdate();
            if (ComboBoxExFTRecord.DroppedDown == false)
                ComboBoxExFTRecord.DroppedDown = true;
        }

        /// <summary>
        /// Refills the record list from a search on the typed text for the current operator, with
        /// anything always first. The text is saved before and put back after because clearing the
        /// items can change it, and the caret then moves to the end so typing continues. Search
        /// errors are swallowed, and EndUpdate in finally always resumes drawing.
        /// </summary>
        private void ComboBoxExFTRecord_TextUpdate()
        {
            try
            {
                ComboBoxExFTRecord.BeginUpdate();
                //store value
                var value = ComboBoxExFTRecord.Text;
                //restore contents
                ComboBoxExFTRecord.Items.Clear();
                ComboBoxExFTRecord.Items.Add(anything);
                ComboBoxExFTRecord.Items.AddRange(AdminMain.GetSLC().FLC.EvaluateEqualsSearch(Equal, value).ToArray());
                //restore value
                ComboBoxExFTRecord.Text = value;
                ComboBoxExFTRecord.Select(ComboBoxExFTRecord.Text.Length, 0);
            }
            catch (Exception)
            {
            }
            finally
            {
                ComboBoxExFTRecord.EndUpdate();
            }

        }

        #endregion
    }
}
