/*
 * Runs the DataDirector admin window. Main registers the service container with NetServer and then
 * runs the form. The form's constructor records itself in AdminMain and makes the user log on as
 * an admin before it returns. InitForm fills the navigation collection with five panels and shows
 * or hides their buttons from the command line and the table check. InitInfo builds the sidebar,
 * which RefreshInfo then fills with licence and rule charts. Refresh clears the controller's
 * caches and re-applies the active panel.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Licensing;
using LorvoNo.DataDirector.Core;
using LorvoNo.DataDirector.Core.SO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class AdminForm : IBNavigationForm
	{
		/// <summary>
		/// Holds the designer-created components, such as the StyleManager, so that Dispose can
		/// free them together.
		/// </summary>
		private IContainer components;
		[STAThread]
		public static void Main()
		{
			// NetServer serves a process only once its services are registered; the Admin is one
			// user's process, and NetServer reads its settings from the program's own config.
			new ServiceCollection()
				.AddNetServerCoreForSingleSessionProcess(new ConfigurationBuilder().Build())
				.BuildServiceProvider()
				.RegisterWithNetServer();
			Application.Run(LorvoNo.DataDirector.Admin.My.MyProject.Forms.AdminForm);
		}
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is not null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AdminForm));
			this.StyleManagerX = new StyleManager(components);
			this.SuspendLayout();
			SideBarNav.Size = new Size(200, 523);
			ExpandableSplitterNav.BackColor2 = Color.FromArgb(132, 157, 189);
			ExpandableSplitterNav.ExpandFillColor = Color.FromArgb(132, 157, 189);
			ExpandableSplitterNav.ExpandLineColor = Color.FromArgb(31, 57, 120);
			ExpandableSplitterNav.GripDarkColor = Color.FromArgb(31, 57, 120);
			ExpandableSplitterNav.GripLightColor = Color.FromArgb(220, 232, 246);
			ExpandableSplitterNav.HotBackColor = Color.FromArgb(246, 200, 103);
			ExpandableSplitterNav.HotBackColor2 = Color.FromArgb(254, 226, 135);
			ExpandableSplitterNav.HotExpandFillColor = Color.FromArgb(132, 157, 189);
			ExpandableSplitterNav.HotExpandLineColor = Color.FromArgb(31, 57, 120);
			ExpandableSplitterNav.HotGripDarkColor = Color.FromArgb(132, 157, 189);
			ExpandableSplitterNav.HotGripLightColor = Color.FromArgb(220, 232, 246);
			ExpandableSplitterNav.MinExtra = 500;
			ExpandableSplitterNav.MinSize = 100;
			ExpandableSplitterNav.Size = new Size(6, 523);
			IbNavigationPanelCollectionMain.Size = new Size(586, 523);
			this.StyleManagerX.ManagerStyle = eStyle.VisualStudio2008;
			ClientSize = new Size(792, 523);
			FormTitle = "DataDirector Admin";
			Icon = (Icon)(resources.GetObject("$this.Icon"));
			this.MinimumSize = new Size(800, 550);
			Name = "AdminForm";
			this.Text = "DataDirector Admin";
			TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>D A T A D I R E C T O R &nbsp;&nbsp;A D M I N </b></font></p>";
			this.ResumeLayout(false);
		}

		private StyleManager _StyleManagerX;
		internal virtual StyleManager StyleManagerX
		{
			get
			{
				return _StyleManagerX;
			}

			// Synchronized makes this setter lock on the form instance while it runs; every
			// wrapped property setter below carries the same attribute.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_StyleManagerX = value;
			}
		}

		private IBSplashDialog _SplashDialog;

		private IBSplashDialog SplashDialog
		{
			get
			{
				return _SplashDialog;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SplashDialog = value;
			}
		}

		private IBLoginDialog _LoginDialog;

		private IBLoginDialog LoginDialog
		{
			get
			{
				return _LoginDialog;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LoginDialog = value;
			}
		}

		private IBAboutDialog _AboutDialog;

		private IBAboutDialog AboutDialog
		{
			get
			{
				return _AboutDialog;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AboutDialog = value;
			}
		}

		private IBNavigationPanelCollection _PanelCollection;

		private IBNavigationPanelCollection PanelCollection
		{
			get
			{
				return _PanelCollection;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanelCollection = value;
			}
		}

		private MicroChartItem _UsersMicroChartItem;

		private MicroChartItem UsersMicroChartItem
		{
			get
			{
				return _UsersMicroChartItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UsersMicroChartItem = value;
			}
		}

		private MicroChartItem _RulesMicroChartItem;

		private MicroChartItem RulesMicroChartItem
		{
			get
			{
				return _RulesMicroChartItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RulesMicroChartItem = value;
			}
		}

		private LabelItem _InfoLabelItem;

		private LabelItem InfoLabelItem
		{
			get
			{
				return _InfoLabelItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_InfoLabelItem = value;
			}
		}

		private ButtonItem _RefreshButtonItem;

		private ButtonItem RefreshButtonItem
		{
			get
			{
				return _RefreshButtonItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler ignores sender and arguments and just calls RefreshButtonItem_Click;
				// InitInfo also gives this button the F5 shortcut.
				EventHandler handler = (sender, e) => RefreshButtonItem_Click();
				if (_RefreshButtonItem is not null)
				{
					_RefreshButtonItem.Click -= handler;
				}

				_RefreshButtonItem = value;
				if (_RefreshButtonItem is not null)
				{
					_RefreshButtonItem.Click += handler;
				}
			}
		}

		private ButtonItem _AboutButtonItem;

		private ButtonItem AboutButtonItem
		{
			get
			{
				return _AboutButtonItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = (sender, e) => AboutButtonItem_Click();
				if (_AboutButtonItem is not null)
				{
					_AboutButtonItem.Click -= handler;
				}

				_AboutButtonItem = value;
				if (_AboutButtonItem is not null)
				{
					_AboutButtonItem.Click += handler;
				}
			}
		}

		public AdminForm()
		{
			// Hooks closing so the two chart items can be disposed explicitly.
			FormClosing += AdminForm_FormClosing;
			{
				// All sidebar and dialog objects exist before InitializeComponent and LogOn, so
				// later setup code only configures them and never creates them.
				SplashDialog = new IBSplashDialog();
				LoginDialog = new IBLoginDialog();
				AboutDialog = new IBAboutDialog();
				PanelCollection = new IBNavigationPanelCollection();
				UsersMicroChartItem = new MicroChartItem();
				RulesMicroChartItem = new MicroChartItem();
				InfoLabelItem = new LabelItem();
				RefreshButtonItem = new ButtonItem();
				AboutButtonItem = new ButtonItem();
			}

			// Must come before LogOn, because LogOn reaches the session controller through
			// AdminMain.GetSLC, which reads this field.
			AdminMain._AdminForm = this;
			MessageBoxEx.ButtonsDividerVisible = false;
			// This call is required by the designer.
			InitializeComponent();
			// Add any initialization after the InitializeComponent() call
			LogOn();
		}

		/// <summary>
		/// Keeps asking until the user logs on as an admin or cancels. Cancel ends the process with
		/// exit code 0. Any exception from Initialize, SetCurrentUser or the admin check is shown
		/// and logged, and then LogOn calls itself to show the dialog again.
		/// </summary>
		private void LogOn()
		{
			try
			{
				LoginDialog.DialogTitle = FormTitle;
				if (LoginDialog.ShowDialog(this) == DialogResult.OK)
				{
					// Initialize runs before the credentials are set; InitForm calls Initialize
					// again later.
					AdminMain.GetSLC().Initialize(EGlobalClient.ClientAdmin, "");
					AdminMain.GetSLC().SetCurrentUser(LoginDialog.UserName, LoginDialog.Password);
					// A user who logs on but fails CheckAdmin gets the localized error and goes
					// back to the dialog.
					if (!AdminMain.GetSLC().CheckAdmin())
						throw new Exception(Core.Lang.Resources.ERROR_CheckAdmin);
				}
				else
				{
					Environment.Exit(0);
				}
			}
			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
				LogOn();
			}
		}

		/// <summary>
		/// Builds the panel collection, sets which panel buttons are visible, loads all fields and
		/// opens a starting panel. Each Panels[n] index follows the order of the AddPanel calls
		/// below: Status 0, Users 1, Roles 2, FieldsEditor 3, TableSetup 4.
		/// </summary>
		public override void InitForm()
		{
			try
			{
				{
					// AddPanel takes its argument by ref, so each panel goes through a local
					// variable first.
					var withBlock = PanelCollection;
					IBNavigationPanel withBlock1 = new PanelStatus();
					withBlock.AddPanel(ref withBlock1);
				}

				{
					var withBlock = PanelCollection;
					IBNavigationPanel withBlock1 = new PanelUsers();
					withBlock.AddPanel(ref withBlock1);
				}

				{
					var withBlock = PanelCollection;
					IBNavigationPanel withBlock1 = new PanelRoles();
					withBlock.AddPanel(ref withBlock1);
				}

				{
					var withBlock = PanelCollection;
					IBNavigationPanel withBlock1 = new PanelFieldsEditor();
					withBlock.AddPanel(ref withBlock1);
				}

				{
					var withBlock = PanelCollection;
					IBNavigationPanel withBlock1 = new PanelTableSetup();
					withBlock.AddPanel(ref withBlock1);
				}

				{
					// The collection goes in by ref and the possibly replaced reference is written
					// back through the property.
					var withBlock = PanelCollection;
					AddPanelCollection(ref withBlock);
					PanelCollection = withBlock;
				}

				InitInfo();
				((ButtonItem)PanelCollection.Panels[1].Tag).Visible = false;
				((ButtonItem)PanelCollection.Panels[2].Tag).Visible = false;
				((ButtonItem)PanelCollection.Panels[3].Tag).Visible = false;
				((ButtonItem)PanelCollection.Panels[4].Tag).Visible = false;

				// If Initialize throws, the catch leaves buttons 1 to 4 hidden and skips
				// LoadAllFields, so only Status is reachable. On success, Users and Roles become
				// visible again.
				AdminMain.GetSLC().Initialize(EGlobalClient.ClientAdmin, "");

				((ButtonItem)PanelCollection.Panels[1].Tag).Visible = true;
				((ButtonItem)PanelCollection.Panels[2].Tag).Visible = true;
				// Arguments are compared after ToUpper, so "tablesetup" and "TableSetup" both show
				// the TableSetup button. The first switch shows the FieldsEditor button. Unmatched
				// arguments, including the program path, change nothing.
				foreach (var S in Environment.GetCommandLineArgs())
				{
					if (S.ToUpper().Equals("POINTYHAIREDBOSSMODE"))
						((ButtonItem)PanelCollection.Panels[3].Tag).Visible = true;
					if (S.ToUpper().Equals("TABLESETUP"))
						((ButtonItem)PanelCollection.Panels[4].Tag).Visible = true;
				}

				AdminMain.GetSLC().FLC.LoadAllFields();
			}

			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}

			// A separate try, so that the first panel still opens even when the setup above
			// failed.
			try
			{
				PanelCollection.ShowFirstPanel();
				// When the table check fails, the TableSetup button is shown whatever the switches
				// were, and that last panel opens in place of the first.
				if (!AdminMain.GetSLC().TLC.CheckTables())
				{
					((ButtonItem)PanelCollection.Panels[4].Tag).Visible = true;
					PanelCollection.ShowLastPanel();
				}
			}

			catch (Exception ex)
			{
				AdminMain.ShowLogException(ex);
			}
		}

		/// <summary>
		/// The order of the adds here fixes the sidebar order: users chart, rules chart, info
		/// label, Refresh, About. Exceptions are discarded without a message, which can leave the
		/// sidebar partly built.
		/// </summary>
		private void InitInfo()
		{
			try
			{
				{
					// Copied to a local so it can pass by ref to InitMCIP, then written back
					// through the property.
					var withBlock = UsersMicroChartItem;
					InitMCIP(ref withBlock);
					UsersMicroChartItem = withBlock;
				}

				{
					var withBlock = RulesMicroChartItem;
					InitMCIP(ref withBlock);
					RulesMicroChartItem = withBlock;
				}

				{
					var withBlock = InfoLabelItem;
					withBlock.BorderSide = eBorderSide.Top | eBorderSide.Bottom;
					withBlock.BorderType = eBorderType.Etched;
					withBlock.PaddingBottom = 8;
					withBlock.PaddingLeft = 8;
					withBlock.PaddingRight = 8;
					withBlock.PaddingTop = 8;
					SideBarNav.Panels.Add(InfoLabelItem);
				}

				{
					var withBlock = RefreshButtonItem;
					withBlock.ButtonStyle = eButtonStyle.ImageAndText;
					withBlock.Image = LorvoNo.DataDirector.Admin.My.Resources.Resources.Refresh;
					withBlock.ImageFixedSize = new Size(24, 24);
					// F5 raises the same click as the button, which runs RefreshButtonItem_Click.
					withBlock.Shortcuts.Add(eShortcut.F5);
					SideBarNav.Panels.Add(RefreshButtonItem);
				}

				{
					var withBlock = AboutButtonItem;
					withBlock.ButtonStyle = eButtonStyle.ImageAndText;
					withBlock.Image = LorvoNo.DataDirector.Admin.My.Resources.Resources.About;
					withBlock.ImageFixedSize = new Size(24, 24);
					SideBarNav.Panels.Add(AboutButtonItem);
				}
			}

			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Gives a chart an 80x80 pie style with ten slice colours and its text on the left, then
		/// appends it to the sidebar, so the call order in InitInfo sets the chart order.
		/// </summary>
		private void InitMCIP(ref MicroChartItem MCIP)
		{
			{
				var withBlock = MCIP;
				withBlock.ChartHeight = 80;
				withBlock.ChartType = eMicroChartType.Pie;
				withBlock.ChartWidth = 80;
				withBlock.PieChartStyle.SliceColors.Clear();
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(194, 206, 224));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(141, 165, 208));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(228, 231, 224));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(196, 197, 192));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(201, 233, 208));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(164, 195, 176));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(255, 255, 225));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(254, 255, 145));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(255, 225, 225));
				withBlock.PieChartStyle.SliceColors.Add(Color.FromArgb(255, 165, 165));
				withBlock.TextPadding.Left = 8;
				withBlock.TextPosition = eMicroChartTextPosition.Left;
				SideBarNav.Panels.Add(MCIP);
			}
		}

		/// <summary>
		/// Applies the form title to the panel collection and sets fixed English captions on the
		/// two buttons.
		/// </summary>
		public override void InitLanguage()
		{
			PanelCollection.PanelTitle = FormTitle;
			RefreshButtonItem.Text = " Refresh (F5)";
			AboutButtonItem.Text = " About";
		}

		public void RefreshInfo()
		{
			// Any exception here is swallowed, so the charts can stay cleared or partly filled.
			try
			{
				UsersMicroChartItem.DataPoints.Clear();
				UsersMicroChartItem.DataPointTooltips.Clear();
				// Entries are taken by position 6 and 5 in the dictionary's enumeration order.
				// ElementAtOrDefault returns a default instead of throwing when there are fewer
				// than seven entries.
				var LicensesUsersDic = LicensingLogicController.GetLicensesInfos(AdminMain.GetSLC().GetUsersEnabled());
				UsersMicroChartItem.DataPoints.Add(Conversions.ToDouble(LicensesUsersDic.Values.ElementAtOrDefault(6)));
				UsersMicroChartItem.DataPoints.Add(Conversions.ToDouble(LicensesUsersDic.Values.ElementAtOrDefault(5)));
				UsersMicroChartItem.DataPointTooltips.Add($"{LicensesUsersDic.Keys.ElementAtOrDefault(6)} {LicensesUsersDic.Values.ElementAtOrDefault(6)}");
				UsersMicroChartItem.DataPointTooltips.Add($"{LicensesUsersDic.Keys.ElementAtOrDefault(5)} {LicensesUsersDic.Values.ElementAtOrDefault(5)}");
				// The text is the sum of the two points only; for example, values 3 and 7 give "10
				// Licenses".
				UsersMicroChartItem.Text = Conversions.ToString(UsersMicroChartItem.DataPoints.Sum()) + " Licenses";
				RulesMicroChartItem.DataPoints.Clear();
				RulesMicroChartItem.DataPointTooltips.Clear();
				foreach (var Rule in AdminMain.GetSLC().TLC.GetChartRules())
				{
					// Each rule's id becomes its slice size and appears in its tooltip; for
					// example, rules with ids 2 and 5 give "7 Rules".
					RulesMicroChartItem.DataPoints.Add(Rule.id);
					RulesMicroChartItem.DataPointTooltips.Add($"{Rule.name}: {Rule.id}");
				}

				// With no rules, a single 0 point is added so that the chart has data and the text
				// reads "0 Rules".
				if (RulesMicroChartItem.DataPoints.Count == 0)
					RulesMicroChartItem.DataPoints.Add(0d);
				RulesMicroChartItem.Text = Conversions.ToString(RulesMicroChartItem.DataPoints.Sum()) + " Rules";
				InfoLabelItem.Text = $"Logged in as: {AdminMain.GetSLC().GetCurrentUser()}";
				UsersMicroChartItem.InvalidateChart(true);
				RulesMicroChartItem.InvalidateChart(true);
			}

			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Clears the controller's caches, then sets the active panel again with false, so the
		/// panel shown is re-applied over fresh data. Exceptions are ignored.
		/// </summary>
		private void RefreshButtonItem_Click()
		{
			try
			{
				AdminMain.GetSLC().ClearCaches();
				var withBlock = PanelCollection;
				IBNavigationPanel withBlock1 = PanelCollection.GetActivePanel();
				withBlock.SetActivePanel(ref withBlock1, false);
			}

			catch (Exception ex)
			{
			}
		}

		private void AboutButtonItem_Click()
		{
			AboutDialog.DialogTitle = FormTitle;
			AboutDialog.ShowDialog(this);
		}

		/// <summary>
		/// Only the two charts are disposed here; the other sidebar items are left as they are.
		/// </summary>
		private void AdminForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			UsersMicroChartItem.Dispose();
			RulesMicroChartItem.Dispose();
		}

		// Helper method for admin forms to access the session logic controller
		internal BSessionLogicController GetSessionLogicController()
		{
			// Uses no form state, so AdminMain.GetSLC needs only _AdminForm to be non-null.
			return SessionLogicControllerSO.GetInstance();
		}
	}
}
