// Stand-in for the outside library Neudesic.Diagnostics, which no registry serves: it keeps the
// trace source that it is handed and hands that same source on.
using System.Diagnostics;

namespace Neudesic.Diagnostics
{
    public class DiagnosticUtility
    {
        public DiagnosticUtility(TraceSource traceSource)
        {
            this.TraceSource = traceSource;
        }

        public TraceSource TraceSource { get; }
    }
}
