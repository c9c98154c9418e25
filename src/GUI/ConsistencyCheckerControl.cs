using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using LinConsistencyChecker.API;
using LinConsistencyChecker.API.Errors;
using LinConsistencyChecker.API.SchemaDescriptions;
using Vector.FileEditors.LINConsistencyChecker.UI.Resources;

namespace Vector.FileEditors.LINConsistencyChecker.UI.GUI
{
  internal class ConsistencyCheckerControl : UserControl
  {
    private IConsistencyCheckerUI checkerUI;
    private LDFReader ldfReader;
    private ImageList treeViewImageList;
    private bool hasPainted;
    private Color[] treeNodeTextColors;
    private bool isReadOnly;
    private bool autoStartChecks = true;
    private bool editParentFormTitle = true;

    private readonly string csErrorTxt = CheckerUIResources.TreeNodeErrorTxt;
    private readonly string csErrorsTxt = CheckerUIResources.TreeNodeErrorsTxt;

    private string reportFileName;

    private FindReplaceForm findReplaceForm;

    private BindingList<XtraTreeListNode> treeListNodes = new BindingList<XtraTreeListNode>();
    /// <summary>
    /// The five slots of these arrays stand for the five check categories, in the order
    /// GetRootNodeIndex returns: basic, format, modelling, parameter, mapping.
    /// </summary>
    private XtraTreeListNode[] treeListRootNodes = new XtraTreeListNode[5];
    private int[] treeListRootNodeChildCounters = new int[5];
    private int[] treeListRootNodeNotificationCounters = new int[5];
    private int[] treeListRootNodeWarningCounters = new int[5];

    private FindReplaceOptions findReplaceOptions = new FindReplaceOptions();

    /// <summary>
    /// basic constructor for standalone only
    /// </summary>
    public ConsistencyCheckerControl(bool isReadOnly)
    {
      this.InitializeComponent();

      this.inconsistencyTreeList.DataSource = this.treeListNodes;
      this.isReadOnly = isReadOnly;

      this.SetControlAccess();
    }


    public ConsistencyCheckerControl(IConsistencyCheckerUI checker, bool isReadOnly)
    {
      // The checker and read-only flag are set before InitializeComponent, though SetControlAccess
      // at the end is what applies the flag to the buttons.
      this.checkerUI = checker;
      this.isReadOnly = isReadOnly;
      this.InitializeComponent();

      this.inconsistencyTreeList.DataSource = this.treeListNodes;

      // With a host, checks are driven by the host's window and document events; without one, the
      // first paint after the control is fetched starts the check run.
      if (checker.Host != null)
      {
        checker.Host.WindowOpened += new EventHandler(this.OnWindowOpened);
        checker.Host.WindowClosing += new FormClosingEventHandler(this.OnWindowClosing);
        checker.Host.DocumentChanged += new EventHandler(this.OnDocumentChanged);
      }
      else
      {
        this.autoStartChecks = true;

        this.Paint += new PaintEventHandler(this.OnPaint);
        checkerUI.CheckerControlFetched += new EmptyEventArgs(OnControlFetched);
      }



      // The order of these images is relied on by index: 0-4 are the five category icons in the
      // same order as the root nodes, 5-8 error, warning, information and success, then three
      // blocks of five category variants at 9, 14 and 19. Inserting or moving an image shifts
      // every offset used in BuildErrorTree.
      this.treeViewImageList = new ImageList();
      this.treeViewImageList.ColorDepth = ColorDepth.Depth32Bit;
      this.treeViewImageList.Images.Add(CheckerUIResources.BasicChecks);
      this.treeViewImageList.Images.Add(CheckerUIResources.FormatChecks);
      this.treeViewImageList.Images.Add(CheckerUIResources.ConsistencyCheckLIN);
      this.treeViewImageList.Images.Add(CheckerUIResources.ParameterChecks);
      this.treeViewImageList.Images.Add(CheckerUIResources.MappingChecks);
      this.treeViewImageList.Images.Add(CheckerUIResources.Error);
      this.treeViewImageList.Images.Add(CheckerUIResources.Warning);
      this.treeViewImageList.Images.Add(CheckerUIResources.Information);
      this.treeViewImageList.Images.Add(CheckerUIResources.Success);
      this.treeViewImageList.Images.Add(CheckerUIResources.BasicChecksError);
      this.treeViewImageList.Images.Add(CheckerUIResources.FormatChecksError);
      this.treeViewImageList.Images.Add(CheckerUIResources.ConsistencyCheckLINError);
      this.treeViewImageList.Images.Add(CheckerUIResources.ParameterChecksError);
      this.treeViewImageList.Images.Add(CheckerUIResources.MappingChecksError);
      this.treeViewImageList.Images.Add(CheckerUIResources.BasicChecksInfo);
      this.treeViewImageList.Images.Add(CheckerUIResources.FormatChecksInfo);
      this.treeViewImageList.Images.Add(CheckerUIResources.ConsistencyCheckLINInfo);
      this.treeViewImageList.Images.Add(CheckerUIResources.ParameterChecksInfo);
      this.treeViewImageList.Images.Add(CheckerUIResources.MappingChecksInfo);
      this.treeViewImageList.Images.Add(CheckerUIResources.GeneralChecksAtt);
      this.treeViewImageList.Images.Add(CheckerUIResources.FormatChecksAtt);
      this.treeViewImageList.Images.Add(CheckerUIResources.databaseCheckLINAtt);
      this.treeViewImageList.Images.Add(CheckerUIResources.ParameterCheckAtt);
      this.treeViewImageList.Images.Add(CheckerUIResources.MappingCheckLINAtt);

      this.inconsistencyTreeList.SelectImageList = this.treeViewImageList;

      this.buttonNewFile.Image = CheckerUIResources.File;
      this.buttonLoadFile.Image = CheckerUIResources.Load;
      this.buttonSaveFile.Image = CheckerUIResources.Save;
      this.buttonsSaveFileAs.Image = CheckerUIResources.SaveAs;
      this.buttonRedo.Image = CheckerUIResources.Redo;
      this.buttonUndo.Image = CheckerUIResources.Undo;
      this.buttonFind.Image = CheckerUIResources.Find;
      this.buttonGoTo.Image = CheckerUIResources.GoToDefinition;

      this.buttonRunCheck.Image = CheckerUIResources.RunChecks;
      this.buttonGenerateReport.Image = CheckerUIResources.ReportNew;
      this.buttonShowReport.Image = CheckerUIResources.Report;
      this.dropDownButtonSettings.Image = CheckerUIResources.Settings;

      // Index 0 keeps the tree list's own text colour, so this must run after InitializeComponent.
      this.treeNodeTextColors = new Color[]
      {
        this.inconsistencyTreeList.ForeColor, // default color
        Color.Red,
        Color.Green
      };

      // Settings and New File are hidden here, so later code must not rely on them being visible.
      this.dropDownButtonSettings.Visible = false;  // Currently, these settings are only informal.
      this.buttonNewFile.Visible = false;           // Currently, the idea is not pursued that users can edit ncf files using the new ncfEditor

      this.SetControlAccess();
    }

    /// <summary>
    /// Initializes the control with the given reader and shows its file in the editor.
    /// </summary>
    public void ExternalInit(LDFReader ldfReader)
    {
      // A null reader leaves the control unchanged. A reader already held is cleared before being
      // replaced.
      if (ldfReader != null)
      {
        if (this.ldfReader != null)
        {
          this.ldfReader.Clear();
        }

        this.ldfReader = ldfReader;

        string tmpFile = ldfReader.TmpPath;
        if (!string.IsNullOrEmpty(tmpFile))
        {
          // load the original input to show it in the syntax editor
          editor.Document.LoadFile( tmpFile );

          string fileName = Path.GetFileName( tmpFile );
          string fileVersion = this.ldfReader.GetVersionString();
          // Files ending in "ncf" get the NCF language, no result tree and no check, report or
          // insert buttons; all other files are treated as LDF.
          if ( fileName != null && fileName.EndsWith( "ncf" ) )
          {
            this.splitContainerMain.Panel1Collapsed = true;
            this.splitContainerMain.Panel1.Hide();

            string xmlLanguageData = CheckerUIResources.Vector_ActiProSoftware_NCF;
            this.editor.Document.LoadLanguageFromXml( new MemoryStream( Encoding.UTF8.GetBytes( xmlLanguageData ) ), 0 );

            this.buttonGenerateReport.Visible = false;
            this.buttonRunCheck.Visible = false;
            this.buttonShowReport.Visible = false;
            this.tsbInsert.Visible = false;
            this.dropDownButtonSettings.Visible = false;
            this.toolStripSeparator1.Visible = false;
          }
          else
          {
            string xmlLanguageData = CheckerUIResources.Vector_ActiProSoftware_LDF;
            this.editor.Document.LoadLanguageFromXml( new MemoryStream( Encoding.UTF8.GetBytes( xmlLanguageData ) ), 0 );
          }

          if (this.editParentFormTitle)
          {
            this.EditParentFormTitle(fileName, fileVersion);
          }
        }

        // goto-line-shortcuts currently begin with 1 instead of 0
        this.editor.Document.AutoLineNumberingBase = 0;

        // undo-redo-state-changed
        this.editor.Document.UndoRedoStateChanged += new UndoRedoStateChangedEventHandler(this.Document_UndoRedoStateChanged);
      }
    }

    /// <summary>
    /// Set consistency-problems in a tree-list.
    /// </summary>
    /// <param name="errors">list of errors, that result from the current check</param>
    void BuildErrorTree( IList<ILINCheckError> errors )
    {
      this.inconsistencyTreeList.BeginInit();

      this.inconsistencyTreeList.ClearNodes();
      this.inconsistencyTreeList.OptionsSelection.EnableAppearanceFocusedRow = true;

      // Counters are recreated on every build so counts from an earlier run do not add up into the
      // new captions.
      this.treeListRootNodeNotificationCounters = new int[5];
      this.treeListRootNodeWarningCounters = new int[5];
      this.treeListRootNodeChildCounters = new int[5];

      // With no findings, a single success node (image 8) is shown and every column but the
      // inconsistency text is hidden; the else branch shows them again for the next run with
      // findings.
      if (errors.Count == 0)
      {
        XtraTreeListNode exception = new XtraTreeListNode(CheckerUIResources.TreeNodeNoErrorTxt, 8);

        this.inconsistencyTreeList.OptionsView.ShowColumns = false;
        foreach (TreeListColumn column in this.inconsistencyTreeList.Columns)
        {
          if (column.Caption != "Inconsistency")
          {
            column.Visible = false;
          }
        }

        this.treeListNodes.Add(exception);
        this.inconsistencyTreeList.OptionsSelection.EnableAppearanceFocusedRow = false;
      }
      else
      {
        this.inconsistencyTreeList.OptionsView.ShowColumns = true;
        foreach (TreeListColumn column in this.inconsistencyTreeList.Columns)
        {
          if (column.Caption != "Inconsistency")
          {
            column.Visible = true;
          }
        }

        this.treeListRootNodes[0] = new XtraTreeListNode(CheckerUIResources.TreeNodeBasicTxt, 0);
        this.treeListRootNodes[1] = new XtraTreeListNode(CheckerUIResources.TreeNodeFormatTxt, 1);
        this.treeListRootNodes[2] = new XtraTreeListNode(CheckerUIResources.TreeNodeModellingTxt, 2);
        this.treeListRootNodes[3] = new XtraTreeListNode(CheckerUIResources.TreeNodeParameterTxt, 3);
        this.treeListRootNodes[4] = new XtraTreeListNode(CheckerUIResources.TreeNodeMappingTxt, 4);
        foreach (XtraTreeListNode Node in this.treeListRootNodes)
        {
          this.treeListNodes.Add(Node);
        }

        List<ILINCheckError> sameSourceCheckUidErrors = new List<ILINCheckError>();                 // group of errors that belong to the same check

        // The loop runs one step past the last error, with error set to null, so that the group
        // still open at the end is written out like any other group.
        for (int i = 0; i <= errors.Count; ++i)
        {
          // cat the list somewhere, as well as at the end
          ILINCheckError error = (i < errors.Count) ? errors[i] : null;
          // Groups are formed from neighbouring errors with the same SourceCheckUid only, so the
          // input must already be ordered by check; the same check appearing twice apart yields
          // two separate groups.
          if (error != null && (sameSourceCheckUidErrors.Count == 0 || sameSourceCheckUidErrors[0].SourceCheckUid == error.SourceCheckUid))
          {
            sameSourceCheckUidErrors.Add(error);                                                    // error continues a check
          }
          else
          {
            // A group of one error hangs directly under its category node; larger groups get an
            // extra parent node titled with the check text, with each error as a child.
            if (sameSourceCheckUidErrors.Count == 1)                                                // a single error resulted from the check
            {
              // The category is taken from the first error only, so every error in a group is
              // assumed to share its CheckType.
              int rootOffset = this.GetRootNodeIndex(sameSourceCheckUidErrors[0]);
              XtraTreeListNode node = new XtraTreeListNode(sameSourceCheckUidErrors[0], treeListRootNodes[rootOffset].ID, true);
              treeListNodes.Add(node);

              if (sameSourceCheckUidErrors[0].Severity == errorSeverity.Notification) { treeListRootNodeNotificationCounters[rootOffset]++; }
              if (sameSourceCheckUidErrors[0].Severity == errorSeverity.Warning) { treeListRootNodeWarningCounters[rootOffset]++; }
              treeListRootNodeChildCounters[rootOffset]++;
            }
            else
            {
              int rootOffset = this.GetRootNodeIndex(sameSourceCheckUidErrors[0]);              // GetRootNodeIndex works with checkType, so all errors (sameSourceCheckUidErros) has to be in the same group (checkType)
              uint checkReportId = sameSourceCheckUidErrors[0].SourceCheckUid;                  // sameSourceCheckUidErrors[0] has already been listed, so take it as representative
              // The uid is cast to int for GetCheckByID, so only values below int.MaxValue are
              // looked up; a group with a larger uid, or with no matching check, adds no nodes and
              // no counts.
              if (checkReportId < int.MaxValue)
              {
                XmlReader.Check check = ldfReader.XmlReader.GetCheckByID((int)sameSourceCheckUidErrors[0].SourceCheckUid);
                if (check != null)
                {
                  XtraTreeListNode node = new XtraTreeListNode(sameSourceCheckUidErrors, treeListRootNodes[rootOffset].ID, check.Text);
                  treeListNodes.Add(node);

                  foreach (ILINCheckError error1 in sameSourceCheckUidErrors)
                  {
                    treeListNodes.Add(new XtraTreeListNode(error1, node.ID, false));
                    if (error1.Severity == errorSeverity.Notification) { treeListRootNodeNotificationCounters[rootOffset]++; }
                    if (error1.Severity == errorSeverity.Warning) { treeListRootNodeWarningCounters[rootOffset]++; }
                    treeListRootNodeChildCounters[rootOffset]++;
                  }
                }
              }
            }

            // The group is emptied before the current error starts the next one, so each error is
            // counted in exactly one group.
            sameSourceCheckUidErrors.Clear();
            if (error != null)
            {
              sameSourceCheckUidErrors.Add(error);                                                  // this error belongs to next checkRun
            }
          }
        }

        // Each category caption gets a count and its icon is shifted by a fixed offset into the
        // image list built in the constructor: +9 picks the category's error icon, +14 its info
        // icon, +19 its warning icon. Example: the format category (image 1) with errors gets
        // image 10, FormatChecksError.
        for (int i = 0; i < this.treeListRootNodes.Length; ++i)
        {
          // A category with no children keeps its plain icon and is marked as ok.
          if (this.treeListRootNodeChildCounters[i] < 1)
          {
            this.treeListRootNodes[i].Inconsistency += string.Format(" ({0})", CheckerUIResources.OkTxt);
            // imageIndex stays the same for "ok"
          }
          else if (this.treeListRootNodeChildCounters[i] == this.treeListRootNodeNotificationCounters[i])
          { this.treeListRootNodes[i].Inconsistency += string.Format(" ({0} {1})", this.treeListRootNodeChildCounters[i], this.treeListRootNodeChildCounters[i] > 1 ? this.csErrorsTxt : this.csErrorTxt); this.treeListRootNodes[i].ImageIndex += 14; } // Notification
          else if ((this.treeListRootNodeChildCounters[i] == this.treeListRootNodeNotificationCounters[i] + this.treeListRootNodeWarningCounters[i])) // not really the case anymore because warnings are no longer used in LINConsistencyChecker
          { this.treeListRootNodes[i].Inconsistency += string.Format(" ({0} {1})", this.treeListRootNodeChildCounters[i], this.treeListRootNodeChildCounters[i] > 1 ? this.csErrorsTxt : this.csErrorTxt); this.treeListRootNodes[i].ImageIndex += 19; } // Warning
          else // Error
          { this.treeListRootNodes[i].Inconsistency += string.Format(" ({0} {1})", this.treeListRootNodeChildCounters[i], this.treeListRootNodeChildCounters[i] > 1 ? this.csErrorsTxt : this.csErrorTxt); this.treeListRootNodes[i].ImageIndex += 9; }
        }
      }

      this.inconsistencyTreeList.ExpandAll();

      this.inconsistencyTreeList.EndInit();
    }

    /// <summary>
    /// Maps a finding's check type to its slot in the root-node arrays; returns -1 for any other
    /// type.
    /// </summary>
    private int GetRootNodeIndex(ILINCheckError err)
    {
      switch (err.CheckType)
      {
        case checkType.BasicChecks: return 0;
        case checkType.FormatChecks: return 1;
        case checkType.ModellingChecks: return 2;
        case checkType.ParameterChecks: return 3;
        case checkType.MappingChecks: return 4;
      }

      return -1;
    }

    /// <summary>
    /// deletes all relevant contents, in case for loading a new file.
    /// </summary>
    private void Clear()
    {
      // A new empty document and no reader detach the editor from the earlier file, so nothing
      // saves the empty editor over it; ExternalInit loads the next one.
      this.editor.Document = new Document();
      this.ldfReader = null;
      this.treeListNodes.Clear();
      this.treeListRootNodeChildCounters = new int[5];

      this.buttonGenerateReport.Enabled = false;
      this.buttonShowReport.Enabled = false;

      this.inconsistencyTreeList.Nodes.Clear();
      this.Refresh();

      if (this.checkerUI != null && this.checkerUI.CheckerInstance != null)
      {
        this.checkerUI.CheckerInstance.Reset();
      }
    }

    /// <summary>
    /// Set readonly-access of visual components, depending of previous changes on document-file.
    /// </summary>
    private void SetControlAccess()
    {
      // Save stays enabled when no reader or no original path is known; only a known original file
      // decides editability.
      bool filePermission = true;
      if (this.ldfReader != null)
      {
        string orgFile = this.ldfReader.OrgPath;
        if (!string.IsNullOrEmpty(orgFile))
        {
          filePermission = this.ldfReader.IsFileEditable(orgFile);
        }
      }

      this.editor.Document.ReadOnly = this.isReadOnly;

      this.buttonGenerateReport.Enabled = !this.isReadOnly;
      this.buttonRunCheck.Enabled = !this.isReadOnly;
      this.buttonNewFile.Enabled = !this.isReadOnly;
      // Save needs both write access to the control and an editable original file, while Save As
      // only needs write access.
      this.buttonSaveFile.Enabled = (this.isReadOnly) ? false : filePermission;
      this.buttonsSaveFileAs.Enabled = !this.isReadOnly;

    }

    /// <summary>
    /// Selects a given line of the main editor
    /// </summary>
    /// <param name="line">line to be focused</param>
    private void GoToLine(int line)
    {
      // Negative lines, as sent by the insert handlers and tree nodes without a line, are ignored.
      if (0 <= line)
      {
        EditorView activeView = this.editor.SelectedView;
        if (activeView != null)
        {
          this.editor.Focus();
          // The second argument of GoToLine is passed to the editor view as is.
          activeView.GoToLine(line, 5);
        }
      }
    }

    /// <summary>
    /// sets the form titel, but only if this is allowed by the application that is hosting us
    /// </summary>
    /// <param name="fileName">path to the current file (displayed in the title)</param>
    /// <param name="version">LIN version of the current file (displayed in the title)</param>
    private void EditParentFormTitle(string fileName, string version)
    {
      // NCF files set a title of their own and return before the version is added.
      if (string.IsNullOrEmpty(fileName)) { return; }
      string title = string.Empty;
      if (fileName.EndsWith("ncf") && this.ParentForm != null)
      {
        this.ParentForm.Text = string.Format("{0} - {1}", CheckerUIResources.NcfEditor, fileName);
        return;
      }
      else
      {
        title = string.Format("-  {0}  ", fileName);
      }
      if (!string.IsNullOrEmpty(version))
      {
        title += string.Format("[LIN version {0}]", version);
      }
      if (!string.IsNullOrEmpty(title) && this.ParentForm != null)
      {
        this.ParentForm.Text = string.Format("{0}  {1}", CheckerUIResources.LINConsistencyCheckerLabel, title);
      }
    }

    /// <summary>
    /// Compares two files as text after removing tabs, CR and LF, so differences in indentation or
    /// line endings do not count as changes. Example: "A\r\n\tB" and "AB" compare equal.
    /// </summary>
    private bool FilesAreEqual(string filePath1, string filePath2)
    {
      if (!string.IsNullOrEmpty(filePath1) && !string.IsNullOrEmpty(filePath2) &&
        File.Exists(filePath1) && File.Exists(filePath2))
      {
        string content1 = File.ReadAllText(filePath1);
        string content2 = File.ReadAllText(filePath2);

        string[] wasteFormat = {"\t", "\n", "\r"};

        // An empty or missing file never equals anything, so such a pair always counts as changed.
        if (!string.IsNullOrEmpty(content1) && !string.IsNullOrEmpty(content2))
        {
          foreach(string waste in wasteFormat)
          {
            content1 = content1.Replace(waste, string.Empty);
            content2 = content2.Replace(waste, string.Empty);
          }

          if (string.Equals(content1, content2))
          {
            return true;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Opens find/replace-dialog
    /// </summary>
    private void ShowFindAndReplaceDialog()
    {
      // One find/replace form is kept and reused; its owner is reset on every call because the
      // host form can change.
      if (this.findReplaceForm == null)
      {
        // Setup the common find/replace options
        FindReplaceOptions options = new FindReplaceOptions();

        // Create Find & Replace form
        this.findReplaceForm = new FindReplaceForm(this.editor, options);
        this.findReplaceForm.ShowInTaskbar = false;
      }
      this.findReplaceForm.Owner = ConsistencyCheckerUI.GetHost() as Form;

      // Display the form
      if (this.findReplaceForm.Visible)
      {
        this.findReplaceForm.Activate();
      }
      else
      {
        this.findReplaceForm.Show();
      }
    }

    /// <summary>
    /// Opens go-to-line dialog
    /// </summary>
    private void ShowGoToDialog()
    {
      this.editor.Focus();

      // Create the Go To Line dialog
      GoToLineForm goToLineForm = new GoToLineForm(this.editor);
      goToLineForm.ShowInTaskbar = false;
      goToLineForm.ShowDialog();
    }

    /// <summary>
    /// redo edited text
    /// </summary>
    private void buttonRedo_Click(object sender, EventArgs e)
    {
      this.editor.Document.UndoRedo.Redo();
    }

    /// <summary>
    /// undoes recent changes in the document
    /// </summary>
    private void buttonUndo_Click(object sender, EventArgs e)
    {
      this.editor.Document.UndoRedo.Undo();
    }

    /// <summary>
    /// shows go-to-line-dialog
    /// </summary>
    private void buttonGoToLine_Click(object sender, EventArgs e)
    {
      this.ShowGoToDialog();
    }

    private void buttonFind_Click(object sender, EventArgs e)
    {
      this.ShowFindAndReplaceDialog();
    }

    private void inconsistencyTreeList_DoubleClick(object sender, EventArgs e)
    {
      TreeList treeList = sender as TreeList;

      if (treeList != null)
      {
        TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));

        // goto-line
        if (hitInfo != null && hitInfo.Node != null && hitInfo.Node.GetValue(3) != null)
        {
          int result = -1;
          if (Int32.TryParse(hitInfo.Node.GetValue(3).ToString(), out result))
          {
            this.GoToLine(result);
          }
        }
      }
    }


    /// <summary>
    /// Calls the checking routine and displays the result
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    public void OnRunCheckButtonClick(object sender, EventArgs e)
    {
      // Nothing happens unless the reader, its temporary file and a checker instance all exist, so
      // callers may invoke this at any time.
      if (this.ldfReader != null && File.Exists(this.ldfReader.TmpPath) &&
          this.checkerUI != null && this.checkerUI.CheckerInstance != null)
      {
        #region display
        this.Cursor = Cursors.WaitCursor;
        this.inconsistencyTreeList.ClearNodes();
        this.Update();
        #endregion

        //save current content of editor to same file as was loaded
        this.editor.Document.SaveFile(this.ldfReader.TmpPath, LineTerminator.CarriageReturnNewline);

        // update data for checker instance
        this.ldfReader.Update();  // the temporary file could be changed -> out of sync
        this.checkerUI.CheckerInstance.RunChecks();

        IList<ILINCheckError> errors;
        var isSuccess = this.checkerUI.CheckerInstance.GetCheckResults(out errors);

        #region display
        this.Cursor = Cursors.Default;

        // If the checker reports failure the old tree is left cleared and only access rights are
        // refreshed.
        if (isSuccess)
        {
          this.BuildErrorTree(errors);

          this.buttonGenerateReport.Enabled = !this.isReadOnly;
          // When hosted, Run Checks is disabled after a successful run and enabled again by the
          // host's window or document events.
          this.buttonRunCheck.Enabled = !this.isReadOnly && this.checkerUI.Host == null;
        }

        this.SetControlAccess();
        #endregion
      }
    }

    /// <summary>
    /// Creates a new LDF file.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnNewFileClick(object sender, EventArgs e)
    {
      // currently this button can't be pressed since this mode is kind of unstable
    }

    /// <summary>
    /// Loads a LDF file and if already loaded fires a RunCheck first.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnLoadFileClick(object sender, EventArgs e)
    {
      try
      {
        OpenFileDialog dlg = new OpenFileDialog();
        if (this.ldfReader != null && this.ldfReader.OrgPath != null && this.ldfReader.OrgPath.EndsWith("ncf"))
        {
          dlg.DefaultExt = "ncf";
          dlg.Filter = "NCF (*.ncf)|*.ncf";
          dlg.Title = "Open NCF";
        }
        else
        {
          dlg.DefaultExt = "ldf";
          dlg.Filter = "LDF (*.ldf)|*.ldf|All files (*.*)|*.*";
          dlg.Title = "Open LDF";
        }

        string fileName = "";

        // display Open dialog box
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          //first save existing content to device
          this.OnRunCheckButtonClick(this, null);

          // The user is asked to save only when the temporary copy differs from the original after
          // whitespace is ignored.
          if (this.ldfReader != null && !FilesAreEqual(this.ldfReader.TmpPath, this.ldfReader.OrgPath))
          {
            DialogResult result = MessageBox.Show(CheckerUIResources.MsgBoxLoadingSave, string.Empty, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
              this.OnSaveFileClick(sender, e);
            }
          }

          fileName = dlg.FileName;

          this.LoadFile(fileName);

        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, CheckerUIResources.LINConsistencyCheckerLabel, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Loads the given file.
    /// If a file was open before, an automatic check run is triggered.
    /// </summary>
    /// <param name="path">The path to the loaded file.</param>
    private void LoadFile(string path)
    {
      // Clear drops the editor document and resets the checker before the new file is set as
      // source.
      this.Clear();
      this.buttonRunCheck.Enabled = !this.isReadOnly;
      this.EditParentFormTitle(path, string.Empty);

      if (this.checkerUI != null && this.checkerUI.CheckerInstance != null)
      {
        this.checkerUI.CheckerInstance.SetSourceData(path);

        // The checker's reader is shown only after SetSourceData has pointed it at the new file.
        this.ExternalInit(this.checkerUI.CheckerInstance.LdfReader);
      }

      if (this.autoStartChecks)
      {
        this.OnRunCheckButtonClick(this, null);
      }
    }

    /// <summary>
    /// Saves file and performs checks.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnSaveFileClick(object sender, EventArgs e)
    {
      // Checks run first so the temporary file holds the current editor text before anything is
      // saved.
      if (this.autoStartChecks)
      {
        this.OnRunCheckButtonClick(this, null);
      }
      try
      {
        if ( this.ldfReader != null )
        {
          // A file that is not editable is left untouched, and the user is told as for any other
          // failure.
          if ( this.ldfReader.IsFileEditable( this.ldfReader.OrgPath ) )
          {
            // The database is closed before the temporary file is rewritten and copied to the
            // original, then the reader is refreshed.
            this.ldfReader.CloseDataBase();
            this.editor.Document.SaveFile( this.ldfReader.TmpPath, LineTerminator.CarriageReturnNewline );
            this.ldfReader.SaveFile();

            this.ldfReader.Update();
          }
          else
          {
            throw new IOException( string.Format( "'{0}' cannot be written.", this.ldfReader.OrgPath ) );
          }
        }
        else
        {
          // Without a reader there is no target path, so Save behaves as Save As.
          this.OnSaveAsFileClick( sender, e );
        }
      }
      catch (Exception ex)
      {
        // Nothing was saved: the user is told, and a closing window stays open with the edits.
        MessageBox.Show(ex.Message, CheckerUIResources.LINConsistencyCheckerLabel, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FormClosingEventArgs closing = e as FormClosingEventArgs;
        if (closing != null)
        {
          closing.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Saves and gives a name to file if not already defined, fires checks and closes fileloader afterwards.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnSaveAsFileClick(object sender, EventArgs e)
    {
      if (this.autoStartChecks)
      {
        this.OnRunCheckButtonClick(this, null);
      }
      try
      {
        SaveFileDialog dlg = new SaveFileDialog();

        if (this.ldfReader != null)
        {
          // The suggested name adds "_1" to the current file name so that accepting it does not
          // overwrite the original.
          dlg.FileName = Path.GetFileNameWithoutExtension(this.ldfReader.OrgPath) + "_1";
        }
        else
        {
          dlg.FileName = Path.GetFileNameWithoutExtension("NewFile") + "_1";
        }

        if (this.ldfReader != null && this.ldfReader.OrgPath != null && this.ldfReader.OrgPath.EndsWith("ncf"))
        {
          dlg.DefaultExt = "ncf";
          dlg.Filter = "NCF (*.ncf)|*.ncf|All files (*.*)|*.*";
          dlg.Title = "Save NCF";
        }
        else
        {
          dlg.DefaultExt = "ldf";
          dlg.Filter = "LDF (*.ldf)|*.ldf|All files (*.*)|*.*";
          dlg.Title = "Save LDF";
        }

        string fileName = "";

        // display Save dialog box
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          fileName = dlg.FileName;
          if ( this.ldfReader != null )
          {
            // Choosing the original path again takes the normal save route; any other path is
            // written directly and becomes the reader's new path.
            if ( fileName == this.ldfReader.OrgPath )
            {
              this.OnSaveFileClick( sender, e );
            }
            else
            {
              this.editor.Document.SaveFile( fileName, LineTerminator.CarriageReturnNewline );
              this.ldfReader.ResetPath( fileName );

              this.EditParentFormTitle( dlg.FileName, string.Empty );
            }
          }
          else
          {

            this.editor.Document.SaveFile( fileName, LineTerminator.CarriageReturnNewline );
            // Without a reader the new file is loaded after writing so the control gets a reader
            // for it.
            this.LoadFile( fileName );
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, CheckerUIResources.LINConsistencyCheckerLabel, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }


    /// <summary>
    /// Opens report file using preferred text editor.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnShowReportClick(object sender, EventArgs e)
    {
      // start the application related to the document
      try
      {
        // The report can only be opened after one was written in this session.
        if (this.reportFileName != null)
        {
          Process.Start(this.reportFileName);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Writes consistency check report to file.
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    private void OnGenerateReportClick(object sender, EventArgs e)
    {
      // only if current document ist available
      if (this.ldfReader != null)
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = String.Format("{0} (*.txt)|*.txt|{1} (*.*)|*.*", CheckerUIResources.ReportDialogTxtFiles, CheckerUIResources.ReportDialogAllFiles);  // filter either txt or all files
        saveFileDialog.FilterIndex = 1;                                                                         // txt as default
        saveFileDialog.FileName = "report.txt";                                                                 // name of file to save
        saveFileDialog.OverwritePrompt = true;                                                                  // ask user, if overwriting is ok
        saveFileDialog.Title = CheckerUIResources.ReportDialogTitle;                                             // title of dialog
        saveFileDialog.DefaultExt = "txt";

        DialogResult modalResult = saveFileDialog.ShowDialog();             // modal execution of save file dialog
        if (modalResult == DialogResult.OK)
        {
          // set filename for later usage and result file
          if (saveFileDialog.FileName != null)
          {
            this.Cursor = Cursors.WaitCursor;
            // The report is written for the original path, not the temporary copy.
            this.checkerUI.WriteReport(saveFileDialog.FileName, this.ldfReader.OrgPath);
            this.Cursor = Cursors.Default;

            // The name is kept only after writing completed, so Show Report opens the last report
            // written.
            this.reportFileName = saveFileDialog.FileName;
            this.buttonShowReport.Enabled = true;
          }
        }
      }
    }

    /// <summary>
    /// Performs checking after window has opened
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    protected void OnWindowOpened(object sender, EventArgs e)
    {
      this.buttonRunCheck.Enabled = !this.isReadOnly;
      if(this.autoStartChecks)
      {
        this.OnRunCheckButtonClick(this, null);
      }
      this.SetControlAccess();
    }

    /// <summary>
    /// Queries if file if file should be saved after or has changed since last save
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    protected void OnWindowClosing(object sender, FormClosingEventArgs e)
    {
      // Performing check run before starting the save process.
      // This is necessary to avoid that data inconsistency is stored to disk.
      OnRunCheckButtonClick(this, null);

      // check if original and temp file for writing ncf are different.
      // This means, that changes to save
      if (this.ldfReader != null)
      {
        if (!FilesAreEqual(this.ldfReader.TmpPath, this.ldfReader.OrgPath))
        {
          // Check if changed (edited) file needs to be saved.
          var mbResult = DialogResult.Cancel;
          if ( this.ldfReader.OrgPath.EndsWith( "ncf" ) )
          {
            mbResult = MessageBox.Show(CheckerUIResources.MsgBoxExitSaveNcf, CheckerUIResources.NcfEditor, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          }
          else
          {
            mbResult = MessageBox.Show(CheckerUIResources.MsgBoxExitSave, CheckerUIResources.LINConsistencyCheckerLabel, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          }

          // cancel processing
          if (mbResult == DialogResult.Cancel)
          {
            e.Cancel = true;
            return;
          }

          // save the file an continue processing, unless the save failed and cancelled the closing
          if (mbResult == DialogResult.Yes)
          {
            this.OnSaveFileClick(sender, e);
            if (e.Cancel)
            {
              return;
            }
          }
        }
        else if ( this.ldfReader.OrgPath.EndsWith( "ncf" ) )
        {
          MessageBox.Show( CheckerUIResources.MsgBoxExitNcfNote, CheckerUIResources.NcfEditor );
        }
      }

      // Clean up in CI after file is written.
      this.checkerUI.Close();
    }


    /// <summary>
    /// Performs CheckRun
    /// </summary>
    /// <param name="sender">The source of the event</param>
    /// <param name="e">Event args</param>
    protected void OnDocumentChanged(object sender, EventArgs e)
    {
      // When a file is being opened or closed the view is cleared and checks stay disabled until
      // it settles.
      if (this.checkerUI.CheckFileOpenOrClose())
      {
        this.Clear();
        this.buttonRunCheck.Enabled = false;
      }
      else
      {
        this.buttonRunCheck.Enabled = !this.isReadOnly;
      }
    }

    /// <summary>
    /// Runs the same closing logic as the window closing event, including the save prompt.
    /// </summary>
    protected void OnHandleDestroyed(object sender, FormClosingEventArgs e)
    {
      this.OnWindowClosing(this, e);
    }

    /// <summary>
    /// is called when control is redrawn (to indicate future check runs and to call OnRunCheckButtonClick)
    /// </summary>
    private void OnPaint( object sender, PaintEventArgs e )
    {
      // The flag makes the check run once per fetch; OnControlFetched clears it so the next paint
      // runs checks again.
      if ( !this.hasPainted && this.autoStartChecks )
      {
        this.hasPainted = true;

        this.OnRunCheckButtonClick(this, null);
      }
    }

    private void OnControlFetched()
    {
      this.hasPainted = false;
    }

    private void editor_TextChanged(object sender, EventArgs e)
    {
      if (this.checkerUI != null && this.checkerUI.CheckerInstance != null &&
        this.checkerUI.CheckerInstance.CheckBuilder != null)
      {
        // request a reinitializing of the checkbuilder
        this.checkerUI.CheckerInstance.CheckBuilder.IsInitialized = false;
      }
    }

    /// <summary>
    /// Keyboard shortcuts for find/replace and go-to-line-dialogs
    /// </summary>
    private void editor_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control && e.KeyCode == Keys.G) { ShowGoToDialog(); }     // ctrl+g = show go-to-line-dialog
      if (e.Control && e.KeyCode == Keys.F) { ShowFindAndReplaceDialog(); } // ctrl+f = show find/replace-dialog
    }

    /// <summary>
    /// manages last done potentially undo/redo-enabled document operation to make available for further recent undo/redo
    /// </summary>
    private void Document_UndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e)
    {
      this.buttonRedo.Enabled = this.editor.Document.UndoRedo.CanRedo;
      this.buttonUndo.Enabled = this.editor.Document.UndoRedo.CanUndo;
    }

    /// <summary>
    /// Inserts an empty empty entire definition for LIN 1.3 into the document
    /// </summary>
    private void tsmEntireDefinition13_Click(object sender, EventArgs e)
    {
      // Each section handler runs the check again and inserts its own text, so the sections end up
      // in the order called here.
      this.tsmHeader13_Click(sender, e);
      this.tsmGlobDef13_Click(sender, e);
      this.tsmNodes13_Click(sender, e);
      this.tsmDiagAddr13_Click(sender, e);
      this.tsmSignals13_Click(sender, e);
      this.tsmDiagSig13_Click(sender, e);
      this.tsmFrames13_Click(sender, e);
      this.tsmETF13_Click(sender, e);
      this.tsmDiagFrames13_Click(sender, e);
      this.tsmSchedTables13_Click(sender, e);
      this.tsmSigEnc13_Click(sender, e);
      this.tsmSigRepr13_Click(sender, e);
    }

    /// <summary>
    /// Inserts an empty header for LIN 1.3 into the document
    /// </summary>
    private void tsmHeader13_Click(object sender, EventArgs e)
    {
      // The check run saves the editor text and refreshes the reader so the writer sees the
      // current document.
      this.OnRunCheckButtonClick(this, null);
      int line = 0;
      string result = LDFWriter.InsertHeader(this.ldfReader, ref line);
      if (this.editor != null && this.editor.Document != null)
      {
        // The header always goes at offset 0, the start of the document.
        this.editor.Document.InsertText(DocumentModificationType.User, 0, result);
      }
    }

    /// <summary>
    /// Inserts an empty global definition for LIN 1.3 into the document
    /// </summary>
    private void tsmGlobDef13_Click(object sender, EventArgs e)
    {
      // The check run saves the editor and refreshes the reader so the writer works on the current
      // text.
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertGlobDef13(this.ldfReader, ref line);
      // A negative line from the writer means no place was found; the text then goes at the last
      // line of the document.
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        // Moving to the line places the caret, and the text is inserted at the caret offset.
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty network managements definition for LIN 1.3 into the document
    /// </summary>
    private void tsmNodes13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodes13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic address definition for LIN 1.3 into the document
    /// </summary>
    private void tsmDiagAddr13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagAddresses13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal definition for LIN 1.3 into the document
    /// </summary>
    private void tsmSignals13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignals13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic signal definition for LIN 1.3 into the document
    /// </summary>
    private void tsmDiagSig13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagSignals13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty frame definition for LIN 1.3 into the document
    /// </summary>
    private void tsmFrames13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertFrames13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty event triggered frame definition without content for LIN 1.3 into the document
    /// </summary>
    private void tsmETF13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertEventTriggeredFrames13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic frames definition for LIN 1.3 into the document
    /// </summary>
    private void tsmDiagFrames13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagFrames13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty schedule table definition and node configuration for LIN 1.3 into the document
    /// </summary>
    private void tsmSchedTables13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertScheduleTables13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal encoding type definition and signal representation for LIN 1.3 into the document
    /// </summary>
    private void tsmSigEnc13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalEncodingTypes13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal representation for LIN 1.3 into the document
    /// </summary>
    private void tsmSigRepr13_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalRepresentation13(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty entire definition for LIN 2.0 into the document
    /// </summary>
    private void tsmEntireDefinition20_Click(object sender, EventArgs e)
    {
      // The sections are inserted one after another, each after its own check run, in this order.
      this.tsmHeader20_Click(sender, e);
      this.tsmGlobDef20_Click(sender, e);
      this.tsmNodes20_Click(sender, e);
      this.tsmComposite20_Click(sender, e);
      this.tsmSignals20_Click(sender, e);
      this.tsmDiagSig20_Click(sender, e);
      this.tsmDynamicFrames20_Click(sender, e);
      this.tsmFrames20_Click(sender, e);
      this.tsmSporadicFrames20_Click(sender, e);
      this.tsmETF20_Click(sender, e);
      this.tsmDiagFrames20_Click(sender, e);
      this.tsmNodeAttributes20_Click(sender, e);
      this.tsmSchedTables20_Click(sender, e);
      this.tsmSigEnc20_Click(sender, e);
      this.tsmSigRepr20_Click(sender, e);
    }

    /// <summary>
    /// Inserts an empty header for LIN 2.0 into the document
    /// </summary>
    private void tsmHeader20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);
      int line = 0;
      string result = LDFWriter.InsertHeader(this.ldfReader, ref line);
      if (this.editor != null && this.editor.Document != null)
      {
        this.editor.Document.InsertText(DocumentModificationType.User, 0, result);
      }
    }

    /// <summary>
    /// Inserts an empty global definition for LIN 2.0 into the document
    /// </summary>
    private void tsmGlobDef20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertGlobDef20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty network managements definition for LIN 2.0 into the document
    /// </summary>
    private void tsmNodes20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodes20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node composition definition for LIN 2.0 into the document
    /// </summary>
    private void tsmComposite20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertComposite20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal definition for LIN 2.0 into the document
    /// </summary>
    private void tsmSignals20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignals20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic signal definition for LIN 2.0 into the document
    /// </summary>
    private void tsmDiagSig20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagSignals20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty dynamic frame definition for LIN 2.0 into the document
    /// </summary>
    private void tsmDynamicFrames20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDynamicFrames20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty frame definition for LIN 2.0 into the document
    /// </summary>
    private void tsmFrames20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertFrames20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty sporadic frame definition for LIN 2.0 into the document
    /// </summary>
    private void tsmSporadicFrames20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSporadicFrames20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty event triggered frame definition with content for LIN 2.0 into the document
    /// </summary>
    private void tsmETF20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertEventTriggeredFrames20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic frames definition for LIN 2.0 into the document
    /// </summary>
    private void tsmDiagFrames20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagFrames20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node configuration definition for LIN 2.0 into the document
    /// </summary>
    private void tsmNodeAttributes20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodeAttributes20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty schedule table definition publish attributes for LIN 2.0 into the document
    /// </summary>
    private void tsmSchedTables20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertScheduleTables20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal encoding type definition for LIN 2.0 into the document
    /// </summary>
    private void tsmSigEnc20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalEncodingTypes20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal representation for LIN 2.0 into the document
    /// </summary>
    private void tsmSigRepr20_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalRepresentation20(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty entire definition for LIN 2.1 into the document
    /// </summary>
    private void tsmEntireDefinition21_Click(object sender, EventArgs e)
    {
      // The sections are inserted one after another, each after its own check run, in this order.
      this.tsmHeader21_Click(sender, e);
      this.tsmGlobDef21_Click(sender, e);
      this.tsmNodes21_Click(sender, e);
      this.tsmComposite21_Click(sender, e);
      this.tsmSignals21_Click(sender, e);
      this.tsmDiagSig21_Click(sender, e);
      this.tsmFrames21_Click(sender, e);
      this.tsmSporadicFrames21_Click(sender, e);
      this.tsmETF21_Click(sender, e);
      this.tsmDiagFrames21_Click(sender, e);
      this.tsmNodeAttributes21_Click(sender, e);
      this.tsmSchedTables21_Click(sender, e);
      this.tsmSigEnc21_Click(sender, e);
      this.tsmSigRepr21_Click(sender, e);
    }

    /// <summary>
    /// Inserts an empty header for LIN 2.1 into the document
    /// </summary>
    private void tsmHeader21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);
      int line = 0;
      string result = LDFWriter.InsertHeader(this.ldfReader, ref line);
      if (this.editor != null && this.editor.Document != null)
      {
        this.editor.Document.InsertText(DocumentModificationType.User, 0, result);
      }
    }

    /// <summary>
    /// Inserts an empty global definition for LIN 2.1 into the document
    /// </summary>
    private void tsmGlobDef21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertGlobDef21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty network managements definition for LIN 2.1 into the document
    /// </summary>
    private void tsmNodes21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodes21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node composition definition for LIN 2.1 into the document
    /// </summary>
    private void tsmComposite21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertComposite21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal definition for LIN 2.1 into the document
    /// </summary>
    private void tsmSignals21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignals21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic signal definition for LIN 2.1 into the document
    /// </summary>
    private void tsmDiagSig21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagSignals21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty frame definition for LIN 2.1 into the document
    /// </summary>
    private void tsmFrames21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertFrames21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty sporadic frame definition for LIN 2.1 into the document
    /// </summary>
    private void tsmSporadicFrames21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSporadicFrames21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty event triggered frame definition with content for LIN 2.1 into the document
    /// </summary>
    private void tsmETF21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertEventTriggeredFrames21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic frames definition for LIN 2.1 into the document
    /// </summary>
    private void tsmDiagFrames21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagFrames21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node configuration definition for LIN 2.1 into the document
    /// </summary>
    private void tsmNodeAttributes21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodeAttributes21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty schedule table definition and publish configuration for LIN 2.1 into the document
    /// </summary>
    private void tsmSchedTables21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertScheduleTables21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal encoding type definition for LIN 2.1 into the document
    /// </summary>
    private void tsmSigEnc21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalEncodingTypes21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal representation for LIN 2.1 into the document
    /// </summary>
    private void tsmSigRepr21_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalRepresentation21(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty entire definition for LIN 2.2 into the document
    /// </summary>
    private void tsmEntireDefinition22_Click(object sender, EventArgs e)
    {
      // The sections are inserted one after another, each after its own check run, in this order.
      this.tsmHeader22_Click(sender, e);
      this.tsmGlobDef22_Click(sender, e);
      this.tsmNodes22_Click(sender, e);
      this.tsmComposite22_Click(sender, e);
      this.tsmSignals22_Click(sender, e);
      this.tsmDiagSig22_Click(sender, e);
      this.tsmFrames22_Click(sender, e);
      this.tsmSporadicFrames22_Click(sender, e);
      this.tsmETF22_Click(sender, e);
      this.tsmDiagFrames22_Click(sender, e);
      this.tsmNodeAttributes22_Click(sender, e);
      this.tsmSchedTables22_Click(sender, e);
      this.tsmSigEnc22_Click(sender, e);
      this.tsmSigRepr22_Click(sender, e);
    }

    /// <summary>
    /// Inserts an empty header for LIN 2.2 into the document
    /// </summary>
    private void tsmHeader22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);
      int line = 0;
      string result = LDFWriter.InsertHeader(this.ldfReader, ref line);
      if (this.editor != null && this.editor.Document != null)
      {
        this.editor.Document.InsertText(DocumentModificationType.User, 0, result);
      }
    }

    /// <summary>
    /// Inserts an empty global definition for LIN 2.2 into the document
    /// </summary>
    private void tsmGlobDef22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertGlobDef22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty network managements definition for LIN 2.2 into the document
    /// </summary>
    private void tsmNodes22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodes22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node composition definition for LIN 2.2 into the document
    /// </summary>
    private void tsmComposite22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertComposite22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal definition for LIN 2.2 into the document
    /// </summary>
    private void tsmSignals22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignals22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic signal definition for LIN 2.2 into the document
    /// </summary>
    private void tsmDiagSig22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagSignals22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty frame definition for LIN 2.2 into the document
    /// </summary>
    private void tsmFrames22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertFrames22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty sporadic frame definition for LIN 2.2 into the document
    /// </summary>
    private void tsmSporadicFrames22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSporadicFrames22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty event triggered frame definition with content for LIN 2.2 into the document
    /// </summary>
    private void tsmETF22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertEventTriggeredFrames22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic frames definition for LIN 2.2 into the document
    /// </summary>
    private void tsmDiagFrames22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagFrames22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node configuration definition for LIN 2.2 into the document
    /// </summary>
    private void tsmNodeAttributes22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodeAttributes22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty schedule table definition and publish configuration for LIN 2.2 into the document
    /// </summary>
    private void tsmSchedTables22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertScheduleTables22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal encoding type definition for LIN 2.2 into the document
    /// </summary>
    private void tsmSigEnc22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalEncodingTypes22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal representation for LIN 2.2 into the document
    /// </summary>
    private void tsmSigRepr22_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalRepresentation22(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty entire definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmEntireDefinitionIso_Click(object sender, EventArgs e)
    {
      // The sections are inserted one after another, each after its own check run, in this order.
      this.tsmHeaderIso_Click(sender, e);
      this.tsmGlobDefIso_Click(sender, e);
      this.tsmNodesIso_Click(sender, e);
      this.tsmSignalsIso_Click(sender, e);
      this.tsmDiagSigIso_Click(sender, e);
      this.tsmFramesIso_Click(sender, e);
      this.tsmSporadicFramesIso_Click(sender, e);
      this.tsmETFIso_Click(sender, e);
      this.tsmDiagFramesIso_Click(sender, e);
      this.tsmNodeAttributesIso_Click(sender, e);
      this.tsmSchedTablesIso_Click(sender, e);
      this.tsmSigEncIso_Click(sender, e);
      this.tsmSigReprIso_Click(sender, e);
    }

    /// <summary>
    /// Inserts an empty header for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmHeaderIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);
      int line = 0;
      string result = LDFWriter.InsertHeader(this.ldfReader, ref line);
      if (this.editor != null && this.editor.Document != null)
      {
        this.editor.Document.InsertText(DocumentModificationType.User, 0, result);
      }
    }

    /// <summary>
    /// Inserts an empty global definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmGlobDefIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertGlobDefIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty network managements definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmNodesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmSignalsIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalsIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic signal definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmDiagSigIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagSignalsIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty frame definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmFramesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertFramesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty sporadic frame definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmSporadicFramesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSporadicFramesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty event triggered frame definition with content for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmETFIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertEventTriggeredFramesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty diagnostic frames definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmDiagFramesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertDiagFramesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty node configuration definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmNodeAttributesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertNodeAttributesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty schedule table definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmSchedTablesIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertScheduleTablesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal encoding type definition for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmSigEncIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalEncodingTypesIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Inserts an empty signal representation for LIN ISO 17987:2015 into the document
    /// </summary>
    private void tsmSigReprIso_Click(object sender, EventArgs e)
    {
      this.OnRunCheckButtonClick(this, null);

      // find position of first empty line if preceding lines are not empty
      int line = 0;
      string result = LDFWriter.InsertSignalRepresentationIso(this.ldfReader, ref line);
      if (line < 0)
      {
        line = this.editor.Document.Lines.Count - 1;
      }

      // is open document available
      if (0 <= line && this.editor != null && this.editor.Document != null)
      {
        this.GoToLine(line);    // select text portion to replace or go to position to insert the the new snip
        this.editor.Document.InsertText(DocumentModificationType.User, this.editor.Caret.Offset, result);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      // The image list is created in code rather than by the designer, so it is not in components
      // and is disposed here.
      if (disposing && this.treeViewImageList != null)
      {
        this.treeViewImageList.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsistencyCheckerControl));
      ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
      this.buttonRunCheck = new System.Windows.Forms.ToolStripButton();
      this.buttonGenerateReport = new System.Windows.Forms.ToolStripButton();
      this.buttonShowReport = new System.Windows.Forms.ToolStripButton();
      this.dropDownButtonSettings = new System.Windows.Forms.ToolStripDropDownButton();
      this.toolStripTextBoxActiveChecks = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripMenuItemBasicChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemFormatChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemModellingChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemParameterChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemMappingChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripTextBoxOptions = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripMenuItemShowNotExecutedChecks = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemRunChecksAutomatically = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItemFiles = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemCheckInfo = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemLDFPresenter = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.schemaValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.buttonNewFile = new System.Windows.Forms.ToolStripButton();
      this.buttonLoadFile = new System.Windows.Forms.ToolStripButton();
      this.buttonSaveFile = new System.Windows.Forms.ToolStripButton();
      this.buttonsSaveFileAs = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.buttonUndo = new System.Windows.Forms.ToolStripButton();
      this.buttonRedo = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.buttonFind = new System.Windows.Forms.ToolStripButton();
      this.buttonGoTo = new System.Windows.Forms.ToolStripButton();
      this.tsbInsert = new System.Windows.Forms.ToolStripSplitButton();
      this.tsmLIN13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmReqDef13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmGlobDef13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodes13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSignals13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmFrames13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSchedTables13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmOptDef13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHeader13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagAddr13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagSig13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmETF13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagFrames13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigEnc13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigRepr13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmEntireDefinition13 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmLIN20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmReqDef20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmGlobDef20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodes20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSignals20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmFrames20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodeAttributes20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSchedTables20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmOptDef20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHeader20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmComposite20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagSig20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDynamicFrames20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSporadicFrames20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmETF20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagFrames20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigEnc20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigRepr20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmEntireDefinition20 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmLIN21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmReqDef21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmGlobDef21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodes21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSignals21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmFrames21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodeAttributes21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSchedTables21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmOptDef21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHeader21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmComposite21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagSig21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSporadicFrames21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmETF21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagFrames21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigEnc21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigRepr21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmEntireDefinition21 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmLIN22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmReqDef22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmGlobDef22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodes22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSignals22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmFrames22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodeAttributes22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSchedTables22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmOptDef22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHeader22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmComposite22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagSig22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSporadicFrames22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmETF22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagFrames22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigEnc22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigRepr22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmEntireDefinition22 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmLINIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmReqDefIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmGlobDefIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSignalsIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmFramesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmNodeAttributesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSchedTablesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmOptDefIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHeaderIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagSigIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSporadicFramesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmETFIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmDiagFramesIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigEncIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmSigReprIso = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmEntireDefinitionIso = new System.Windows.Forms.ToolStripMenuItem();
      this.editor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
      this.splitContainerMain = new System.Windows.Forms.SplitContainer();
      this.inconsistencyTreeList = new DevExpress.XtraTreeList.TreeList();
      this.colConstraint = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colSource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colInconsistency = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colLine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
      this.splitContainerMain.Panel1.SuspendLayout();
      this.splitContainerMain.Panel2.SuspendLayout();
      this.splitContainerMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inconsistencyTreeList)).BeginInit();
      this.SuspendLayout();
      //
      // buttonRunCheck
      //
      this.buttonRunCheck.Image = CheckerUIResources.RunChecks;
      this.buttonRunCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonRunCheck.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
      this.buttonRunCheck.Name = "buttonRunCheck";
      this.buttonRunCheck.Size = new System.Drawing.Size(89, 22);
      this.buttonRunCheck.Text = "Run Checks";
      this.buttonRunCheck.ToolTipText = "Start the consistency check";
      this.buttonRunCheck.Click += new System.EventHandler(this.OnRunCheckButtonClick);
      //
      // buttonGenerateReport
      //
      this.buttonGenerateReport.Enabled = false;
      this.buttonGenerateReport.Image = CheckerUIResources.ReportNew;
      this.buttonGenerateReport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonGenerateReport.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
      this.buttonGenerateReport.Name = "buttonGenerateReport";
      this.buttonGenerateReport.Size = new System.Drawing.Size(108, 22);
      this.buttonGenerateReport.Text = "Create Report...";
      this.buttonGenerateReport.ToolTipText = "Write an error report to disk";
      this.buttonGenerateReport.Click += new System.EventHandler(this.OnGenerateReportClick);
      //
      // buttonShowReport
      //
      this.buttonShowReport.Enabled = false;
      this.buttonShowReport.Image = CheckerUIResources.Report;
      this.buttonShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonShowReport.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
      this.buttonShowReport.Name = "buttonShowReport";
      this.buttonShowReport.Size = new System.Drawing.Size(103, 22);
      this.buttonShowReport.Text = "Show Report...";
      this.buttonShowReport.ToolTipText = "Open current test report";
      this.buttonShowReport.Click += new System.EventHandler(this.OnShowReportClick);
      //
      // dropDownButtonSettings
      //
      this.dropDownButtonSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxActiveChecks,
            this.toolStripMenuItemBasicChecks,
            this.toolStripMenuItemFormatChecks,
            this.toolStripMenuItemModellingChecks,
            this.toolStripMenuItemParameterChecks,
            this.toolStripMenuItemMappingChecks,
            this.toolStripTextBoxOptions,
            this.toolStripMenuItemShowNotExecutedChecks,
            this.toolStripMenuItemRunChecksAutomatically,
            this.toolStripSeparator2,
            this.toolStripMenuItemFiles,
            this.toolStripMenuItemCheckInfo,
            this.toolStripMenuItemLDFPresenter});
      this.dropDownButtonSettings.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.dropDownButtonSettings.Image = CheckerUIResources.Settings;
      this.dropDownButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.dropDownButtonSettings.Name = "dropDownButtonSettings";
      this.dropDownButtonSettings.Size = new System.Drawing.Size(78, 22);
      this.dropDownButtonSettings.Text = "Settings";
      //
      // toolStripTextBoxActiveChecks
      //
      this.toolStripTextBoxActiveChecks.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.toolStripTextBoxActiveChecks.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.toolStripTextBoxActiveChecks.Name = "toolStripTextBoxActiveChecks";
      this.toolStripTextBoxActiveChecks.ReadOnly = true;
      this.toolStripTextBoxActiveChecks.Size = new System.Drawing.Size(120, 23);
      this.toolStripTextBoxActiveChecks.Text = "Active Check Types";
      //
      // toolStripMenuItemBasicChecks
      //
      this.toolStripMenuItemBasicChecks.Checked = true;
      this.toolStripMenuItemBasicChecks.CheckOnClick = true;
      this.toolStripMenuItemBasicChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemBasicChecks.Name = "toolStripMenuItemBasicChecks";
      this.toolStripMenuItemBasicChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemBasicChecks.Text = "Basic Checks";
      //
      // toolStripMenuItemFormatChecks
      //
      this.toolStripMenuItemFormatChecks.Checked = true;
      this.toolStripMenuItemFormatChecks.CheckOnClick = true;
      this.toolStripMenuItemFormatChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemFormatChecks.Name = "toolStripMenuItemFormatChecks";
      this.toolStripMenuItemFormatChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemFormatChecks.Text = "LDF Format Checks";
      //
      // toolStripMenuItemModellingChecks
      //
      this.toolStripMenuItemModellingChecks.Checked = true;
      this.toolStripMenuItemModellingChecks.CheckOnClick = true;
      this.toolStripMenuItemModellingChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemModellingChecks.Name = "toolStripMenuItemModellingChecks";
      this.toolStripMenuItemModellingChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemModellingChecks.Text = "LIN Model Checks";
      //
      // toolStripMenuItemParameterChecks
      //
      this.toolStripMenuItemParameterChecks.Checked = true;
      this.toolStripMenuItemParameterChecks.CheckOnClick = true;
      this.toolStripMenuItemParameterChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemParameterChecks.Name = "toolStripMenuItemParameterChecks";
      this.toolStripMenuItemParameterChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemParameterChecks.Text = "Parameter Checks";
      //
      // toolStripMenuItemMappingChecks
      //
      this.toolStripMenuItemMappingChecks.Checked = true;
      this.toolStripMenuItemMappingChecks.CheckOnClick = true;
      this.toolStripMenuItemMappingChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemMappingChecks.Name = "toolStripMenuItemMappingChecks";
      this.toolStripMenuItemMappingChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemMappingChecks.Text = "Mapping Checks";
      //
      // toolStripTextBoxOptions
      //
      this.toolStripTextBoxOptions.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.toolStripTextBoxOptions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.toolStripTextBoxOptions.Name = "toolStripTextBoxOptions";
      this.toolStripTextBoxOptions.ReadOnly = true;
      this.toolStripTextBoxOptions.Size = new System.Drawing.Size(100, 23);
      this.toolStripTextBoxOptions.Text = "Options";
      //
      // toolStripMenuItemShowNotExecutedChecks
      //
      this.toolStripMenuItemShowNotExecutedChecks.Checked = true;
      this.toolStripMenuItemShowNotExecutedChecks.CheckOnClick = true;
      this.toolStripMenuItemShowNotExecutedChecks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemShowNotExecutedChecks.Name = "toolStripMenuItemShowNotExecutedChecks";
      this.toolStripMenuItemShowNotExecutedChecks.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemShowNotExecutedChecks.Text = "Show not executed checks";
      this.toolStripMenuItemShowNotExecutedChecks.ToolTipText = "Checks will be displayed even if they were not executed";
      //
      // toolStripMenuItemRunChecksAutomatically
      //
      this.toolStripMenuItemRunChecksAutomatically.Checked = true;
      this.toolStripMenuItemRunChecksAutomatically.CheckOnClick = true;
      this.toolStripMenuItemRunChecksAutomatically.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItemRunChecksAutomatically.Name = "toolStripMenuItemRunChecksAutomatically";
      this.toolStripMenuItemRunChecksAutomatically.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemRunChecksAutomatically.Text = "Run checks automatically";
      this.toolStripMenuItemRunChecksAutomatically.ToolTipText = "Checks will be run automatically after application start or LDF build";
      //
      // toolStripSeparator2
      //
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
      //
      // toolStripMenuItemFiles
      //
      this.toolStripMenuItemFiles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.toolStripMenuItemFiles.Name = "toolStripMenuItemFiles";
      this.toolStripMenuItemFiles.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemFiles.Text = "Resource Files";
      //
      // toolStripMenuItemCheckInfo
      //
      this.toolStripMenuItemCheckInfo.Name = "toolStripMenuItemCheckInfo";
      this.toolStripMenuItemCheckInfo.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemCheckInfo.Text = "Check Info...";
      this.toolStripMenuItemCheckInfo.ToolTipText = "Shows the complete check list with descriptions";
      //
      // toolStripMenuItemLDFPresenter
      //
      this.toolStripMenuItemLDFPresenter.Name = "toolStripMenuItemLDFPresenter";
      this.toolStripMenuItemLDFPresenter.Size = new System.Drawing.Size(213, 22);
      this.toolStripMenuItemLDFPresenter.Text = "LDF Presenter...";
      this.toolStripMenuItemLDFPresenter.ToolTipText = "Shows the settings of the LDF presentation control";
      //
      // toolStripSeparator1
      //
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      //
      // schemaValidationToolStripMenuItem
      //
      this.schemaValidationToolStripMenuItem.Name = "schemaValidationToolStripMenuItem";
      this.schemaValidationToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
      //
      // toolStrip1
      //
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNewFile,
            this.buttonLoadFile,
            this.buttonSaveFile,
            this.buttonsSaveFileAs,
            this.toolStripSeparator4,
            this.buttonUndo,
            this.buttonRedo,
            this.toolStripSeparator3,
            this.buttonFind,
            this.buttonGoTo,
            this.toolStripSeparator1,
            this.buttonRunCheck,
            this.buttonGenerateReport,
            this.buttonShowReport,
            this.dropDownButtonSettings,
            this.tsbInsert});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.toolStrip1.Size = new System.Drawing.Size(800, 25);
      this.toolStrip1.Stretch = true;
      this.toolStrip1.TabIndex = 1;
      this.toolStrip1.Text = "toolStrip1";
      //
      // buttonNewFile
      //
      this.buttonNewFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonNewFile.Image = CheckerUIResources.File;
      this.buttonNewFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonNewFile.Name = "buttonNewFile";
      this.buttonNewFile.Size = new System.Drawing.Size(23, 22);
      this.buttonNewFile.Text = "New File";
      this.buttonNewFile.Click += new System.EventHandler(this.OnNewFileClick);
      //
      // buttonLoadFile
      //
      this.buttonLoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonLoadFile.DoubleClickEnabled = true;
      this.buttonLoadFile.Image = CheckerUIResources.Load;
      this.buttonLoadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonLoadFile.Name = "buttonLoadFile";
      this.buttonLoadFile.Size = new System.Drawing.Size(23, 22);
      this.buttonLoadFile.Text = "Load File...";
      this.buttonLoadFile.Click += new System.EventHandler(this.OnLoadFileClick);
      //
      // buttonSaveFile
      //
      this.buttonSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonSaveFile.Image = CheckerUIResources.Save;
      this.buttonSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonSaveFile.Name = "buttonSaveFile";
      this.buttonSaveFile.Size = new System.Drawing.Size(23, 22);
      this.buttonSaveFile.Text = "Save File";
      this.buttonSaveFile.Click += new System.EventHandler(this.OnSaveFileClick);
      //
      // buttonsSaveFileAs
      //
      this.buttonsSaveFileAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonsSaveFileAs.DoubleClickEnabled = true;
      this.buttonsSaveFileAs.Image = CheckerUIResources.SaveAs;
      this.buttonsSaveFileAs.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonsSaveFileAs.Name = "buttonsSaveFileAs";
      this.buttonsSaveFileAs.Size = new System.Drawing.Size(23, 22);
      this.buttonsSaveFileAs.Text = "Save File As...";
      this.buttonsSaveFileAs.Click += new System.EventHandler(this.OnSaveAsFileClick);
      //
      // toolStripSeparator4
      //
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      //
      // buttonUndo
      //
      this.buttonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonUndo.Image")));
      this.buttonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonUndo.Name = "buttonUndo";
      this.buttonUndo.Size = new System.Drawing.Size(23, 22);
      this.buttonUndo.Text = "&Undo";
      this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
      //
      // buttonRedo
      //
      this.buttonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonRedo.Image = ((System.Drawing.Image)(resources.GetObject("buttonRedo.Image")));
      this.buttonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonRedo.Name = "buttonRedo";
      this.buttonRedo.Size = new System.Drawing.Size(23, 22);
      this.buttonRedo.Text = "&Redo";
      this.buttonRedo.Click += new System.EventHandler(this.buttonRedo_Click);
      //
      // toolStripSeparator3
      //
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      //
      // buttonFind
      //
      this.buttonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonFind.Image = ((System.Drawing.Image)(resources.GetObject("buttonFind.Image")));
      this.buttonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonFind.Name = "buttonFind";
      this.buttonFind.Size = new System.Drawing.Size(23, 22);
      this.buttonFind.Text = "&Find/Replace...";
      this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
      //
      // buttonGoTo
      //
      this.buttonGoTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.buttonGoTo.Image = ((System.Drawing.Image)(resources.GetObject("buttonGoTo.Image")));
      this.buttonGoTo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonGoTo.Name = "buttonGoTo";
      this.buttonGoTo.Size = new System.Drawing.Size(23, 22);
      this.buttonGoTo.Text = "&Go To Line...";
      this.buttonGoTo.Click += new System.EventHandler(this.buttonGoToLine_Click);
      //
      // tsbInsert
      //
      this.tsbInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLIN13,
            this.tsmLIN20,
            this.tsmLIN21,
            this.tsmLIN22,
            this.tsmLINIso});
      this.tsbInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsbInsert.Image")));
      this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbInsert.Name = "tsbInsert";
      this.tsbInsert.Size = new System.Drawing.Size(52, 22);
      this.tsbInsert.Text = "Insert";
      this.tsbInsert.ToolTipText = "Insert";
      //
      // tsmLIN13
      //
      this.tsmLIN13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReqDef13,
            this.tsmOptDef13,
            this.tsmEntireDefinition13});
      this.tsmLIN13.Name = "tsmLIN13";
      this.tsmLIN13.Size = new System.Drawing.Size(170, 22);
      this.tsmLIN13.Text = "LIN 1.3";
      //
      // tsmReqDef13
      //
      this.tsmReqDef13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGlobDef13,
            this.tsmNodes13,
            this.tsmSignals13,
            this.tsmFrames13,
            this.tsmSchedTables13});
      this.tsmReqDef13.Name = "tsmReqDef13";
      this.tsmReqDef13.Size = new System.Drawing.Size(176, 22);
      this.tsmReqDef13.Text = "Required Definition";
      //
      // tsmGlobDef13
      //
      this.tsmGlobDef13.Name = "tsmGlobDef13";
      this.tsmGlobDef13.Size = new System.Drawing.Size(163, 22);
      this.tsmGlobDef13.Text = "Global Definition";
      this.tsmGlobDef13.Click += new System.EventHandler(this.tsmGlobDef13_Click);
      //
      // tsmNodes13
      //
      this.tsmNodes13.Name = "tsmNodes13";
      this.tsmNodes13.Size = new System.Drawing.Size(163, 22);
      this.tsmNodes13.Text = "Nodes";
      this.tsmNodes13.Click += new System.EventHandler(this.tsmNodes13_Click);
      //
      // tsmSignals13
      //
      this.tsmSignals13.Name = "tsmSignals13";
      this.tsmSignals13.Size = new System.Drawing.Size(163, 22);
      this.tsmSignals13.Text = "Signals";
      this.tsmSignals13.Click += new System.EventHandler(this.tsmSignals13_Click);
      //
      // tsmFrames13
      //
      this.tsmFrames13.Name = "tsmFrames13";
      this.tsmFrames13.Size = new System.Drawing.Size(163, 22);
      this.tsmFrames13.Text = "Frames";
      this.tsmFrames13.Click += new System.EventHandler(this.tsmFrames13_Click);
      //
      // tsmSchedTables13
      //
      this.tsmSchedTables13.Name = "tsmSchedTables13";
      this.tsmSchedTables13.Size = new System.Drawing.Size(163, 22);
      this.tsmSchedTables13.Text = "Schedule Tables";
      this.tsmSchedTables13.Click += new System.EventHandler(this.tsmSchedTables13_Click);
      //
      // tsmOptDef13
      //
      this.tsmOptDef13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHeader13,
            this.tsmDiagAddr13,
            this.tsmDiagSig13,
            this.tsmETF13,
            this.tsmDiagFrames13,
            this.tsmSigEnc13,
            this.tsmSigRepr13});
      this.tsmOptDef13.Name = "tsmOptDef13";
      this.tsmOptDef13.Size = new System.Drawing.Size(176, 22);
      this.tsmOptDef13.Text = "Optional Definition";
      //
      // tsmHeader13
      //
      this.tsmHeader13.Name = "tsmHeader13";
      this.tsmHeader13.Size = new System.Drawing.Size(198, 22);
      this.tsmHeader13.Text = "Header";
      this.tsmHeader13.Click += new System.EventHandler(this.tsmHeader13_Click);
      //
      // tsmDiagAddr13
      //
      this.tsmDiagAddr13.Name = "tsmDiagAddr13";
      this.tsmDiagAddr13.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagAddr13.Text = "Diagnostic Addresses";
      this.tsmDiagAddr13.Click += new System.EventHandler(this.tsmDiagAddr13_Click);
      //
      // tsmDiagSig13
      //
      this.tsmDiagSig13.Name = "tsmDiagSig13";
      this.tsmDiagSig13.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagSig13.Text = "Diagnostic Signals";
      this.tsmDiagSig13.Click += new System.EventHandler(this.tsmDiagSig13_Click);
      //
      // tsmETF13
      //
      this.tsmETF13.Name = "tsmETF13";
      this.tsmETF13.Size = new System.Drawing.Size(198, 22);
      this.tsmETF13.Text = "Event Triggered Frames";
      this.tsmETF13.Click += new System.EventHandler(this.tsmETF13_Click);
      //
      // tsmDiagFrames13
      //
      this.tsmDiagFrames13.Name = "tsmDiagFrames13";
      this.tsmDiagFrames13.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagFrames13.Text = "Diagnostic Frames";
      this.tsmDiagFrames13.Click += new System.EventHandler(this.tsmDiagFrames13_Click);
      //
      // tsmSigEnc13
      //
      this.tsmSigEnc13.Name = "tsmSigEnc13";
      this.tsmSigEnc13.Size = new System.Drawing.Size(198, 22);
      this.tsmSigEnc13.Text = "Signal Encoding Types";
      this.tsmSigEnc13.Click += new System.EventHandler(this.tsmSigEnc13_Click);
      //
      // tsmSigRepr13
      //
      this.tsmSigRepr13.Name = "tsmSigRepr13";
      this.tsmSigRepr13.Size = new System.Drawing.Size(198, 22);
      this.tsmSigRepr13.Text = "Signal Representations";
      this.tsmSigRepr13.Click += new System.EventHandler(this.tsmSigRepr13_Click);
      //
      // tsmEntireDefinition13
      //
      this.tsmEntireDefinition13.Name = "tsmEntireDefinition13";
      this.tsmEntireDefinition13.Size = new System.Drawing.Size(176, 22);
      this.tsmEntireDefinition13.Text = "Entire Definition";
      this.tsmEntireDefinition13.Click += new System.EventHandler(this.tsmEntireDefinition13_Click);
      //
      // tsmLIN20
      //
      this.tsmLIN20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReqDef20,
            this.tsmOptDef20,
            this.tsmEntireDefinition20});
      this.tsmLIN20.Name = "tsmLIN20";
      this.tsmLIN20.Size = new System.Drawing.Size(170, 22);
      this.tsmLIN20.Text = "LIN 2.0";
      //
      // tsmReqDef20
      //
      this.tsmReqDef20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGlobDef20,
            this.tsmNodes20,
            this.tsmSignals20,
            this.tsmFrames20,
            this.tsmNodeAttributes20,
            this.tsmSchedTables20});
      this.tsmReqDef20.Name = "tsmReqDef20";
      this.tsmReqDef20.Size = new System.Drawing.Size(176, 22);
      this.tsmReqDef20.Text = "Required Definition";
      //
      // tsmGlobDef20
      //
      this.tsmGlobDef20.Name = "tsmGlobDef20";
      this.tsmGlobDef20.Size = new System.Drawing.Size(163, 22);
      this.tsmGlobDef20.Text = "Global Definition";
      this.tsmGlobDef20.Click += new System.EventHandler(this.tsmGlobDef20_Click);
      //
      // tsmNodes20
      //
      this.tsmNodes20.Name = "tsmNodes20";
      this.tsmNodes20.Size = new System.Drawing.Size(163, 22);
      this.tsmNodes20.Text = "Nodes";
      this.tsmNodes20.Click += new System.EventHandler(this.tsmNodes20_Click);
      //
      // tsmSignals20
      //
      this.tsmSignals20.Name = "tsmSignals20";
      this.tsmSignals20.Size = new System.Drawing.Size(163, 22);
      this.tsmSignals20.Text = "Signals";
      this.tsmSignals20.Click += new System.EventHandler(this.tsmSignals20_Click);
      //
      // tsmFrames20
      //
      this.tsmFrames20.Name = "tsmFrames20";
      this.tsmFrames20.Size = new System.Drawing.Size(163, 22);
      this.tsmFrames20.Text = "Frames";
      this.tsmFrames20.Click += new System.EventHandler(this.tsmFrames20_Click);
      //
      // tsmNodeAttributes20
      //
      this.tsmNodeAttributes20.Name = "tsmNodeAttributes20";
      this.tsmNodeAttributes20.Size = new System.Drawing.Size(163, 22);
      this.tsmNodeAttributes20.Text = "Node Attributes";
      this.tsmNodeAttributes20.Click += new System.EventHandler(this.tsmNodeAttributes20_Click);
      //
      // tsmSchedTables20
      //
      this.tsmSchedTables20.Name = "tsmSchedTables20";
      this.tsmSchedTables20.Size = new System.Drawing.Size(163, 22);
      this.tsmSchedTables20.Text = "Schedule Tables";
      this.tsmSchedTables20.Click += new System.EventHandler(this.tsmSchedTables20_Click);
      //
      // tsmOptDef20
      //
      this.tsmOptDef20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHeader20,
            this.tsmComposite20,
            this.tsmDiagSig20,
            this.tsmDynamicFrames20,
            this.tsmSporadicFrames20,
            this.tsmETF20,
            this.tsmDiagFrames20,
            this.tsmSigEnc20,
            this.tsmSigRepr20});
      this.tsmOptDef20.Name = "tsmOptDef20";
      this.tsmOptDef20.Size = new System.Drawing.Size(176, 22);
      this.tsmOptDef20.Text = "Optional Definition";
      //
      // tsmHeader20
      //
      this.tsmHeader20.Name = "tsmHeader20";
      this.tsmHeader20.Size = new System.Drawing.Size(198, 22);
      this.tsmHeader20.Text = "Header";
      this.tsmHeader20.Click += new System.EventHandler(this.tsmHeader20_Click);
      //
      // tsmComposite20
      //
      this.tsmComposite20.Name = "tsmComposite20";
      this.tsmComposite20.Size = new System.Drawing.Size(198, 22);
      this.tsmComposite20.Text = "Node Composition";
      this.tsmComposite20.Click += new System.EventHandler(this.tsmComposite20_Click);
      //
      // tsmDiagSig20
      //
      this.tsmDiagSig20.Name = "tsmDiagSig20";
      this.tsmDiagSig20.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagSig20.Text = "Diagnostic Signals";
      this.tsmDiagSig20.Click += new System.EventHandler(this.tsmDiagSig20_Click);
      //
      // tsmDynamicFrames20
      //
      this.tsmDynamicFrames20.Name = "tsmDynamicFrames20";
      this.tsmDynamicFrames20.Size = new System.Drawing.Size(198, 22);
      this.tsmDynamicFrames20.Text = "Dynamic Frames";
      this.tsmDynamicFrames20.Click += new System.EventHandler(this.tsmDynamicFrames20_Click);
      //
      // tsmSporadicFrames20
      //
      this.tsmSporadicFrames20.Name = "tsmSporadicFrames20";
      this.tsmSporadicFrames20.Size = new System.Drawing.Size(198, 22);
      this.tsmSporadicFrames20.Text = "Sporadic Frames";
      this.tsmSporadicFrames20.Click += new System.EventHandler(this.tsmSporadicFrames20_Click);
      //
      // tsmETF20
      //
      this.tsmETF20.Name = "tsmETF20";
      this.tsmETF20.Size = new System.Drawing.Size(198, 22);
      this.tsmETF20.Text = "Event Triggered Frames";
      this.tsmETF20.Click += new System.EventHandler(this.tsmETF20_Click);
      //
      // tsmDiagFrames20
      //
      this.tsmDiagFrames20.Name = "tsmDiagFrames20";
      this.tsmDiagFrames20.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagFrames20.Text = "Diagnostic Frames";
      this.tsmDiagFrames20.Click += new System.EventHandler(this.tsmDiagFrames20_Click);
      //
      // tsmSigEnc20
      //
      this.tsmSigEnc20.Name = "tsmSigEnc20";
      this.tsmSigEnc20.Size = new System.Drawing.Size(198, 22);
      this.tsmSigEnc20.Text = "Signal Encoding Types";
      this.tsmSigEnc20.Click += new System.EventHandler(this.tsmSigEnc20_Click);
      //
      // tsmSigRepr20
      //
      this.tsmSigRepr20.Name = "tsmSigRepr20";
      this.tsmSigRepr20.Size = new System.Drawing.Size(198, 22);
      this.tsmSigRepr20.Text = "Signal Representations";
      this.tsmSigRepr20.Click += new System.EventHandler(this.tsmSigRepr20_Click);
      //
      // tsmEntireDefinition20
      //
      this.tsmEntireDefinition20.Name = "tsmEntireDefinition20";
      this.tsmEntireDefinition20.Size = new System.Drawing.Size(176, 22);
      this.tsmEntireDefinition20.Text = "Entire Definition";
      this.tsmEntireDefinition20.Click += new System.EventHandler(this.tsmEntireDefinition20_Click);
      //
      // tsmLIN21
      //
      this.tsmLIN21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReqDef21,
            this.tsmOptDef21,
            this.tsmEntireDefinition21});
      this.tsmLIN21.Name = "tsmLIN21";
      this.tsmLIN21.Size = new System.Drawing.Size(170, 22);
      this.tsmLIN21.Text = "LIN 2.1";
      //
      // tsmReqDef21
      //
      this.tsmReqDef21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGlobDef21,
            this.tsmNodes21,
            this.tsmSignals21,
            this.tsmFrames21,
            this.tsmNodeAttributes21,
            this.tsmSchedTables21});
      this.tsmReqDef21.Name = "tsmReqDef21";
      this.tsmReqDef21.Size = new System.Drawing.Size(176, 22);
      this.tsmReqDef21.Text = "Required Definition";
      //
      // tsmGlobDef21
      //
      this.tsmGlobDef21.Name = "tsmGlobDef21";
      this.tsmGlobDef21.Size = new System.Drawing.Size(163, 22);
      this.tsmGlobDef21.Text = "Global Definition";
      this.tsmGlobDef21.Click += new System.EventHandler(this.tsmGlobDef21_Click);
      //
      // tsmNodes21
      //
      this.tsmNodes21.Name = "tsmNodes21";
      this.tsmNodes21.Size = new System.Drawing.Size(163, 22);
      this.tsmNodes21.Text = "Nodes";
      this.tsmNodes21.Click += new System.EventHandler(this.tsmNodes21_Click);
      //
      // tsmSignals21
      //
      this.tsmSignals21.Name = "tsmSignals21";
      this.tsmSignals21.Size = new System.Drawing.Size(163, 22);
      this.tsmSignals21.Text = "Signals";
      this.tsmSignals21.Click += new System.EventHandler(this.tsmSignals21_Click);
      //
      // tsmFrames21
      //
      this.tsmFrames21.Name = "tsmFrames21";
      this.tsmFrames21.Size = new System.Drawing.Size(163, 22);
      this.tsmFrames21.Text = "Frames";
      this.tsmFrames21.Click += new System.EventHandler(this.tsmFrames21_Click);
      //
      // tsmNodeAttributes21
      //
      this.tsmNodeAttributes21.Name = "tsmNodeAttributes21";
      this.tsmNodeAttributes21.Size = new System.Drawing.Size(163, 22);
      this.tsmNodeAttributes21.Text = "Node Attributes";
      this.tsmNodeAttributes21.Click += new System.EventHandler(this.tsmNodeAttributes21_Click);
      //
      // tsmSchedTables21
      //
      this.tsmSchedTables21.Name = "tsmSchedTables21";
      this.tsmSchedTables21.Size = new System.Drawing.Size(163, 22);
      this.tsmSchedTables21.Text = "Schedule Tables";
      this.tsmSchedTables21.Click += new System.EventHandler(this.tsmSchedTables21_Click);
      //
      // tsmOptDef21
      //
      this.tsmOptDef21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHeader21,
            this.tsmComposite21,
            this.tsmDiagSig21,
            this.tsmSporadicFrames21,
            this.tsmETF21,
            this.tsmDiagFrames21,
            this.tsmSigEnc21,
            this.tsmSigRepr21});
      this.tsmOptDef21.Name = "tsmOptDef21";
      this.tsmOptDef21.Size = new System.Drawing.Size(176, 22);
      this.tsmOptDef21.Text = "Optional Definition";
      //
      // tsmHeader21
      //
      this.tsmHeader21.Name = "tsmHeader21";
      this.tsmHeader21.Size = new System.Drawing.Size(198, 22);
      this.tsmHeader21.Text = "Header";
      this.tsmHeader21.Click += new System.EventHandler(this.tsmHeader21_Click);
      //
      // tsmComposite21
      //
      this.tsmComposite21.Name = "tsmComposite21";
      this.tsmComposite21.Size = new System.Drawing.Size(198, 22);
      this.tsmComposite21.Text = "Node Composition";
      this.tsmComposite21.Click += new System.EventHandler(this.tsmComposite21_Click);
      //
      // tsmDiagSig21
      //
      this.tsmDiagSig21.Name = "tsmDiagSig21";
      this.tsmDiagSig21.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagSig21.Text = "Diagnostic Signals";
      this.tsmDiagSig21.Click += new System.EventHandler(this.tsmDiagSig21_Click);
      //
      // tsmSporadicFrames21
      //
      this.tsmSporadicFrames21.Name = "tsmSporadicFrames21";
      this.tsmSporadicFrames21.Size = new System.Drawing.Size(198, 22);
      this.tsmSporadicFrames21.Text = "Sporadic Frames";
      this.tsmSporadicFrames21.Click += new System.EventHandler(this.tsmSporadicFrames21_Click);
      //
      // tsmETF21
      //
      this.tsmETF21.Name = "tsmETF21";
      this.tsmETF21.Size = new System.Drawing.Size(198, 22);
      this.tsmETF21.Text = "Event Triggered Frames";
      this.tsmETF21.Click += new System.EventHandler(this.tsmETF21_Click);
      //
      // tsmDiagFrames21
      //
      this.tsmDiagFrames21.Name = "tsmDiagFrames21";
      this.tsmDiagFrames21.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagFrames21.Text = "Diagnostic Frames";
      this.tsmDiagFrames21.Click += new System.EventHandler(this.tsmDiagFrames21_Click);
      //
      // tsmSigEnc21
      //
      this.tsmSigEnc21.Name = "tsmSigEnc21";
      this.tsmSigEnc21.Size = new System.Drawing.Size(198, 22);
      this.tsmSigEnc21.Text = "Signal Encoding Types";
      this.tsmSigEnc21.Click += new System.EventHandler(this.tsmSigEnc21_Click);
      //
      // tsmSigRepr21
      //
      this.tsmSigRepr21.Name = "tsmSigRepr21";
      this.tsmSigRepr21.Size = new System.Drawing.Size(198, 22);
      this.tsmSigRepr21.Text = "Signal Representations";
      this.tsmSigRepr21.Click += new System.EventHandler(this.tsmSigRepr21_Click);
      //
      // tsmEntireDefinition21
      //
      this.tsmEntireDefinition21.Name = "tsmEntireDefinition21";
      this.tsmEntireDefinition21.Size = new System.Drawing.Size(176, 22);
      this.tsmEntireDefinition21.Text = "Entire Definition";
      this.tsmEntireDefinition21.Click += new System.EventHandler(this.tsmEntireDefinition21_Click);
      //
      // tsmLIN22
      //
      this.tsmLIN22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReqDef22,
            this.tsmOptDef22,
            this.tsmEntireDefinition22});
      this.tsmLIN22.Name = "tsmLIN22";
      this.tsmLIN22.Size = new System.Drawing.Size(170, 22);
      this.tsmLIN22.Text = "LIN 2.2";
      //
      // tsmReqDef22
      //
      this.tsmReqDef22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGlobDef22,
            this.tsmNodes22,
            this.tsmSignals22,
            this.tsmFrames22,
            this.tsmNodeAttributes22,
            this.tsmSchedTables22});
      this.tsmReqDef22.Name = "tsmReqDef22";
      this.tsmReqDef22.Size = new System.Drawing.Size(176, 22);
      this.tsmReqDef22.Text = "Required Definition";
      //
      // tsmGlobDef22
      //
      this.tsmGlobDef22.Name = "tsmGlobDef22";
      this.tsmGlobDef22.Size = new System.Drawing.Size(163, 22);
      this.tsmGlobDef22.Text = "Global Definition";
      this.tsmGlobDef22.Click += new System.EventHandler(this.tsmGlobDef22_Click);
      //
      // tsmNodes22
      //
      this.tsmNodes22.Name = "tsmNodes22";
      this.tsmNodes22.Size = new System.Drawing.Size(163, 22);
      this.tsmNodes22.Text = "Nodes";
      this.tsmNodes22.Click += new System.EventHandler(this.tsmNodes22_Click);
      //
      // tsmSignals22
      //
      this.tsmSignals22.Name = "tsmSignals22";
      this.tsmSignals22.Size = new System.Drawing.Size(163, 22);
      this.tsmSignals22.Text = "Signals";
      this.tsmSignals22.Click += new System.EventHandler(this.tsmSignals22_Click);
      //
      // tsmFrames22
      //
      this.tsmFrames22.Name = "tsmFrames22";
      this.tsmFrames22.Size = new System.Drawing.Size(163, 22);
      this.tsmFrames22.Text = "Frames";
      this.tsmFrames22.Click += new System.EventHandler(this.tsmFrames22_Click);
      //
      // tsmNodeAttributes22
      //
      this.tsmNodeAttributes22.Name = "tsmNodeAttributes22";
      this.tsmNodeAttributes22.Size = new System.Drawing.Size(163, 22);
      this.tsmNodeAttributes22.Text = "Node Attributes";
      this.tsmNodeAttributes22.Click += new System.EventHandler(this.tsmNodeAttributes22_Click);
      //
      // tsmSchedTables22
      //
      this.tsmSchedTables22.Name = "tsmSchedTables22";
      this.tsmSchedTables22.Size = new System.Drawing.Size(163, 22);
      this.tsmSchedTables22.Text = "Schedule Tables";
      this.tsmSchedTables22.Click += new System.EventHandler(this.tsmSchedTables22_Click);
      //
      // tsmOptDef22
      //
      this.tsmOptDef22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHeader22,
            this.tsmComposite22,
            this.tsmDiagSig22,
            this.tsmSporadicFrames22,
            this.tsmETF22,
            this.tsmDiagFrames22,
            this.tsmSigEnc22,
            this.tsmSigRepr22});
      this.tsmOptDef22.Name = "tsmOptDef22";
      this.tsmOptDef22.Size = new System.Drawing.Size(176, 22);
      this.tsmOptDef22.Text = "Optional Definition";
      //
      // tsmHeader22
      //
      this.tsmHeader22.Name = "tsmHeader22";
      this.tsmHeader22.Size = new System.Drawing.Size(198, 22);
      this.tsmHeader22.Text = "Header";
      this.tsmHeader22.Click += new System.EventHandler(this.tsmHeader22_Click);
      //
      // tsmComposite22
      //
      this.tsmComposite22.Name = "tsmComposite22";
      this.tsmComposite22.Size = new System.Drawing.Size(198, 22);
      this.tsmComposite22.Text = "Node Composition";
      this.tsmComposite22.Click += new System.EventHandler(this.tsmComposite22_Click);
      //
      // tsmDiagSig22
      //
      this.tsmDiagSig22.Name = "tsmDiagSig22";
      this.tsmDiagSig22.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagSig22.Text = "Diagnostic Signals";
      this.tsmDiagSig22.Click += new System.EventHandler(this.tsmDiagSig22_Click);
      //
      // tsmSporadicFrames22
      //
      this.tsmSporadicFrames22.Name = "tsmSporadicFrames22";
      this.tsmSporadicFrames22.Size = new System.Drawing.Size(198, 22);
      this.tsmSporadicFrames22.Text = "Sporadic Frames";
      this.tsmSporadicFrames22.Click += new System.EventHandler(this.tsmSporadicFrames22_Click);
      //
      // tsmETF22
      //
      this.tsmETF22.Name = "tsmETF22";
      this.tsmETF22.Size = new System.Drawing.Size(198, 22);
      this.tsmETF22.Text = "Event Triggered Frames";
      this.tsmETF22.Click += new System.EventHandler(this.tsmETF22_Click);
      //
      // tsmDiagFrames22
      //
      this.tsmDiagFrames22.Name = "tsmDiagFrames22";
      this.tsmDiagFrames22.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagFrames22.Text = "Diagnostic Frames";
      this.tsmDiagFrames22.Click += new System.EventHandler(this.tsmDiagFrames22_Click);
      //
      // tsmSigEnc22
      //
      this.tsmSigEnc22.Name = "tsmSigEnc22";
      this.tsmSigEnc22.Size = new System.Drawing.Size(198, 22);
      this.tsmSigEnc22.Text = "Signal Encoding Types";
      this.tsmSigEnc22.Click += new System.EventHandler(this.tsmSigEnc22_Click);
      //
      // tsmSigRepr22
      //
      this.tsmSigRepr22.Name = "tsmSigRepr22";
      this.tsmSigRepr22.Size = new System.Drawing.Size(198, 22);
      this.tsmSigRepr22.Text = "Signal Representations";
      this.tsmSigRepr22.Click += new System.EventHandler(this.tsmSigRepr22_Click);
      //
      // tsmEntireDefinition22
      //
      this.tsmEntireDefinition22.Name = "tsmEntireDefinition22";
      this.tsmEntireDefinition22.Size = new System.Drawing.Size(176, 22);
      this.tsmEntireDefinition22.Text = "Entire Definition";
      this.tsmEntireDefinition22.Click += new System.EventHandler(this.tsmEntireDefinition22_Click);
      //
      // tsmLINIso
      //
      this.tsmLINIso.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReqDefIso,
            this.tsmOptDefIso,
            this.tsmEntireDefinitionIso});
      this.tsmLINIso.Name = "tsmLINIso";
      this.tsmLINIso.Size = new System.Drawing.Size(170, 22);
      this.tsmLINIso.Text = "LIN ISO17987:2015";
      //
      // tsmReqDefIso
      //
      this.tsmReqDefIso.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGlobDefIso,
            this.tsmNodesIso,
            this.tsmSignalsIso,
            this.tsmFramesIso,
            this.tsmNodeAttributesIso,
            this.tsmSchedTablesIso});
      this.tsmReqDefIso.Name = "tsmReqDefIso";
      this.tsmReqDefIso.Size = new System.Drawing.Size(176, 22);
      this.tsmReqDefIso.Text = "Required Definition";
      //
      // tsmGlobDefIso
      //
      this.tsmGlobDefIso.Name = "tsmGlobDefIso";
      this.tsmGlobDefIso.Size = new System.Drawing.Size(163, 22);
      this.tsmGlobDefIso.Text = "Global Definition";
      this.tsmGlobDefIso.Click += new System.EventHandler(this.tsmGlobDefIso_Click);
      //
      // tsmNodesIso
      //
      this.tsmNodesIso.Name = "tsmNodesIso";
      this.tsmNodesIso.Size = new System.Drawing.Size(163, 22);
      this.tsmNodesIso.Text = "Nodes";
      this.tsmNodesIso.Click += new System.EventHandler(this.tsmNodesIso_Click);
      //
      // tsmSignalsIso
      //
      this.tsmSignalsIso.Name = "tsmSignalsIso";
      this.tsmSignalsIso.Size = new System.Drawing.Size(163, 22);
      this.tsmSignalsIso.Text = "Signals";
      this.tsmSignalsIso.Click += new System.EventHandler(this.tsmSignalsIso_Click);
      //
      // tsmFramesIso
      //
      this.tsmFramesIso.Name = "tsmFramesIso";
      this.tsmFramesIso.Size = new System.Drawing.Size(163, 22);
      this.tsmFramesIso.Text = "Frames";
      this.tsmFramesIso.Click += new System.EventHandler(this.tsmFramesIso_Click);
      //
      // tsmNodeAttributesIso
      //
      this.tsmNodeAttributesIso.Name = "tsmNodeAttributesIso";
      this.tsmNodeAttributesIso.Size = new System.Drawing.Size(163, 22);
      this.tsmNodeAttributesIso.Text = "Node Attributes";
      this.tsmNodeAttributesIso.Click += new System.EventHandler(this.tsmNodeAttributesIso_Click);
      //
      // tsmSchedTablesIso
      //
      this.tsmSchedTablesIso.Name = "tsmSchedTablesIso";
      this.tsmSchedTablesIso.Size = new System.Drawing.Size(163, 22);
      this.tsmSchedTablesIso.Text = "Schedule Tables";
      this.tsmSchedTablesIso.Click += new System.EventHandler(this.tsmSchedTablesIso_Click);
      //
      // tsmOptDefIso
      //
      this.tsmOptDefIso.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHeaderIso,
            this.tsmDiagSigIso,
            this.tsmSporadicFramesIso,
            this.tsmETFIso,
            this.tsmDiagFramesIso,
            this.tsmSigEncIso,
            this.tsmSigReprIso});
      this.tsmOptDefIso.Name = "tsmOptDefIso";
      this.tsmOptDefIso.Size = new System.Drawing.Size(176, 22);
      this.tsmOptDefIso.Text = "Optional Definition";
      //
      // tsmHeaderIso
      //
      this.tsmHeaderIso.Name = "tsmHeaderIso";
      this.tsmHeaderIso.Size = new System.Drawing.Size(198, 22);
      this.tsmHeaderIso.Text = "Header";
      this.tsmHeaderIso.Click += new System.EventHandler(this.tsmHeaderIso_Click);
      //
      // tsmDiagSigIso
      //
      this.tsmDiagSigIso.Name = "tsmDiagSigIso";
      this.tsmDiagSigIso.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagSigIso.Text = "Diagnostic Signals";
      this.tsmDiagSigIso.Click += new System.EventHandler(this.tsmDiagSigIso_Click);
      //
      // tsmSporadicFramesIso
      //
      this.tsmSporadicFramesIso.Name = "tsmSporadicFramesIso";
      this.tsmSporadicFramesIso.Size = new System.Drawing.Size(198, 22);
      this.tsmSporadicFramesIso.Text = "Sporadic Frames";
      this.tsmSporadicFramesIso.Click += new System.EventHandler(this.tsmSporadicFramesIso_Click);
      //
      // tsmETFIso
      //
      this.tsmETFIso.Name = "tsmETFIso";
      this.tsmETFIso.Size = new System.Drawing.Size(198, 22);
      this.tsmETFIso.Text = "Event Triggered Frames";
      this.tsmETFIso.Click += new System.EventHandler(this.tsmETFIso_Click);
      //
      // tsmDiagFramesIso
      //
      this.tsmDiagFramesIso.Name = "tsmDiagFramesIso";
      this.tsmDiagFramesIso.Size = new System.Drawing.Size(198, 22);
      this.tsmDiagFramesIso.Text = "Diagnostic Frames";
      this.tsmDiagFramesIso.Click += new System.EventHandler(this.tsmDiagFramesIso_Click);
      //
      // tsmSigEncIso
      //
      this.tsmSigEncIso.Name = "tsmSigEncIso";
      this.tsmSigEncIso.Size = new System.Drawing.Size(198, 22);
      this.tsmSigEncIso.Text = "Signal Encoding Types";
      this.tsmSigEncIso.Click += new System.EventHandler(this.tsmSigEncIso_Click);
      //
      // tsmSigReprIso
      //
      this.tsmSigReprIso.Name = "tsmSigReprIso";
      this.tsmSigReprIso.Size = new System.Drawing.Size(198, 22);
      this.tsmSigReprIso.Text = "Signal Representations";
      this.tsmSigReprIso.Click += new System.EventHandler(this.tsmSigReprIso_Click);
      //
      // tsmEntireDefinitionIso
      //
      this.tsmEntireDefinitionIso.Name = "tsmEntireDefinitionIso";
      this.tsmEntireDefinitionIso.Size = new System.Drawing.Size(176, 22);
      this.tsmEntireDefinitionIso.Text = "Entire Definition";
      this.tsmEntireDefinitionIso.Click += new System.EventHandler(this.tsmEntireDefinitionIso_Click);
      //
      // editor
      //
      this.editor.BracketHighlightingVisible = true;
      this.editor.CurrentLineHighlightingVisible = true;
      this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
      document1.AutoLineNumberingBase = 0;
      document1.HeaderText = "Header Test";
      document1.LineModificationMarkingEnabled = true;
      this.editor.Document = document1;
      this.editor.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.editor.IndicatorMarginWidth = 10;
      this.editor.LineNumberMarginVisible = true;
      this.editor.LineNumberMarginWidth = 20;
      this.editor.Location = new System.Drawing.Point(0, 0);
      this.editor.MinimumDisplayLineHeight = 15;
      this.editor.Name = "editor";
      this.editor.Size = new System.Drawing.Size(368, 571);
      this.editor.TabIndex = 2;
      this.editor.TextChanged += new System.EventHandler(this.editor_TextChanged);
      this.editor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editor_KeyDown);
      //
      // splitContainerMain
      //
      this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerMain.Location = new System.Drawing.Point(0, 25);
      this.splitContainerMain.Margin = new System.Windows.Forms.Padding(0);
      this.splitContainerMain.Name = "splitContainerMain";
      //
      // splitContainerMain.Panel1
      //
      this.splitContainerMain.Panel1.Controls.Add(this.inconsistencyTreeList);
      //
      // splitContainerMain.Panel2
      //
      this.splitContainerMain.Panel2.Controls.Add(this.editor);
      this.splitContainerMain.Size = new System.Drawing.Size(800, 575);
      this.splitContainerMain.SplitterDistance = 424;
      this.splitContainerMain.TabIndex = 4;
      this.splitContainerMain.TabStop = false;
      //
      // inconsistencyTreeList
      //
      this.inconsistencyTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colConstraint,
            this.colSource,
            this.colInconsistency,
            this.colLine});
      this.inconsistencyTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.inconsistencyTreeList.Location = new System.Drawing.Point(0, 0);
      this.inconsistencyTreeList.LookAndFeel.UseDefaultLookAndFeel = false;
      this.inconsistencyTreeList.LookAndFeel.UseWindowsXPTheme = true;
      this.inconsistencyTreeList.Name = "inconsistencyTreeList";
      this.inconsistencyTreeList.OptionsBehavior.CloseEditorOnLostFocus = false;
      this.inconsistencyTreeList.OptionsBehavior.DragNodes = true;
      this.inconsistencyTreeList.OptionsBehavior.Editable = false;
      this.inconsistencyTreeList.OptionsBehavior.MoveOnEdit = false;
      this.inconsistencyTreeList.OptionsLayout.AddNewColumns = false;
      this.inconsistencyTreeList.OptionsMenu.EnableColumnMenu = false;
      this.inconsistencyTreeList.OptionsMenu.EnableFooterMenu = false;
      this.inconsistencyTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.inconsistencyTreeList.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.inconsistencyTreeList.OptionsSelection.MultiSelect = true;
      this.inconsistencyTreeList.OptionsView.ShowIndicator = false;
      this.inconsistencyTreeList.Size = new System.Drawing.Size(420, 571);
      this.inconsistencyTreeList.TabIndex = 2;
      this.inconsistencyTreeList.DoubleClick += new System.EventHandler(this.inconsistencyTreeList_DoubleClick);
      //
      // colConstraint
      //
      this.colConstraint.AppearanceCell.Options.UseTextOptions = true;
      this.colConstraint.Caption = "Constraint";
      this.colConstraint.FieldName = "Constraint";
      this.colConstraint.Format.FormatString = "{0} ";
      this.colConstraint.Name = "colConstraint";
      this.colConstraint.OptionsColumn.AllowEdit = false;
      this.colConstraint.OptionsColumn.AllowFocus = false;
      this.colConstraint.OptionsColumn.AllowMove = false;
      this.colConstraint.OptionsColumn.AllowSort = false;
      this.colConstraint.Visible = true;
      this.colConstraint.VisibleIndex = 2;
      this.colConstraint.Width = 112;
      //
      // colSource
      //
      this.colSource.AppearanceCell.Options.UseTextOptions = true;
      this.colSource.Caption = "Source";
      this.colSource.FieldName = "Source";
      this.colSource.Format.FormatString = "{0} ";
      this.colSource.Name = "colSource";
      this.colSource.OptionsColumn.AllowEdit = false;
      this.colSource.OptionsColumn.AllowFocus = false;
      this.colSource.OptionsColumn.AllowMove = false;
      this.colSource.OptionsColumn.AllowSort = false;
      this.colSource.OptionsColumn.ReadOnly = true;
      this.colSource.Visible = true;
      this.colSource.VisibleIndex = 1;
      this.colSource.Width = 131;
      //
      // colInconsistency
      //
      this.colInconsistency.AppearanceCell.Options.UseTextOptions = true;
      this.colInconsistency.Caption = "Inconsistency";
      this.colInconsistency.FieldName = "Inconsistency";
      this.colInconsistency.Format.FormatString = "{0} ";
      this.colInconsistency.Name = "colInconsistency";
      this.colInconsistency.OptionsColumn.AllowEdit = false;
      this.colInconsistency.OptionsColumn.AllowFocus = false;
      this.colInconsistency.OptionsColumn.AllowMove = false;
      this.colInconsistency.OptionsColumn.AllowSort = false;
      this.colInconsistency.OptionsColumn.ReadOnly = true;
      this.colInconsistency.Visible = true;
      this.colInconsistency.VisibleIndex = 0;
      this.colInconsistency.Width = 384;
      //
      // colLine
      //
      this.colLine.AppearanceCell.Options.UseTextOptions = true;
      this.colLine.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colLine.AppearanceHeader.Options.UseTextOptions = true;
      this.colLine.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colLine.Caption = "Line";
      this.colLine.FieldName = "Line";
      this.colLine.Format.FormatString = "{0} ";
      this.colLine.Name = "colLine";
      this.colLine.OptionsColumn.AllowEdit = false;
      this.colLine.OptionsColumn.AllowFocus = false;
      this.colLine.OptionsColumn.AllowMove = false;
      this.colLine.OptionsColumn.AllowSort = false;
      this.colLine.OptionsColumn.ReadOnly = true;
      this.colLine.Visible = true;
      this.colLine.VisibleIndex = 3;
      this.colLine.Width = 46;
      //
      // ConsistencyCheckerControl
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainerMain);
      this.Controls.Add(this.toolStrip1);
      this.Name = "ConsistencyCheckerControl";
      this.Size = new System.Drawing.Size(800, 600);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.splitContainerMain.Panel1.ResumeLayout(false);
      this.splitContainerMain.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
      this.splitContainerMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.inconsistencyTreeList)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStripButton buttonRunCheck;
    private System.Windows.Forms.ToolStripButton buttonGenerateReport;
    private System.Windows.Forms.ToolStripButton buttonShowReport;
    private System.Windows.Forms.ToolStripDropDownButton dropDownButtonSettings;
    private System.Windows.Forms.ToolStripTextBox toolStripTextBoxActiveChecks;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBasicChecks;
    private System.Windows.Forms.ToolStripMenuItem schemaValidationToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemParameterChecks;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMappingChecks;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFormatChecks;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModellingChecks;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripTextBox toolStripTextBoxOptions;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShowNotExecutedChecks;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRunChecksAutomatically;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFiles;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCheckInfo;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLDFPresenter;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private ActiproSoftware.SyntaxEditor.SyntaxEditor editor;
    private System.Windows.Forms.SplitContainer splitContainerMain;
    private DevExpress.XtraTreeList.TreeList inconsistencyTreeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colConstraint;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colSource;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colInconsistency;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLine;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripButton buttonNewFile;
    private System.Windows.Forms.ToolStripButton buttonLoadFile;
    private System.Windows.Forms.ToolStripButton buttonSaveFile;
    private System.Windows.Forms.ToolStripButton buttonsSaveFileAs;
    private System.Windows.Forms.ToolStripButton buttonUndo;
    private System.Windows.Forms.ToolStripButton buttonRedo;
    private System.Windows.Forms.ToolStripButton buttonFind;
    private System.Windows.Forms.ToolStripButton buttonGoTo;
    private System.Windows.Forms.ToolStripSplitButton tsbInsert;
    private System.Windows.Forms.ToolStripMenuItem tsmReqDef13;
    private System.Windows.Forms.ToolStripMenuItem tsmGlobDef13;
    private System.Windows.Forms.ToolStripMenuItem tsmNodes13;
    private System.Windows.Forms.ToolStripMenuItem tsmSignals13;
    private System.Windows.Forms.ToolStripMenuItem tsmFrames13;
    private System.Windows.Forms.ToolStripMenuItem tsmSchedTables13;
    private System.Windows.Forms.ToolStripMenuItem tsmOptDef13;
    private System.Windows.Forms.ToolStripMenuItem tsmHeader13;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagAddr13;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagSig13;
    private System.Windows.Forms.ToolStripMenuItem tsmETF13;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagFrames13;
    private System.Windows.Forms.ToolStripMenuItem tsmSigEnc13;
    private System.Windows.Forms.ToolStripMenuItem tsmSigRepr13;
    private System.Windows.Forms.ToolStripMenuItem tsmLIN13;
    private System.Windows.Forms.ToolStripMenuItem tsmEntireDefinition13;
    private System.Windows.Forms.ToolStripMenuItem tsmReqDef20;
    private System.Windows.Forms.ToolStripMenuItem tsmGlobDef20;
    private System.Windows.Forms.ToolStripMenuItem tsmNodes20;
    private System.Windows.Forms.ToolStripMenuItem tsmSignals20;
    private System.Windows.Forms.ToolStripMenuItem tsmFrames20;
    private System.Windows.Forms.ToolStripMenuItem tsmSchedTables20;
    private System.Windows.Forms.ToolStripMenuItem tsmOptDef20;
    private System.Windows.Forms.ToolStripMenuItem tsmHeader20;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagSig20;
    private System.Windows.Forms.ToolStripMenuItem tsmETF20;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagFrames20;
    private System.Windows.Forms.ToolStripMenuItem tsmSigEnc20;
    private System.Windows.Forms.ToolStripMenuItem tsmSigRepr20;
    private System.Windows.Forms.ToolStripMenuItem tsmLIN20;
    private System.Windows.Forms.ToolStripMenuItem tsmEntireDefinition20;
    private System.Windows.Forms.ToolStripMenuItem tsmComposite20;
    private System.Windows.Forms.ToolStripMenuItem tsmDynamicFrames20;
    private System.Windows.Forms.ToolStripMenuItem tsmSporadicFrames20;
    private System.Windows.Forms.ToolStripMenuItem tsmNodeAttributes20;
    private System.Windows.Forms.ToolStripMenuItem tsmLIN21;
    private System.Windows.Forms.ToolStripMenuItem tsmReqDef21;
    private System.Windows.Forms.ToolStripMenuItem tsmGlobDef21;
    private System.Windows.Forms.ToolStripMenuItem tsmNodes21;
    private System.Windows.Forms.ToolStripMenuItem tsmSignals21;
    private System.Windows.Forms.ToolStripMenuItem tsmFrames21;
    private System.Windows.Forms.ToolStripMenuItem tsmSchedTables21;
    private System.Windows.Forms.ToolStripMenuItem tsmOptDef21;
    private System.Windows.Forms.ToolStripMenuItem tsmHeader21;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagSig21;
    private System.Windows.Forms.ToolStripMenuItem tsmETF21;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagFrames21;
    private System.Windows.Forms.ToolStripMenuItem tsmSigEnc21;
    private System.Windows.Forms.ToolStripMenuItem tsmSigRepr21;
    private System.Windows.Forms.ToolStripMenuItem tsmComposite21;
    private System.Windows.Forms.ToolStripMenuItem tsmNodeAttributes21;
    private System.Windows.Forms.ToolStripMenuItem tsmSporadicFrames21;
    private System.Windows.Forms.ToolStripMenuItem tsmEntireDefinition21;
    private System.Windows.Forms.ToolStripMenuItem tsmLIN22;
    private System.Windows.Forms.ToolStripMenuItem tsmReqDef22;
    private System.Windows.Forms.ToolStripMenuItem tsmGlobDef22;
    private System.Windows.Forms.ToolStripMenuItem tsmNodes22;
    private System.Windows.Forms.ToolStripMenuItem tsmSignals22;
    private System.Windows.Forms.ToolStripMenuItem tsmFrames22;
    private System.Windows.Forms.ToolStripMenuItem tsmSchedTables22;
    private System.Windows.Forms.ToolStripMenuItem tsmOptDef22;
    private System.Windows.Forms.ToolStripMenuItem tsmHeader22;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagSig22;
    private System.Windows.Forms.ToolStripMenuItem tsmETF22;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagFrames22;
    private System.Windows.Forms.ToolStripMenuItem tsmSigEnc22;
    private System.Windows.Forms.ToolStripMenuItem tsmSigRepr22;
    private System.Windows.Forms.ToolStripMenuItem tsmComposite22;
    private System.Windows.Forms.ToolStripMenuItem tsmNodeAttributes22;
    private System.Windows.Forms.ToolStripMenuItem tsmSporadicFrames22;
    private System.Windows.Forms.ToolStripMenuItem tsmEntireDefinition22;
    private System.Windows.Forms.ToolStripMenuItem tsmLINIso;
    private System.Windows.Forms.ToolStripMenuItem tsmReqDefIso;
    private System.Windows.Forms.ToolStripMenuItem tsmGlobDefIso;
    private System.Windows.Forms.ToolStripMenuItem tsmNodesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmSignalsIso;
    private System.Windows.Forms.ToolStripMenuItem tsmFramesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmSchedTablesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmOptDefIso;
    private System.Windows.Forms.ToolStripMenuItem tsmHeaderIso;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagSigIso;
    private System.Windows.Forms.ToolStripMenuItem tsmETFIso;
    private System.Windows.Forms.ToolStripMenuItem tsmDiagFramesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmSigEncIso;
    private System.Windows.Forms.ToolStripMenuItem tsmSigReprIso;
    private System.Windows.Forms.ToolStripMenuItem tsmNodeAttributesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmSporadicFramesIso;
    private System.Windows.Forms.ToolStripMenuItem tsmEntireDefinitionIso;
  }
}
