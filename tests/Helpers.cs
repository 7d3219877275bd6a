/*
 * Shared test fixtures. StandIn builds a video folder under the temp directory with ffmpeg, once
 * per process in its static constructor, and points the environment settings at that folder. It
 * also runs ffmpeg and ffprobe and fails the test on a non-zero exit. Ui reaches a form's private
 * fields and handlers by reflection and pumps messages while async work finishes. Parallel tests
 * are turned off because all tests share one temp root, process-wide environment variables and the
 * forms' message loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Youtube_Music_Downloader.Tests
{
    /// <summary>
    /// A stand-in video under the id of Checkurl's default URL, made once with ffmpeg in a temp
    /// folder: a default stream (H264 360, AAC 128), H264 720/1080/1440 video streams told apart by
    /// their width, and Opus streams of 70 and 160.
    /// </summary>
    static class StandIn
    {
        /// <summary>
        /// Only the "v=" pair names the video folder; the trailing "&amp;ab" pair is passed over by
        /// the id lookup.
        /// </summary>
        public const string Url = "https://www.youtube.com/watch?v=dQw4w9WgXcQ&ab";
        public const string Title = "Song: One (Live)";
        /// <summary>
        /// Title as a file name is expected to be: the ':' becomes '-', and the rest is kept.
        /// </summary>
        public const string CleanTitle = "Song- One (Live)";
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "music-downloader-tests");
        public static readonly string Video = Path.Combine(Root, "youtube", "dQw4w9WgXcQ");

        static StandIn()
        {
            // Removes what an earlier run left, so later assertions on exact folder contents start
            // from nothing.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Video);
            Environment.SetEnvironmentVariable("YOUTUBE_STANDIN", Path.Combine(Root, "youtube"));
            // The start-up test expects Form1's save folder under Root/Music, which this setting
            // redirects.
            Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", Path.Combine(Root, "Music"));
            Ffmpeg("-f lavfi -i testsrc=size=64x36:duration=1 -f lavfi -i sine=duration=1 -c:v libx264 -c:a aac -b:a 128k -shortest default.mp4");
            // The widths 96, 128 and 160 go with the 720, 1080 and 1440 lines of info.txt, so a
            // probed width of 128 identifies the 1080 stream.
            foreach (int width in new[] { 96, 128, 160 })
                Ffmpeg($"-f lavfi -i testsrc=size={width}x36:duration=1 -c:v libx264 v{width}.mp4");
            foreach (int bitrate in new[] { 70, 160 })
                Ffmpeg($"-f lavfi -i sine=frequency={bitrate * 10}:duration=1 -c:a libopus -b:a {bitrate}k a{bitrate}.webm");
            // "Aac" and "Unknown" both parse to AudioFormat.Unknown. The order is mixed: the 160
            // Opus line comes before the 70, and 1440 follows 1080.
            File.WriteAllLines(Path.Combine(Video, "info.txt"), new[] { Title, "Band - Topic",
                "default.mp4 H264 360 Aac 128", "v96.mp4 H264 720 Unknown 0", "a160.webm Unknown 0 Opus 160",
                "v128.mp4 H264 1080 Unknown 0", "v160.mp4 H264 1440 Unknown 0", "a70.webm Unknown 0 Opus 70" });
        }

        public static string NewFolder(string name)
        {
            string folder = Path.Combine(Root, name);
            // CreateDirectory accepts an existing folder and nested names such as "clear/kept".
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Ffmpeg(string arguments, string folder = null)
        {
            // -v error limits output to errors and -y overwrites. Relative output names land in
            // the video folder unless another folder is given.
            Run("ffmpeg", "-v error -y " + arguments, folder ?? Video);
        }

        /// <summary>ffprobe's "key=value" lines for the given entries of a file.</summary>
        public static string Probe(string file, string entries)
        {
            // nw=1 drops the [STREAM]/[FORMAT] wrapper lines, leaving bare key=value lines for
            // exact string assertions.
            return Run("ffprobe", $"-v error -show_entries {entries} -of default=nw=1 \"{file}\"", Root);
        }

        static string Run(string program, string arguments, string folder)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // Output is read to its end before WaitForExit, so a full pipe can't stall the
                // child process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
    }

    /// <summary>Reaches a form's private controls and handlers, as its designer code joins them.</summary>
    static class Ui
    {
        /// <summary>
        /// Static is included, so private static helpers are found as well as instance members.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(this Form form, string name)
        {
            // An unknown name makes GetField return null, and the call then throws.
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static object Call(this Form form, string name, params object[] arguments)
        {
            return form.GetType().GetMethod(name, Private).Invoke(form, arguments);
        }

        public static void Handle(this Form form, string handler)
        {
            // Handlers get a null sender and null EventArgs, so this works only for handlers that
            // use neither.
            form.Call(handler, null, null);
        }

        public static void Check(this Form form, string checkBox, bool value = true)
        {
            // Setting Checked raises CheckedChanged when the value changes, so the form's own
            // coupling code runs as on a click.
            form.Get<CheckBox>(checkBox).Checked = value;
        }

        /// <summary>Pumps the form's messages until done holds, for a minute at the most.</summary>
        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "timed out");
                // DoEvents lets async continuations posted to the UI thread run; without it,
                // awaits in the handlers would never resume here.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static void WaitForDownloads(this Form1 form)
        {
            WaitFor(() => form.Get<int>("downloadQue") == 0);
        }
    }
}
