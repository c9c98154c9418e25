using System;
using System.Linq;

namespace LinConsistencyChecker.API
{
    /// <summary>
    /// The empty LDF sections that the Insert menu puts into the editor, for LIN 1.3, 2.0, 2.1,
    /// 2.2 and ISO 17987. Each method returns its text, starting and ending with a line break, and
    /// sets line to the 0-based line where it belongs: the first line after the nearest section
    /// that comes before it in that version's order and is present in the reader's parsed text;
    /// -1 when there is none or no reader.
    /// </summary>
    public static class LDFWriter
    {
        private const string GlobalDefinitionKey = "Global definition";

        private static readonly string[] GlobalStatements = { "LIN_protocol_version", "LIN_language_version", "LIN_speed", "Channel_name" };

        private static readonly string[] Order13 =
        {
            "LIN_description_file", GlobalDefinitionKey, "Nodes", "Diagnostic_addresses", "Signals", "Diagnostic_signals", "Frames",
            "Event_triggered_frames", "Diagnostic_frames", "Schedule_tables", "Signal_encoding_types", "Signal_representation"
        };

        private static readonly string[] Order20 =
        {
            "LIN_description_file", GlobalDefinitionKey, "Nodes", "Node_composition", "Signals", "Diagnostic_signals", "Dynamic_frames", "Frames",
            "Sporadic_frames", "Event_triggered_frames", "Diagnostic_frames", "Node_attributes", "Schedule_tables", "Signal_encoding_types",
            "Signal_representation"
        };

        private static readonly string[] Order21 = Order20.Where(s => s != "Dynamic_frames").ToArray();

        private static readonly string[] Order22 = Order21;

        private static readonly string[] OrderIso = Order21.Where(s => s != "Node_composition").ToArray();

        /// <summary>
        /// The first statement of every LDF file; the control always puts it at the top.
        /// </summary>
        public static string InsertHeader(LDFReader reader, ref int line)
        {
            line = 0;
            return "LIN_description_file;" + Environment.NewLine;
        }

        /// <summary>
        /// The global definition of LIN 1.3.
        /// </summary>
        public static string InsertGlobDef13(LDFReader reader, ref int line)
        {
            return GlobalDefinition(reader, ref line, Order13, "1.3");
        }

        /// <summary>
        /// The global definition of LIN 2.0.
        /// </summary>
        public static string InsertGlobDef20(LDFReader reader, ref int line)
        {
            return GlobalDefinition(reader, ref line, Order20, "2.0");
        }

        /// <summary>
        /// The global definition of LIN 2.1.
        /// </summary>
        public static string InsertGlobDef21(LDFReader reader, ref int line)
        {
            return GlobalDefinition(reader, ref line, Order21, "2.1");
        }

        /// <summary>
        /// The global definition of LIN 2.2.
        /// </summary>
        public static string InsertGlobDef22(LDFReader reader, ref int line)
        {
            return GlobalDefinition(reader, ref line, Order22, "2.2");
        }

        /// <summary>
        /// The global definition of ISO 17987.
        /// </summary>
        public static string InsertGlobDefIso(LDFReader reader, ref int line)
        {
            return GlobalDefinition(reader, ref line, OrderIso, "ISO17987:2015");
        }

        /// <summary>
        /// The empty Nodes section of LIN 1.3.
        /// </summary>
        public static string InsertNodes13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Nodes");
        }

        /// <summary>
        /// The empty Nodes section of LIN 2.0.
        /// </summary>
        public static string InsertNodes20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Nodes");
        }

        /// <summary>
        /// The empty Nodes section of LIN 2.1.
        /// </summary>
        public static string InsertNodes21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Nodes");
        }

        /// <summary>
        /// The empty Nodes section of LIN 2.2.
        /// </summary>
        public static string InsertNodes22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Nodes");
        }

        /// <summary>
        /// The empty Nodes section of ISO 17987.
        /// </summary>
        public static string InsertNodesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Nodes");
        }

        /// <summary>
        /// The empty Diagnostic_addresses section of LIN 1.3.
        /// </summary>
        public static string InsertDiagAddresses13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Diagnostic_addresses");
        }

        /// <summary>
        /// The empty Node_composition section of LIN 2.0.
        /// </summary>
        public static string InsertComposite20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Node_composition");
        }

        /// <summary>
        /// The empty Node_composition section of LIN 2.1.
        /// </summary>
        public static string InsertComposite21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Node_composition");
        }

        /// <summary>
        /// The empty Node_composition section of LIN 2.2.
        /// </summary>
        public static string InsertComposite22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Node_composition");
        }

        /// <summary>
        /// The empty Signals section of LIN 1.3.
        /// </summary>
        public static string InsertSignals13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Signals");
        }

        /// <summary>
        /// The empty Signals section of LIN 2.0.
        /// </summary>
        public static string InsertSignals20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Signals");
        }

        /// <summary>
        /// The empty Signals section of LIN 2.1.
        /// </summary>
        public static string InsertSignals21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Signals");
        }

        /// <summary>
        /// The empty Signals section of LIN 2.2.
        /// </summary>
        public static string InsertSignals22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Signals");
        }

        /// <summary>
        /// The empty Signals section of ISO 17987.
        /// </summary>
        public static string InsertSignalsIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Signals");
        }

        /// <summary>
        /// The empty Diagnostic_signals section of LIN 1.3.
        /// </summary>
        public static string InsertDiagSignals13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Diagnostic_signals");
        }

        /// <summary>
        /// The empty Diagnostic_signals section of LIN 2.0.
        /// </summary>
        public static string InsertDiagSignals20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Diagnostic_signals");
        }

        /// <summary>
        /// The empty Diagnostic_signals section of LIN 2.1.
        /// </summary>
        public static string InsertDiagSignals21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Diagnostic_signals");
        }

        /// <summary>
        /// The empty Diagnostic_signals section of LIN 2.2.
        /// </summary>
        public static string InsertDiagSignals22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Diagnostic_signals");
        }

        /// <summary>
        /// The empty Diagnostic_signals section of ISO 17987.
        /// </summary>
        public static string InsertDiagSignalsIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Diagnostic_signals");
        }

        /// <summary>
        /// The empty Dynamic_frames section of LIN 2.0.
        /// </summary>
        public static string InsertDynamicFrames20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Dynamic_frames");
        }

        /// <summary>
        /// The empty Frames section of LIN 1.3.
        /// </summary>
        public static string InsertFrames13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Frames");
        }

        /// <summary>
        /// The empty Frames section of LIN 2.0.
        /// </summary>
        public static string InsertFrames20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Frames");
        }

        /// <summary>
        /// The empty Frames section of LIN 2.1.
        /// </summary>
        public static string InsertFrames21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Frames");
        }

        /// <summary>
        /// The empty Frames section of LIN 2.2.
        /// </summary>
        public static string InsertFrames22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Frames");
        }

        /// <summary>
        /// The empty Frames section of ISO 17987.
        /// </summary>
        public static string InsertFramesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Frames");
        }

        /// <summary>
        /// The empty Sporadic_frames section of LIN 2.0.
        /// </summary>
        public static string InsertSporadicFrames20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Sporadic_frames");
        }

        /// <summary>
        /// The empty Sporadic_frames section of LIN 2.1.
        /// </summary>
        public static string InsertSporadicFrames21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Sporadic_frames");
        }

        /// <summary>
        /// The empty Sporadic_frames section of LIN 2.2.
        /// </summary>
        public static string InsertSporadicFrames22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Sporadic_frames");
        }

        /// <summary>
        /// The empty Sporadic_frames section of ISO 17987.
        /// </summary>
        public static string InsertSporadicFramesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Sporadic_frames");
        }

        /// <summary>
        /// The empty Event_triggered_frames section of LIN 1.3.
        /// </summary>
        public static string InsertEventTriggeredFrames13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Event_triggered_frames");
        }

        /// <summary>
        /// The empty Event_triggered_frames section of LIN 2.0.
        /// </summary>
        public static string InsertEventTriggeredFrames20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Event_triggered_frames");
        }

        /// <summary>
        /// The empty Event_triggered_frames section of LIN 2.1.
        /// </summary>
        public static string InsertEventTriggeredFrames21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Event_triggered_frames");
        }

        /// <summary>
        /// The empty Event_triggered_frames section of LIN 2.2.
        /// </summary>
        public static string InsertEventTriggeredFrames22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Event_triggered_frames");
        }

        /// <summary>
        /// The empty Event_triggered_frames section of ISO 17987.
        /// </summary>
        public static string InsertEventTriggeredFramesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Event_triggered_frames");
        }

        /// <summary>
        /// The empty Diagnostic_frames section of LIN 1.3.
        /// </summary>
        public static string InsertDiagFrames13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Diagnostic_frames");
        }

        /// <summary>
        /// The empty Diagnostic_frames section of LIN 2.0.
        /// </summary>
        public static string InsertDiagFrames20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Diagnostic_frames");
        }

        /// <summary>
        /// The empty Diagnostic_frames section of LIN 2.1.
        /// </summary>
        public static string InsertDiagFrames21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Diagnostic_frames");
        }

        /// <summary>
        /// The empty Diagnostic_frames section of LIN 2.2.
        /// </summary>
        public static string InsertDiagFrames22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Diagnostic_frames");
        }

        /// <summary>
        /// The empty Diagnostic_frames section of ISO 17987.
        /// </summary>
        public static string InsertDiagFramesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Diagnostic_frames");
        }

        /// <summary>
        /// The empty Node_attributes section of LIN 2.0.
        /// </summary>
        public static string InsertNodeAttributes20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Node_attributes");
        }

        /// <summary>
        /// The empty Node_attributes section of LIN 2.1.
        /// </summary>
        public static string InsertNodeAttributes21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Node_attributes");
        }

        /// <summary>
        /// The empty Node_attributes section of LIN 2.2.
        /// </summary>
        public static string InsertNodeAttributes22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Node_attributes");
        }

        /// <summary>
        /// The empty Node_attributes section of ISO 17987.
        /// </summary>
        public static string InsertNodeAttributesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Node_attributes");
        }

        /// <summary>
        /// The empty Schedule_tables section of LIN 1.3.
        /// </summary>
        public static string InsertScheduleTables13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Schedule_tables");
        }

        /// <summary>
        /// The empty Schedule_tables section of LIN 2.0.
        /// </summary>
        public static string InsertScheduleTables20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Schedule_tables");
        }

        /// <summary>
        /// The empty Schedule_tables section of LIN 2.1.
        /// </summary>
        public static string InsertScheduleTables21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Schedule_tables");
        }

        /// <summary>
        /// The empty Schedule_tables section of LIN 2.2.
        /// </summary>
        public static string InsertScheduleTables22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Schedule_tables");
        }

        /// <summary>
        /// The empty Schedule_tables section of ISO 17987.
        /// </summary>
        public static string InsertScheduleTablesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Schedule_tables");
        }

        /// <summary>
        /// The empty Signal_encoding_types section of LIN 1.3.
        /// </summary>
        public static string InsertSignalEncodingTypes13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Signal_encoding_types");
        }

        /// <summary>
        /// The empty Signal_encoding_types section of LIN 2.0.
        /// </summary>
        public static string InsertSignalEncodingTypes20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Signal_encoding_types");
        }

        /// <summary>
        /// The empty Signal_encoding_types section of LIN 2.1.
        /// </summary>
        public static string InsertSignalEncodingTypes21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Signal_encoding_types");
        }

        /// <summary>
        /// The empty Signal_encoding_types section of LIN 2.2.
        /// </summary>
        public static string InsertSignalEncodingTypes22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Signal_encoding_types");
        }

        /// <summary>
        /// The empty Signal_encoding_types section of ISO 17987.
        /// </summary>
        public static string InsertSignalEncodingTypesIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Signal_encoding_types");
        }

        /// <summary>
        /// The empty Signal_representation section of LIN 1.3.
        /// </summary>
        public static string InsertSignalRepresentation13(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order13, "Signal_representation");
        }

        /// <summary>
        /// The empty Signal_representation section of LIN 2.0.
        /// </summary>
        public static string InsertSignalRepresentation20(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order20, "Signal_representation");
        }

        /// <summary>
        /// The empty Signal_representation section of LIN 2.1.
        /// </summary>
        public static string InsertSignalRepresentation21(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order21, "Signal_representation");
        }

        /// <summary>
        /// The empty Signal_representation section of LIN 2.2.
        /// </summary>
        public static string InsertSignalRepresentation22(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, Order22, "Signal_representation");
        }

        /// <summary>
        /// The empty Signal_representation section of ISO 17987.
        /// </summary>
        public static string InsertSignalRepresentationIso(LDFReader reader, ref int line)
        {
            return Section(reader, ref line, OrderIso, "Signal_representation");
        }

        private static string GlobalDefinition(LDFReader reader, ref int line, string[] order, string version)
        {
            Place(reader, ref line, order, GlobalDefinitionKey);
            return string.Format("{0}LIN_protocol_version = \"{1}\";{0}LIN_language_version = \"{1}\";{0}LIN_speed = 19.2 kbps;{0}", Environment.NewLine, version);
        }

        private static string Section(LDFReader reader, ref int line, string[] order, string keyword)
        {
            Place(reader, ref line, order, keyword);
            return string.Format("{0}{1} {{{0}}}{0}", Environment.NewLine, keyword);
        }

        /// <summary>
        /// Sets line to the first line after the end of the nearest earlier part of the order that
        /// the reader's parsed text holds, or -1.
        /// </summary>
        private static void Place(LDFReader reader, ref int line, string[] order, string part)
        {
            line = -1;
            LdfModel model = reader != null ? reader.Model : null;
            for (int i = Array.IndexOf(order, part) - 1; model != null && line < 0 && i >= 0; i--)
            {
                string[] names = order[i] == GlobalDefinitionKey ? GlobalStatements : new[] { order[i] };
                foreach (LdfItem item in model.Items.Where(item => names.Contains(item.Name)))
                {
                    line = Math.Max(line, item.EndLine + 1);
                }
            }
        }
    }
}
