using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using ZenreTix.Security.Util;

namespace ZenreTix.Utilities.Configurator
{
	/// <summary>
	///	AppConfig handles reading and writing of default ZenreTix config files
	/// </summary>
	internal class AppConfig : AppSettingsReader
	{
		#region Members

		/// <summary>
		/// File to operate on
		/// </summary>
		internal string XmlDocumentFile = string.Empty;

		/// <summary>
		/// XmlDucment representing configuration file
		/// </summary>
		internal XmlDocument xmlDocument = null;

		internal Database selectedDatabase = null;

		XmlNode node = null;

		/// <summary>
		/// Determine whether attribute value is required by default
		/// </summary>
		private bool _required = false;

		private TextBox _userNameControl = null;
		private TextBox _passwordControl = null;
		private TextBox _domainControl = null;
		private CheckBox _impersonateUser = null;

        public string xmlnamespace = null;

		#endregion

		#region Properties
		/// <summary>
		/// Determine whether attribute value is required by default
		/// </summary>
		internal bool Required
		{
			get
			{
				return _required;
			}
			set
			{
				_required = value;
			}
		}

		#endregion Properties

		#region Methods

		#region SetNode methods

		/// <summary>
		/// Updates path/"add"[@key='key'] with value
		/// </summary>
		/// <remarks>This method automatically appends add element</remarks>
		internal ArrayList SetNode(string value, string section, string[] sections)
		{
			ArrayList list = SetNode(value, sections);
			list.Add(SetNode(value, section, "add"));

			return list;
		}

		/// <summary>
		/// Updates path/"add"[@key='key'] with value
		/// </summary>
		/// <remarks>This method automatically appends add element</remarks>
		internal XmlElement SetNode(string value, string section)
		{
			return SetNode(value, section, "add");
		}

		/// <summary>
		/// SetNode
		/// </summary>
		/// <param name="sections">List of related sections</param>
		internal ArrayList SetNode(string value, string[] sections)
		{
			ArrayList xmlElements = new ArrayList();

			if (sections == null)
				return xmlElements;

			foreach (String s in sections)
				xmlElements.Add(SetNode(value, s, "add"));

			return xmlElements;
		}

		#endregion SetNode methods

		#region Controls

		/// <summary>
		/// Set username/password/domain fields for enabling impersonation checkbox
		/// </summary>
		internal void SetAuthenticationFields(TextBox userControl, TextBox passwordControl, TextBox domainControl, CheckBox impersonateUser)
		{
			_userNameControl = userControl;
			_passwordControl = passwordControl;
			_domainControl = domainControl;
			_impersonateUser = impersonateUser;
		}

		/// <summary>
		/// Populates control with data (predicting it's control)
		/// </summary>
		/// <remarks>This method automatically appends add element</remarks>
		internal Control PopulateControl(Control control, string section)
		{
			return PopulateControl(control, section, null, null, null, null);
		}

		/// <summary>
		/// Populates control with data (predicting it's control)
		/// </summary>
		internal Control PopulateControl(Control control, string section, string defaultValue)
		{
			return PopulateControl(control, section, defaultValue, null, null, null);
		}

		internal Control PopulateControl(Control control, string section, NameValueCollection fixedvalues)
		{
			return PopulateControl(control, section, null, fixedvalues, null, null);
		}

		/// <summary>
		/// Populates control with data (predicting it's control)
		/// </summary>
		internal Control PopulateControl(Control control, string section, string defaultValue, NameValueCollection fixedvalues,
											string validExpression, string titleobjectId)
		{
			return PopulateControl(control, section, defaultValue, fixedvalues, validExpression, titleobjectId, null);
		}

		/// <summary>
		/// Populates control with data (predicting it's control)
		/// </summary>
		/// <param name="section">key value</param>
		/// <remarks>
		/// control is either a combobox, textbox or checkbox.
		/// titleobjectId is the object for which the label that will turn red in case of error. If this is not included it will use control name without the first 3 characters to look up in the formcontrol collection. For example txbDomain it will look for lbldomain
		/// </remarks>
		internal Control PopulateControl(Control control, string section, string defaultValue, NameValueCollection fixedvalues, 
											string validExpression, string titleobjectId, string[] sections)
		{
			return PopulateControl(control, section, defaultValue, fixedvalues, validExpression, titleobjectId, sections, false);
		}

		/// <summary>
		/// Populates control with data (predicting it's control)
		/// </summary>
		/// <param name="section">key value</param>
		/// <remarks>
		/// control is either a combobox, textbox or checkbox.
		/// titleobjectId is the object for which the label that will turn red in case of error. If this is not included it will use control name without the first 3 characters to look up in the formcontrol collection. For example txbDomain it will look for lbldomain
		/// </remarks>
		internal Control PopulateControl(Control control, string section, string defaultValue, NameValueCollection fixedvalues, 
											string validExpression, string titleobjectId, string[] sections, bool useImpersonation)
		{
			NameValueCollection tagvalues;

			if (useImpersonation)
			{
				control.Leave += new EventHandler(UpdateControlStatusWithImpersonation);				
				control.VisibleChanged += new EventHandler(UpdateControlStatusWithImpersonation);
				control.TextChanged += new EventHandler(UpdateControlStatusWithImpersonation);
				control.EnabledChanged += new EventHandler(UpdateControlStatusWithImpersonation);
			}
			else
			{
				control.Leave += new EventHandler(UpdateControlStatus);
				control.VisibleChanged += new EventHandler(UpdateControlStatus);
				control.TextChanged += new EventHandler(UpdateControlStatus);
				control.EnabledChanged += new EventHandler(UpdateControlStatus);
			}

			tagvalues = new NameValueCollection();

			if (!string.IsNullOrEmpty(section))
				tagvalues.Add("section", section);
			if (_required)
				tagvalues.Add("required", "true");
			if (!string.IsNullOrEmpty(validExpression))
				tagvalues.Add("validExpression", validExpression);
			// Related sections are joined with "^" and split again in UpdateControlStatus, so a
			// section path containing "^" would be split wrongly.
			if ((sections != null) && (sections.Length > 0))
				tagvalues.Add("sections", string.Join("^", sections));

			if (!string.IsNullOrEmpty(titleobjectId))
				tagvalues.Add("titleobjectId", titleobjectId);
			else
				if (_required || !string.IsNullOrEmpty(validExpression))
				{
					// Derives the label name from the control name minus its three-letter prefix,
					// e.g. "txbDomain" gives "lblDomain". The label is used only when exactly one
					// match exists; a name shorter than three characters throws.
					string controlname = control.Name.Substring(3);
					Control[] titlecontrol = control.FindForm().Controls.Find("lbl" + controlname, true);
					if ((titlecontrol != null) && (titlecontrol.Length == 1))
					{
						titleobjectId = "lbl" + controlname;
						tagvalues.Add("titleobjectId", titleobjectId);
					}
				}

			// The Tag must be assigned before any control value is set, because the TextChanged
			// handlers above read it to decide where to write.
			control.Tag = tagvalues;

			if (control is CheckBox)
			{
				string xmlvalue = GetAttributeValue(section, "add");
				// Any stored value other than empty or "false" (case-insensitive) checks the box.
				if (string.IsNullOrEmpty(xmlvalue) || xmlvalue.Equals("false", StringComparison.OrdinalIgnoreCase))
					((CheckBox)control).Checked = false;
				else
					((CheckBox)control).Checked = true;
			}
			else
				if (control is ComboBox && fixedvalues != null && fixedvalues.Count > 0)
				{
					int selectedIndex = -1;

					string xmlvalue = GetAttributeValue(section, "add");

					DataTable dt = new DataTable();
					dt.Columns.Add(new DataColumn("Display", typeof(string)));
					dt.Columns.Add(new DataColumn("Id", typeof(string)));

					for (int i = 0; i < fixedvalues.Count; i++)
					{
						dt.Rows.Add(dt.NewRow());
						// Column 1 holds the stored value (Id) and column 0 the key shown to the
						// user (Display).
						dt.Rows[i][1] = fixedvalues[i];
						dt.Rows[i][0] = fixedvalues.Keys[i];

						if (!string.IsNullOrEmpty(fixedvalues[i]) && xmlvalue == fixedvalues[i])
						{
							// For the database list, a match on the major value alone is not
							// enough; the stored minor version and the display description must
							// also match an entry in Database.All.
							if (control.Name.Equals("ddDatabase", StringComparison.OrdinalIgnoreCase))
							{
								string minorVersion = GetAttributeValue("//configuration//ZenreTix/Data/Database/DatabaseMinor", "add");
								foreach (Database db in Database.All)
								{
									if (db.Major == xmlvalue && minorVersion == db.Minor && db.Description.Equals(fixedvalues.Keys[i]))
									{
										selectedIndex = i;
										break;
									}
								}
							}
							else
							{
								selectedIndex = i;
							}
						}
					}

					((ComboBox)control).DataSource = dt;
					((ComboBox)control).ValueMember = "Id";
					((ComboBox)control).DisplayMember = "Display";

					// When the stored value matches no entry, the default selection from data
					// binding is left unchanged.
					if (selectedIndex != -1)
					{
						((ComboBox)control).SelectedIndex = selectedIndex;
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(section))
						control.Text = GetAttributeValue(section, "add");

					// A default fills the control only when the file gives no value, so an
					// existing setting is never replaced.
					if (string.IsNullOrEmpty(control.Text) && !string.IsNullOrEmpty(defaultValue))
						control.Text = defaultValue;
				}
			
			return control;
		}

		/// <remarks>Makes style for titleobjectId and control - red</remarks>
		bool isValidExpression(string pattern, ref Control control, string titleobjectId, bool required)
		{
			bool isvalid = true;

			if (!string.IsNullOrEmpty(titleobjectId))
			{
				Control[] titlecontrol = control.FindForm().Controls.Find(titleobjectId, true);

				if (titlecontrol == null || titlecontrol.Length == 0)
				{
					MessageBox.Show("Could not find titleobject '" + titleobjectId + "'");
					return false;
				}

				// Before validating, the label is reset to black, " *" is removed from its text,
				// and the control is taken off the wizard's invalid list, so a previously invalid
				// field is cleared first.
				titlecontrol[0].ForeColor = Color.Black;
				titlecontrol[0].Text = titlecontrol[0].Text.Replace(" *", "");

                foreach (Control c in control.FindForm().Controls)
				{
					if (c is Wizard.Wizard)
					{
						((Wizard.Wizard)c).RemoveInvalidInputControl(control);
						((Wizard.Wizard)c).DetectInvalidInputOnPage();
						break;
					}
				}
			}

			// If not required, skip validation...
			if (((string.IsNullOrEmpty(pattern) && !required) || !control.Enabled))
				return true;

			#region Verify pattern

			// If required, no value is entered and no pattern is given - input is invalid
			if ((required && string.IsNullOrEmpty(control.Text)) && string.IsNullOrEmpty(pattern))
				isvalid = false;
			else
			{
				if (!string.IsNullOrEmpty(pattern))
				{
					// "validfile" and "validpath" are keywords rather than regexes; they check
					// that the path exists on disk.
					if (pattern == "validfile")
					{
						if (!required && string.IsNullOrEmpty(control.Text))
							return true;

						isvalid = File.Exists(control.Text);
					}
					else
						if (pattern == "validpath")
						{
							if (!required && string.IsNullOrEmpty(control.Text))
								return true;

							isvalid = Directory.Exists(control.Text);
						}
						else
							if (pattern.IndexOf("validnumber", StringComparison.OrdinalIgnoreCase) > -1)
							{
								// "validnumberN" means the integer must be at least N, e.g.
								// "validnumber10" rejects "9" and accepts "10". A non-numeric N
								// throws.
								string patternValues = pattern.Replace("validnumber", "");

								int value;
								if (!int.TryParse(control.Text, out value))
									isvalid = false;
								else if (int.Parse(patternValues) > int.Parse(control.Text))
									isvalid = false;
								else
									isvalid = true;
							}
							else
							{
								isvalid = Regex.IsMatch(control.Text, pattern, RegexOptions.IgnoreCase);

								// The text "0" is rejected even when the regex matches it.
								if (control.Text == "0")
									isvalid = false;
							}
				}
				else
				{
					// No title object to mark - nothing more to check
					if (string.IsNullOrEmpty(titleobjectId))
						return true;
				}
			}

			#endregion Verify pattern

			// Hidden or disabled fields are never marked red or added to the wizard's invalid
			// list.
			if (!isvalid && (control.Enabled && control.Visible))
			{
				Control[] titlecontrol = control.FindForm().Controls.Find(titleobjectId, true);

				if (titlecontrol.Length > 0)
				{
					if (titlecontrol.Length > 1)
					{
						MessageBox.Show("Too many title objects named '" + titleobjectId + "' was found (" + titlecontrol.Length.ToString() + " was found).");
					}
					else
					{
                        titlecontrol[0].ForeColor = Color.Red;
                        titlecontrol[0].Text = titlecontrol[0].Text;

                        foreach (Control c in control.FindForm().Controls)
						{
							if (c is Wizard.Wizard)
							{
								((Wizard.Wizard)c).AddInvalidInputControl(control);
								((Wizard.Wizard)c).DetectInvalidInputOnPage();
								break;
							}
						}
					}
				}
			}

			return isvalid;
		}

		private void UpdateControlStatusWithImpersonation(object sender, EventArgs e)
		{
			// With the checkbox on, validation runs under the account typed in the form fields, so
			// file and path checks use that account's rights.
			if (_impersonateUser.Checked)
			{
				using (ConfigImpersonationContext context = new ConfigImpersonationContext(_domainControl.Text, _userNameControl.Text, _passwordControl.Text))
				{					
					UpdateControlStatus(sender, e);					
				}
			}
			else
			{
				UpdateControlStatus(sender, e);
			}
		}

		/// <summary>
		/// Updates a single control
		/// </summary>
		/// <remarks>This method automatically appends add element</remarks>
		private void UpdateControlStatus(object sender, EventArgs e)
		{
			Control control = (Control)sender;

            if (control.Tag == null)
                return;

			string section = null;
			string[] sections = null;
			string key = null, valueExpression = null, errorsymbol = null;
			bool required = false;

			if (control.Tag != null && control.Tag is NameValueCollection)
			{
				NameValueCollection tagvalues = (NameValueCollection)control.Tag;

				if (tagvalues["section"] != null)
					section = tagvalues["section"];
				if (tagvalues["key"] != null)
					key = tagvalues["key"];
				if (tagvalues["validExpression"] != null)
					valueExpression = tagvalues["validExpression"];
				if (tagvalues["titleobjectId"] != null)
					errorsymbol = tagvalues["titleobjectId"];
				if (tagvalues["required"] != null)
					required = true;
				if (tagvalues["sections"] != null)
				{
					string s = (tagvalues["sections"]);
					sections = s.Split(new Char[] { '^' });
				}
			}

			if (control is CheckBox && !string.IsNullOrEmpty(section))
			{
				if (((CheckBox)control).Checked)
					SetNode("True", section, sections);
				else
					SetNode("False", section, sections);
			}
			else
				if (control is ComboBox)
				{
					// Assumes the combo box was bound to the DataTable built in PopulateControl;
					// the column lookup ignores case, so "ID" matches "Id".
					string selectedValue = ((DataRowView)((ComboBox)control).SelectedItem)["ID"].ToString();

					if (!string.IsNullOrEmpty(selectedValue) && !string.IsNullOrEmpty(section))
					{
						SetNode(selectedValue, section, sections);
					}
				}
				else
				{
					// Without a label to mark, validation cannot report an error, so the value is
					// neither validated nor saved.
					if ((!string.IsNullOrEmpty(valueExpression) || required) && string.IsNullOrEmpty(errorsymbol))
					{
						MessageBox.Show("validExpression or required is set for control '" + control.Name + "', and titleobjectId object is missing (label object for this control was not set or detected.)");
						return;
					}

					if (isValidExpression(valueExpression, ref control, errorsymbol, required) && !string.IsNullOrEmpty(section))
					{
						SetNode(control.Text, section, sections);					
					}
				}
		}
		#endregion Controls

		#region XML Handler

		/// <summary>
		/// Gets value attribute value from attribute
		/// </summary>
		internal string GetAttributeValue(string pattern, string element)
		{
			LoadConfigDocument();

			//Gets the key in the path ("section")
			string k = pattern.Substring(pattern.LastIndexOf("/") + 1);
			pattern = pattern.Substring(0, pattern.LastIndexOf("/"));

			#region Check for duplicates
			// Allow one and only one section to be specified
			bool firstElement = true;
			// Duplicate section nodes are pruned in place, keeping only the first in document
			// order, so a read can change the document that SaveConfigDocument later writes.
			if (xmlDocument.SelectNodes(pattern).Count > 1)
			{
				foreach (XmlNode x in xmlDocument.SelectNodes(pattern))
				{
					if (firstElement)
						firstElement = false;
					else
					{
						x.ParentNode.RemoveChild(x);
					}
				}
			}
			#endregion Check for duplicates

			string returnValue = null;

			// Get element
			XmlElement xmlElement = (XmlElement)xmlDocument.SelectSingleNode(pattern + "/" + element + "[@key='" + k + "']");

			if (xmlElement != null)
			{
				//Get value in element
				returnValue = xmlElement.GetAttribute("value");
			}

			return returnValue;
		}

		/// <summary>
		/// Adds permission for account to directory
		/// </summary>
		internal void AddDirectoryControl(string directorypath, string machineAccount)
		{
			try
			{
				AddDirectorySecurity(directorypath, machineAccount, FileSystemRights.WriteData, AccessControlType.Allow);
				AddDirectorySecurity(directorypath, machineAccount, FileSystemRights.Read, AccessControlType.Allow);
				AddDirectorySecurity(directorypath, machineAccount, FileSystemRights.Write, AccessControlType.Allow);
				AddDirectorySecurity(directorypath, machineAccount, FileSystemRights.Delete, AccessControlType.Allow);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Adds permission for account to directory
		/// </summary>
		public void AddDirectorySecurity(string FileName, string Account, FileSystemRights Rights, AccessControlType ControlType)
		{
			// Create a new DirectoryInfo object.
			DirectoryInfo dInfo = new DirectoryInfo(FileName);

			// Get a DirectorySecurity object that represents the
			// current security settings.
			DirectorySecurity dSecurity = dInfo.GetAccessControl();

			// Add the FileSystemAccessRule to the security settings.
			dSecurity.AddAccessRule(new FileSystemAccessRule(Account, Rights, ControlType));

			// Set the new access settings.
			dInfo.SetAccessControl(dSecurity);
		}

		/// <summary>
		/// Updates path/"add"[@key='key'] with value
		/// </summary>
		/// <remarks>This method automatically appends add element</remarks>
		internal XmlElement SetNode(string value, string section, string element)
		{
			// Same split as in GetAttributeValue: the text after the last "/" is the key, and the
			// part before it is the section path.
			string k = section.Substring(section.LastIndexOf("/") + 1);
			section = section.Substring(0, section.LastIndexOf("/"));

			LoadConfigDocument();

			try
			{
				//Check if key already exists - if so change value

				XmlElement xmlElement = (XmlElement)xmlDocument.SelectSingleNode(section + "/" + element + "[@key='" + k + "']");

				// An existing key is always overwritten, even with an empty value; only brand new
				// keys skip empty values.
				if (xmlElement != null)
				{
					xmlElement.SetAttribute("value", value);
					return xmlElement;
				}

				//Don't add empty values
				if (string.IsNullOrEmpty(value))
					return null;

				//Create new item at the path and set value

				xmlElement = (XmlElement)xmlDocument.SelectSingleNode(section);
				// When the section path does not exist, nothing is created and null is returned;
				// intermediate elements are never built.
				if (xmlElement != null)
				{
					XmlElement newElement = xmlDocument.CreateElement(element);
					newElement.SetAttribute("key", k);
					newElement.SetAttribute("value", value);

					xmlElement.AppendChild(newElement);
					return newElement;
				}
			}
			catch (Exception )
			{ }

			return null;
		}

		#endregion XML Handler

		#region Misc functions

		internal static string GetResource(string symbol, string alternativeText)
		{
			// Always return alternative text

			return alternativeText;
		}

		internal static string GetResource(ResourceManager resourceManager, string symbol, string alternativeText)
		{
			if (resourceManager == null || string.IsNullOrEmpty(symbol))
			{
				return alternativeText;
			}

			// This switches the shared ResourceManager to case-insensitive lookup for every later
			// caller as well.
			resourceManager.IgnoreCase = true;
			try
			{
				symbol = resourceManager.GetString(symbol);
				if (string.IsNullOrEmpty(symbol))
				{
					return alternativeText;
				}
				else
				{
					return symbol;
				}
			}
			catch (Exception)
			{
				return alternativeText;
			}
		}

		/// <summary>
		///	Grants the archive account access to the archive and temporary document folders
		/// </summary>
		private void UpdateDocumentFolders()
		{
			// Paths are read through GetAttributeValue, so they reflect the in-memory document
			// including unsaved edits.
			string archiveFolder = GetAttributeValue("//configuration//ZenreTix/Documents/ArchivePath", "add");
			string temporaryFolder = GetAttributeValue("//configuration//ZenreTix/Documents/TemporaryPath", "add");

            string archiveDomain = GetAttributeValue("//configuration//ZenreTix/Documents/ArchiveDomain", "add");
            string archiveUsername = GetAttributeValue("//configuration//ZenreTix/Documents/ArchiveUser", "add");
            string archivePassword = GetAttributeValue("//configuration//ZenreTix/Documents/ArchivePassword", "add");

			// The folders must exist, and the domain and user must be set; otherwise no rights are
			// granted. The password may be empty.
			if (string.IsNullOrEmpty(archiveFolder) || string.IsNullOrEmpty(temporaryFolder)
                || !Directory.Exists(archiveFolder) || !Directory.Exists(temporaryFolder)
                || string.IsNullOrEmpty(archiveDomain) || string.IsNullOrEmpty(archiveUsername))
				return;

            try
            {
                //Try to authenticate against network
                WindowsIdentity identity = WindowsIdentityHelper.LogonUser(archiveUsername, archiveDomain, archivePassword,
                                    WindowsIdentityHelper.LogonType.NetworkCleartext, WindowsIdentityHelper.LogonProvider.Default);

                if (identity.IsAuthenticated)
                {
                    // Every right is granted in a separate call, and each call reads, changes and
                    // writes the folder's ACL again.
                    AddDirectoryControl(archiveFolder, archiveDomain + "\\" + archiveUsername);
                    AddDirectoryControl(temporaryFolder, archiveDomain + "\\" + archiveUsername);
                }
            }
            catch (Exception) { } //if unable to authenticate to directory server - fail silently...
		}

		/// <summary>
		/// Save all changes made in configfile
		/// </summary>
		internal bool SaveConfigDocument(string xmldocument)
		{
			try
			{
				if (string.IsNullOrEmpty(xmldocument))
					xmldocument = XmlDocumentFile;

                // Puts back the default namespace that LoadConfigDocument stripped, before
                // writing.
                if (!string.IsNullOrEmpty(xmlnamespace))
                    xmlDocument.DocumentElement.Attributes["xmlns"].Value = xmlnamespace;

				// Folder rights are granted before the file is written; any failure there is
				// caught inside and does not stop the save.
				UpdateDocumentFolders();

				// Passing null as the encoding lets the writer use its default UTF-8 encoding.
				XmlTextWriter writer = new XmlTextWriter(xmldocument, null);
				writer.Formatting = Formatting.Indented;				

				xmlDocument.WriteTo(writer);
				writer.Flush();
				writer.Close();
				return true;
			}
			catch (Exception e)
			{
				MessageBox.Show("Error saving configuration file: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Removes the item under "section" matching "elementKey"
		/// </summary>
		internal bool RemoveElement(string elementKey, string section)
		{
			if (string.IsNullOrEmpty(section) || !section.StartsWith("//"))
				throw new ApplicationException("Section must start with //");

			try
			{
				LoadConfigDocument();

				node = xmlDocument.SelectSingleNode(section);
				if (node == null)
					throw new InvalidOperationException("'" + section + "' section not found.");

				// A missing key passes null to RemoveChild; that exception is caught, and the
				// method returns false.
				node.RemoveChild(node.SelectSingleNode("*[@key='" + elementKey + "']"));
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Loads config document into memory
		/// </summary>
		internal void LoadConfigDocument()
		{
			// The file is read only once per instance; later calls reuse the in-memory document,
			// including any unsaved edits.
			if (xmlDocument == null)
			{
				xmlDocument = new XmlDocument();
				// With no resolver, external DTDs and entities are not fetched while loading.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(XmlDocumentFile);

                if (xmlDocument.DocumentElement.Attributes["xmlns"] != null
                    && !string.IsNullOrEmpty(xmlDocument.DocumentElement.Attributes["xmlns"].Value))
                {
                    xmlnamespace = xmlDocument.DocumentElement.Attributes["xmlns"].Value;
                    xmlDocument.DocumentElement.Attributes["xmlns"].Value = "";
                    // Reparsing the root's outer XML after blanking xmlns removes the default
                    // namespace, so the unprefixed XPath used elsewhere in this class can match
                    // elements; SaveConfigDocument writes the namespace back from xmlnamespace.
                    xmlDocument.LoadXml(xmlDocument.DocumentElement.OuterXml);
                }
			}
		}

		#endregion

		#endregion Methods
	}
}
