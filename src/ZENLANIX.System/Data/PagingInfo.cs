/*
 * Describes one page request and, once RowCount is set, the number of pages.
 */
using System;

namespace ZENLANIX.System.Data
{
    public class PagingInfo
    {
        public PagingInfo()
        {
        }

        public PagingInfo(int pageSize, int currentPage, bool rowCountEnable)
        {
            PageSize = pageSize;
            CurrentPage = currentPage;
            RowCountEnable = rowCountEnable;
        }

        public int PageSize { get; set; }

        public int CurrentPage { get; set; }

        public long RowCount { get; set; }

        public bool RowCountEnable { get; set; }

        public int PagesCount
        {
            // Rounds up so a partial last page counts: RowCount 45 with PageSize 10 gives 4.5,
            // hence 5 pages.
            get { return (int)Math.Ceiling((double)RowCount / PageSize); }
        }

        public static PagingInfo All
        {
            // Page size 0 and page 0 with row counting off. A new instance is built on each read,
            // so changing one does not affect later reads.
            get { return new PagingInfo(0, 0, false); }
        }

        public override string ToString()
        {
            return string.Format("PageSize [{0}] - CurrentPage [{1}] - RowCountEnabled [{2}] - PagesCount [{3}] - RowCount [{4}]",
                PageSize, CurrentPage, RowCountEnable, PagesCount, RowCount);
        }
    }
}
