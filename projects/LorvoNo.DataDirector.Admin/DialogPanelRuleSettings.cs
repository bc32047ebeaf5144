using System;
using System.Windows.Forms;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
	/// <summary>
	/// Page that edits a rule's entity (sentry type) and description; it expects the target to be
	/// an IBDD3RULE. The description is what ZenreTix shows in tooltips when the rule blocks
	/// something.
	/// </summary>
	public partial class DialogPanelRuleSettings : DialogPanelBase
	{
		private readonly DialogFormRule ParentRuleForm;
		private bool Loading;

		public DialogPanelRuleSettings(ref DialogFormRule form) : base()
		{
			InitializeComponent();
			ParentRuleForm = form;

			ComboBoxExType.DisplayMember = "name";
			foreach (NodeDef node in AdminMain.GetSLC().FLC.GetSupportedSentryMasksUI())
				ComboBoxExType.Items.Add(node);
		}

		internal override void LoadTargetObject(ref TableLogicBase TargetObject)
		{
			base.LoadTargetObject(ref TargetObject);
			IBDD3RULE MyRule = (IBDD3RULE)this.TargetObject;

			Loading = true;
			ComboBoxExType.SelectedIndex = -1;
			foreach (NodeDef node in ComboBoxExType.Items)
				if (node.id == (int)MyRule.type)
					ComboBoxExType.SelectedItem = node;
			TextBoxXDescription.Text = MyRule.description;
			Loading = false;
			MyRule = null;
		}

		internal override void SaveTargetObject()
		{
			IBDD3RULE MyRule = (IBDD3RULE)TargetObject;
			if (ComboBoxExType.SelectedItem != null)
				MyRule.type = (ESentryMask)((NodeDef)ComboBoxExType.SelectedItem).id;
			MyRule.description = TextBoxXDescription.Text;
			MyRule = null;
		}

		/// <summary>
		/// The results and criteria offered depend on the rule's entity, so the other pages of the
		/// dialog are loaded again for the new type.
		/// </summary>
		private void ComboBoxExType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Loading || ComboBoxExType.SelectedItem == null || TargetObject == null)
				return;
			IBDD3RULE MyRule = (IBDD3RULE)TargetObject;
			ESentryMask NewType = (ESentryMask)((NodeDef)ComboBoxExType.SelectedItem).id;
			if (NewType == MyRule.type)
				return;
			if ((MyRule._rulecrits.Count > 0 || MyRule._rulerests.Count > 0)
				&& DevComponents.DotNetBar.MessageBoxEx.Show(this, Core.Lang.Resources.WARNING_ChangeRuleEntity, Core.Lang.Resources._ProductNameLong, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
			{
				// Cancelled: the previous entity is selected again.
				LoadTargetObject(ref TargetObject);
				return;
			}
			MyRule.type = NewType;
			foreach (IBNavigationPanel panel in ParentRuleForm.PanelCollection.Panels)
				if (!ReferenceEquals(panel, this))
					((DialogPanelBase)panel).LoadTargetObject(ref TargetObject);
		}
	}
}
