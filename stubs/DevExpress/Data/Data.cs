// Stand-in for DevExpress.Data enums used by grid columns and summaries.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator { }
}

namespace DevExpress.Data.Helpers
{
    public class ListDataControllerHelper { }
}
