// Replacement for the ID3 library (namespace Id3), which NuGet doesn't serve. The work is handed
// on to TagLibSharp.
using System;
using TagLib;

namespace Id3
{
    public enum Mp3Permissions { ReadWrite }

    public enum Id3TagFamily { FileStartTag }

    public enum WriteConflictAction { Replace }

    /// <summary>ID3v2 versions, numbered by their minor version (3 is ID3v2.3).</summary>
    public enum Id3Version { V230 = 3 }

    public class TrackNumber
    {
        public int Value { get; set; }
    }

    public class Id3Tag
    {
        public Id3Version Version { get; internal set; }
        public string Title { get; set; }
        public string Band { get; set; }
        public TrackNumber Track { get; } = new TrackNumber();
    }

    public class Mp3 : IDisposable
    {
        readonly File file;

        public Mp3(string path, Mp3Permissions permissions)
        {
            file = File.Create(path);
        }

        /// <summary>The ID3v2 tag at the file's start, or null when it has none.</summary>
        public Id3Tag GetTag(Id3TagFamily family)
        {
            if ((file.TagTypesOnDisk & TagTypes.Id3v2) == 0)
                return null;
            TagLib.Id3v2.Tag onDisk = (TagLib.Id3v2.Tag)file.GetTag(TagTypes.Id3v2, false);
            Id3Tag tag = new Id3Tag { Version = (Id3Version)onDisk.Version, Title = onDisk.Title, Band = onDisk.FirstAlbumArtist };
            tag.Track.Value = (int)onDisk.Track;
            return tag;
        }

        /// <summary>Replaces the file's ID3v2 tag with the given one.</summary>
        public bool WriteTag(Id3Tag tag, WriteConflictAction conflictAction)
        {
            file.RemoveTags(TagTypes.Id3v2);
            if ((file.TagTypesOnDisk & TagTypes.Id3v1) == 0)
                file.RemoveTags(TagTypes.Id3v1);
            TagLib.Id3v2.Tag written = (TagLib.Id3v2.Tag)file.GetTag(TagTypes.Id3v2, true);
            written.Version = (byte)tag.Version;
            written.Title = tag.Title;
            written.AlbumArtists = new[] { tag.Band };
            written.Track = (uint)tag.Track.Value;
            file.Save();
            return true;
        }

        public void Dispose()
        {
            file.Dispose();
        }
    }
}
