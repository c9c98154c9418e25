// Stand-in for the nodes of the commercial tree list control library (namespace
// DevExpress.XtraTreeList.Nodes): a node gives the values of the row it shows.
namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// A node of a TreeList and the row it shows.
    /// </summary>
    public class TreeListNode
    {
        private readonly TreeList treeList;

        internal TreeListNode(TreeList treeList, object row)
        {
            this.treeList = treeList;
            this.Row = row;
        }

        internal object Row { get; private set; }

        /// <summary>
        /// The row's value for the FieldName of the column at that index, or null.
        /// </summary>
        public object GetValue(int column)
        {
            if (column < 0 || column >= this.treeList.Columns.Count)
            {
                return null;
            }
            return TreeList.ValueOf(this.Row, this.treeList.Columns[column].FieldName);
        }
    }
}
