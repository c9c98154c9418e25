using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LinConsistencyChecker.API;
using LinConsistencyChecker.API.Errors;
using LinConsistencyChecker.API.SchemaDescriptions;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Builds the list of checks for a file's LIN version: each check that the descriptions list
    /// and that has a rule, in the order of category and number.
    /// </summary>
    public class CheckBuilder
    {
        private static readonly Dictionary<int, Action<CheckContext>> Rules = new Dictionary<int, Action<CheckContext>>
        {
            { 1, BasicChecks.StartsWithHeader },
            { 2, BasicChecks.WellFormed },
            { 3, BasicChecks.KnownNames },
            { 10, FormatChecks.ProtocolVersion },
            { 11, FormatChecks.LanguageVersion },
            { 12, FormatChecks.SpeedGiven },
            { 13, FormatChecks.RequiredSections },
            { 14, FormatChecks.SectionsOnce },
            { 15, FormatChecks.SectionsFitVersion },
            { 20, ModellingChecks.NodesOnce },
            { 21, ModellingChecks.SignalPublisher },
            { 22, ModellingChecks.SignalSubscribers },
            { 23, ModellingChecks.FramePublisher },
            { 24, ModellingChecks.FrameSignalsDefined },
            { 25, ModellingChecks.FrameSignalPublisher },
            { 26, ModellingChecks.FrameIdsOnce },
            { 27, ModellingChecks.NamesOnce },
            { 28, ModellingChecks.ScheduledFramesDefined },
            { 30, ParameterChecks.SpeedRange },
            { 31, ParameterChecks.SignalSize },
            { 32, ParameterChecks.InitValueFits },
            { 33, ParameterChecks.FrameIdRange },
            { 34, ParameterChecks.FrameLength },
            { 35, ParameterChecks.SignalsFitFrame },
            { 36, ParameterChecks.MasterTiming },
            { 40, MappingChecks.NoOverlap },
            { 41, MappingChecks.SignalsCarried },
            { 42, MappingChecks.SignalsInOneFrame },
            { 43, MappingChecks.FramesScheduled },
            { 44, MappingChecks.RepresentationsDefined }
        };

        private readonly List<KeyValuePair<XmlReader.Check, Action<CheckContext>>> checks = new List<KeyValuePair<XmlReader.Check, Action<CheckContext>>>();

        /// <summary>
        /// False makes the next run build the list again.
        /// </summary>
        public bool IsInitialized { get; set; }

        /// <summary>
        /// The LIN version the list was built for: the file's protocol version, or its language
        /// version where it has none.
        /// </summary>
        internal string Version { get; private set; }

        internal void Build(XmlReader descriptions, string version)
        {
            this.checks.Clear();
            foreach (XmlReader.Check check in descriptions.Checks)
            {
                Action<CheckContext> rule;
                if (Rules.TryGetValue(check.ID, out rule))
                {
                    this.checks.Add(new KeyValuePair<XmlReader.Check, Action<CheckContext>>(check, rule));
                }
            }
            this.Version = version;
            this.IsInitialized = true;
        }

        /// <summary>
        /// Runs each check on the model; after each one, reports the share done in percent.
        /// </summary>
        internal List<ILINCheckError> Run(LdfModel model, Action<int> progress)
        {
            List<ILINCheckError> found = new List<ILINCheckError>();
            for (int i = 0; i < this.checks.Count; i++)
            {
                CheckContext context = new CheckContext(model, this.Version, this.checks[i].Key);
                this.checks[i].Value(context);
                found.AddRange(context.Found.OrderBy(f => f.Line));
                progress((i + 1) * 100 / this.checks.Count);
            }
            return found;
        }
    }

    /// <summary>
    /// What a rule sees: the parsed file and its version; what it finds goes into Found.
    /// </summary>
    internal class CheckContext
    {
        public static readonly string[] Versions = { "1.3", "2.0", "2.1", "2.2", "ISO17987:2015" };

        private readonly XmlReader.Check check;

        public CheckContext(LdfModel model, string version, XmlReader.Check check)
        {
            this.Model = model;
            this.Version = version;
            this.check = check;
            this.Found = new List<ILINCheckError>();
        }

        public LdfModel Model { get; private set; }

        public string Version { get; private set; }

        public List<ILINCheckError> Found { get; private set; }

        /// <summary>
        /// The names of the master and the slaves.
        /// </summary>
        public HashSet<string> NodeNames
        {
            get
            {
                HashSet<string> names = new HashSet<string>(this.Model.Slaves.Select(s => s.Name));
                if (this.Model.Master != null)
                {
                    names.Add(this.Model.Master.Name);
                }
                return names;
            }
        }

        public static string Format(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public void Report(int line, string inconsistency, string source, string constraint)
        {
            this.Found.Add(new LINCheckError(this.check, line, inconsistency, source, constraint));
        }

        /// <summary>
        /// Reports each name that stands again after its first place.
        /// </summary>
        public void ReportRepeated(IEnumerable<LdfName> names, string what, string section, string constraint)
        {
            HashSet<string> seen = new HashSet<string>();
            foreach (LdfName name in names)
            {
                if (!seen.Add(name.Name))
                {
                    this.Report(name.Line, string.Format("{0} '{1}' is defined twice", what, name.Name), section + ": " + name.Name, constraint);
                }
            }
        }
    }
}
