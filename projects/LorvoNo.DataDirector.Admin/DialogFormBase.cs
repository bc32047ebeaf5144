/*
 * Edits a TableLogicBase through navigation panels and saves it. A derived form adds its panels to
 * PanelCollection in its InitForm override, then calls base.InitForm, which registers the
 * collection, has each panel load TargetObject, styles the info label and shows the first panel.
 * SaveChanges runs the other way, from panels back to TargetObject and then SaveData.
 */
using System;
using System.Media;
using System.Windows.Forms;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
	public partial class DialogFormBase
	{
		/// <summary>
		/// Both are created before InitializeComponent, since designer code of derived forms such
		/// as DialogFormRole sets properties on PanelCollection.
		/// </summary>
		public DialogFormBase() : base()
		{
			//initialize collections
			this.PanelCollection = new LorvoNo.Common.GUI.IBNavigationPanelCollection();
			this.InfoLabelItem = new DevComponents.DotNetBar.LabelItem();

			InitializeComponent();
		}

		public LorvoNo.DataDirector.Core.TableLogicBase TargetObject;

		public override void InitForm()
		{
			//navigation panels
			this.PanelCollection.PanelTitle = this.FormTitle;
			LorvoNo.Common.GUI.IBNavigationPanelCollection collection = this.PanelCollection;
			// Passed by ref so AddPanelCollection can replace the collection; the result is stored
			// back.
			this.AddPanelCollection(ref collection);
			this.PanelCollection = collection;

			//load base panels
			foreach (DialogPanelBase panel in this.PanelCollection.Panels)
				panel.LoadTargetObject(ref this.TargetObject);

			//info panel
			DevComponents.DotNetBar.LabelItem label = this.InfoLabelItem;
			label.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
			label.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			label.PaddingBottom = 2;
			label.PaddingLeft = 2;
			label.PaddingRight = 2;
			label.PaddingTop = 2;
			label.Stretch = true;
			label.WordWrap = true;
			// Reassigned through the property so the label is hidden while its text is empty.
			this.InfoLabelText = label.Text;
			label = null;

			//add labels to form
			this.SideBarNav.Panels.Add(this.InfoLabelItem);

			//show only first panel
			this.PanelCollection.ShowFirstPanel();
		}

		public string InfoLabelText
		{
			get
			{
				return this.InfoLabelItem.Text;
			}
			set
			{
				this.InfoLabelItem.Text = value;
				this.InfoLabelItem.Visible = !string.IsNullOrEmpty(value);
			}
		}

		public void CancelChanges()
		{
			try
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Close();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		/// <summary>
		/// Panels write first so TargetObject holds the edits before SaveData; on any failure the
		/// form stays open without DialogResult OK.
		/// </summary>
		public virtual void SaveChanges()
		{
			//saving
			try
			{
				//save the values in the panels
				foreach (DialogPanelBase panel in this.PanelCollection.Panels)
					panel.SaveTargetObject();

				//needs to be saved to the server, so the client knows nothing has changed
				this.TargetObject.SaveData();

				//close
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}
	}
}
