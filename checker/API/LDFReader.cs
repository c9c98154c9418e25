using System;
using System.IO;
using LinConsistencyChecker.API.SchemaDescriptions;

namespace LinConsistencyChecker.API
{
    /// <summary>
    /// Holds one LDF (or NCF) file: the original, a temporary copy that the editor loads and saves
    /// into, and the parsed content of that copy.
    /// </summary>
    public class LDFReader
    {
        private readonly bool readOnlyMode;

        /// <summary>
        /// Copies the file at the path into a new temporary folder and parses the copy.
        /// </summary>
        public LDFReader(string path, XmlReader xmlReader, bool readOnlyMode)
            : this(File.ReadAllBytes(path), Path.GetFileName(path), xmlReader, readOnlyMode)
        {
            this.OrgPath = path;
        }

        /// <summary>
        /// Writes the data of the stream into a new temporary folder and parses it; there is no
        /// original file.
        /// </summary>
        public LDFReader(Stream data, XmlReader xmlReader, bool readOnlyMode)
            : this(ReadAll(data), "Data.ldf", xmlReader, readOnlyMode)
        {
        }

        private LDFReader(byte[] data, string fileName, XmlReader xmlReader, bool readOnlyMode)
        {
            this.XmlReader = xmlReader;
            this.readOnlyMode = readOnlyMode;
            string folder = Path.Combine(Path.GetTempPath(), "LINConsistencyChecker", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            this.TmpPath = Path.Combine(folder, fileName);
            File.WriteAllBytes(this.TmpPath, data);
            this.Update();
        }

        /// <summary>
        /// The original file, null when the data came from a stream.
        /// </summary>
        public string OrgPath { get; private set; }

        /// <summary>
        /// The temporary copy; it keeps the original file name.
        /// </summary>
        public string TmpPath { get; private set; }

        /// <summary>
        /// The check descriptions.
        /// </summary>
        public XmlReader XmlReader { get; private set; }

        /// <summary>
        /// The parsed content of the temporary copy, null after CloseDataBase or Clear.
        /// </summary>
        internal LdfModel Model { get; private set; }

        /// <summary>
        /// Reads and parses the temporary copy again.
        /// </summary>
        public void Update()
        {
            this.Model = File.Exists(this.TmpPath) ? new LdfModel(File.ReadAllText(this.TmpPath)) : null;
        }

        /// <summary>
        /// Drops the parsed data.
        /// </summary>
        public void CloseDataBase()
        {
            this.Model = null;
        }

        /// <summary>
        /// Copies the temporary copy over the original file.
        /// </summary>
        public void SaveFile()
        {
            File.Copy(this.TmpPath, this.OrgPath, true);
        }

        /// <summary>
        /// Makes another file the original.
        /// </summary>
        public void ResetPath(string path)
        {
            this.OrgPath = path;
        }

        /// <summary>
        /// Drops the parsed data and deletes the temporary copy with its folder.
        /// </summary>
        public void Clear()
        {
            this.Model = null;
            string folder = Path.GetDirectoryName(this.TmpPath);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// True when the file exists, is not read-only, and the checker is not in read-only mode.
        /// </summary>
        public bool IsFileEditable(string path)
        {
            return !this.readOnlyMode && File.Exists(path) &&
                (File.GetAttributes(path) & FileAttributes.ReadOnly) == 0;
        }

        /// <summary>
        /// The value of LIN_protocol_version; for an NCF, which has none, LIN_language_version.
        /// </summary>
        public string GetVersionString()
        {
            if (this.Model == null)
            {
                return null;
            }
            return this.Model.StatementValue("LIN_protocol_version") ?? this.Model.StatementValue("LIN_language_version");
        }

        private static byte[] ReadAll(Stream data)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                data.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
