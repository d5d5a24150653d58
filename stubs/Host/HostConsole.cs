// The host's console: what the phone's screen and keyboard do for the core here. It prints what the app
// shows, and hands each question (a confirm, a picked file, a sign-in) the next typed line; answers that a
// test queues beforehand are taken first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Host
{
    public static class HostConsole
    {
        private static readonly object Lock = new object();
        private static readonly Queue<string> Queued = new Queue<string>();
        private static TaskCompletionSource<string> _pending;

        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Dialogs whose answer the app is still working on.</summary>
        public static int Working;

        /// <summary>Every line printed, so that a test can look at what was shown.</summary>
        public static List<string> Shown { get; } = new List<string>();

        public static void Print(string line)
        {
            lock (Lock)
            {
                Shown.Add(line);
                Out.WriteLine(line);
            }
        }

        /// <summary>Queues the answer to the next question.</summary>
        public static void Answer(string line)
        {
            lock (Lock)
                Queued.Enqueue(line);
        }

        /// <summary>Prints the question; the answer is the next queued or typed line.</summary>
        public static Task<string> Ask(string question)
        {
            lock (Lock)
            {
                Print("? " + question);
                if (Queued.Count > 0)
                    return Task.FromResult(Queued.Dequeue());
                _pending = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
                return _pending.Task;
            }
        }

        /// <summary>Asks for one of the numbered options: its index, or -1 when the answer picks none.</summary>
        public static async Task<int> Choose(string question, IEnumerable<string> options, string cancel)
        {
            var texts = options.ToList();
            var answer = await Ask(question + ": " + string.Join(", ", texts.Select((t, i) => (i + 1) + ") " + t)) + " (empty: " + cancel + ")");
            int index;
            return int.TryParse(answer, out index) && index >= 1 && index <= texts.Count ? index - 1 : -1;
        }

        /// <summary>A typed line answers the open question, if there is one.</summary>
        public static bool TryAnswerPending(string line)
        {
            lock (Lock)
            {
                if (_pending == null)
                    return false;
                var pending = _pending;
                _pending = null;
                pending.TrySetResult(line);
                return true;
            }
        }
    }
}
