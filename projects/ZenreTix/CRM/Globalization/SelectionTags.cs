/*
 * Exposes one selection's id, name and selected members as the template tags slid, snam and mbrs.
 * The selection record is not loaded when the object is built. The first tag read loads it through
 * the class factory, using this container's Data plus the selection id. Later reads reuse that
 * same record.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Classes;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Globalization
{
    public class SelectionTags : TagContainer
    {
#region Data members

        /// <summary>
        /// Stays null until the Selection getter first runs. After that it holds the record that
        /// every later tag read uses.
        /// </summary>
        protected ISelectionInfo _selection;
        private readonly int _selectionId;

#endregion Data members

#region Constructors

        public SelectionTags(int selectionId)
        {
            _selectionId = selectionId;
        }

#endregion Constructors

#region IND PROPERTIES

        [TemplateTag("slid")]
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            // The id comes from the loaded record, not from the constructor argument. So this call
            // also triggers loading of the selection record.
            return Task.FromResult(Selection.SelectionId);
        }

        [TemplateTag("snam")]
        public string Name
        {
            get { return Selection.Name; }
        }
        [TemplateTag("mbrs")]
        public string SelectedMembers
        {
            get { return Selection.SelectedMembers; }
        }

#endregion IND PROPERTIES

#region IMPLEMENTATION

        protected ISelectionInfo Selection
        {
            get
            {
                if (_selection == null)
                {
                    // The selection id goes after the container's existing Data entries, and the
                    // factory receives the combined array as its construction data.
                    object[] data = CollectionOps.AddToArray<object>(Data, _selectionId);
                    _selection = (ISelectionInfo) ClassFactory.Create(typeof(ISelectionInfo), data);

                    // A null result is turned into an exception here. Because nothing is cached in
                    // that case, every later tag read tries the factory again and throws again.
                    if (_selection == null)
                        throw new ZenreTix.Exceptions.SoNotSupportedException("It is not possible to obtain selection data in the given context.");
                }

                return _selection;
            }
        }

#endregion IMPLEMENTATION
    }
}
