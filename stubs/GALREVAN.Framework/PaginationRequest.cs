// Stand-in for the maker's framework type GALREVAN.Framework.Common.PaginationRequest.
namespace GALREVAN.Framework.Common
{
    /// <summary>
    /// Paging of a query: which page, and how many items a page.
    /// </summary>
    public class PaginationRequest
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
