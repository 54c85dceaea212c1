/*
 * Holds one shared DiagnosticUtility over a trace source named Pulse.Communication, filtered at
 * SourceLevels.Error, plus an enum of trace ids.
 */
using Neudesic.Diagnostics;

namespace Pulse.Communication
{
    public static class Diag
    {
        public static DiagnosticUtility Utility { get { return _utility; } }
        static DiagnosticUtility _utility = new DiagnosticUtility(new System.Diagnostics.TraceSource("Pulse.Communication", System.Diagnostics.SourceLevels.Error));

        public enum TraceIds
        {
            Lync = 0
        }
    }
}
