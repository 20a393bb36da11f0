/*
 * Brackets a traced region. Constructing a TraceSection writes an ENTRY line tagged with thread
 * id, apartment state, level and section name, and disposing it writes a matching EXIT line with
 * elapsed milliseconds. Both lines go through WriteMsg to System.Diagnostics.Trace.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace TraceUtils
{
    // Internal class used for Tracing
    internal class TraceSection : IDisposable
    {
        private long _starttime = 0;
        private string _location;

        public TraceSection(string MethodOrSection, int tracelevel)
        {
            _starttime = DateTime.UtcNow.Ticks;

            _location = string.Format("({0})[{1}] Level({2:D3}) {3}"
                , Thread.CurrentThread.ManagedThreadId
                , Thread.CurrentThread.GetApartmentState().ToString()
                , tracelevel
                , MethodOrSection);

            WriteMsg("VERB:ENTRY", _location, "");
        }

        ~TraceSection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose logs EXIT, while the finalizer path writes nothing.
            if (disposing)
            {
                // Ticks are 100 ns, so there are 10000 per millisecond, and adding 5000 rounds to
                // the nearest millisecond: 25000 ticks gives (25000+5000)/10000 = 3 ms.
                long elapsedMs = (DateTime.UtcNow.Ticks - _starttime + 5000) / 10000;
                WriteMsg("VERB:EXIT ", _location, elapsedMs.ToString());
            }
        }

        public static void WriteMsg(string prefix, string strmsg, string suffix)
        {
            Trace.IndentLevel = 1;

            // An empty prefix or message logs a "Missing args" line instead, and the suffix is
            // optional.
            if ((prefix.Length > 0) && (strmsg.Length > 0))
            {
                if (suffix.Length > 0)
                {
                    Trace.WriteLine(string.Format("{0} {1} {2}", prefix, strmsg, suffix));
                }
                else
                {
                    Trace.WriteLine(string.Format("{0} {1}", prefix, strmsg));
                }
            }
            else
            {
                Trace.WriteLine(string.Format("Missing args [{0}] [{1}]", prefix, strmsg));
            }
        }
    }
}
