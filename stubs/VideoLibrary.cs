// Replacement for libvideo (namespace VideoLibrary), which NuGet doesn't serve. YouTube's server
// can't be reached from here, so it stands in with a folder on this machine: the setting
// YOUTUBE_STANDIN (default "youtube" in the working directory) holds one folder per video id,
// each with an info.txt (title, channel, then "<file> <VideoFormat> <resolution> <AudioFormat>
// <audio bitrate>" per stream) and the stream files beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VideoLibrary
{
    public enum VideoFormat { H264, Unknown }

    public enum AudioFormat { Opus, Unknown }

    public class YouTube
    {
        public static YouTube Default { get; } = new YouTube();

        public YouTubeVideo GetVideo(string url)
        {
            return GetAllVideos(url).First();
        }

        public IEnumerable<YouTubeVideo> GetAllVideos(string url)
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("YOUTUBE_STANDIN") ?? "youtube", VideoId(url));
            string[] lines = File.ReadAllLines(Path.Combine(folder, "info.txt"));
            VideoInfo info = new VideoInfo(lines[0], lines[1]);
            return lines.Skip(2).Where(line => line.Trim() != "").Select(line => new YouTubeVideo(info, folder, line.Split(' '))).ToList();
        }

        static string VideoId(string url)
        {
            foreach (string pair in new Uri(url).Query.TrimStart('?').Split('&'))
                if (pair.StartsWith("v="))
                    return pair.Substring(2);
            throw new ArgumentException("No video id in " + url);
        }
    }

    public class VideoInfo
    {
        public VideoInfo(string title, string author)
        {
            Title = title;
            Author = author;
        }

        public string Title { get; }
        public string Author { get; }
    }

    public class YouTubeVideo
    {
        readonly string file;

        internal YouTubeVideo(VideoInfo info, string folder, string[] fields)
        {
            Info = info;
            file = Path.Combine(folder, fields[0]);
            Format = Enum.TryParse(fields[1], true, out VideoFormat format) ? format : VideoFormat.Unknown;
            Resolution = int.Parse(fields[2]);
            AudioFormat = Enum.TryParse(fields[3], true, out AudioFormat audio) ? audio : AudioFormat.Unknown;
            AudioBitrate = int.Parse(fields[4]);
        }

        public VideoInfo Info { get; }
        public string Title => Info.Title;
        public VideoFormat Format { get; }
        public int Resolution { get; }
        public AudioFormat AudioFormat { get; }
        public int AudioBitrate { get; }

        public byte[] GetBytes()
        {
            return File.ReadAllBytes(file);
        }
    }
}
