// Stands in for MvvmCross.Platform.Platform.MvxTrace (MvvmCross 4.2); errors go to standard error.
using System;

namespace MvvmCross.Platform.Platform
{
    public static class MvxTrace
    {
        public static void Error(string format, params object[] args)
        {
            Console.Error.WriteLine("mvx:Error: " + string.Format(format, args));
        }
    }
}
