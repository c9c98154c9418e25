using System.Collections.Generic;
using System.Linq;
using LinConsistencyChecker.API.Errors;

namespace Vector.FileEditors.LINConsistencyChecker.UI.GUI
{
  /// <summary>
  /// A row of the findings tree: a category, the success row, a finding, or a group of findings
  /// of one check. ID and ParentID make the hierarchy.
  /// </summary>
  internal class XtraTreeListNode
  {
    private static int lastId;

    /// <summary>
    /// A category or the success row.
    /// </summary>
    public XtraTreeListNode(string text, int imageIndex)
    {
      this.ID = ++lastId;
      this.ParentID = -1;
      this.Inconsistency = text;
      this.ImageIndex = imageIndex;
    }

    /// <summary>
    /// A finding; a lone finding under its category shows its severity image, a child of a group
    /// none.
    /// </summary>
    public XtraTreeListNode(ILINCheckError error, int parentId, bool showImage)
      : this(error.Inconsistency, showImage ? SeverityImage(error.Severity) : -1)
    {
      this.ParentID = parentId;
      this.Source = error.Source;
      this.Constraint = error.Constraint;
      this.Line = error.Line;
    }

    /// <summary>
    /// A group of findings of one check, titled with the check's text, with the image of its worst
    /// severity.
    /// </summary>
    public XtraTreeListNode(IList<ILINCheckError> errors, int parentId, string checkText)
      : this(checkText, SeverityImage(errors.Min(e => e.Severity)))
    {
      this.ParentID = parentId;
    }

    public int ID { get; private set; }

    public int ParentID { get; private set; }

    public int ImageIndex { get; set; }

    public string Inconsistency { get; set; }

    public string Source { get; private set; }

    public string Constraint { get; private set; }

    /// <summary>
    /// The 0-based line of the finding, null where there is none.
    /// </summary>
    public int? Line { get; private set; }

    /// <summary>
    /// The image of a severity in the control's image list: 5 error, 6 warning, 7 information.
    /// </summary>
    private static int SeverityImage(errorSeverity severity)
    {
      switch (severity)
      {
        case errorSeverity.Error: return 5;
        case errorSeverity.Warning: return 6;
        default: return 7;
      }
    }
  }
}
