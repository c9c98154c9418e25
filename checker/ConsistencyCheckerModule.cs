/*
 * Creates a checker from the check descriptions found beside the assembly and runs the checks on
 * the data the host hands to it. ConsistencyChecker keeps every LDFReader it made so that Close
 * can clear them all, while only the latest one serves RunChecks. Setting new data drops the
 * results and marks CheckBuilder as not initialised. The next RunChecks therefore builds the
 * checks again for that file's version before running them, and passes each check's progress on
 * through SingleCheckFinished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LinConsistencyChecker.API;
using LinConsistencyChecker.API.SchemaDescriptions;
using Vector.FileEditors.LINConsistencyChecker.Checks;

namespace Vector.FileEditors.LINConsistencyChecker
{
    /// <summary>
    /// Creates the consistency checker.
    /// </summary>
    public class ConsistencyCheckerModule
    {
        /// <summary>
        /// Returns a new checker, or null when the check descriptions cannot be read. In read-only
        /// mode its readers report no file as editable.
        /// </summary>
        public static IConsistencyChecker CreateLINConsistencyChecker(bool readOnly)
        {
            // The descriptions file is looked for in the folder of this assembly, taken from its
            // CodeBase URI.
            string folder = Path.GetDirectoryName(new Uri(typeof(ConsistencyCheckerModule).Assembly.CodeBase).LocalPath);
            // Any exception while the descriptions are read makes the factory return null instead
            // of throwing.
            try
            {
                return new ConsistencyChecker(new XmlReader(Path.Combine(folder, XmlReader.DescriptionsFileName)), readOnly);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Runs the checks that the CheckBuilder lists on the data of the current reader.
    /// </summary>
    internal class ConsistencyChecker : IConsistencyChecker
    {
        private readonly XmlReader descriptions;
        private readonly bool readOnly;
        /// <summary>
        /// Every reader made so far, kept until Close clears them.
        /// </summary>
        private readonly List<LDFReader> readers = new List<LDFReader>();
        /// <summary>
        /// Null until a run has finished on the current data; GetCheckResults returns false while
        /// it is null.
        /// </summary>
        private IList<ILINCheckError> results;

        public ConsistencyChecker(XmlReader descriptions, bool readOnly)
        {
            this.descriptions = descriptions;
            this.readOnly = readOnly;
            this.CheckBuilder = new CheckBuilder();
        }

        public event PercentageEventArgs SingleCheckFinished;

        public LDFReader LdfReader { get; private set; }

        public CheckBuilder CheckBuilder { get; private set; }

        public void SetSourceData(string path)
        {
            this.SetReader(new LDFReader(path, this.descriptions, this.readOnly));
        }

        public void SetSourceData(Stream data)
        {
            this.SetReader(new LDFReader(data, this.descriptions, this.readOnly));
        }

        public void RunChecks()
        {
            if (this.LdfReader == null)
            {
                return;
            }
            // If the model is still null after Update, no checks run and the results stay as they
            // were.
            if (this.LdfReader.Model == null)
            {
                this.LdfReader.Update();
            }
            if (this.LdfReader.Model == null)
            {
                return;
            }
            string version = this.LdfReader.GetVersionString();
            // The check list is built once for each data set, and SetReader resets the flag.
            if (!this.CheckBuilder.IsInitialized)
            {
                this.CheckBuilder.Build(this.descriptions, version);
            }
            // Each finished check calls OnSingleCheckFinished with the percentage done so far.
            this.results = this.CheckBuilder.Run(this.LdfReader.Model, this.OnSingleCheckFinished);
        }

        public bool GetCheckResults(out IList<ILINCheckError> results)
        {
            results = this.results;
            return results != null;
        }

        public void Reset()
        {
            this.results = null;
        }

        public void Close()
        {
            foreach (LDFReader reader in this.readers)
            {
                reader.Clear();
            }
            this.readers.Clear();
        }

        private void SetReader(LDFReader reader)
        {
            this.readers.Add(reader);
            this.LdfReader = reader;
            this.results = null;
            // Forces a rebuild, because Build takes the version of the new file.
            this.CheckBuilder.IsInitialized = false;
        }

        private void OnSingleCheckFinished(int percentage)
        {
            // Without a handler, the progress is not passed on.
            if (this.SingleCheckFinished != null)
            {
                this.SingleCheckFinished(percentage);
            }
        }
    }
}
