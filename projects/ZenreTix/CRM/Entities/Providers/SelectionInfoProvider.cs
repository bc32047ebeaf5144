namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    // The entity of this namespace, not the carrier of the same name elsewhere.
    using Selection = ZenreTix.CRM.Entities.Selection;
    using System;
    using System.Text;

    /// <summary>
    /// The selection data the selection tags read, taken from a selection entity that is loaded on
    /// first use.
    /// </summary>
    public class SelectionInfoProvider : ISelectionInfo
    {
        private int _selectionId;
        private Selection _selection;

        internal SelectionInfoProvider(Selection selection)
        {
            _selection = selection;
        }

        internal SelectionInfoProvider(int selectionId)
        {
            _selectionId = selectionId;
        }

        public Selection Selection
        {
            get
            {
                // Loads the selection lazily from the id given in the constructor. An id of 0
                // produces a new, unsaved selection instead of a lookup.
                if (_selection == null)
                {
                    if (_selectionId == 0)
                    {
                        _selection = Selection.CreateNew();
                    }
                    else
                    {
                        _selection = new Selection.IdxSelectionId(_selectionId);
                    }
                }
                else if (_selectionId == 0)
                {
                    _selectionId = _selection.SelectionId;
                }

                return _selection;
            }
        }

        public int SelectionId
        {
            get
            {
                return this.Selection.SelectionId;
            }
        }

        public string Name
        {
            get
            {
                return this.Selection.Name ?? string.Empty;
            }
        }

        /// <summary>
        /// The members of the selection, one per line: the person's full name and the company
        /// name, or the company name alone for a member without a person. Each line ends in CRLF,
        /// as the invitee list of an appointment does.
        /// </summary>
        public string SelectedMembers
        {
            get
            {
                StringBuilder members = new StringBuilder();

                foreach (SelectionMemberRow member in this.Selection.GetSelectionMembersAsync().GetAwaiter().GetResult())
                {
                    string line = string.Empty;

                    if (member.PersonId != 0)
                    {
                        PersonRow person = PersonRow.GetFromIdxPersonIdAsync(member.PersonId).GetAwaiter().GetResult();
                        if (person != null)
                        {
                            line = person.GetFullName();
                        }
                    }

                    if (member.ContactId != 0)
                    {
                        ContactRow contact = ContactRow.GetFromIdxContactIdAsync(member.ContactId).GetAwaiter().GetResult();
                        if (contact != null)
                        {
                            line = InfoProviderHelper.Join(line, contact.Name, ", ");
                        }
                    }

                    if (line.Length > 0)
                    {
                        members.Append(line);
                        members.Append("\r\n");
                    }
                }

                return members.ToString();
            }
        }
    }
}
