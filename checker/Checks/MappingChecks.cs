/*
 * Checks where signals sit inside frames, which frames carry which signals, which frames are
 * scheduled, and whether signal representations name defined encodings and signals. NoOverlap
 * reuses ParameterChecks.Placed, so it compares only signals that have an offset and a sized
 * definition. The other checks first build a hash set or a dictionary of names from context.Model.
 * They then report each element that is missing from it, or that repeats in it, through
 * context.Report.
 */
using System.Collections.Generic;
using System.Linq;
using LinConsistencyChecker.API;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Checks 40 to 44: how the signals are mapped into frames and the frames into schedules.
    /// </summary>
    internal static class MappingChecks
    {
        public static void NoOverlap(CheckContext context)
        {
            foreach (LdfFrame frame in context.Model.Frames)
            {
                // Made into a list so pairs can be indexed; Placed drops entries without an offset
                // or a sized definition, so Offset.Value and Size hold values below.
                List<KeyValuePair<LdfFrameSignal, LdfSignal>> placed = ParameterChecks.Placed(context.Model, frame).ToList();
                for (int i = 0; i < placed.Count; i++)
                {
                    // Each unordered pair is compared once, with k below i, so an overlap is
                    // reported once, at the line of the later signal.
                    for (int k = 0; k < i; k++)
                    {
                        double start = placed[i].Key.Offset.Value;
                        double otherStart = placed[k].Key.Offset.Value;
                        // The bit ranges [start, start + size) intersect when each one starts
                        // before the other ends. Offsets 0 and 8, each with size 8, only touch and
                        // pass; if the signal at 0 had size 9, they would overlap.
                        if (start < otherStart + placed[k].Value.Size && otherStart < start + placed[i].Value.Size)
                        {
                            context.Report(placed[i].Key.Line, string.Format("Signal '{0}' overlaps signal '{1}' in frame '{2}'", placed[i].Key.Name, placed[k].Key.Name, frame.Name), "Frames: " + frame.Name, "no overlap");
                        }
                    }
                }
            }
        }

        public static void SignalsCarried(CheckContext context)
        {
            // Names of the signals placed in any frame; a defined signal that is absent from this
            // set is reported.
            HashSet<string> carried = new HashSet<string>(context.Model.Frames.SelectMany(f => f.Signals).Select(s => s.Name));
            foreach (LdfSignal signal in context.Model.Signals.Where(s => !carried.Contains(s.Name)))
            {
                context.Report(signal.Line, string.Format("Signal '{0}' is carried by no frame", signal.Name), "Signals: " + signal.Name, "carried by a frame");
            }
        }

        public static void SignalsInOneFrame(CheckContext context)
        {
            // Maps each signal name to the first frame that carried it.
            Dictionary<string, LdfFrame> carriers = new Dictionary<string, LdfFrame>();
            foreach (LdfFrame frame in context.Model.Frames)
            {
                foreach (LdfFrameSignal placed in frame.Signals)
                {
                    LdfFrame first;
                    // A different frame carrying the same signal is reported against the first
                    // one. The else branch is skipped on a report, so the first frame is kept:
                    // with frames A, B and C, both B and C are reported against A. The same frame
                    // listing a signal twice is not reported here.
                    if (carriers.TryGetValue(placed.Name, out first) && first != frame)
                    {
                        context.Report(placed.Line, string.Format("Signal '{0}' is carried by frames '{1}' and '{2}'", placed.Name, first.Name, frame.Name), "Frames: " + frame.Name, "one unconditional frame");
                    }
                    else
                    {
                        carriers[placed.Name] = frame;
                    }
                }
            }
        }

        public static void FramesScheduled(CheckContext context)
        {
            // Names of all schedule table entries; a frame that is missing from every table is
            // reported.
            HashSet<string> scheduled = new HashSet<string>(context.Model.ScheduleEntries.Select(e => e.Name));
            foreach (LdfFrame frame in context.Model.Frames.Where(f => !scheduled.Contains(f.Name)))
            {
                context.Report(frame.Line, string.Format("Frame '{0}' is in no schedule table", frame.Name), "Frames: " + frame.Name, "scheduled");
            }
        }

        public static void RepresentationsDefined(CheckContext context)
        {
            // Each representation pairs an encoding-type reference with the signals listed under
            // it, and both sides are checked against the defined names.
            HashSet<string> encodings = new HashSet<string>(context.Model.EncodingTypes.Select(e => e.Name));
            HashSet<string> signals = new HashSet<string>(context.Model.Signals.Select(s => s.Name));
            foreach (KeyValuePair<LdfName, List<LdfName>> representation in context.Model.Representations)
            {
                LdfName encoding = representation.Key;
                if (!encodings.Contains(encoding.Name))
                {
                    context.Report(encoding.Line, string.Format("Encoding type '{0}' is not defined", encoding.Name), "Signal_representation: " + encoding.Name, "defined encoding type");
                }
                // Undefined signals are reported one by one, each at its own line but under its
                // encoding's source.
                foreach (LdfName signal in representation.Value.Where(s => !signals.Contains(s.Name)))
                {
                    context.Report(signal.Line, string.Format("Signal '{0}' is not defined", signal.Name), "Signal_representation: " + encoding.Name, "defined signal");
                }
            }
        }
    }
}
