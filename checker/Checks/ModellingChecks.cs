/*
 * Checks that nodes, signals, frames and schedule entries refer to names defined elsewhere in
 * context.Model, and that names and frame IDs are not repeated. Node references are tested against
 * context.NodeNames, and signal and frame references against hash sets built here. Repeated names
 * go through context.ReportRepeated. FrameIdsOnce keeps its own dictionary instead, so each repeat
 * is reported together with the frame that used the ID first.
 */
using System.Collections.Generic;
using System.Linq;
using LinConsistencyChecker.API;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Checks 20 to 28: that the nodes, signals, frames and schedule tables refer to each other
    /// correctly.
    /// </summary>
    internal static class ModellingChecks
    {
        public static void NodesOnce(CheckContext context)
        {
            // Without a master only the slaves are checked; with one, it joins them, so a slave
            // that shares the master's name counts as a repeat too.
            IEnumerable<LdfName> nodes = context.Model.Master != null ? new[] { context.Model.Master }.Concat(context.Model.Slaves) : context.Model.Slaves;
            context.ReportRepeated(nodes, "Node", "Nodes", "defined once");
        }

        public static void SignalPublisher(CheckContext context)
        {
            HashSet<string> nodes = context.NodeNames;
            // Signals without a publisher are skipped here rather than reported.
            foreach (LdfSignal signal in context.Model.Signals.Where(s => s.Publisher != null && !nodes.Contains(s.Publisher.Name)))
            {
                context.Report(signal.Line, string.Format("Publisher '{0}' of signal '{1}' is no defined node", signal.Publisher.Name, signal.Name), "Signals: " + signal.Name, "defined node");
            }
        }

        public static void SignalSubscribers(CheckContext context)
        {
            HashSet<string> nodes = context.NodeNames;
            foreach (LdfSignal signal in context.Model.Signals)
            {
                // Each unknown subscriber is reported at its own line, not at the signal's line.
                foreach (LdfName subscriber in signal.Subscribers.Where(s => !nodes.Contains(s.Name)))
                {
                    context.Report(subscriber.Line, string.Format("Subscriber '{0}' of signal '{1}' is no defined node", subscriber.Name, signal.Name), "Signals: " + signal.Name, "defined node");
                }
            }
        }

        public static void FramePublisher(CheckContext context)
        {
            HashSet<string> nodes = context.NodeNames;
            // Frames without a publisher are skipped.
            foreach (LdfFrame frame in context.Model.Frames.Where(f => f.Publisher != null && !nodes.Contains(f.Publisher.Name)))
            {
                context.Report(frame.Line, string.Format("Publisher '{0}' of frame '{1}' is no defined node", frame.Publisher.Name, frame.Name), "Frames: " + frame.Name, "defined node");
            }
        }

        public static void FrameSignalsDefined(CheckContext context)
        {
            HashSet<string> signals = new HashSet<string>(context.Model.Signals.Select(s => s.Name));
            foreach (LdfFrame frame in context.Model.Frames)
            {
                foreach (LdfFrameSignal placed in frame.Signals.Where(s => !signals.Contains(s.Name)))
                {
                    context.Report(placed.Line, string.Format("Signal '{0}' in frame '{1}' is not defined", placed.Name, frame.Name), "Frames: " + frame.Name, "defined in Signals");
                }
            }
        }

        public static void FrameSignalPublisher(CheckContext context)
        {
            // Only frames that name a publisher can be compared with their signals.
            foreach (LdfFrame frame in context.Model.Frames.Where(f => f.Publisher != null))
            {
                foreach (LdfFrameSignal placed in frame.Signals)
                {
                    // The definition is looked up by name and the first match is used; a signal
                    // with no definition is skipped here, since FrameSignalsDefined reports it.
                    LdfSignal signal = context.Model.Signals.FirstOrDefault(s => s.Name == placed.Name);
                    // A mismatch is reported only when both sides name a publisher, such as a
                    // signal published by node A that is placed in a frame of node B.
                    if (signal != null && signal.Publisher != null && signal.Publisher.Name != frame.Publisher.Name)
                    {
                        context.Report(placed.Line, string.Format("Signal '{0}' is published by '{1}', frame '{2}' by '{3}'", signal.Name, signal.Publisher.Name, frame.Name, frame.Publisher.Name), "Frames: " + frame.Name, "same publisher");
                    }
                }
            }
        }

        public static void FrameIdsOnce(CheckContext context)
        {
            // Keyed by the numeric ID and holding the first frame that used it.
            Dictionary<double, LdfFrame> users = new Dictionary<double, LdfFrame>();
            // Unconditional frames come first and OtherFrames after them, so a clash between the
            // two groups is reported at the other frame. Frames without an ID are ignored.
            foreach (LdfFrame frame in context.Model.Frames.Concat(context.Model.OtherFrames).Where(f => f.Id.HasValue))
            {
                LdfFrame first;
                if (users.TryGetValue(frame.Id.Value, out first))
                {
                    context.Report(frame.Line, string.Format("Frame ID {0} of '{1}' is used by '{2}' too", CheckContext.Format(frame.Id.Value), frame.Name, first.Name), "Frames: " + frame.Name, "unique ID");
                }
                else
                {
                    users.Add(frame.Id.Value, frame);
                }
            }
        }

        public static void NamesOnce(CheckContext context)
        {
            // Signals and diagnostic signals share one set of names, and so do frames and the
            // other frames.
            context.ReportRepeated(context.Model.Signals.Concat(context.Model.DiagnosticSignals), "Signal", "Signals", "unique name");
            context.ReportRepeated(context.Model.Frames.Concat(context.Model.OtherFrames), "Frame", "Frames", "unique name");
        }

        public static void ScheduledFramesDefined(CheckContext context)
        {
            // MasterReq and SlaveResp are added to the defined frames, so schedule entries with
            // those names are accepted.
            HashSet<string> frames = new HashSet<string>(context.Model.Frames.Concat(context.Model.OtherFrames).Select(f => f.Name)) { "MasterReq", "SlaveResp" };
            foreach (LdfName entry in context.Model.ScheduleEntries.Where(e => !frames.Contains(e.Name)))
            {
                context.Report(entry.Line, string.Format("Schedule table entry '{0}' is no defined frame", entry.Name), "Schedule_tables: " + entry.Name, "defined frame");
            }
        }
    }
}
