using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LinConsistencyChecker.API.Errors;

namespace LinConsistencyChecker.API.SchemaDescriptions
{
    /// <summary>
    /// Reads the check descriptions: each check's number, category, severity and text.
    /// </summary>
    public class XmlReader
    {
        /// <summary>
        /// The name of the descriptions file that ships next to the checker's assembly.
        /// </summary>
        public const string DescriptionsFileName = "CheckDescriptions.xml";

        private readonly Dictionary<int, Check> checks = new Dictionary<int, Check>();

        /// <summary>
        /// Reads the descriptions file; throws when it is missing or malformed.
        /// </summary>
        public XmlReader(string path)
        {
            foreach (XElement element in XDocument.Load(path).Root.Elements("Check"))
            {
                Check check = new Check(
                    (int)element.Attribute("id"),
                    (checkType)Enum.Parse(typeof(checkType), (string)element.Attribute("category")),
                    (errorSeverity)Enum.Parse(typeof(errorSeverity), (string)element.Attribute("severity")),
                    element.Value.Trim());
                this.checks.Add(check.ID, check);
            }
        }

        /// <summary>
        /// All checks, ordered by category and number.
        /// </summary>
        internal IEnumerable<Check> Checks
        {
            get { return this.checks.Values.OrderBy(c => c.Category).ThenBy(c => c.ID); }
        }

        /// <summary>
        /// Returns the check with the given number, or null.
        /// </summary>
        public Check GetCheckByID(int id)
        {
            Check check;
            return this.checks.TryGetValue(id, out check) ? check : null;
        }

        /// <summary>
        /// The description of one check.
        /// </summary>
        public class Check
        {
            internal Check(int id, checkType category, errorSeverity severity, string text)
            {
                this.ID = id;
                this.Category = category;
                this.Severity = severity;
                this.Text = text;
            }

            public int ID { get; private set; }

            public checkType Category { get; private set; }

            public errorSeverity Severity { get; private set; }

            public string Text { get; private set; }
        }
    }
}
