/*
 * Serializes objects to XML strings or UTF-16 files, reads them back, and turns exported data into
 * a report file through an XSLT template. The role and rule importers read serialized table rows
 * with ImportData and recreate them as new records through the session's table logic, with
 * ImportRule copying each rule together with its criteria and restrictions. Every serializer is
 * built from the session's GetSerializerTypes list and a root element named after an
 * EGlobalSerializable value, so import and export must use the same root to match.
 */
using System;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace LorvoNo.DataDirector.Core
{
	public class ExportLogicController
	{
		/// <summary>
		/// Session controller that supplies serializer types, template files, the table logic used
		/// to create rows, unique role names and the log.
		/// </summary>
		private readonly BSessionLogicController SLC;
		
		// -------------------------------------------------------------------------
		// Create Export Logic
		// -------------------------------------------------------------------------
		internal ExportLogicController(ref BSessionLogicController SLC)
		{
			this.SLC = SLC;
		}


		/// <summary>
		/// Exports to a string rather than a file, so the same text can be written out or used as
		/// the XSLT input.
		/// </summary>
		internal string ExportData<TheType>(ref TheType TheData, EGlobalSerializable TheRoot)
		{
			XmlSerializerFactory SerializerFactory = new XmlSerializerFactory();
			XmlSerializer LocalSerializer = SerializerFactory.CreateSerializer(typeof(TheType), null,
				this.SLC.GetSerializerTypes(), new XmlRootAttribute(TheRoot.ToString()), null);
			string WorkingCache;
			using (var WorkingWriter = new StringWriter()) {
				LocalSerializer.Serialize(WorkingWriter, TheData);
				WorkingWriter.Flush();
				WorkingCache = WorkingWriter.ToString();
				WorkingWriter.Close();
			}
			// Removes numeric character references for code points 0 to 31, keeping tab, line feed
			// and carriage return, from the serialized text.
			WorkingCache = GetTranquilizer().Replace(WorkingCache, string.Empty);
			return WorkingCache;
		}


		public string ExportData<TheType>(string TheDestination, ref TheType TheData, EGlobalSerializable TheRoot)
		{
			string WorkingCache = ExportData<TheType>(ref TheData, TheRoot);
			// Encoding.Unicode here pairs with the UTF-16 read in ImportData, so files written
			// here can be read back.
			File.WriteAllText(TheDestination, WorkingCache, Encoding.Unicode);
			return WorkingCache;
		}


		internal TheType ImportData<TheType>(string TheSource, EGlobalSerializable TheRoot)
		{
			XmlSerializerFactory FTheType = new XmlSerializerFactory();
			XmlSerializer LocalSerializer = FTheType.CreateSerializer(typeof(TheType), null,
				this.SLC.GetSerializerTypes(), new XmlRootAttribute(TheRoot.ToString()), null);
			TheType WorkingCache;
			// The whole file is read into memory before deserializing.
			using (var WorkingReader = new StringReader(File.ReadAllText(TheSource, Encoding.Unicode))) {
				WorkingCache = Conversions.ToGenericParameter<TheType>(LocalSerializer.Deserialize(WorkingReader));
				WorkingReader.Close();
			}
			return WorkingCache;
		}


		/// <summary>
		/// Returns the intermediate XML, not the transformed report text.
		/// </summary>
		public string ReportData<TheType>(EGlobalFile TheTemplate,
			string TheDestination, ref TheType TheData, EGlobalSerializable TheRoot)
		{
			string XmlDocument = ExportData<TheType>(ref TheData, TheRoot);
			XslCompiledTransform XslTransform = new XslCompiledTransform();
			using (XmlTextReader XmlReader = new XmlTextReader(this.SLC.GetGlobalFile(TheTemplate))) {
				// With no resolver, external references in the template are not resolved while it
				// loads.
				XmlReader.XmlResolver = null;
				XslTransform.Load(XmlReader);
			}
			using (StringReader XmlSReader = new StringReader(XmlDocument)) {
				XPathDocument XPathDoc = new XPathDocument(XmlSReader);
				using (StringWriter HtmlSWriter = new StringWriter()) {
					XslTransform.Transform(XPathDoc, null, HtmlSWriter);
					// The transformed output is written with the default File.WriteAllText
					// encoding, unlike the UTF-16 export files.
					File.WriteAllText(TheDestination, HtmlSWriter.ToString());
					HtmlSWriter.Close();
				}
				XmlSReader.Close();
			}
			// Opens the written report with whatever program the shell associates with the
			// destination.
			System.Diagnostics.Process.Start(TheDestination);
			return XmlDocument;
		}



		/// <summary>
		/// Builds an alternation of decimal and hex forms for each skipped code point; for example
		/// index 11 appends "|11|xb", so both "&amp;#11;" and "&amp;#xB;" match, and IgnoreCase
		/// also covers "&amp;#XB;".
		/// </summary>
		private Regex GetTranquilizer()
		{
			// Encoding="utf-16"
			// Tranquilizers UNICODE = [&#x0000; - &#x0008; ; &#x000B; - &#x000C; ; &#x000E; - &#x001F;]
			StringBuilder TranquilizersBuilder = new StringBuilder("&#(0|x0");
			int CounterIndex = 1;
			do {
				switch (CounterIndex) {
					// 9, 10 and 13 are tab, line feed and carriage return, so they are kept.
					case 9:
					case 10:
					case 13:
						break;
					default:
						TranquilizersBuilder.Append("|");
						TranquilizersBuilder.Append(CounterIndex.ToString());
						TranquilizersBuilder.Append("|x");
						TranquilizersBuilder.Append(CounterIndex.ToString("x"));
						break;
				}
				CounterIndex += 1;
			} while (CounterIndex <= 0x1F);
			TranquilizersBuilder.Append(");");
			return new Regex(TranquilizersBuilder.ToString(), RegexOptions.IgnoreCase | RegexOptions.Compiled);
		}
		// -------------------------------------------------------------------------
		// Import Roles and Rules
		// -------------------------------------------------------------------------
		public string ImportRoles(bool Fake, string FileName)
		{
			string Message;
			// Fake is a dry run that only lists what the file holds and writes nothing to the
			// database or log.
			if (Fake) {
				Message = string.Format("Searching for roles in '{0}':", FileName) + Environment.NewLine;
			}
			else {
				Message = string.Format("Importing roles from '{0}':", FileName) + Environment.NewLine;
			}
			try {
				int WorkingCount = 0;
				TableLogicBase[] WorkingArray = ImportData<TableLogicBase[]>(FileName, EGlobalSerializable.SerializableRoles);
				for (int TableIndex = 0; TableIndex <= WorkingArray.Length-1; TableIndex += 1) {
					// An element that is not a role makes this cast throw, and the catch below
					// reports it with the progress so far.
					IBDD3ROLE SerializableRow = (IBDD3ROLE)WorkingArray[TableIndex];
					WorkingCount += 1;
					if (Fake) {
						// In a dry run only the first nine roles are listed, the tenth adds "..."
						// and later ones are counted silently.
						if (WorkingCount < 10) {
							Message += string.Format("{0}. Role found: {1} '{2}'", WorkingCount, SerializableRow.name, SerializableRow.description) + Environment.NewLine;
						}
						if (WorkingCount == 10) {
							Message += "..." + Environment.NewLine;
						}
					}
					else {
						IBDD3ROLE WorkingRow = SLC.TLC.GetNewROLE();
						// The name is checked for uniqueness against existing roles, so an
						// imported role can end up with a different name than the one shown in the
						// message.
						WorkingRow.name = SLC.GetUniqRoleName(WorkingRow.id, SerializableRow.name);
						WorkingRow.description = SerializableRow.description;
						WorkingRow.SaveData();
						
						foreach (var SelectedRow in SerializableRow._rolerules) {
							// Rules keep their rank from the file here because the whole role is
							// rebuilt.
							ImportRule(SelectedRow, WorkingRow.id, true);
						}

						Message += string.Format("{0}. Role imported: {1} '{2}'", WorkingCount, SerializableRow.name, SerializableRow.description) + Environment.NewLine;
					}
				}
				if (WorkingCount == 0) {
					// An empty file is treated as an error; this exception passes through the
					// catch below like any other.
					throw new Exception("No roles where found in the specified file!");
				}
			}
			catch (Exception ex) {
				Exception WorkingException = ex;
				// Rows already saved before a failure stay saved; the message lists what had been
				// done before the error.
				throw new Exception(string.Format("{0}" + Environment.NewLine + "ERROR: {1}", Message, WorkingException.Message));
			}
			if (!Fake) {
				SLC.WriteLogMessage(Message, false);
			}
			return Message;
		}


		public string ImportRules(bool Fake, string FileName, int RoleId)
		{
			string Message;
			if (Fake) {
				Message = string.Format("Searching for rules in '{0}':", FileName) + Environment.NewLine;
			}
			else {
				Message = string.Format("Importing rules from '{0}':", FileName) + Environment.NewLine;
			}
			try {
				int WorkingCount = 0;
				TableLogicBase[] WorkingArray = ImportData<TableLogicBase[]>(FileName, EGlobalSerializable.SerializableRules);
				for (int TableIndex = 0; TableIndex <= WorkingArray.Length-1; TableIndex += 1) {
					IBDD3RULE SerializableRow = (IBDD3RULE)WorkingArray[TableIndex];
					WorkingCount += 1;
					if (Fake) {
						if (WorkingCount < 10) {
							Message += string.Format("{0}. Rule found: {1} '{2}'", WorkingCount, SerializableRow.type.ToString(), SerializableRow.description) + Environment.NewLine;
						}
						if (WorkingCount == 10) {
							Message += "..." + Environment.NewLine;
						}
					}
					else {
						// Rules added to an existing role do not take their rank from the file.
						ImportRule(SerializableRow, RoleId, false);
						Message += string.Format("{0}. Rule imported: {1} '{2}'", WorkingCount, SerializableRow.type.ToString(), SerializableRow.description) + Environment.NewLine;
					}
				}
				if (WorkingCount == 0) {
					throw new Exception("No rules where found in the specified file!");
				}
			}
			catch (Exception ex) {
				Exception WorkingException = ex;
				throw new Exception(string.Format("{0}" + Environment.NewLine + "ERROR: {1}", Message, WorkingException.Message));
			}
			if (!Fake) {
				SLC.WriteLogMessage(Message, false);
			}
			return Message;
		}


		/// <summary>
		/// Saves the new rule first so that its id can be given to each new criterion and
		/// restriction created for it.
		/// </summary>
		private void ImportRule(IBDD3RULE Rule, int RoleId, bool ImportRank)
		{
			IBDD3RULE WorkingRule = SLC.TLC.GetNewRULE(RoleId);
			if (ImportRank) {
				WorkingRule.rank = Rule.rank;
			}
			WorkingRule.description = Rule.description;
			WorkingRule.type = Rule.type;
			WorkingRule.SaveData();

			foreach (var CurrentCrit in Rule._rulecrits) {
				IBDD3CRIT WorkingCrit = SLC.TLC.GetNewCRIT(WorkingRule.id);
				WorkingCrit.name = CurrentCrit.name;
				WorkingCrit.reserved2 = CurrentCrit.reserved2;
				WorkingCrit.rank = CurrentCrit.rank;
				WorkingCrit.type = CurrentCrit.type;
				WorkingCrit.tableid = CurrentCrit.tableid;
				WorkingCrit.tablename = CurrentCrit.tablename;
				WorkingCrit.fieldid = CurrentCrit.fieldid;
				WorkingCrit.fieldname = CurrentCrit.fieldname;
				WorkingCrit.equalizer = CurrentCrit.equalizer;
				// A criterion's description is copied only for C# expression criteria; for other
				// types the new row keeps whatever GetNewCRIT set.
				if (WorkingCrit.type == EEqualsType.C_sharp_expression) {
					WorkingCrit.description = CurrentCrit.description;
				}
				WorkingCrit.SaveData();
			}

			foreach (var CurrentRest in Rule._rulerests) {
				IBDD3REST WorkingRest = SLC.TLC.GetNewREST(WorkingRule.id);
				WorkingRest.name = CurrentRest.name;
				WorkingRest.rank = CurrentRest.rank;
				WorkingRest.mask = CurrentRest.mask;
				WorkingRest.type = CurrentRest.type;
				WorkingRest.tableid = CurrentRest.tableid;
				WorkingRest.tablename = CurrentRest.tablename;
				WorkingRest.fieldid = CurrentRest.fieldid;
				WorkingRest.fieldname = CurrentRest.fieldname;
				WorkingRest.SaveData();
			}

		}

	}
}
