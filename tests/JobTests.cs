/*
 * Runs each user job end to end on real forms and checks what lands on disk with ffprobe and raw
 * bytes. The jobs are mp3, opus and mp4 downloads, detection by the song-check timer, clearing
 * folders and converting with frmConvert. Handlers are called by reflection in the order a user
 * would trigger them. Each test gets its own save folder under StandIn.Root.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Youtube_Music_Downloader.Tests
{
    /// <summary>One test a job, through Form1 and frmConvert as the program joins them.</summary>
    public class JobTests
    {
        static Form1 NewForm(string saveFolder)
        {
            Form1 form = new Form1();
            // A separate subfolder per test keeps exact Directory.GetFiles assertions free of
            // other tests' files.
            form.Get<TextBox>("txtSaveDire").Text = StandIn.NewFolder(saveFolder);
            return form;
        }

        /// <summary>Types the stand-in's URL by hand, as a double-click on the URL box allows.</summary>
        static void TypeUrl(Form1 form)
        {
            // The double-click stops tmrSongCheck, as asserted next, so a detection tick can't
            // replace the URL typed afterwards.
            form.Call("txtSongInfo_MouseDoubleClick", null, null);
            Assert.False(form.Get<Timer>("tmrSongCheck").Enabled);
            form.Get<TextBox>("txtSongInfo").Text = StandIn.Url;
        }

        [Fact]
        public void StartMakesTheSaveFolderAndEnablesDownloadOnceFFmpegIsFetched()
        {
            // The working directory's ffmpeg.exe is deleted, so the form has to fetch it again
            // before Download is enabled.
            File.Delete("ffmpeg.exe");
            string saveFolder = Path.Combine(StandIn.Root, "Music", "==DOWNLOADS==");
            using (Form1 form = new Form1())
            {
                // Show raises Load, which is where the save folder is set and created.
                form.Show();
                Assert.Equal(saveFolder, form.Get<TextBox>("txtSaveDire").Text);
                Assert.True(Directory.Exists(saveFolder));
                Ui.WaitFor(() => form.Get<Button>("btnDownload").Enabled);
                Assert.True(File.Exists("ffmpeg.exe"));
            }
        }

        [Fact]
        public void Mp3DownloadOfATypedUrlIsNumberedAndTagged()
        {
            using (Form1 form = NewForm("mp3"))
            {
                TypeUrl(form);
                // Track 3 with cbxNumBefName gives the zero-padded prefix "03-".
                form.Get<NumericUpDown>("nudTrackNumber").Value = 3;
                form.Check("cbxNumBefName");
                form.Handle("btnDownload_Click");
                form.WaitForDownloads();

                string folder = form.Get<TextBox>("txtSaveDire").Text;
                string mp3 = Path.Combine(folder, "03-" + StandIn.CleanTitle + ".mp3");
                // Exactly one file means no intermediate download is left beside the mp3.
                Assert.Equal(new[] { mp3 }, Directory.GetFiles(folder));
                Assert.Contains("codec_name=mp3", StandIn.Probe(mp3, "stream=codec_name"));
                // The tag keeps the raw title with its ':', the album artist is "Band" taken from
                // the channel "Band - Topic", and the track is 03.
                Assert.Equal("TAG:title=" + StandIn.Title + "\nTAG:album_artist=Band\nTAG:track=03\n",
                    StandIn.Probe(mp3, "format_tags=title,album_artist,track"));
                // "ID3" followed by major version 3 shows an ID3v2.3 tag at the very start of the
                // file.
                Assert.Equal(new byte[] { (byte)'I', (byte)'D', (byte)'3', 3 }, File.ReadAllBytes(mp3).Take(4).ToArray());

                // With an empty queue the update tick shows a full bar and a count of 0.
                form.Handle("tmrUpdate_Tick");
                Assert.Equal(100, form.Get<ProgressBar>("pbrLoading").Value);
                Assert.Equal("Songs in Que: 0", form.Get<Label>("lblStatus").Text);
            }
        }

        [Fact]
        public void OpusDownloadSavesTheHighestBitrateOpusStream()
        {
            using (Form1 form = NewForm("opus"))
            {
                TypeUrl(form);
                form.Check("cbxBestQuality");
                form.Handle("btnDownload_Click");
                form.WaitForDownloads();

                string opus = Path.Combine(form.Get<TextBox>("txtSaveDire").Text, StandIn.CleanTitle + ".opus");
                // Byte equality with a160.webm shows that the 160 Opus stream was chosen over the
                // 70 and saved without re-encoding.
                Assert.Equal(File.ReadAllBytes(Path.Combine(StandIn.Video, "a160.webm")), File.ReadAllBytes(opus));

                // A video that can't be fetched shows an error and leaves the queue.
                form.Get<TextBox>("txtSongInfo").Text = StandIn.Url.Replace("dQw4w9WgXcQ", "unknown");
                form.Handle("btnDownload_Click");
                Form error = null;
                // The error box is found by its "Error" caption among the open forms.
                Ui.WaitFor(() => (error = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Text == "Error")) != null);
                // Invoke closes the box on the thread that owns it; the queue must then drop back
                // to 0.
                error.Invoke(new MethodInvoker(error.Close));
                form.WaitForDownloads();
            }
        }

        [Fact]
        public void Mp4DownloadIntoTheArtistFolderMuxesTheBest1080VideoWithTheDefaultAudio()
        {
            using (Form1 form = NewForm("mp4"))
            {
                TypeUrl(form);
                form.Check("cbxGetVideo");
                form.Check("cbxArtistFolder");
                form.Handle("btnDownload_Click");
                form.WaitForDownloads();

                string artistFolder = Path.Combine(form.Get<TextBox>("txtSaveDire").Text, "Band");
                string mp4 = Path.Combine(artistFolder, StandIn.CleanTitle + ".mp4");
                Assert.Equal(new[] { mp4 }, Directory.GetFiles(artistFolder));
                // Width 128 is the 1080 stream, so 1080 wins over 1440, and the AAC audio comes
                // from the default stream.
                Assert.Equal("codec_name=h264\nwidth=128\ncodec_name=aac\n", StandIn.Probe(mp4, "stream=codec_name,width"));
            }
        }

        [Fact]
        public void DetectionTickFillsTheSongAndAutoDownloadsUnlessFiltered()
        {
            using (Form1 form = NewForm("detected"))
            {
                form.Check("cbxTrackIncreaser");
                form.Get<NumericUpDown>("nudTrackNumber").Value = 1;
                form.Check("cbxAutoDownload");
                form.Check("cbxIgnore");
                // With cbxIgnore on and empty filter text, the tick fills the song fields and
                // raises the track from 1 to 2 but queues nothing.
                form.Handle("tmrSongCheck_Tick");

                Assert.Equal(StandIn.Url, form.Get<TextBox>("txtSongInfo").Text);
                Assert.Equal(StandIn.Title, form.Get<TextBox>("txtSongName").Text);
                Assert.Equal("Band", form.Get<TextBox>("txtSongArtist").Text);
                Assert.Equal(2, form.Get<NumericUpDown>("nudTrackNumber").Value);
                Assert.Equal(0, form.Get<int>("downloadQue"));

                // The same URL again is not looked up; a new one with other filter text downloads.
                form.Handle("tmrSongCheck_Tick");
                // A repeated URL leaves the track number at 2.
                Assert.Equal(2, form.Get<NumericUpDown>("nudTrackNumber").Value);
                // Clearing the URL makes the next tick treat it as new. The title lacks
                // "acoustic", so one download is queued.
                form.Get<TextBox>("txtSongInfo").Text = "";
                form.Get<TextBox>("txtFilter").Text = "acoustic";
                form.Handle("tmrSongCheck_Tick");
                Assert.Equal(1, form.Get<int>("downloadQue"));
                form.WaitForDownloads();
                Assert.True(File.Exists(Path.Combine(form.Get<TextBox>("txtSaveDire").Text, StandIn.CleanTitle + ".mp3")));
            }
        }

        [Fact]
        public void ClearEmptyFoldersKeepsOnlyFoldersHoldingAnMp3()
        {
            using (Form1 form = NewForm("clear"))
            {
                string folder = form.Get<TextBox>("txtSaveDire").Text;
                // These folders lie inside the save folder, because NewFolder("clear") is that
                // folder. "song.MP3" in upper case still counts as no mp3.
                File.WriteAllText(Path.Combine(StandIn.NewFolder("clear/kept"), "song.mp3"), "");
                File.WriteAllText(Path.Combine(StandIn.NewFolder("clear/cleared"), "song.MP3"), "");
                StandIn.NewFolder("clear/empty");
                form.Handle("btnClearEmpty_Click");
                Assert.Equal(new[] { Path.Combine(folder, "kept") }, Directory.GetDirectories(folder));
            }
        }

        [Fact]
        public void ConvertAudioFormatConvertsEveryListedFileInTheFolderTree()
        {
            string folder = StandIn.NewFolder("convert");
            StandIn.Ffmpeg("-f lavfi -i sine=duration=1 one.mp3", folder);
            StandIn.Ffmpeg("-f lavfi -i sine=duration=1 two.mp3", folder);
            StandIn.NewFolder("convert/sub");
            StandIn.Ffmpeg("-f lavfi -i sine=duration=1 sub/three.opus", folder);
            using (Form1 form = new Form1())
            {
                // frmConvert is found among the open forms after the handler returns, so the
                // handler shows it without blocking.
                form.Handle("btnConverter_Click");
                using (frmConvert convert = Application.OpenForms.OfType<frmConvert>().Single())
                {
                    convert.Get<TextBox>("txtFolder").Text = folder;
                    convert.Get<ComboBox>("cmbFormat").SelectedItem = "wav";
                    convert.Handle("btnConvert_Click");
                    // The async Convert handler sets the label only after all three files, two mp3
                    // and one opus, are done.
                    Ui.WaitFor(() => convert.Get<Label>("lblStatus").Text == "Converted: 3");
                }
            }
            string[] wavs = Directory.GetFiles(folder, "*.wav", SearchOption.AllDirectories);
            Assert.Equal(3, wavs.Length);
            Assert.All(wavs, wav => Assert.Contains("codec_type=audio", StandIn.Probe(wav, "stream=codec_type")));
            // The opus source stays beside its wav.
            Assert.True(File.Exists(Path.Combine(folder, "sub", "three.opus")));
        }
    }
}
