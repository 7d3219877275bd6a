// Replacement for Xabe.FFmpeg, Xabe.FFmpeg.Events and Xabe.FFmpeg.Downloader, which are not to be
// used here (licence). The work is handed on to FFMpegCore and the machine's ffmpeg and ffprobe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FFMpegCore;
using Xabe.FFmpeg.Events;

namespace Xabe.FFmpeg
{
    public interface IStream
    {
        string Path { get; }
        int Index { get; }
        TimeSpan Duration { get; }
    }

    public class MediaStream : IStream
    {
        public MediaStream(string path, int index, TimeSpan duration)
        {
            Path = path;
            Index = index;
            Duration = duration;
        }

        public string Path { get; }
        public int Index { get; }
        public TimeSpan Duration { get; }
    }

    public class MediaInfo
    {
        public IEnumerable<IStream> VideoStreams { get; set; }
        public IEnumerable<IStream> AudioStreams { get; set; }
    }

    public enum ParameterPosition { PostInput }

    public static class FFmpeg
    {
        public static async Task<MediaInfo> GetMediaInfo(string path)
        {
            IMediaAnalysis analysis = await FFProbe.AnalyseAsync(path);
            return new MediaInfo
            {
                VideoStreams = analysis.VideoStreams.Select(s => new MediaStream(path, s.Index, analysis.Duration)).ToList(),
                AudioStreams = analysis.AudioStreams.Select(s => new MediaStream(path, s.Index, analysis.Duration)).ToList()
            };
        }

        public static class Conversions
        {
            public static Conversion New()
            {
                return new Conversion();
            }
        }
    }

    public class Conversion
    {
        readonly List<IStream> streams = new List<IStream>();
        readonly List<string> parameters = new List<string>();
        string output;
        bool overwrite;
        int threads = 1;

        public event EventHandler<ConversionProgressEventArgs> OnProgress;

        public Conversion UseMultiThread(bool multiThread)
        {
            threads = multiThread ? Environment.ProcessorCount : 1;
            return this;
        }

        public Conversion AddParameter(string parameter, ParameterPosition position)
        {
            // The position argument is ignored here, and every parameter is put among the output
            // options after the inputs, whereas Xabe.FFmpeg places each parameter by the position
            // it is given.
            parameters.Add(parameter);
            return this;
        }

        public Conversion AddStream<T>(params T[] added) where T : IStream
        {
            streams.AddRange(added.Cast<IStream>());
            return this;
        }

        public Conversion SetOutput(string path)
        {
            output = path;
            return this;
        }

        public Conversion SetOverwriteOutput(bool overwrite)
        {
            this.overwrite = overwrite;
            return this;
        }

        /// <summary>
        /// Takes each stream's file once as an input and maps the streams by input and index.
        /// ffmpeg's own ID3v2.4 tag is left out of an mp3, so that the caller tags it.
        /// </summary>
        public async Task Start()
        {
            List<string> files = streams.Select(s => s.Path).Distinct().ToList();
            FFMpegArguments arguments = FFMpegArguments.FromFileInput(files[0]);
            foreach (string file in files.Skip(1))
                arguments = arguments.AddFileInput(file);
            string maps = string.Join(" ", streams.Select(s => $"-map {files.IndexOf(s.Path)}:{s.Index}"));
            await arguments
                .OutputToFile(output, overwrite, o => o.WithCustomArgument($"{maps} -threads {threads} -id3v2_version 0 -stats_period 0.02 {string.Join(" ", parameters)}"))
                .NotifyOnPercentageProgress(percent => OnProgress?.Invoke(this, new ConversionProgressEventArgs(percent)), streams.Max(s => s.Duration))
                .ProcessAsynchronously();
        }
    }
}

namespace Xabe.FFmpeg.Events
{
    public class ConversionProgressEventArgs : EventArgs
    {
        public ConversionProgressEventArgs(double percent)
        {
            Percent = (int)Math.Min(percent, 100);
        }

        public int Percent { get; }
    }
}

namespace Xabe.FFmpeg.Downloader
{
    public enum FFmpegVersion { Full }

    public static class FFmpegDownloader
    {
        /// <summary>
        /// Stands in for the download, which can't be had: copies the machine's ffmpeg and ffprobe
        /// from PATH into the working directory as ffmpeg.exe and ffprobe.exe, without blocking.
        /// </summary>
        public static Task GetLatestVersion(FFmpegVersion version)
        {
            return Task.Run(() =>
            {
                foreach (string name in new[] { "ffprobe", "ffmpeg" })
                {
                    string found = Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator)
                        .Select(dir => Path.Combine(dir, name)).First(File.Exists);
                    File.Copy(found, name + ".exe", true);
                }
            });
        }
    }
}
