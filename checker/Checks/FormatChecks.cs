using System.Collections.Generic;
using System.Linq;
using LinConsistencyChecker.API;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Checks 10 to 15: the header statements and the sections that the file holds.
    /// </summary>
    internal static class FormatChecks
    {
        /// <summary>
        /// Sections that RequiredSections expects to find; each absent one gets its own report, in
        /// this order.
        /// </summary>
        private static readonly string[] Required = { "Nodes", "Signals", "Frames", "Schedule_tables" };

        public static void ProtocolVersion(CheckContext context)
        {
            VersionStatement(context, "LIN_protocol_version");
        }

        public static void LanguageVersion(CheckContext context)
        {
            VersionStatement(context, "LIN_language_version");
        }

        public static void SpeedGiven(CheckContext context)
        {
            LdfItem speed = context.Model.Find("LIN_speed");
            if (speed == null)
            {
                context.Report(0, "LIN_speed is missing", "Header: LIN_speed", "<speed> kbps");
                return;
            }
            List<List<LdfToken>> fields = speed.Fields;
            // Accepts exactly one field of two tokens, a number followed by the word kbps: "19.2
            // kbps" passes, while "19.2", "19.2 kbps x" or "19200 bps" are reported. Whether the
            // number is in range is left to ParameterChecks.SpeedRange.
            if (fields.Count != 1 || fields[0].Count != 2 || !fields[0][0].Number.HasValue || fields[0][1].Text != "kbps")
            {
                context.Report(speed.Line, "LIN_speed is not given in kbps", "Header: LIN_speed", "<speed> kbps");
            }
        }

        public static void RequiredSections(CheckContext context)
        {
            // Find returning null means the section is absent.
            foreach (string section in Required.Where(s => context.Model.Find(s) == null))
            {
                context.Report(0, string.Format("Section '{0}' is missing", section), section, "required section");
            }
        }

        public static void SectionsOnce(CheckContext context)
        {
            // Collects every top-level item whose name is a known section, so ReportRepeated can
            // report a section that appears more than once.
            context.ReportRepeated(
                context.Model.Items.Where(i => LdfModel.Sections.Contains(i.Name)).Select(i => new LdfName(i.Name, i.Line)),
                "Section", "Sections", "defined once");
        }

        public static void SectionsFitVersion(CheckContext context)
        {
            string version = context.Version;
            // Without a known version no section can be judged, so nothing is reported.
            if (!CheckContext.Versions.Contains(version))
            {
                return;
            }
            foreach (LdfItem item in context.Model.Items)
            {
                string allowed = null;
                // The branches are tried in order and at most one applies to an item: with version
                // "2.0", Diagnostic_addresses gets "LIN 1.3 only" while Node_composition passes.
                if (item.Name == "Diagnostic_addresses" && version != "1.3")
                {
                    allowed = "LIN 1.3 only";
                }
                else if (item.Name == "Dynamic_frames" && version != "2.0")
                {
                    allowed = "LIN 2.0 only";
                }
                else if ((item.Name == "Node_composition" || item.Name == "Sporadic_frames" || item.Name == "Node_attributes") && version == "1.3")
                {
                    allowed = "not in LIN 1.3";
                }
                if (allowed != null)
                {
                    context.Report(item.Line, string.Format("Section '{0}' does not fit LIN version {1}", item.Name, version), item.Name, allowed);
                }
            }
        }

        private static void VersionStatement(CheckContext context, string name)
        {
            LdfItem statement = context.Model.Find(name);
            // Read even when the statement is missing; the value is only used once the statement
            // exists.
            string value = context.Model.StatementValue(name);
            // The accepted versions in quotes, joined by commas, serve as the constraint of every
            // report here.
            string constraint = string.Join(", ", CheckContext.Versions.Select(v => "\"" + v + "\""));
            if (statement == null)
            {
                context.Report(0, name + " is missing", "Header: " + name, constraint);
            }
            else if (!CheckContext.Versions.Contains(value) || statement.Fields[0][0].Kind != LdfTokenKind.String)
            {
                // Reached when the value is not one of CheckContext.Versions or when the first
                // token is not a string token.
                context.Report(statement.Line, string.Format("{0} '{1}' is not valid", name, value), "Header: " + name, constraint);
            }
        }
    }
}
