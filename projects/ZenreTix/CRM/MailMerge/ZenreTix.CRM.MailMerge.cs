/*
 * Turns a MailMergeSettings XML document back into a MailMergeSettings object, and connects that
 * reader to the XmlSerializer machinery. Read7_MailMergeSettings checks the root element.
 * Read6_MailMergeSettings then walks the root's child elements and fills each property, handing
 * the nested TaskEntity element to Read5_MailMergeTask and enumeration text to the three Read*_
 * conversion switches. Every name check is a reference comparison against strings atomized in
 * InitIDs, so InitIDs must have run on the current Reader before any Read method.
 * MailMergeSettingsSerializer and XmlSerializerContract expose this reader and its writer
 * counterpart through XmlSerializer overrides and lookup tables keyed by the MailMergeSettings
 * type.
 */
namespace ZenreTix.CRM.MailMerge
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Reads MailMergeSettings and its nested MailMergeTask from the XmlReader held by the base
    /// class, one element at a time, sending anything it does not expect to the base class's
    /// unknown-node handling.
    /// </summary>
    public class XmlSerializationReaderMailMergeSettings : System.Xml.Serialization.XmlSerializationReader
    {
        
        /// <summary>
        /// Entry point for a whole document. MoveToContent first skips any declaration, whitespace
        /// or comments. The method then accepts only a MailMergeSettings root in the expected
        /// namespace. A root element with any other name throws. If the reader is not on an element
        /// at all, the node goes to UnknownNode and the method returns null.
        /// </summary>
        public object Read7_MailMergeSettings()
        {
            object o = null;
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element))
            {
                // These are reference comparisons, not string comparisons. LocalName and
                // NamespaceURI come from Reader.NameTable, the same table InitIDs filled, so
                // matching names are the same string instance.
                if (((object)(Reader.LocalName) == (object)(this.id1_MailMergeSettings)) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item)))
                {
                    // isNullable is true here, so a root carrying xsi:nil="true" yields null
                    // rather than an empty settings object.
                    o = this.Read6_MailMergeSettings(true, true);
                }
                else
                {
                    throw this.CreateUnknownNodeException();
                }
            }
            else
            {
                // The second argument lists the expected element for the unknown-node report; o
                // stays null, so null is returned.
                this.UnknownNode(null, ":MailMergeSettings");
            }
            return ((object)(o));
        }
        
        private MailMergeSettings Read6_MailMergeSettings(bool isNullable, bool checkType)
        {
            // xsiType is looked up only when checkType is set. If there is no xsi:type attribute
            // it stays null, and the type test below is skipped.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable)
            {
                isNull = this.ReadNull();
            }
            // An xsi:type naming anything other than MailMergeSettings in the expected namespace
            // throws, so no other type can be read through this method.
            if (((checkType 
                        && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id1_MailMergeSettings)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))
            {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true))
            {
                return null;
            }
            MailMergeSettings o = new MailMergeSettings();
            // One flag per property, indexed in the same order as the element tests below. A flag
            // turns true once its element is read, so a repeated element, such as a second
            // SelectionId, no longer matches and falls through to UnknownNode while the first
            // value is kept. Element order in the input does not matter.
            global::System.Boolean[] paramsRead = new bool[20];
            // No attribute carries data for this type. Namespace declarations are passed over and
            // any other attribute goes to UnknownNode.
            while (Reader.MoveToNextAttribute())
            {
                if (!this.IsXmlnsAttribute(Reader.Name))
                {
                    this.UnknownNode(((object)(o)));
                }
            }
            // Returns the reader from its last attribute to the element itself, where
            // IsEmptyElement and ReadStartElement below need it to be.
            Reader.MoveToElement();
            // A self-closing <MailMergeSettings/> has no children and no end tag, so Skip consumes
            // it and the object comes back with every property at its constructor default.
            if ((Reader.IsEmptyElement == true))
            {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            // These two counters feed CheckReaderCount at the end of each pass. It detects a pass
            // that consumed no input, so the loop cannot spin forever on a stuck reader.
            int whileIterations7 = 0;
            int readerCount7 = base.ReaderCount;
            // The loop stops at the settings element's own end tag, or at end of input (NodeType
            // None) if the document ends early.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None)))
            {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element))
                {
                    if ((((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id3_SelectionId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // XmlConvert.ToInt32 accepts a sign and surrounding whitespace, so
                        // <SelectionId> 42 </SelectionId> gives 42. Text such as 4.2 throws
                        // FormatException, and 2147483648 throws OverflowException.
                        // ReadElementString itself throws if the element contains child elements.
                        o.SelectionId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if ((((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id4_ProjectId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.ProjectId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if ((((paramsRead[2] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id5_DocumentId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.DocumentId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if ((((paramsRead[3] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id6_MailMergeDeliveryType))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // The element text is mapped by name through Read1_EMailMergeTargetType;
                        // an unlisted name throws and aborts the whole read.
                        o.MailMergeDeliveryType = this.Read1_EMailMergeTargetType(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if ((((paramsRead[4] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id7_IncludeNoMailingsRecipients))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // XmlConvert.ToBoolean accepts true, false, 1 and 0 and is case-sensitive,
                        // so True throws FormatException.
                        o.IncludeNoMailingsRecipients = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if ((((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id8_IncludeRetiredRecipients))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.IncludeRetiredRecipients = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if ((((paramsRead[6] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id9_IncludeStoppedRecipients))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.IncludeStoppedRecipients = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if ((((paramsRead[7] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id10_CustomAttention))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // String properties take the element text as is; a self-closing
                        // <CustomAttention/> gives an empty string, not null.
                        o.CustomAttention = Reader.ReadElementString();
                        paramsRead[7] = true;
                    }
                    else if ((((paramsRead[8] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id11_AlwaysUseCustomAttention))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.AlwaysUseCustomAttention = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if ((((paramsRead[9] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id12_SaveDocument))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.SaveDocument = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[9] = true;
                    }
                    else if ((((paramsRead[10] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id13_CustomMailBody))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.CustomMailBody = Reader.ReadElementString();
                        paramsRead[10] = true;
                    }
                    else if ((((paramsRead[11] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id14_CustomMailSubject))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.CustomMailSubject = Reader.ReadElementString();
                        paramsRead[11] = true;
                    }
                    else if ((((paramsRead[12] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id15_TaskEntity))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // Read5_MailMergeTask reads the nested task in place and consumes the
                        // TaskEntity element through its end tag. Because isNullable is false,
                        // xsi:nil does not turn the task into null, and an empty TaskEntity still
                        // produces a MailMergeTask.
                        o.TaskEntity = this.Read5_MailMergeTask(false, true);
                        paramsRead[12] = true;
                    }
                    else if ((((paramsRead[13] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id16_AddCompanyInterest))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.AddCompanyInterest = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[13] = true;
                    }
                    else if ((((paramsRead[14] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id17_AddPersonInterest))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.AddPersonInterest = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[14] = true;
                    }
                    else if ((((paramsRead[15] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id18_RemoveCompanyInterest))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.RemoveCompanyInterest = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[15] = true;
                    }
                    else if ((((paramsRead[16] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id19_RemovePersonInterest))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.RemovePersonInterest = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[16] = true;
                    }
                    else if ((((paramsRead[17] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id20_IsTemporarySelection))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.IsTemporarySelection = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[17] = true;
                    }
                    else if ((((paramsRead[18] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id21_TestOnly))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.TestOnly = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[18] = true;
                    }
                    else if ((((paramsRead[19] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id22_ExtraInfo))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.ExtraInfo = Reader.ReadElementString();
                        paramsRead[19] = true;
                    }
                    else
                    {
                        // Lands here for an unexpected element name, or for a known name whose
                        // flag is already set. The list names the accepted elements for the
                        // unknown-node report.
                        this.UnknownNode(((object)(o)), ":SelectionId, :ProjectId, :DocumentId, :MailMergeDeliveryType, :IncludeNoMailingsRe" +
                                "cipients, :IncludeRetiredRecipients, :IncludeStoppedRecipients, :CustomAttention" +
                                ", :AlwaysUseCustomAttention, :SaveDocument, :CustomMailBody, :CustomMailSubject" +
                                ", :TaskEntity, :AddCompanyInterest, :AddPersonInterest, :RemoveCompanyInterest," +
                                " :RemovePersonInterest, :IsTemporarySelection, :TestOnly, :ExtraInfo");
                    }
                }
                else
                {
                    // Text or CDATA sitting directly between the children is also treated as
                    // unknown content.
                    this.UnknownNode(((object)(o)), ":SelectionId, :ProjectId, :DocumentId, :MailMergeDeliveryType, :IncludeNoMailingsRe" +
						"cipients, :IncludeRetiredRecipients, :IncludeStoppedRecipients, :CustomAttention" +
						", :AlwaysUseCustomAttention, :SaveDocument, :CustomMailBody, :CustomMailSubject" +
						", :TaskEntity, :AddCompanyInterest, :AddPersonInterest, :RemoveCompanyInterest," +
						" :RemovePersonInterest, :IsTemporarySelection, :TestOnly, :ExtraInfo");
                }
                // Moves past whitespace and comments so the loop test sees either the next element
                // or the end tag.
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            // Consumes the settings end tag, so the reader ends up on whatever follows the root.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads one MailMergeTask with the same pattern as Read6_MailMergeSettings: optional
        /// xsi:nil and xsi:type checks, attributes ignored, then child elements in any order, each
        /// accepted once.
        /// </summary>
        private MailMergeTask Read5_MailMergeTask(bool isNullable, bool checkType)
        {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
			bool isNull = false;
            if (isNullable)
			{
				isNull = this.ReadNull();
			}
            if (((checkType 
                        && (xsiType != null)) 
                        && (((object)(xsiType.Name) != (object)(this.id23_MailMergeTask)) 
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))))
            {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if ((isNull == true))
            {
                return null;
            }
            MailMergeTask o = new MailMergeTask();
            // Eleven flags, one per task property, in the same order as the tests below.
            global::System.Boolean[] paramsRead = new bool[11];
            while (Reader.MoveToNextAttribute())
            {
                if (!this.IsXmlnsAttribute(Reader.Name))
                {
                    this.UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if ((Reader.IsEmptyElement == true))
            {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations8 = 0;
            int readerCount8 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None)))
            {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element))
                {
                    // ProjectId uses the same atom as the settings-level ProjectId; which object
                    // it fills depends only on which method is doing the reading.
                    if ((((paramsRead[0] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id4_ProjectId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.ProjectId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if ((((paramsRead[1] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id24_TypeId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.TypeId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if ((((paramsRead[2] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id25_StartDate))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // XmlSerializationReader.ToDateTime parses XML Schema dateTime text; text
                        // it cannot parse throws.
                        o.StartDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if ((((paramsRead[3] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id26_Duration))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.Duration = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if ((((paramsRead[4] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id27_Description))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.Description = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if ((((paramsRead[5] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id28_PriorityId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.PriorityId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if ((((paramsRead[6] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id29_Visibility))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // Visibility is an enum read by name through Read2_Visibility.
                        // VisibilityId below is a separate integer element, and nothing here
                        // checks that the two agree.
                        o.Visibility = this.Read2_Visibility(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if ((((paramsRead[7] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id30_VisibilityId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.VisibilityId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if ((((paramsRead[8] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id31_Completed))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        // Completed holds an ActivityStatus name, not a boolean: Started maps to
                        // ActivityStatus.Started, while true throws.
                        o.Completed = this.Read3_ActivityStatus(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if ((((paramsRead[9] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id32_OwnerAssociateId))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.OwnerAssociateId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[9] = true;
                    }
                    else if ((((paramsRead[10] == false) 
                                && ((object)(Reader.LocalName) == (object)(this.id33_SingleEntryOnEachCompany))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))))
                    {
                        o.SingleEntryOnEachCompany = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else
                    {
                        // Lands here for an unexpected or repeated task element; the list names
                        // the accepted elements for the unknown-node report.
                        this.UnknownNode(((object)(o)), ":ProjectId, :TypeId, :StartDate, :Duration, :Description, :PriorityId, :Visib" +
                                "ility, :VisibilityId, :Completed, :OwnerAssociateId, :SingleEntryOnEachCompany");
                    }
                }
                else
                {
                    this.UnknownNode(((object)(o)), ":ProjectId, :TypeId, :StartDate, :Duration, :Description, :PriorityId, :Visib" +
						"ility, :VisibilityId, :Completed, :OwnerAssociateId, :SingleEntryOnEachCompany");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            // Consumes the TaskEntity end tag and returns control to the settings loop, positioned
            // on the next sibling.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Maps the exact, case-sensitive text of an ActivityStatus element to its enum member. Any
        /// other text, such as lowercase started or a number, throws the base class's
        /// unknown-constant exception naming the enum type.
        /// </summary>
        private ZenreTix.Data.ActivityStatus Read3_ActivityStatus(string s)
		{
			switch (s) {
				case "Unknown":
					return ZenreTix.Data.ActivityStatus.Unknown;
				case "NotStarted":
					return ZenreTix.Data.ActivityStatus.NotStarted;
				case "Started":
					return ZenreTix.Data.ActivityStatus.Started;
				case "Completed":
					return ZenreTix.Data.ActivityStatus.Completed;
				default:
					throw this.CreateUnknownConstantException(s, typeof(ZenreTix.Data.ActivityStatus));
			}
		}

        /// <summary>
        /// Same by-name mapping for Visibility: All, Associate and Group are the only texts
        /// accepted.
        /// </summary>
        private ZenreTix.Data.Visibility Read2_Visibility(string s)
		{
			switch (s) {
				case "All":
					return ZenreTix.Data.Visibility.All;
				case "Associate":
					return ZenreTix.Data.Visibility.Associate;
				case "Group":
					return ZenreTix.Data.Visibility.Group;
				default:
					throw this.CreateUnknownConstantException(s, typeof(ZenreTix.Data.Visibility));
			}
		}

        /// <summary>
        /// Maps delivery-type text to EMailMergeTargetType by member name across seven cases. A
        /// numeric value such as 2 is not accepted and throws.
        /// </summary>
        private ZenreTix.Data.EMailMergeTargetType Read1_EMailMergeTargetType(string s)
		{
			switch (s) {
				case "BestFit":
					return ZenreTix.Data.EMailMergeTargetType.BestFit;
				case "Electronic":
					return ZenreTix.Data.EMailMergeTargetType.Electronic;
				case "Mail":
					return ZenreTix.Data.EMailMergeTargetType.Mail;
				case "Fax":
					return ZenreTix.Data.EMailMergeTargetType.Fax;
				case "Printer":
					return ZenreTix.Data.EMailMergeTargetType.Printer;
				case "Xml":
					return ZenreTix.Data.EMailMergeTargetType.Xml;
				case "XmlFax":
					return ZenreTix.Data.EMailMergeTargetType.XmlFax;
				default:
					throw this.CreateUnknownConstantException(s, typeof(ZenreTix.Data.EMailMergeTargetType));
			}
		}

        /// <summary>
        /// Left empty: no read callbacks are registered, so each type is read only by the methods
        /// of this class.
        /// </summary>
        protected override void InitCallbacks()
        {
        }

        /// <summary>
        /// Atomizes every element and type name in Reader.NameTable and keeps the returned
        /// instances, which the Read methods compare by reference. A new property needs its name
        /// added here, a field below, a flag slot and a test in the reading loop. A name spelled
        /// differently here would never match, and its element would silently go to UnknownNode.
        /// </summary>
        protected override void InitIDs()
        {
            this.id15_TaskEntity = Reader.NameTable.Add("TaskEntity");
            this.id17_AddPersonInterest = Reader.NameTable.Add("AddPersonInterest");
            this.id14_CustomMailSubject = Reader.NameTable.Add("CustomMailSubject");
            this.id18_RemoveCompanyInterest = Reader.NameTable.Add("RemoveCompanyInterest");
            this.id23_MailMergeTask = Reader.NameTable.Add("MailMergeTask");
            this.id26_Duration = Reader.NameTable.Add("Duration");
            this.id12_SaveDocument = Reader.NameTable.Add("SaveDocument");
            this.id27_Description = Reader.NameTable.Add("Description");
            this.id29_Visibility = Reader.NameTable.Add("Visibility");
            this.id28_PriorityId = Reader.NameTable.Add("PriorityId");
            this.id19_RemovePersonInterest = Reader.NameTable.Add("RemovePersonInterest");
            this.id9_IncludeStoppedRecipients = Reader.NameTable.Add("IncludeStoppedRecipients");
            this.id24_TypeId = Reader.NameTable.Add("TypeId");
            this.id5_DocumentId = Reader.NameTable.Add("DocumentId");
            this.id3_SelectionId = Reader.NameTable.Add("SelectionId");
            this.id8_IncludeRetiredRecipients = Reader.NameTable.Add("IncludeRetiredRecipients");
            this.id25_StartDate = Reader.NameTable.Add("StartDate");
            // id2_Item is the namespace atom every element and xsi:type is checked against.
            // CanDeserialize below passes the same literal.
            this.id2_Item = Reader.NameTable.Add("");
            this.id13_CustomMailBody = Reader.NameTable.Add("CustomMailBody");
            this.id16_AddCompanyInterest = Reader.NameTable.Add("AddCompanyInterest");
            this.id30_VisibilityId = Reader.NameTable.Add("VisibilityId");
            this.id32_OwnerAssociateId = Reader.NameTable.Add("OwnerAssociateId");
            this.id20_IsTemporarySelection = Reader.NameTable.Add("IsTemporarySelection");
            this.id31_Completed = Reader.NameTable.Add("Completed");
            this.id6_MailMergeDeliveryType = Reader.NameTable.Add("MailMergeDeliveryType");
            this.id1_MailMergeSettings = Reader.NameTable.Add("MailMergeSettings");
            this.id22_ExtraInfo = Reader.NameTable.Add("ExtraInfo");
            this.id11_AlwaysUseCustomAttention = Reader.NameTable.Add("AlwaysUseCustomAttention");
            this.id10_CustomAttention = Reader.NameTable.Add("CustomAttention");
            this.id21_TestOnly = Reader.NameTable.Add("TestOnly");
            this.id7_IncludeNoMailingsRecipients = Reader.NameTable.Add("IncludeNoMailingsRecipients");
            this.id4_ProjectId = Reader.NameTable.Add("ProjectId");
            this.id33_SingleEntryOnEachCompany = Reader.NameTable.Add("SingleEntryOnEachCompany");
        }

        public XmlSerializationReaderMailMergeSettings()
        {
        }
        
        /// <summary>
        /// Atom fields, each holding the name-table instance of the string added for it in InitIDs.
        /// They are null until InitIDs runs, and every comparison against them would fail before
        /// then.
        /// </summary>
        private string id15_TaskEntity;
        
        private string id17_AddPersonInterest;
        
        private string id14_CustomMailSubject;
        
        private string id18_RemoveCompanyInterest;
        
        private string id23_MailMergeTask;
        
        private string id26_Duration;
        
        private string id12_SaveDocument;
        
        private string id27_Description;
        
        private string id29_Visibility;
        
        private string id28_PriorityId;
        
        private string id19_RemovePersonInterest;
        
        private string id9_IncludeStoppedRecipients;
        
        private string id24_TypeId;
        
        private string id5_DocumentId;
        
        private string id3_SelectionId;
        
        private string id8_IncludeRetiredRecipients;
        
        private string id25_StartDate;
        
        private string id2_Item;
        
        private string id13_CustomMailBody;
        
        private string id16_AddCompanyInterest;
        
        private string id30_VisibilityId;
        
        private string id32_OwnerAssociateId;
        
        private string id20_IsTemporarySelection;
        
        private string id31_Completed;
        
        private string id6_MailMergeDeliveryType;
        
        private string id1_MailMergeSettings;
        
        private string id22_ExtraInfo;
        
        private string id11_AlwaysUseCustomAttention;
        
        private string id10_CustomAttention;
        
        private string id21_TestOnly;
        
        private string id7_IncludeNoMailingsRecipients;
        
        private string id4_ProjectId;
        
        private string id33_SingleEntryOnEachCompany;
    }
    
    /// <summary>
    /// Base class for the typed serializer. It makes XmlSerializer create a fresh instance of this
    /// file's reader, or of the MailMergeSettings writer, each time one is needed.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
    {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
        {
            return new XmlSerializationReaderMailMergeSettings();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
        {
            return new XmlSerializationWriterMailMergeSettings();
        }
    }
    
    /// <summary>
    /// Typed XmlSerializer for MailMergeSettings. The casts in Serialize and Deserialize rely on
    /// XmlSerializer1 having supplied the matching reader and writer, and throw
    /// InvalidCastException for any other kind.
    /// </summary>
    public sealed class MailMergeSettingsSerializer : XmlSerializer1
    {
        
        /// <summary>
        /// Only moves past non-content nodes before testing, so a document whose root has any other
        /// name or namespace reports false without being read.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
        {
            return xmlReader.IsStartElement("MailMergeSettings", "");
        }
        
        /// <summary>
        /// Delegates to the writer's Write7_MailMergeSettings, passing the object unchanged.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
        {
            ((XmlSerializationWriterMailMergeSettings)(writer)).Write7_MailMergeSettings(objectToSerialize);
        }
        
        /// <summary>
        /// Returns the root object, or null when the root is nil or the reader is not on an
        /// element.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
        {
            return ((XmlSerializationReaderMailMergeSettings)(reader)).Read7_MailMergeSettings();
        }
    }
    
    /// <summary>
    /// Lets XmlSerializer look up the MailMergeSettings reader, writer and typed serializer by type
    /// or by key. The same key string appears in ReadMethods, WriteMethods and TypedSerializers and
    /// has to stay identical in all three.
    /// </summary>
    public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
    {
        /// <summary>
        /// All three tables start null and are built on first access by their properties.
        /// </summary>
        private global::System.Collections.Hashtable readMethods = null;
        
        private global::System.Collections.Hashtable writeMethods = null;
        
        private global::System.Collections.Hashtable typedSerializers = null;
        
        /// <summary>
        /// Each get returns a new reader, so separate callers never share reader state; Writer
        /// below does the same.
        /// </summary>
        public override global::System.Xml.Serialization.XmlSerializationReader Reader
        {
            get
            {
                return new XmlSerializationReaderMailMergeSettings();
            }
        }
        
        public override global::System.Xml.Serialization.XmlSerializationWriter Writer
        {
            get
            {
                return new XmlSerializationWriterMailMergeSettings();
            }
        }
        
        public override global::System.Collections.Hashtable ReadMethods
        {
            get
            {
                // The table is built in a local and stored only if the field is still null. Once
                // stored, that instance is returned to every later caller.
                if ((this.readMethods == null))
                {
                    global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                    // Maps the type key to the name of the reader's public entry method,
                    // Read7_MailMergeSettings.
                    _tmp["ZenreTix.CRM.MailMerge.MailMergeSettings::"] = "Read7_MailMergeSettings";
                    if ((this.readMethods == null))
                    {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        public override global::System.Collections.Hashtable WriteMethods
        {
            get
            {
                if ((this.writeMethods == null))
                {
                    global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                    // Names the writer's entry method under the same key used in ReadMethods.
                    _tmp["ZenreTix.CRM.MailMerge.MailMergeSettings::"] = "Write7_MailMergeSettings";
                    if ((this.writeMethods == null))
                    {
                        this.writeMethods = _tmp;
                    }
                }
                return this.writeMethods;
            }
        }
        
        public override global::System.Collections.Hashtable TypedSerializers
        {
            get
            {
                if ((this.typedSerializers == null))
                {
                    global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                    // Add is used here rather than the indexer; the fresh table is empty, so this
                    // single key cannot collide.
                    _tmp.Add("ZenreTix.CRM.MailMerge.MailMergeSettings::", new MailMergeSettingsSerializer());
                    if ((this.typedSerializers == null))
                    {
                        this.typedSerializers = _tmp;
                    }
                }
                return this.typedSerializers;
            }
        }
        
        /// <summary>
        /// Only the exact MailMergeSettings type is accepted; a derived type returns false.
        /// </summary>
        public override global::System.Boolean CanSerialize(global::System.Type type)
        {
            if ((type == typeof(MailMergeSettings)))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns a new MailMergeSettingsSerializer on each call, and null for any type that
        /// CanSerialize rejects.
        /// </summary>
        public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type)
        {
            if ((type == typeof(MailMergeSettings)))
            {
                return new MailMergeSettingsSerializer();
            }
            return null;
        }
    }
}
