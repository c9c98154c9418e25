/*
 * Connects a LIN consistency checker engine, its on-screen control and a hosting window, and
 * writes the check results through a report writer. Each constructor stores the report writer,
 * sets the host, builds the control and the checker, and forwards the checker's per-check progress
 * through SingleCheckFinished. It then loads an existing file into the checker and the control,
 * and shows the window when the host is a ConsistencyCheckerWindow. The host is static, so every
 * instance and GetHost share it, and the most recent constructor replaces it. Close disposes the
 * window before closing the checker.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using Vector.FileEditors.LINConsistencyChecker.UI.GUI;
using Vector.FileEditors.LINConsistencyChecker.UI.Output;

namespace Vector.FileEditors.LINConsistencyChecker.UI
{

    internal class ConsistencyCheckerUI : IConsistencyCheckerUI
    {
        #region Fields
        private IConsistencyChecker checkerInstance;
        private ConsistencyCheckerControl checkerControl;
        private static ILINConsistencyCheckerHost host;

        private IReportWriter reportWriter;
        private ConsistencyCheckerWindow window;
        private string lastLoadedFilePath;
       
        #endregion

        #region Constructor
        /// <summary>
        /// Builds its own window as the host. For a file name ending in "ncf", the window is given
        /// that name.
        /// </summary>
        public ConsistencyCheckerUI(IReportWriter reportWriter, bool ldfExplorerLicenceReadOnlyMode, string fileName)
        {
            this.reportWriter = reportWriter;
              if (fileName != null && fileName.EndsWith("ncf"))
              {
                  host = new ConsistencyCheckerWindow(this, fileName);
              }
              else
              {
                  host = new ConsistencyCheckerWindow(this);
              }
              

            checkerControl = new ConsistencyCheckerControl(this, ldfExplorerLicenceReadOnlyMode);
            // When creation returns null, the constructor stops after building the control: no
            // progress is forwarded, nothing is loaded and no window is shown.
            checkerInstance = ConsistencyCheckerModule.CreateLINConsistencyChecker(ldfExplorerLicenceReadOnlyMode);
            if (checkerInstance != null)
            {
                // Raises this object's event with the checker's percentage. With no subscriber,
                // the null-conditional call does nothing.
                checkerInstance.SingleCheckFinished += percentage => SingleCheckFinished?.Invoke(percentage);
                // An empty or missing file leaves the checker without source data, but the window
                // is still shown.
                if (!String.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    checkerInstance.SetSourceData(fileName);
                    if (host != null)
                    {
                        // The recorded path comes from the host's FileName, not from the fileName
                        // argument.
                        lastLoadedFilePath = host.FileName;
                    }
                    // Runs after SetSourceData so that the control receives the reader for the
                    // data just loaded.
                    checkerControl.ExternalInit(checkerInstance.LdfReader);
                }
                ShowLINConsistencyChecker();
            }
        }

        /// <summary>
        /// Uses the caller's host, which may be null. In that case nothing is shown, and
        /// GetWorkingDir falls back to the assembly directory.
        /// </summary>
        public ConsistencyCheckerUI(IReportWriter reportWriter, ILINConsistencyCheckerHost host, bool ldfExplorerLicenceReadOnlyMode,string fileName)
        {
            // The class name is needed because the parameter named host hides the static field.
            ConsistencyCheckerUI.host = host;
            this.reportWriter = reportWriter;
         
            checkerControl = new ConsistencyCheckerControl(this, ldfExplorerLicenceReadOnlyMode);
            checkerInstance = ConsistencyCheckerModule.CreateLINConsistencyChecker(ldfExplorerLicenceReadOnlyMode);
            if (checkerInstance != null)
            {
                checkerInstance.SingleCheckFinished += percentage => SingleCheckFinished?.Invoke(percentage);
                if (!String.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    checkerInstance.SetSourceData(fileName);
                    if (host != null)
                    {
                        lastLoadedFilePath = host.FileName;
                    }
                    checkerControl.ExternalInit(checkerInstance.LdfReader);
                }
                ShowLINConsistencyChecker();
            }
        }
        #endregion

        #region Members
        public event PercentageEventArgs SingleCheckFinished;
        public event EmptyEventArgs CheckerControlFetched;
        public ILINConsistencyCheckerHost Host
        {
            get
            {
                return host;
            }
        }
        public IConsistencyChecker CheckerInstance
        {
            get
            {
                return checkerInstance;
            }
        }
        /// <summary>
        /// Every read raises CheckerControlFetched before it returns the same control instance.
        /// </summary>
        public Control Control
        {
            get
            {
                if (CheckerControlFetched != null)
                {
                    CheckerControlFetched();
                }
                return checkerControl;
            }
        }

        /// <summary>
        /// Each read creates a new provider instance.
        /// </summary>
        public IErrorTextProvider ClipboardErrorTextProvider
        {
            get
            {
                return new DefaultErrorTextProvider();
            }
        }

        public IErrorTextProvider ReportErrorTextProvider
        {
            get
            {
                return new DefaultErrorTextProvider();
            }
        }
        #endregion

        #region Methods

        public static ILINConsistencyCheckerHost GetHost()
        {
            return host;
        }

        public void ShowLINConsistencyChecker()
        {
          
            window = host as ConsistencyCheckerWindow;
            if (window != null)
                window.Show();
            
        }

        /// <summary>
        /// Returns true only when a host exists and its FileName is null or empty. Without a host
        /// it returns false.
        /// </summary>
        public bool CheckFileOpenOrClose()
        {
            if (host == null)
                return false;
            return (String.IsNullOrEmpty(host.FileName));
        }

        /// <summary>
        /// Loads the checker from the host's text stream. Any exception thrown while doing so is
        /// swallowed and reported as false.
        /// </summary>
        private bool TryGetDataStream()
        {
            if (host == null)
                return false;
            try
            {
                checkerInstance.SetSourceData(host.GetTxtStream());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 得到的实际是host所在的文件夹的路径，host是null时返回当前运行程序集所在的路径
        /// </summary>
        public string GetWorkingDir()
        {
            if (host != null)
                return host.WorkingDir;

            // 返回当前运行的Assembly所在的路径
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // Under shadow copying, Location points into the shadow-copy cache, so CodeBase is
            // used to reach the directory the assembly was loaded from.
            if (AppDomain.CurrentDomain.ShadowCopyFiles)
            {
                var codeBase = new Uri(executingAssembly.CodeBase);
                return Path.GetDirectoryName(codeBase.LocalPath);
            }
            else
            {
                return Path.GetDirectoryName(executingAssembly.Location);
            }
            
        }

        /// <summary>
        /// window is set only by ShowLINConsistencyChecker, so it stays null when the host is not a
        /// ConsistencyCheckerWindow.
        /// </summary>
        public void Close()
        {
            if (window != null)
            {
                window.Dispose();
            }

            if (checkerInstance != null)
                checkerInstance.Close();
        }
        
        /// <summary>
        /// Writes output only when GetCheckResults succeeds. StartOutput comes first, then one
        /// WriteErrorToFile call per error. A null or empty list instead gets a single call with
        /// null and returns right after it, without reaching CloseFile.
        /// </summary>
        public void WriteReport(string reportFilePath,string ldfPath)
        {
            IList<ILINCheckError> checkResults;
            if (checkerInstance.GetCheckResults(out checkResults))
            {
                reportWriter.StartOutput(reportFilePath, ldfPath, checkResults);
                if (checkResults == null || checkResults.Count == 0)
                {
                    reportWriter.WriteErrorToFile(null, this);
                    return;
                }
                else
                {
                    foreach (ILINCheckError linError in checkResults)
                    {
                        reportWriter.WriteErrorToFile(linError, this);
                    }
                }
                reportWriter.CloseFile();
            }
        }
        #endregion
    }

 
}
