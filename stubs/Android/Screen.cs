// Stand-in for the phone's display and touch screen: after each change the visible screen is
// printed as numbered lines, and the user's commands are read one a line from standard input.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.OS;

namespace Android.Host
{
    /// <summary>A dialog over the app, closed by answering one of its buttons (none for a progress indicator).</summary>
    public sealed class Dialog
    {
        public Dialog(string title, string message, IReadOnlyList<string> buttons, Action<string> answered)
        {
            Title = title;
            Message = message;
            Buttons = buttons ?? Array.Empty<string>();
            Answered = answered;
        }

        public string Title { get; }

        public string Message { get; }

        public IReadOnlyList<string> Buttons { get; }

        internal Action<string> Answered { get; }
    }

    /// <summary>A mistake in a command (no such element, nothing to tap): reported, the app goes on.</summary>
    public sealed class ScreenException : Exception
    {
        public ScreenException(string message) : base(message)
        {
        }
    }

    internal sealed record ScreenItem(string Text, Action Tap, Action<string> Type, Action<string> Pick);

    /// <summary>Collects the lines of one screen, numbering each element a user sees or uses.</summary>
    internal sealed class ScreenWriter
    {
        public string Title { get; set; }

        public List<string> Lines { get; } = new List<string>();

        public List<ScreenItem> Items { get; } = new List<ScreenItem>();

        public void Line(string kind, string text, Action tap = null, Action<string> type = null, Action<string> pick = null)
        {
            Items.Add(new ScreenItem(text, tap, type, pick));
            Lines.Add($"{Items.Count,3}. {kind}: {text}");
        }
    }

    public static class Screen
    {
        private static readonly object OutputLock = new object();
        private static readonly List<Dialog> Dialogs = new List<Dialog>();
        private static readonly Dictionary<string, Action<string>> Commands = new Dictionary<string, Action<string>>(StringComparer.OrdinalIgnoreCase);
        private static TextWriter output;
        private static List<ScreenItem> items = new List<ScreenItem>();
        private static string shown;
        private static long seen = -1;
        private static Timer timer;
        private static volatile bool stopped;

        internal static int ExitCode { get; private set; }

        /// <summary>Adds a command a device stand-in owns, run on the UI thread with the rest of the line.</summary>
        public static void AddCommand(string name, Action<string> run)
        {
            lock (Commands)
            {
                Commands[name] = run;
            }
        }

        /// <summary>Writes a line on the screen's output, from any thread.</summary>
        public static void Print(string line)
        {
            lock (OutputLock)
            {
                output?.WriteLine(line);
                output?.Flush();
            }
        }

        public static void Open(Dialog dialog)
        {
            lock (Dialogs)
            {
                Dialogs.Add(dialog);
            }
            Looper.MainLooper?.Post(() => { });
        }

        public static void Close(Dialog dialog)
        {
            lock (Dialogs)
            {
                Dialogs.Remove(dialog);
            }
            Looper.MainLooper?.Post(() => { });
        }

        internal static void Start(TextReader input, TextWriter writer)
        {
            output = writer;
            Looper.MainLooper.Crashed = e => Stop("the app stopped: " + e, 1);
            AddCommand("tap", arg => Find(arg, i => i.Tap != null, "tap").Tap());
            AddCommand("type", arg =>
            {
                var (number, text) = Split(arg);
                Find(number, i => i.Type != null, "type into").Type(text);
            });
            AddCommand("pick", arg =>
            {
                var (number, text) = Split(arg);
                Find(number, i => i.Pick != null, "pick from").Pick(text);
            });
            AddCommand("back", _ =>
            {
                // On a phone the back key closes a cancelable dialog. Here back is refused while
                // any dialog is open, and only an answer closes the dialog.
                NoDialog();
                AppHost.Top?.OnBackPressed();
            });
            AddCommand("home", _ => AppHost.Pause(AppHost.Top));
            AddCommand("open", _ => AppHost.Resume(AppHost.Top));
            AddCommand("answer", Answer);
            AddCommand("card", file => Nfc.NfcAdapter.Present(Existing(file)));
            AddCommand("camera", file => Devices.NextCameraImage = Existing(file));
            AddCommand("gps", state => Locations.LocationManager.Instance.GpsEnabled = OnOff(state));
            AddCommand("bluetooth", state => Bluetooth.BluetoothAdapter.Instance.Enabled = OnOff(state));
            AddCommand("update", state => Com.Google.Android.Play.Core.Appupdate.AppUpdateManagerFactory.UpdateOffered = OnOff(state));
            AddCommand("page", Webkit.WebView.ConsoleMessageFromPage);
            timer = new Timer(_ => Tick(), null, 200, 200);
            new Thread(() => ReadCommands(input)) { IsBackground = true, Name = "screen input" }.Start();
        }

        internal static void Stop(string reason, int exitCode)
        {
            if (stopped)
            {
                return;
            }
            stopped = true;
            ExitCode = exitCode;
            timer?.Dispose();
            Looper.MainLooper.Post(() =>
            {
                try
                {
                    Refresh();
                }
                finally
                {
                    Print($"({reason})");
                }
                Looper.MainLooper.Quit();
            });
        }

        private static void Tick()
        {
            if (!stopped && Looper.MainLooper.Processed != seen)
            {
                Looper.MainLooper.Post(() => Refresh());
            }
        }

        /// <summary>Renders the screen on the UI thread and prints it when it has changed.</summary>
        private static string Refresh()
        {
            seen = Looper.MainLooper.Processed + 1;
            var writer = new ScreenWriter();
            var top = AppHost.Top;
            if (top == null)
            {
                return string.Empty;
            }
            writer.Title = top.GetType().Name;
            top.Describe(writer);
            lock (Dialogs)
            {
                foreach (var dialog in Dialogs)
                {
                    writer.Lines.Add("  [dialog] " + string.Join(" / ", new[] { dialog.Title, dialog.Message }.Where(s => !string.IsNullOrEmpty(s))));
                    if (dialog.Buttons.Count > 0)
                    {
                        writer.Lines.Add("    answers: " + string.Join(" | ", dialog.Buttons));
                    }
                }
            }
            items = writer.Items;
            var text = new StringBuilder($"==== {writer.Title} ====").AppendLine();
            writer.Lines.ForEach(line => text.AppendLine(line));
            var screen = text.ToString().TrimEnd();
            if (screen != shown)
            {
                shown = screen;
                Print(screen);
            }
            return screen;
        }

        private static void ReadCommands(TextReader input)
        {
            string line;
            while (!stopped && (line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                Print("> " + line);
                var (name, rest) = Split(line);
                if (name == "quit")
                {
                    Stop("quit", 0);
                    return;
                }
                if (name == "wait")
                {
                    Wait(rest);
                    continue;
                }
                Action<string> run;
                lock (Commands)
                {
                    Commands.TryGetValue(name, out run);
                }
                if (run == null)
                {
                    Print($"?? no command '{name}'; commands: wait, quit, {string.Join(", ", Commands.Keys)}");
                    continue;
                }
                using (var done = new ManualResetEventSlim())
                {
                    Looper.MainLooper.Post(() =>
                    {
                        try
                        {
                            run(rest);
                        }
                        catch (ScreenException e)
                        {
                            Print("?? " + e.Message);
                        }
                        finally
                        {
                            done.Set();
                        }
                    });
                    done.Wait();
                }
                Settle();
            }
            Stop("end of input", 0);
        }

        /// <summary>Waits until the app has stopped working on the command, then prints the screen if it changed.</summary>
        private static void Settle()
        {
            var watch = Stopwatch.StartNew();
            while (!stopped && watch.ElapsedMilliseconds < 5000)
            {
                var processed = Looper.MainLooper.Processed;
                Thread.Sleep(300);
                if (processed == Looper.MainLooper.Processed)
                {
                    break;
                }
            }
            if (!stopped)
            {
                Looper.MainLooper.Call(Refresh);
            }
        }

        /// <summary>wait TEXT [SECONDS]: until the screen shows the text (30 s by default); the run fails when it does not.</summary>
        private static void Wait(string arg)
        {
            var seconds = 30;
            var space = arg.LastIndexOf(' ');
            if (space > 0 && int.TryParse(arg.Substring(space + 1), out var given))
            {
                seconds = given;
                arg = arg.Substring(0, space).TrimEnd();
            }
            var watch = Stopwatch.StartNew();
            while (!stopped)
            {
                if (Looper.MainLooper.Call(Refresh).Contains(arg))
                {
                    return;
                }
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    Stop($"waited {seconds} s for \"{arg}\", which the screen does not show", 1);
                    return;
                }
                Thread.Sleep(200);
            }
        }

        private static void Answer(string button)
        {
            Dialog dialog;
            lock (Dialogs)
            {
                dialog = Dialogs.LastOrDefault(d => d.Buttons.Contains(button))
                    ?? throw new ScreenException($"no open dialog has the answer '{button}'");
            }
            Close(dialog);
            dialog.Answered?.Invoke(button);
        }

        private static void NoDialog()
        {
            lock (Dialogs)
            {
                if (Dialogs.Count > 0)
                {
                    throw new ScreenException("a dialog is open: answer it first");
                }
            }
        }

        /// <summary>The element by its number on the screen, or the first whose text is (or else contains) the given text.</summary>
        private static ScreenItem Find(string key, Func<ScreenItem, bool> can, string verb)
        {
            NoDialog();
            var item = int.TryParse(key, out var number)
                ? (number >= 1 && number <= items.Count ? items[number - 1] : null)
                : items.Where(can).FirstOrDefault(i => i.Text == key) ?? items.Where(can).FirstOrDefault(i => i.Text?.Contains(key) == true);
            if (item == null || !can(item))
            {
                throw new ScreenException($"nothing to {verb} at '{key}'");
            }
            return item;
        }

        private static (string Head, string Tail) Split(string text)
        {
            var space = text.IndexOf(' ');
            return space < 0 ? (text, string.Empty) : (text.Substring(0, space), text.Substring(space + 1).Trim());
        }

        private static string Existing(string file)
        {
            if (!File.Exists(file))
            {
                throw new ScreenException($"no file '{file}'");
            }
            return Path.GetFullPath(file);
        }

        private static bool OnOff(string state) => state switch
        {
            "on" => true,
            "off" => false,
            _ => throw new ScreenException("say on or off")
        };
    }
}
