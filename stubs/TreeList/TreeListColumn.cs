// Stand-in for the columns of the commercial tree list control library (namespaces
// DevExpress.XtraTreeList.Columns and DevExpress.Utils): which row value a column shows, whether
// and where. The appearance and option groups keep their settings only.
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// A column of a TreeList: the row property it shows (FieldName), whether and where.
    /// </summary>
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            this.AppearanceCell = new AppearanceObject();
            this.AppearanceHeader = new AppearanceObject();
            this.Format = new FormatInfo();
            this.OptionsColumn = new TreeListOptionsColumn();
            this.VisibleIndex = -1;
        }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public FormatInfo Format { get; private set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }
    }

    /// <summary>
    /// The columns of a TreeList, in the order they were added.
    /// </summary>
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                this.Add(column);
            }
        }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }

        public bool AllowFocus { get; set; }

        public bool AllowMove { get; set; }

        public bool AllowSort { get; set; }

        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            this.Options = new AppearanceOptions();
            this.TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>
    /// The format string a column's values are shown in, e.g. "{0} ".
    /// </summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
    }
}
