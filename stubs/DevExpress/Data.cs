// Stand-in for DevExpress WinForms (DevExpress.Data): the sort order that look-up columns name in the designers.
namespace DevExpress.Data
{
    /// <summary>Sort order of a look-up column; only stored.</summary>
    public enum ColumnSortOrder
    {
        None
    }
}
