using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
	/// <summary>
	/// Page that edits a rule's criteria; it expects the target to be an IBDD3RULE. Each grid row
	/// is one criterion: a field, an operator the field supports, and a value entered through the
	/// ValueForm (or a C# expression through the ExpressionForm). The row's Tag links it to its
	/// stored criterion; untagged rows become new criteria on save.
	/// </summary>
	public partial class DialogPanelRuleCriteria : DialogPanelBase
	{
		private Dictionary<string, FieldDef> AvailableFields = null;
		private readonly List<IBDD3CRIT> MarkedForDelete = new List<IBDD3CRIT>();

		public DialogPanelRuleCriteria()
		{
			this.InitializeComponent();
		}

		internal override void LoadTargetObject(ref TableLogicBase TargetObject)
		{
			base.LoadTargetObject(ref TargetObject);

			IBDD3RULE MyRule = (IBDD3RULE)TargetObject;

			MarkedForDelete.Clear();
			DataGridViewXRuleCriteria.Rows.Clear();

			ColumnField.Items.Clear();
			ColumnField.DisplayMember = "FieldPathDescription";
			ColumnField.ValueMember = "FieldPath";
			AvailableFields = AdminMain.GetSLC().FLC.GetCRITFields(MyRule.type);
			foreach (FieldDef FD in AvailableFields.Values)
				ColumnField.Items.Add(FD);

			// Criteria whose field is no longer offered are left out and queued for deletion; they
			// are only removed when the panel is saved.
			foreach (IBDD3CRIT crt in MyRule._rulecrits)
				if (AvailableFields.ContainsKey(crt.name))
				{
					int NewRowIndex = DataGridViewXRuleCriteria.Rows.Add();
					DataGridViewRow R = DataGridViewXRuleCriteria.Rows[NewRowIndex];
					R.Cells[ColumnField.Name].Value = crt.name;
					FillOperators(R);
					R.Cells[ColumnOperator.Name].Value = (int)crt.type;
					R.Cells[ColumnValue.Name].Value = crt.reserved2;
					R.Cells[ColumnEqualizer.Name].Value = crt.equalizer;
					R.Cells[ColumnExpression.Name].Value = crt.type == EEqualsType.C_sharp_expression ? crt.description : string.Empty;
					R.Tag = crt;
				}
				else
				{
					MarkedForDelete.Add(crt);
					AdminMain.ShowLogException(new Exception(string.Format(Core.Lang.Resources.WARNING_InvalidTarget, crt.name)));
				}
			MyRule = null;
		}

		internal override void SaveTargetObject()
		{
			DataGridViewXRuleCriteria.EndEdit();
			IBDD3RULE MyRule = (IBDD3RULE)TargetObject;

			// The rule is saved before its criteria, which are created with MyRule.id.
			MyRule.SaveData();

			foreach (DataGridViewRow R in DataGridViewXRuleCriteria.Rows)
				if (!R.IsNewRow)
				{
					if (R.Tag == null)
					{
						R.Tag = AdminMain.GetSLC().TLC.GetNewCRIT(MyRule.id);
						MyRule._rulecrits.Add((IBDD3CRIT)R.Tag);
					}
					IBDD3CRIT MyCRT = (IBDD3CRIT)R.Tag;

					MyCRT.name = Conversions.ToString(R.Cells[ColumnField.Name].Value);
					MyCRT.type = R.Cells[ColumnOperator.Name].Value == null ? EEqualsType.Undefined : (EEqualsType)Conversions.ToInteger(R.Cells[ColumnOperator.Name].Value);
					MyCRT.equalizer = Conversions.ToString(R.Cells[ColumnEqualizer.Name].Value);
					MyCRT.reserved2 = Conversions.ToString(R.Cells[ColumnValue.Name].Value);
					// Only a C# expression criterion keeps its expression in the description.
					if (MyCRT.type == EEqualsType.C_sharp_expression)
						MyCRT.description = Conversions.ToString(R.Cells[ColumnExpression.Name].Value);
					MyCRT.rank = checked((short)(R.Index + 1));

					if (AvailableFields.ContainsKey(MyCRT.name))
					{
						FieldDef MyField = AvailableFields[MyCRT.name];

						MyCRT.tableid = MyField.table.tableid;
						MyCRT.tablename = MyField.table.tablename;
						MyCRT.fieldid = MyField.fieldid;
						MyCRT.fieldname = MyField.fieldname;
					}

					MyCRT.SaveData();
					MyCRT = null;
				}

			foreach (IBDD3CRIT crt in MarkedForDelete)
				if (MyRule._rulecrits.Contains(crt))
				{
					MyRule._rulecrits.Remove(crt);
					crt.KillData();
				}

			MyRule = null;
		}

		/// <summary>
		/// Offers in the row's operator cell only the operators its field supports.
		/// </summary>
		private void FillOperators(DataGridViewRow R)
		{
			DataGridViewComboBoxCell CC = (DataGridViewComboBoxCell)R.Cells[ColumnOperator.Name];
			CC.Value = null;
			CC.Items.Clear();
			CC.DisplayMember = "name";
			CC.ValueMember = "id";
			string Field = Conversions.ToString(R.Cells[ColumnField.Name].Value);
			if (Field == null || !AvailableFields.ContainsKey(Field))
				return;
			FieldDef FD = AvailableFields[Field];
			foreach (NodeDef node in AdminMain.GetSLC().FLC.GetSupportedEqualsTypesUI())
				if (FD.candocriteria.Contains((EEqualsType)node.id))
					CC.Items.Add(node);
		}

		/// <summary>
		/// Opens the editor the row's operator needs: the expression editor for a C# expression,
		/// else the value editor; operators that need no value store an empty value.
		/// </summary>
		private void EditValue(DataGridViewRow R)
		{
			string Field = Conversions.ToString(R.Cells[ColumnField.Name].Value);
			if (Field == null || !AvailableFields.ContainsKey(Field) || R.Cells[ColumnOperator.Name].Value == null)
				return;
			FieldDef FD = AvailableFields[Field];
			EEqualsType Equal = (EEqualsType)Conversions.ToInteger(R.Cells[ColumnOperator.Name].Value);

			if (Equal == EEqualsType.C_sharp_expression)
			{
				ExpressionForm EF = new ExpressionForm();
				string Expression = Conversions.ToString(R.Cells[ColumnExpression.Name].Value);
				EF.ExpressionText = string.IsNullOrEmpty(Expression) ? Core.Lang.Resources.DefaultExpression : Expression;
				if (EF.ShowDialog(this) == DialogResult.OK)
				{
					R.Cells[ColumnExpression.Name].Value = EF.ExpressionText;
					R.Cells[ColumnEqualizer.Name].Value = string.Empty;
					R.Cells[ColumnValue.Name].Value = Core.Lang.Resources.SetExpression;
				}
				EF.Dispose();
				return;
			}

			ValueForm VF = new ValueForm();
			if (VF.SetValue(FD, Equal, Conversions.ToString(R.Cells[ColumnEqualizer.Name].Value) ?? string.Empty, Conversions.ToString(R.Cells[ColumnValue.Name].Value) ?? string.Empty))
			{
				if (VF.ShowDialog(this) == DialogResult.OK)
				{
					R.Cells[ColumnEqualizer.Name].Value = VF.GetValue();
					R.Cells[ColumnValue.Name].Value = VF.GetValueReadable();
				}
			}
			else
			{
				R.Cells[ColumnEqualizer.Name].Value = string.Empty;
				R.Cells[ColumnValue.Name].Value = Core.Lang.Resources.NoValueNeeded;
			}
			VF.Dispose();
		}

		private void DataGridViewXRuleCriteria_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1)
			{
				DataGridViewRow R = DataGridViewXRuleCriteria.Rows[e.RowIndex];
				if (!R.IsNewRow)
				{
					if (e.ColumnIndex == ColumnDeleteCriteria.Index)
					{
						// Rows without a Tag were never saved, so there is nothing to delete.
						if (R.Tag != null)
							MarkedForDelete.Add((IBDD3CRIT)R.Tag);
						DataGridViewXRuleCriteria.Rows.RemoveAt(e.RowIndex);
						return;
					}
					if (e.ColumnIndex == ColumnEditValue.Index)
						EditValue(R);
				}
			}

			// Opens the dropdown on the first click instead of needing a second one.
			if (e.ColumnIndex > -1 && DataGridViewXRuleCriteria.Columns[e.ColumnIndex].CellType == typeof(DataGridViewComboBoxCell))
			{
				DataGridViewXRuleCriteria.BeginEdit(false);
				if (DataGridViewXRuleCriteria.EditingControl != null)
					((DataGridViewComboBoxEditingControl)DataGridViewXRuleCriteria.EditingControl).DroppedDown = true;
			}
		}

		/// <summary>
		/// A new field offers other operators, and a new operator needs another value, so the
		/// dependent cells are cleared.
		/// </summary>
		private void DataGridViewXRuleCriteria_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			DataGridViewRow R = DataGridViewXRuleCriteria.Rows[e.RowIndex];
			if (e.ColumnIndex == ColumnField.Index)
				FillOperators(R);
			if (e.ColumnIndex == ColumnField.Index || e.ColumnIndex == ColumnOperator.Index)
			{
				R.Cells[ColumnEqualizer.Name].Value = string.Empty;
				R.Cells[ColumnExpression.Name].Value = string.Empty;
				R.Cells[ColumnValue.Name].Value = string.Empty;
			}
		}

		/// <summary>
		/// Handling this event suppresses the grid's default error dialog.
		/// </summary>
		private void DataGridViewXRuleCriteria_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void DataGridViewXRuleCriteria_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			DataGridViewXRuleCriteria.EndEdit(DataGridViewDataErrorContexts.Commit);
		}
	}
}
