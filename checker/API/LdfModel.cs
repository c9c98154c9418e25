/*
 * Turns LDF text into a checked model: LdfParser splits the text into top-level items, which are
 * header statements and sections holding child entries, and reports its own syntax faults. The
 * constructor then walks every section entry and, depending on the section, builds names, signals,
 * frames, schedule entries and representations from its fields. A malformed entry adds an
 * LdfSyntaxFault and is either dropped or kept with null parts. Items and Faults are set before
 * that walk because Fault appends to Faults and ReadFrame reads the protocol version from Items.
 */
using System.Collections.Generic;
using System.Linq;

namespace LinConsistencyChecker.API
{
    /// <summary>
    /// A name with the 0-based line where it stands.
    /// </summary>
    internal class LdfName
    {
        public LdfName(string name, int line)
        {
            this.Name = name;
            this.Line = line;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Taken from the entry or token the name was read from, so a finding on this element
        /// points at its place in the text.
        /// </summary>
        public int Line { get; private set; }
    }

    /// <summary>
    /// A signal of the Signals section.
    /// </summary>
    internal class LdfSignal : LdfName
    {
        public LdfSignal(string name, int line) : base(name, line)
        {
            // Both lists are created here and only ever added to, so checks can iterate them
            // without null tests.
            this.InitValues = new List<double?>();
            this.Subscribers = new List<LdfName>();
        }

        /// <summary>
        /// Truncated from the parsed number, so a written 8.5 becomes 8; null when the size field
        /// was not a number.
        /// </summary>
        public int? Size { get; set; }

        /// <summary>
        /// True for a byte array signal, whose initial value stands in braces.
        /// </summary>
        public bool IsArray { get; set; }

        public List<double?> InitValues { get; private set; }

        public LdfName Publisher { get; set; }

        public List<LdfName> Subscribers { get; private set; }
    }

    /// <summary>
    /// A frame of the Frames section with the signals placed in it.
    /// </summary>
    internal class LdfFrame : LdfName
    {
        public LdfFrame(string name, int line) : base(name, line)
        {
            this.Signals = new List<LdfFrameSignal>();
        }

        public double? Id { get; set; }

        public LdfName Publisher { get; set; }

        /// <summary>
        /// The length in bytes; in LIN 1.3 it may be left out and then follows from the ID.
        /// </summary>
        public double? Length { get; set; }

        public List<LdfFrameSignal> Signals { get; private set; }
    }

    /// <summary>
    /// A signal placed in a frame at a bit offset.
    /// </summary>
    internal class LdfFrameSignal : LdfName
    {
        public LdfFrameSignal(string name, int line, double? offset) : base(name, line)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Null when the offset field was not a number; a fault has then already been recorded.
        /// </summary>
        public double? Offset { get; private set; }
    }

    /// <summary>
    /// The parsed content of an LDF file: its items, the syntax faults, and the elements the
    /// checks look at. Malformed entries are recorded as faults and left out of the elements.
    /// </summary>
    internal class LdfModel
    {
        /// <summary>
        /// The header statements and sections that an LDF file may hold, in their usual order.
        /// </summary>
        public static readonly string[] HeaderStatements = { "LIN_description_file", "LIN_protocol_version", "LIN_language_version", "LIN_speed", "Channel_name" };

        public static readonly string[] Sections =
        {
            "Nodes", "Node_composition", "Signals", "Diagnostic_signals", "Dynamic_frames", "Frames",
            "Sporadic_frames", "Event_triggered_frames", "Diagnostic_frames", "Node_attributes",
            "Schedule_tables", "Signal_encoding_types", "Signal_representation", "Diagnostic_addresses"
        };

        /// <summary>
        /// Entries of these sections must use ':' after their name; an entry without it is faulted
        /// and not read at all. Entries of other sections, such as Schedule_tables, may use any
        /// separator.
        /// </summary>
        private static readonly string[] ColonSections =
        {
            "Nodes", "Signals", "Diagnostic_signals", "Frames", "Sporadic_frames", "Event_triggered_frames",
            "Diagnostic_frames", "Signal_representation", "Diagnostic_addresses"
        };

        public LdfModel(string text)
        {
            List<LdfSyntaxFault> faults;
            this.Items = LdfParser.Parse(text, out faults);
            this.Faults = faults;
            this.Slaves = new List<LdfName>();
            this.Signals = new List<LdfSignal>();
            this.DiagnosticSignals = new List<LdfName>();
            this.Frames = new List<LdfFrame>();
            this.OtherFrames = new List<LdfFrame>();
            this.ScheduleEntries = new List<LdfName>();
            this.EncodingTypes = new List<LdfName>();
            this.Representations = new List<KeyValuePair<LdfName, List<LdfName>>>();

            foreach (LdfItem item in this.Items)
            {
                // LIN_description_file is left out because it stands alone as a bare statement
                // without a value.
                if (HeaderStatements.Contains(item.Name) && item.Name != "LIN_description_file" && item.Separator != "=")
                {
                    this.Fault(item.Line, string.Format("missing '=' after '{0}'", item.Name));
                }
                // Statements have no children, so only sections go on to the entry walk.
                if (item.Children == null)
                {
                    continue;
                }
                foreach (LdfItem entry in item.Children)
                {
                    if (ColonSections.Contains(item.Name) && entry.Separator != ":")
                    {
                        this.Fault(entry.Line, string.Format("missing ':' after '{0}'", entry.Name));
                        continue;
                    }
                    // An entry reaching here has passed the separator check, or belongs to a
                    // section that has none.
                    this.Read(item.Name, entry);
                }
            }
        }

        public List<LdfItem> Items { get; private set; }

        public List<LdfSyntaxFault> Faults { get; private set; }

        public LdfName Master { get; private set; }

        public double? MasterTimeBase { get; private set; }

        public double? MasterJitter { get; private set; }

        public List<LdfName> Slaves { get; private set; }

        public List<LdfSignal> Signals { get; private set; }

        public List<LdfName> DiagnosticSignals { get; private set; }

        /// <summary>
        /// The unconditional frames.
        /// </summary>
        public List<LdfFrame> Frames { get; private set; }

        /// <summary>
        /// The sporadic, event triggered and diagnostic frames, with the ID where they have one.
        /// </summary>
        public List<LdfFrame> OtherFrames { get; private set; }

        /// <summary>
        /// The plain frame entries of all schedule tables; commands are left out.
        /// </summary>
        public List<LdfName> ScheduleEntries { get; private set; }

        public List<LdfName> EncodingTypes { get; private set; }

        public List<KeyValuePair<LdfName, List<LdfName>>> Representations { get; private set; }

        /// <summary>
        /// The first top-level item of that name, or null.
        /// </summary>
        public LdfItem Find(string name)
        {
            // Only the first match counts, so a repeated statement or section later in the text is
            // not seen by Find or StatementValue.
            return this.Items.FirstOrDefault(i => i.Name == name);
        }

        /// <summary>
        /// The string value of a header statement such as LIN_protocol_version, or null.
        /// </summary>
        public string StatementValue(string name)
        {
            LdfItem item = this.Find(name);
            // An empty statement such as 'LIN_speed = ;' yields null rather than an index error.
            if (item == null || item.Fields.Count == 0 || item.Fields[0].Count == 0)
            {
                return null;
            }
            // The text of the first token of the first field, which is what GetVersionString and
            // the LIN 1.3 test in ReadFrame compare against.
            return item.Fields[0][0].Text;
        }

        private void Fault(int line, string message)
        {
            this.Faults.Add(new LdfSyntaxFault(line, message));
        }

        /// <summary>
        /// The name in a one-token field, or null (with a fault) when the field holds anything else.
        /// </summary>
        private LdfName NameOf(List<LdfToken> field, int line)
        {
            // Only a single identifier counts as a name; two tokens such as 'a b', a number or an
            // empty field are faulted.
            if (field.Count == 1 && field[0].Kind == LdfTokenKind.Identifier)
            {
                return new LdfName(field[0].Text, field[0].Line);
            }
            this.Fault(field.Count > 0 ? field[0].Line : line, string.Format("expected a name instead of '{0}'", string.Join(" ", field.Select(t => t.Text))));
            return null;
        }

        /// <summary>
        /// The number at the start of a field (a unit may follow), or null (with a fault).
        /// </summary>
        private double? NumberOf(List<LdfToken> field, int line)
        {
            // One or two tokens with a numeric first token pass, so '19.2 kbps' gives 19.2; three
            // tokens, or a first token that is not a number, give null and a fault.
            if (field.Count > 0 && field.Count <= 2 && field[0].Number.HasValue)
            {
                return field[0].Number;
            }
            this.Fault(field.Count > 0 ? field[0].Line : line, string.Format("expected a number instead of '{0}'", string.Join(" ", field.Select(t => t.Text))));
            return null;
        }

        private void Read(string section, LdfItem entry)
        {
            List<List<LdfToken>> fields = entry.Fields;
            // Entries of sections not listed here, such as Node_composition, Dynamic_frames,
            // Node_attributes and Diagnostic_addresses, stay in Items but build no elements.
            switch (section)
            {
                case "Nodes":
                    // Master needs three fields: name, time base and jitter. Fewer records a fault
                    // and leaves Master, MasterTimeBase and MasterJitter null.
                    if (entry.Name == "Master" && fields.Count < 3)
                    {
                        this.Fault(entry.Line, "the master needs a name, a time base and a jitter");
                    }
                    else if (entry.Name == "Master")
                    {
                        // Each of the three can still be null when its own field is malformed,
                        // because NameOf and NumberOf return null after recording the fault.
                        this.Master = this.NameOf(fields[0], entry.Line);
                        this.MasterTimeBase = this.NumberOf(fields[1], entry.Line);
                        this.MasterJitter = this.NumberOf(fields[2], entry.Line);
                    }
                    else if (entry.Name == "Slaves")
                    {
                        // Bad slave names are faulted and dropped, while the valid ones in the
                        // same entry are kept.
                        this.Slaves.AddRange(fields.Select(f => this.NameOf(f, entry.Line)).Where(n => n != null));
                    }
                    else
                    {
                        this.Fault(entry.Line, string.Format("unexpected '{0}' in Nodes", entry.Name));
                    }
                    break;
                case "Signals":
                    this.ReadSignal(entry, fields);
                    break;
                case "Diagnostic_signals":
                    this.DiagnosticSignals.Add(new LdfName(entry.Name, entry.Line));
                    break;
                case "Frames":
                    this.ReadFrame(entry, fields);
                    break;
                // Only the name and line are kept, so a sporadic frame never has an Id.
                case "Sporadic_frames":
                    this.OtherFrames.Add(new LdfFrame(entry.Name, entry.Line));
                    break;
                case "Event_triggered_frames":
                case "Diagnostic_frames":
                    LdfFrame frame = new LdfFrame(entry.Name, entry.Line);
                    // The ID is the first field that holds exactly one numeric token. When there
                    // is none, Id stays null and no fault is recorded.
                    List<LdfToken> idField = fields.FirstOrDefault(f => f.Count == 1 && f[0].Number.HasValue);
                    frame.Id = idField != null ? idField[0].Number : null;
                    this.OtherFrames.Add(frame);
                    break;
                case "Schedule_tables":
                    // Schedule slots are the children of the table entry; a table without a block
                    // contributes nothing.
                    foreach (LdfItem slot in entry.Children ?? new List<LdfItem>())
                    {
                        this.ReadScheduleEntry(slot);
                    }
                    break;
                case "Signal_encoding_types":
                    this.EncodingTypes.Add(new LdfName(entry.Name, entry.Line));
                    break;
                case "Signal_representation":
                    // The key is the encoding type named by the entry, and the value lists the
                    // signals it is applied to, with bad names dropped.
                    this.Representations.Add(new KeyValuePair<LdfName, List<LdfName>>(
                        new LdfName(entry.Name, entry.Line),
                        fields.Select(f => this.NameOf(f, entry.Line)).Where(n => n != null).ToList()));
                    break;
            }
        }

        private void ReadSignal(LdfItem entry, List<List<LdfToken>> fields)
        {
            // A signal needs a size, an initial value and a publisher; with fewer fields the whole
            // signal is dropped.
            if (fields.Count < 3)
            {
                this.Fault(entry.Line, string.Format("signal '{0}' needs a size, an initial value and a publisher", entry.Name));
                return;
            }
            LdfSignal signal = new LdfSignal(entry.Name, entry.Line);
            double? size = this.NumberOf(fields[0], entry.Line);
            signal.Size = size.HasValue ? (int?)size.Value : null;
            // A single Group token marks a byte array. Its inner items are split into values, and
            // each value that is not a number is stored as null, so positions still line up.
            if (fields[1].Count == 1 && fields[1][0].Kind == LdfTokenKind.Group)
            {
                signal.IsArray = true;
                foreach (List<LdfToken> value in LdfParser.Split(fields[1][0].Items))
                {
                    signal.InitValues.Add(this.NumberOf(value, entry.Line));
                }
            }
            else
            {
                signal.InitValues.Add(this.NumberOf(fields[1], entry.Line));
            }
            // Publisher may be null after a fault, but the signal is still added.
            signal.Publisher = this.NameOf(fields[2], entry.Line);
            signal.Subscribers.AddRange(fields.Skip(3).Select(f => this.NameOf(f, entry.Line)).Where(n => n != null));
            this.Signals.Add(signal);
        }

        private void ReadFrame(LdfItem entry, List<List<LdfToken>> fields)
        {
            // Without an ID field, a publisher field and a block of signals, the whole frame is
            // dropped.
            if (fields.Count < 2 || entry.Children == null)
            {
                this.Fault(entry.Line, string.Format("frame '{0}' needs an ID, a publisher and a block of signals", entry.Name));
                return;
            }
            LdfFrame frame = new LdfFrame(entry.Name, entry.Line);
            frame.Id = this.NumberOf(fields[0], entry.Line);
            frame.Publisher = this.NameOf(fields[1], entry.Line);
            // A third field gives the length. Without it, the length is derived only when
            // LIN_protocol_version reads exactly 1.3 and the ID parsed: IDs below 32 give 2, below
            // 48 give 4, and the rest give 8, so ID 40 gives 4. Otherwise Length stays null.
            if (fields.Count > 2)
            {
                frame.Length = this.NumberOf(fields[2], entry.Line);
            }
            else if (this.StatementValue("LIN_protocol_version") == "1.3" && frame.Id.HasValue)
            {
                // LIN 1.3: the length follows from the ID.
                frame.Length = frame.Id < 32 ? 2 : frame.Id < 48 ? 4 : 8;
            }
            foreach (LdfItem placed in entry.Children)
            {
                List<List<LdfToken>> placedFields = placed.Fields;
                // A placed signal needs no separator and exactly two fields, the first empty and
                // the second holding the offset, the shape that the fault message names.
                if (placed.Separator != null || placedFields.Count != 2 || placedFields[0].Count != 0)
                {
                    this.Fault(placed.Line, string.Format("expected 'signal, offset;' in frame '{0}'", entry.Name));
                    continue;
                }
                frame.Signals.Add(new LdfFrameSignal(placed.Name, placed.Line, this.NumberOf(placedFields[1], placed.Line)));
            }
            // The frame is kept even when its Id or Publisher is null, so checks must allow for
            // missing values.
            this.Frames.Add(frame);
        }

        private void ReadScheduleEntry(LdfItem slot)
        {
            List<LdfToken> tokens = slot.Tokens;
            // A slot that starts with a Group token is a command; its delay follows that token.
            bool command = tokens.Count > 0 && tokens[0].Kind == LdfTokenKind.Group;
            int start = command ? 1 : 0;
            // Both kinds of slot must end in exactly 'delay <number> ms', for example 'F1 delay 10
            // ms;'.
            if (tokens.Count - start != 3 || tokens[start].Text != "delay" || !tokens[start + 1].Number.HasValue || tokens[start + 2].Text != "ms")
            {
                this.Fault(slot.Line, string.Format("expected 'delay <time> ms;' after '{0}'", slot.Name));
            }
            // A plain slot is recorded even when its delay was faulted, while commands are never
            // recorded.
            if (!command)
            {
                this.ScheduleEntries.Add(new LdfName(slot.Name, slot.Line));
            }
        }
    }
}
