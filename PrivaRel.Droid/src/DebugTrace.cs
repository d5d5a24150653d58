/*
 * An IMvxTrace whose three overloads write nothing, so any MvvmCross trace message sent to it is
 * dropped rather than written to the log.
 */
using System;
using System.Diagnostics;
using Android.Util;
using MvvmCross.Platform.Platform;

namespace PrivaRel.Droid
{
    public class DebugTrace: IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {

        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {
            }
            catch (FormatException)
            {
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }
    }
}
