/*
 * Adds two lookups to the ej_message table info: one restriction matches search_title by equality,
 * and the other also requires body to equal a given value.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    public partial class EjMessageTableInfo
    {
        public Restriction IdxSearchTitle(string searchTitle)
        {
            return this.SearchTitle.Equal(S.Parameter(searchTitle));
        }

        public Restriction IdxSearchTitleBody(string searchTitle, string body)
        {
            return this.SearchTitle.Equal(S.Parameter(searchTitle)).And(this.Body.Equal(S.Parameter(body)));
        }
    }
}
