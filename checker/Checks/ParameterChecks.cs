/*
 * Checks the numeric values of the model: the speed, signal sizes and initial values, frame IDs
 * and lengths, where signals sit in frames, and the master's timing. Each check skips a value that
 * is absent, except FrameLength, which also reports a missing length. SizeIsValid gates
 * InitValueFits, so an initial value is only judged against a valid size. Placed pairs frame
 * entries with their sized definitions and serves both SignalsFitFrame and
 * MappingChecks.NoOverlap.
 */
using System.Collections.Generic;
using System.Linq;
using LinConsistencyChecker.API;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Checks 30 to 36: the ranges of the values.
    /// </summary>
    internal static class ParameterChecks
    {
        public static void SpeedRange(CheckContext context)
        {
            LdfItem speed = context.Model.Find("LIN_speed");
            // Takes the first token of the first field as the speed; a missing statement, empty
            // fields or a non-numeric token give null and no report.
            double? value = speed != null && speed.Fields.Count > 0 && speed.Fields[0].Count > 0 ? speed.Fields[0][0].Number : null;
            // 1 to 20 inclusive is allowed, so 19.2 passes while 0.5 and 25 are reported.
            if (value.HasValue && (value < 1 || value > 20))
            {
                context.Report(speed.Line, string.Format("LIN_speed {0} kbps is out of range", CheckContext.Format(value.Value)), "Header: LIN_speed", "1..20 kbps");
            }
        }

        public static void SignalSize(CheckContext context)
        {
            foreach (LdfSignal signal in context.Model.Signals.Where(s => s.Size.HasValue && !SizeIsValid(s)))
            {
                context.Report(signal.Line, string.Format("Size {0} of signal '{1}' is not valid", signal.Size, signal.Name), "Signals: " + signal.Name,
                    signal.IsArray ? "8..64 bits in whole bytes" : "1..16 bits");
            }
        }

        public static void InitValueFits(CheckContext context)
        {
            foreach (LdfSignal signal in context.Model.Signals.Where(s => s.Size.HasValue && SizeIsValid(s)))
            {
                int size = signal.Size.Value;
                // An array needs exactly one initial value per byte, each a whole number from 0 to
                // 255, so size 16 needs two values. A scalar's values must be whole numbers from 0
                // to 2^size - 1, so size 4 allows 0..15. Null values are not judged.
                bool fits = signal.IsArray
                    ? signal.InitValues.Count == size / 8 && signal.InitValues.All(v => !v.HasValue || (v >= 0 && v <= 255 && v % 1 == 0))
                    : signal.InitValues.All(v => !v.HasValue || (v >= 0 && v < (1 << size) && v % 1 == 0));
                if (!fits)
                {
                    context.Report(signal.Line, string.Format("Initial value of signal '{0}' does not fit its size of {1} bits", signal.Name, size), "Signals: " + signal.Name,
                        signal.IsArray ? string.Format("{0} values of 0..255", size / 8) : string.Format("0..{0}", (1 << size) - 1));
                }
            }
        }

        public static void FrameIdRange(CheckContext context)
        {
            // IDs from 0 to 59 inclusive pass, so 60 is reported; OtherFrames are not checked
            // here.
            foreach (LdfFrame frame in context.Model.Frames.Where(f => f.Id.HasValue && (f.Id < 0 || f.Id > 59)))
            {
                context.Report(frame.Line, string.Format("ID {0} of frame '{1}' is out of range", CheckContext.Format(frame.Id.Value), frame.Name), "Frames: " + frame.Name, "0..59");
            }
        }

        public static void FrameLength(CheckContext context)
        {
            // A missing length is reported too and shown as "missing"; valid lengths are 1 to 8
            // bytes.
            foreach (LdfFrame frame in context.Model.Frames.Where(f => !f.Length.HasValue || f.Length < 1 || f.Length > 8))
            {
                string length = frame.Length.HasValue ? CheckContext.Format(frame.Length.Value) : "missing";
                context.Report(frame.Line, string.Format("Length of frame '{0}' is not valid: {1}", frame.Name, length), "Frames: " + frame.Name, "1..8");
            }
        }

        public static void SignalsFitFrame(CheckContext context)
        {
            // Frames without a length are skipped, since the bit limit is derived from it.
            foreach (LdfFrame frame in context.Model.Frames.Where(f => f.Length.HasValue))
            {
                foreach (KeyValuePair<LdfFrameSignal, LdfSignal> pair in Placed(context.Model, frame))
                {
                    // end is one past the last bit: offset 56 with size 8 gives end 64, which fits
                    // a frame of length 8 (limit 64) but not one of length 7 (limit 56).
                    double end = pair.Key.Offset.Value + pair.Value.Size.Value;
                    // A negative offset also places the signal outside the frame.
                    if (pair.Key.Offset < 0 || end > 8 * frame.Length)
                    {
                        context.Report(pair.Key.Line, string.Format("Signal '{0}' (bits {1}..{2}) does not fit into frame '{3}'", pair.Key.Name, CheckContext.Format(pair.Key.Offset.Value), CheckContext.Format(end - 1), frame.Name),
                            "Frames: " + frame.Name, string.Format("0..{0}", CheckContext.Format(8 * frame.Length.Value - 1)));
                    }
                }
            }
        }

        public static void MasterTiming(CheckContext context)
        {
            LdfName master = context.Model.Master;
            double? timeBase = context.Model.MasterTimeBase;
            double? jitter = context.Model.MasterJitter;
            // Each master gets at most one timing finding, because a time base at or below 0 is
            // reported first and skips the jitter test. For example, time base 5 with jitter 0.1
            // passes, and jitter 6 is reported.
            if (master != null && timeBase.HasValue && timeBase <= 0)
            {
                context.Report(master.Line, string.Format("Time base {0} ms of master '{1}' is not above 0", CheckContext.Format(timeBase.Value), master.Name), "Nodes: " + master.Name, "time base > 0");
            }
            else if (master != null && timeBase.HasValue && jitter.HasValue && jitter > timeBase)
            {
                context.Report(master.Line, string.Format("Jitter {0} ms of master '{1}' is above its time base", CheckContext.Format(jitter.Value), master.Name), "Nodes: " + master.Name, "jitter <= time base");
            }
        }

        /// <summary>
        /// The signals of the frame that are defined, have a size and an offset, paired with their
        /// definition.
        /// </summary>
        internal static IEnumerable<KeyValuePair<LdfFrameSignal, LdfSignal>> Placed(LdfModel model, LdfFrame frame)
        {
            // Entries without an offset are dropped.
            foreach (LdfFrameSignal placed in frame.Signals.Where(p => p.Offset.HasValue))
            {
                // Only a definition with a size is taken; if several share the name, the first
                // sized one is used.
                LdfSignal signal = model.Signals.FirstOrDefault(s => s.Name == placed.Name && s.Size.HasValue);
                // An undefined or unsized signal yields nothing, so callers always get a Size that
                // holds a value.
                if (signal != null)
                {
                    yield return new KeyValuePair<LdfFrameSignal, LdfSignal>(placed, signal);
                }
            }
        }

        private static bool SizeIsValid(LdfSignal signal)
        {
            int size = signal.Size.Value;
            // Arrays take 8 to 64 bits in whole bytes, so 24 passes and 20 fails; scalars take 1
            // to 16 bits.
            return signal.IsArray ? size >= 8 && size <= 64 && size % 8 == 0 : size >= 1 && size <= 16;
        }
    }
}
