using Vector.FileEditors.LINConsistencyChecker.UI.GUI;
using Vector.FileEditors.LINConsistencyChecker.UI.Output;

namespace Vector.FileEditors.LINConsistencyChecker.UI
{
    /// <summary>
    /// The module of the UI for the LIN protocol consistency check.
    /// </summary>
    public class ConsistencyCheckerUIModule
    {
		/// <summary>
		/// Standalone entry point: the UI builds its own checker window as host and shows it
		/// immediately when a checker instance can be created.
		/// </summary>
		public static IConsistencyCheckerUI CreateConsistencyCheckerUI(bool ldfExplorerLicenceReadOnlyMode, string fileName)
		{
			ConsistencyCheckerUI checkerUI = new ConsistencyCheckerUI(new BasicReportWriter(), ldfExplorerLicenceReadOnlyMode,fileName);
			return checkerUI;
		}

        /// <summary>
        /// Call this, if you want to integrate the LIN protocol consistency checker into your other tools
        /// </summary>
        /// <param name="host">The host containing necessary information and controlling the environment</param>
        public static IConsistencyCheckerUI CreateConsistencyCheckerUI(bool ldfExplorerLicenceReadOnlyMode, string fileName, ILINConsistencyCheckerHost host)
        {
            // Embedded entry point: the given host replaces any earlier one, because the host is
            // held in a static field shared by every checker UI.
            ConsistencyCheckerUI checkerUI = new ConsistencyCheckerUI(new BasicReportWriter(), host, ldfExplorerLicenceReadOnlyMode, fileName);
            return checkerUI;
        }
    }
}
