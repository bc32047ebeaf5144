/*
 * Gives ProductFamilyGroupLinkRows its typed loading and list operations. Static loaders either
 * build an index for a product family or group id and hand it to that index's async conversion, or
 * drain a SoDataReader row by row into a fresh collection. The typed indexer, Add, AddRange and
 * Remove wrap the untyped base list. CreateChild stamps each new row with the collection's index
 * key, so AddNew returns a row that already matches the collection's filter.
 */
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class ProductFamilyGroupLinkRows
{
    public static async Task<ProductFamilyGroupLinkRows> GetFromIdxProductFamilyIdAsync(int productFamilyId, CancellationToken cancellationToken = default)
    {
        var query = new IdxProductFamilyId(productFamilyId);
        return await query.ToProductFamilyGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<ProductFamilyGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
        var query = new IdxGroupId(groupId);
        return await query.ToProductFamilyGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<ProductFamilyGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ProductFamilyGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        // An empty reader produces an empty collection, not null.
        var result = CreateNew();
        while(await reader.ReadAsync(cancellationToken))
            result.Add(ProductFamilyGroupLinkRow.GetFromReader(reader, tableInfo));
        return result;
    }

    public new ProductFamilyGroupLinkRow this[int index] => (ProductFamilyGroupLinkRow)_innerList[index];

    public new int Add(ProductFamilyGroupLinkRow row) => base.Add(row);

    public ProductFamilyGroupLinkRows AddRange(IEnumerable<ProductFamilyGroupLinkRow> rows)
    {
        foreach(ProductFamilyGroupLinkRow row in rows)
            base.Add(row);
        return this;
    }

    public ProductFamilyGroupLinkRow AddNew()
    {
        var row = (ProductFamilyGroupLinkRow)CreateChild();
        Add(row);
        return row;
    }

    public void Remove(ProductFamilyGroupLinkRow row) => base.Remove(row);

    protected override TableRowBase CreateChild()
    {
        var row = (ProductFamilyGroupLinkRow)ClassFactory.Create(typeof(ProductFamilyGroupLinkRow));
        // Only collections built over an index key their new rows. The row's sentries are
        // detached, UpdateRow writes the index value (for example IdxGroupId(7) sets GroupId to
        // 7), and then the same sentries are attached again.
        if(_idx != null)
        {
            var existingSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(existingSentries);
        }

        return row;
    }

    public ProductFamilyGroupLinkRow[] ToArray() => (ProductFamilyGroupLinkRow[])_innerList.ToArray(typeof(ProductFamilyGroupLinkRow));

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // Shows the count and at most the first five rows. With Count 7 the text is "7 :", then
        // five rows each on its own line, then a final "..." line.
        for(int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if(Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
}
