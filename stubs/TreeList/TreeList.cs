// Stand-in for the tree list control of the commercial tree list control library (namespace
// DevExpress.XtraTreeList): a TreeView that shows the rows of its DataSource as a tree, one line a
// row with the values of the visible columns. No column headers, sorting or editing: the option
// groups keep their settings only.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Shows the rows of an IList as a tree: a row's ID and ParentID properties make the
    /// hierarchy (a row whose parent is not in the list is a root), its ImageIndex picks the image
    /// from SelectImageList.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private int initializing;
        private bool expandWhenBuilt;

        public TreeList()
        {
            this.Columns = new TreeListColumnCollection();
            this.LookAndFeel = new TreeListLookAndFeel();
            this.OptionsBehavior = new TreeListOptionsBehavior();
            this.OptionsLayout = new TreeListOptionsLayout();
            this.OptionsMenu = new TreeListOptionsMenu();
            this.OptionsSelection = new TreeListOptionsSelection();
            this.OptionsView = new TreeListOptionsView();
            this.HideSelection = false;
            this.FullRowSelect = true;
        }

        /// <summary>
        /// The rows; an IBindingList is followed when it changes outside BeginInit/EndInit.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                IBindingList old = this.dataSource as IBindingList;
                if (old != null)
                {
                    old.ListChanged -= new ListChangedEventHandler(this.OnListChanged);
                }
                this.dataSource = value;
                IBindingList list = value as IBindingList;
                if (list != null)
                {
                    list.ListChanged += new ListChangedEventHandler(this.OnListChanged);
                }
                this.Rebuild();
            }
        }

        public TreeListColumnCollection Columns { get; private set; }

        public ImageList SelectImageList
        {
            get { return this.ImageList; }
            set { this.ImageList = value; }
        }

        public TreeListLookAndFeel LookAndFeel { get; private set; }

        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        public TreeListOptionsLayout OptionsLayout { get; private set; }

        public TreeListOptionsMenu OptionsMenu { get; private set; }

        public TreeListOptionsSelection OptionsSelection { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        public void BeginInit()
        {
            this.initializing++;
        }

        /// <summary>
        /// Builds the tree from the rows.
        /// </summary>
        public void EndInit()
        {
            if (this.initializing > 0)
            {
                this.initializing--;
            }
            if (this.initializing == 0)
            {
                this.Rebuild();
            }
        }

        /// <summary>
        /// Empties the bound list as well as the tree.
        /// </summary>
        public void ClearNodes()
        {
            IList list = this.dataSource as IList;
            if (list != null)
            {
                list.Clear();
            }
            this.Nodes.Clear();
        }

        /// <summary>
        /// Expands every node; called before EndInit, it applies to the nodes built then.
        /// </summary>
        public new void ExpandAll()
        {
            if (this.initializing > 0)
            {
                this.expandWhenBuilt = true;
            }
            else
            {
                base.ExpandAll();
            }
        }

        /// <summary>
        /// The node at a point of the control, in the returned hit info.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeNode node = this.GetNodeAt(point);
            return new TreeListHitInfo(node != null ? node.Tag as TreeListNode : null);
        }

        internal static object ValueOf(object row, string propertyName)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[propertyName];
            return property != null ? property.GetValue(row) : null;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.initializing == 0)
            {
                this.Rebuild();
            }
        }

        private void Rebuild()
        {
            this.BeginUpdate();
            this.Nodes.Clear();
            IList rows = this.dataSource as IList;
            if (rows != null)
            {
                Dictionary<object, TreeNode> byId = new Dictionary<object, TreeNode>();
                List<TreeNode> built = new List<TreeNode>();
                foreach (object row in rows)
                {
                    object imageIndex = ValueOf(row, "ImageIndex");
                    TreeNode node = new TreeNode(this.RowText(row));
                    node.ImageIndex = node.SelectedImageIndex = imageIndex is int ? (int)imageIndex : -1;
                    node.Tag = new TreeListNode(this, row);
                    object id = ValueOf(row, "ID");
                    if (id != null)
                    {
                        byId[id] = node;
                    }
                    built.Add(node);
                }
                foreach (TreeNode node in built)
                {
                    object parentId = ValueOf(((TreeListNode)node.Tag).Row, "ParentID");
                    TreeNode parent;
                    if (parentId != null && byId.TryGetValue(parentId, out parent) && parent != node)
                    {
                        parent.Nodes.Add(node);
                    }
                    else
                    {
                        this.Nodes.Add(node);
                    }
                }
            }
            if (this.expandWhenBuilt)
            {
                this.expandWhenBuilt = false;
                base.ExpandAll();
            }
            this.EndUpdate();
        }

        /// <summary>
        /// The values of the visible columns in VisibleIndex order, each in its column's format.
        /// </summary>
        private string RowText(object row)
        {
            IEnumerable<string> values = this.Columns
                .Where(c => c.Visible)
                .OrderBy(c => c.VisibleIndex)
                .Select(c => new KeyValuePair<TreeListColumn, object>(c, ValueOf(row, c.FieldName)))
                .Where(p => p.Value != null && p.Value.ToString().Length > 0)
                .Select(p => string.Format(string.IsNullOrEmpty(p.Key.Format.FormatString) ? "{0}" : p.Key.Format.FormatString, p.Value).Trim());
            return string.Join("  |  ", values);
        }
    }

    /// <summary>
    /// What lies at a point of a TreeList.
    /// </summary>
    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            this.Node = node;
        }

        /// <summary>
        /// The node at the point, or null.
        /// </summary>
        public TreeListNode Node { get; private set; }
    }

    public class TreeListLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool CloseEditorOnLostFocus { get; set; }

        public bool DragNodes { get; set; }

        public bool Editable { get; set; }

        public bool MoveOnEdit { get; set; }
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }

        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }

        public bool EnableAppearanceFocusedRow { get; set; }

        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; }

        public bool ShowColumns { get; set; }
    }
}
