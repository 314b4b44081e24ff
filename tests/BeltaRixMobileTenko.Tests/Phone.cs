using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// Runs the app as the README's start command does: the phone stand-in (stubs/Phone) launches the Android
    /// part's launcher activity, in a process of its own with a data folder of its own, and plays a script.
    /// </summary>
    public static class Phone
    {
        public static (int ExitCode, string Screen) Run(string script, string dataFolder = null, params string[] options)
        {
            using var process = Start(dataFolder, options);
            var screen = process.StandardOutput.ReadToEndAsync();
            var errors = process.StandardError.ReadToEndAsync();
            process.StandardInput.Write(script);
            process.StandardInput.Close();
            if (!process.WaitForExit(TimeSpan.FromMinutes(2)))
            {
                process.Kill(true);
            }
            process.WaitForExit();
            return (process.ExitCode, screen.Result + errors.Result);
        }

        /// <summary>The phone started with its screen commands still to be written (the phone's own options, --extra for one, after the data folder).</summary>
        public static Process Start(string dataFolder, params string[] options)
        {
            var folder = AppContext.BaseDirectory;
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardInputEncoding = new UTF8Encoding(false)
            };
            foreach (var argument in new[] { "exec", Path.Combine(folder, "Phone.dll"), "--app", Path.Combine(folder, "BeltaRixMobileTenko.Droid.dll"),
                "--data", dataFolder ?? Directory.CreateTempSubdirectory("tenko-phone").FullName }.Concat(options))
            {
                start.ArgumentList.Add(argument);
            }
            return Process.Start(start);
        }

        /// <summary>A data folder of its own whose WebApiConfig.xml points the app at a server stand-in.</summary>
        public static string DataFolder(string serverUrl)
        {
            var data = Directory.CreateTempSubdirectory("tenko-phone").FullName;
            File.WriteAllText(Path.Combine(data, "WebApiConfig.xml"),
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "WebApiConfig.xml")).Replace("http://127.0.0.1:5080/", serverUrl));
            return data;
        }
    }
}
