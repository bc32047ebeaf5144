using System.Collections.Generic;

namespace ZenreTix.CRM.Lists;

// helper class for getting the SoList into a nested TreeView.
// The one we get from the server is flattened.
public class SoListHeading : ISoListHeading
{
    private readonly ISoListItem _heading;
    private readonly List<ISoListItem> _items = new();

    public SoListHeading(ISoListItem Heading)
    {
        _heading = Heading;
    }

    public List<ISoListItem> Items => _items;

    public ISoListItem Heading => _heading;
}
