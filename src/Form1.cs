/*
 * A Windows Forms tool that watches the address bar of a running Chrome window, looks up the
 * YouTube video found there and saves it as MP3, Opus or MP4 under a chosen folder. tmrSongCheck
 * calls Checkurl, fills the song fields and, when auto download is on, calls startDownload, which
 * runs SaveSong on a background thread with a SongInfo snapshot of the URL and track number.
 * SaveSong writes raw streams through DownloadYoutube, then uses FFmpeg to extract or merge them
 * and the Id3 library to tag MP3 output. SaveSong writes progress and queue counts into shared
 * fields, and tmrUpdate shows them once a second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using VideoLibrary;
using System.Diagnostics;
using System.Windows.Automation;
using Id3;
using System.Runtime.InteropServices;
using Xabe.FFmpeg;
using Xabe.FFmpeg.Downloader;
using System.Threading;
using Xabe.FFmpeg.Events;

namespace Youtube_Music_Downloader
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Window handle that Checkurl reads the address bar from while Lock to Window is checked;
        /// it keeps the last window read while unlocked.
        /// </summary>
        private IntPtr lockHandle;
        /// <summary>
        /// progress runs 0 to 100 and is one field shared by every running SaveSong, so the bar
        /// shows whichever download wrote last; downloadQue counts started downloads and changes
        /// only through Interlocked.
        /// </summary>
        private int progress = 0, lockID = 0, downloadQue = 0;

        /// <summary>
        /// Win32 SendMessage, used only to send the Auto Skip command to this form's own window.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// The Windows WM_APPCOMMAND message code.
        /// </summary>
        const int WM_APPCOMMAND = 0x319;

        /// <summary>
        /// Only used to slow the progress creep in tmrUpdate_Tick.
        /// </summary>
        Random rand = new Random(Environment.TickCount);

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The default save folder is a subfolder of My Music, created on load if it is
            // missing.
            txtSaveDire.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "==DOWNLOADS==");
            if (!Directory.Exists(txtSaveDire.Text))
                Directory.CreateDirectory(txtSaveDire.Text);
            // The returned task is not awaited, so the form opens while FFmpeg is still being
            // fetched.
            FFmpegDownloader.GetLatestVersion(FFmpegVersion.Full);
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            // Between 20 and 48 the bar creeps up by one with a one in five chance per one-second
            // tick, so it moves while GetBytes blocks; from 20 it takes about 145 seconds on
            // average to reach 49.
            if(progress >= 20 && progress < 49 && rand.Next(5) == 0)
            {
                progress++;
            }
            pbrLoading.Value = progress;
            if (progress > 89) { btnDownload.Enabled = true; }
            lblProgress.Text = progress.ToString();
            lblStatus.Text = "Songs in Que: " + downloadQue.ToString();
            // Each tick the Download button's state ends up following whether ffmpeg.exe exists in
            // the working directory, so downloads stay off until that file is present.
            btnDownload.Enabled = File.Exists("ffmpeg.exe");
        }

        private void tmrSongCheck_Tick(object sender, EventArgs e)
        {
            // Checkurl returns a fixed fallback URL when no address bar is read, so temp is never
            // null.
            string temp = Checkurl();

            if (!txtSongInfo.Text.Equals(temp))
            {
                try
                {
                    // The text is stored before the lookup, so if GetVideo throws, the next tick
                    // sees the same URL and does not retry it.
                    txtSongInfo.Text = temp;
                    YouTube youTube = YouTube.Default;
                    YouTubeVideo video = youTube.GetVideo(txtSongInfo.Text);

                    // The bar resets to 0 only when the title changes, not merely the URL.
                    if (!txtSongName.Text.Equals(video.Info.Title))
                    {
                        btnDownload.Enabled = true;
                        progress = 0;
                    }

                    txtSongName.Text = video.Info.Title;
                    txtSongArtist.Text = video.Info.Author.Replace(" - Topic", "");

                    youTube = null;
                    video = null;

                    // A track number of 0 means numbering is off and is never increased; otherwise
                    // the increase happens before startDownload captures it, so with the box at 3
                    // the newly detected song is saved as track 4.
                    if(cbxTrackIncreaser.Checked && nudTrackNumber.Value != 0)
                        nudTrackNumber.Value += 1;

                    if (cbxAutoDownload.Checked)
                    {
                        if(!cbxIgnore.Checked)
                        {
                            startDownload();
                        }
                        else
                        {
                            if(!txtFilter.Text.Equals(""))
                            {
                                // Case-insensitive substring match on the title: with the default
                                // filter "(live", a title "Song (Live)" is skipped. With Ignore
                                // checked and an empty filter nothing is downloaded.
                                if (!txtSongName.Text.ToLower().Contains(txtFilter.Text.ToLower()))
                                    startDownload();
                            }
                        }
                    }    

                    if(cbxAutoSkip.Checked){
                        // Sends WM_APPCOMMAND to this form's own handle with the command packed
                        // into lParam; the Auto Skip tooltip presents this as the Windows
                        // next-song action.
                        this.Invoke(new MethodInvoker(() => SendMessage(this.Handle, WM_APPCOMMAND, this.Handle, (IntPtr)0xB0000)));
                }
                }
                catch
                {

                }
            }

            temp = null;
            // The first check comes one second after start; from then on the address bar is polled
            // every ten seconds.
            tmrSongCheck.Interval = 10 * 1000;
        }

        private void txtSaveDire_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in the save path box opens the folder picker; cancelling keeps the current
            // path.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSaveDire.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            startDownload();
        }

        private void startDownload()
        {
            // Both timers and the Download button funnel through here, so every download path
            // starts with the same checks.
            if (txtSongInfo.Text.Equals(""))
            {
                //We dont download null or empty
            }
            else
            {
                // An empty save folder or song name only allows a download in manual mode, where
                // txtSongInfo is editable after a double-click and name and artist were cleared.
                if (txtSaveDire.Text.Equals("") || txtSongName.Text.Equals("")) //Safeguard to allow for custom titles and artists
                {
                    if (txtSongInfo.ReadOnly) //If you are not manually entering a URL don't save
                    {
                    }
                    else
                    {
                        btnDownload.Enabled = false;
                        try
                        {
                            Thread t = new Thread(new ParameterizedThreadStart(SaveSong));
                            t.IsBackground = true;
                            // SongInfo copies the URL and track number now, so later changes to
                            // the controls do not affect this download.
                            t.Start(new SongInfo(txtSongInfo.Text, (int)nudTrackNumber.Value));
                            // SaveSong decrements this count when it finishes, whether it succeeds
                            // or fails.
                            Interlocked.Increment(ref downloadQue);
                        }
                        catch
                        {
                            //Unknown console error refuses to stay quiet
                        }
                    }
                }
                else
                {
                    btnDownload.Enabled = false;
                    try
                    {
                        Thread t = new Thread(new ParameterizedThreadStart(SaveSong));
                        t.IsBackground = true;
                        t.Start(new SongInfo(txtSongInfo.Text, (int)nudTrackNumber.Value));
                        Interlocked.Increment(ref downloadQue);
                    }
                    catch
                    {
                        //Unknown console error refuses to stay quiet
                    }
                }
            }
        }

        /// <summary>
        /// Each option follows its own path: Opus is saved as downloaded, MP4 merges separate video
        /// and audio files, and the default extracts MP3 audio and tags it.
        /// </summary>
        private async void SaveSong(object input)
        {
            progress = 10;
            SongInfo songInfo = (SongInfo)input;
            try
            {
                YouTube youTube = YouTube.Default;
                // The full stream list feeds the Opus and H264 choices; GetVideo supplies the
                // default stream they start from.
                YouTubeVideo[] videoOptions = youTube.GetAllVideos(songInfo.getUrl()).ToArray();
                YouTubeVideo video = youTube.GetVideo(songInfo.getUrl());
                string downloadLoc = "";
                progress = 20;
                if (cbxBestQuality.Checked)
                {
                    foreach (YouTubeVideo yvideo in videoOptions)
                    {
                        // An Opus stream replaces a pick that isn't Opus or has a lower bitrate, so the
                        // result is the highest-bitrate Opus stream, or the default stream if there is
                        // no Opus stream.
                        if (yvideo.AudioFormat == AudioFormat.Opus && (video.AudioFormat != AudioFormat.Opus || yvideo.AudioBitrate > video.AudioBitrate))
                            video = yvideo;
                    }

                    // Opus output is written straight to a .opus file, with no FFmpeg step, track
                    // prefix or tag.
                    DownloadYoutube(video, txtSaveDire.Text, true, 1);
                }
                else
                {
                    if (cbxGetVideo.Checked)
                    {
                        progress = 20;
                        // The default stream is stored as the "-2" file and later serves only as
                        // the audio source of the merge.
                        DownloadYoutube(video, txtSaveDire.Text, false, 2);
                        progress = 20;
                        foreach (YouTubeVideo yvideo in videoOptions)
                        {
                            // Picks the highest H264 resolution up to 1080 that is at least the
                            // current pick: from a 360 default, options 720, 1080 and 1440 end at
                            // 1080, if they are listed in that order.
                            if (yvideo.Format == VideoFormat.H264 && yvideo.Resolution <= 1080 && yvideo.Resolution >= video.Resolution)
                                video = yvideo;
                        }

                        // downloadLoc is the path without the "-1.mp4" suffix, so the "-1", "-2"
                        // and final names below are all built from it.
                        downloadLoc = DownloadYoutube(video, txtSaveDire.Text, false, 1);

                        progress = 55;
                        //Properly Handles Videos with audio
                        var conv = FFmpeg.Conversions.New()
                                .UseMultiThread(true)
                                .AddParameter("-acodec copy -vcodec copy", ParameterPosition.PostInput);

                        var videoStream = await FFmpeg.GetMediaInfo(downloadLoc + "-1.mp4");
                        var audioStream = await FFmpeg.GetMediaInfo(downloadLoc + "-2.mp4");

                        conv.OnProgress += (sender, args) =>
                        {
                            // Maps FFmpeg's 0 to 100 percent onto 55 to 89 on the bar; 50 percent
                            // shows as 55 + 17 = 72.
                            progress = (int)(55 + (args.Percent * 0.34));
                        };

                        await conv
                            .AddStream<IStream>(videoStream.VideoStreams.FirstOrDefault(), audioStream.AudioStreams.FirstOrDefault())
                            .SetOutput(downloadLoc + ".mp4")
                            .SetOverwriteOutput(true)
                            .Start();
                        progress = 90;
                        // The intermediate files are deleted only after the merge has finished.
                        File.Delete(downloadLoc + "-2.mp4");
                        File.Delete(downloadLoc + "-1.mp4");
                        progress = 95;
                        videoStream = null;
                        audioStream = null;
                    }
                    else
                    {
                        try
                        {
                            downloadLoc = DownloadYoutube(video, txtSaveDire.Text, false, 1);

                            progress = 55;
                            string finalSaveLoc = downloadLoc;

                            if (cbxNumBefName.Checked)
                                finalSaveLoc = downloadLoc.Insert((downloadLoc.LastIndexOf(Path.DirectorySeparatorChar) + 1), ((songInfo.getTrack() < 10 ? "0":"") + songInfo.getTrack().ToString()) + "-");

                            // The download keeps its unprefixed name; only the MP3 output uses
                            // finalSaveLoc.
                            var audioStream = await FFmpeg.GetMediaInfo(downloadLoc + "-1.mp4");

                            // Only the first audio stream is written out, as an MP3.
                            await FFmpeg.Conversions.New()
                                .AddStream(audioStream.AudioStreams.FirstOrDefault())
                                .SetOutput(finalSaveLoc + ".mp3")
                                .UseMultiThread(true)
                                .SetOverwriteOutput(true)
                                .Start();
                        
                            progress = 60;
                            File.Delete(downloadLoc + "-1.mp4");
                            progress = 70;
                            audioStream = null;

                            using (Mp3 mp3 = new Mp3(finalSaveLoc + ".mp3", Mp3Permissions.ReadWrite))
                            {
                                // A tag at the start of the file is used; a file without one gets
                                // a new tag set to ID3 version 2.3 by reflection.
                                Id3Tag tag = mp3.GetTag(Id3TagFamily.FileStartTag);
                            
                                if (tag == null)
                                {
                                    tag = new Id3Tag();

                                    System.Reflection.PropertyInfo propinfo = typeof(Id3Tag).GetProperty("Version");
                                    propinfo.SetValue(tag, Id3Version.V230);
                                    propinfo = null;
                                }
                                progress = 80;

                                tag.Title = video.Info.Title;
                                tag.Band = video.Info.Author.Replace(" - Topic", "");
                                // Track 0 leaves the tag's track field untouched.
                                if (songInfo.getTrack() != 0)
                                    tag.Track.Value = songInfo.getTrack();

                                // Replace overwrites any tag already present in the file.
                                mp3.WriteTag(tag, Id3.WriteConflictAction.Replace);

                                progress = 90;
                                tag = null;
                                finalSaveLoc = null;
                            }
                        }
                        catch
                        {
                            // Failures after a video is resolved report its title; the outer catch
                            // reports only the URL.
                            MessageBox.Show("Unable to download " + video.Info.Title, "Error");
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Unable to download " + songInfo.getUrl(), "Error");
            }
            // Set to 100 on failure as well, so the bar always completes.
            progress = 100;

            Interlocked.Decrement(ref downloadQue);
            // After an await this runs on a pool thread, which is not the download thread and
            // must not be aborted.
            if (!Thread.CurrentThread.IsThreadPoolThread)
                Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Writes the whole stream to disk in one call and returns the path with its suffix
        /// removed, which callers extend with "-1.mp4", "-2.mp4", ".mp4" or ".mp3".
        /// </summary>
        private string DownloadYoutube(YouTubeVideo video, string saveDir, bool isAudio, int num = 1)
        {
            // Audio goes to "Title.opus", video to "Title-num.mp4"; the title passes through
            // NameCleaner first.
            string dloc = Path.Combine(saveDir, NameCleaner(video.Title) + (isAudio ? ".opus" : string.Format("-{0}.mp4", num)));

            if (cbxArtistFolder.Checked)
            {
                string artistFolder = ArtistFolderName(video.Info.Author);

                if (!Directory.Exists(Path.Combine(saveDir, artistFolder)))
                    Directory.CreateDirectory(Path.Combine(saveDir, artistFolder));

                dloc = Path.Combine(saveDir, artistFolder, NameCleaner(video.Title) + (isAudio ? ".opus" : string.Format("-{0}.mp4", num)));
            }

            File.WriteAllBytes(dloc, video.GetBytes());
            if(isAudio)
                return dloc.Remove(dloc.LastIndexOf('.'));
            // NameCleaner leaves no dots in the title, so the last dot is the extension; the last
            // dash is the "-num" suffix: "C:\M\Song-1.mp4" returns "C:\M\Song".
            return dloc.Remove(dloc.LastIndexOf('-'));
        }

        /// <summary>
        /// Unlike NameCleaner this keeps any character valid in a file name, so "Artist - Topic"
        /// becomes the folder "Artist" and "AC/DC" becomes "AC-DC".
        /// </summary>
        private static string ArtistFolderName(string author)
        {
            string name = author.Replace(" - Topic", "");
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '-');
            // A name made only of dots and spaces has its dots turned into dashes, so ". ."
            // becomes "- -".
            if (name.Trim().Trim('.').Length == 0)
                name = name.Replace('.', '-');
            return name;
        }

        /// <summary>
        /// Swaps each character outside the kept set for a dash in place, so length never changes:
        /// "AC/DC: Live!" becomes "AC-DC- Live-", and accented letters also become dashes. An empty
        /// title stays empty.
        /// </summary>
        string NameCleaner(string input)
        {
            //a-z, A-Z, 0-9, (, ), space
            int i = 0;
            while(i < input.Length)
            {
                if( ( input[i] >= 'a' && input[i] <= 'z' ) || ( input[i] >= 'A' && input[i] <= 'Z' ) || ( input[i] >= '0' && input[i] <= '9' ) || ( input[i] == '-' || input[i] == ' ' || input[i] == '(' || input[i] == ')' ) || ( input[i] == '\'' ) )
                {
                    //We keep all these
                }
                else
                {
                    input = input.Remove(i, 1).Insert(i, "-");
                }
                i++;
            }

            return input;
        }

        /// <summary>
        /// Reads the address bar text of one Chrome window through UI Automation, stopping at the
        /// first window whose bar can be read.
        /// </summary>
        private string Checkurl()
        {
            //Creates array because google decided to make 19 chrome processes
            Process[] chromes = Process.GetProcessesByName("chrome");

            // Returned unchanged when no window yields an address.
            string text = "https://www.youtube.com/watch?v=dQw4w9WgXcQ&ab"; //Handles any odd bugs

            //Goes thorugh each chrome process
            foreach (Process chrome in chromes)
            {
                //If you are locking to a window skip until you are on the main chrome window
                if (cbxLock.Checked)
                {
                    // lockID starts at 0, so locking before any window has been read matches no
                    // process and the fallback is returned.
                    if (chrome.Id != lockID)
                    {
                        continue;
                    }
                }
                else if (chrome.MainWindowHandle == IntPtr.Zero)
                {
                    continue;
                }
                // The last process tried is remembered, so checking Lock to Window pins later
                // reads to that window.
                lockID = chrome.Id;

                AutomationElement element = AutomationElement.FromHandle(chrome.MainWindowHandle);
                AutomationElement e = null;

                if (cbxLock.Checked)
                    element = AutomationElement.FromHandle(lockHandle);
                else
                    lockHandle = chrome.MainWindowHandle;

                //You cant locate the main google content handler so we need to go to the top element and look through the description
                try
                {
                    // The address bar is found by its accessible name, searching the whole window
                    // tree; a failure here moves on to the next process.
                    e = element.FindFirst(TreeScope.Descendants, new PropertyCondition(AutomationElement.NameProperty, "Address and search bar"));
                }
                catch
                {
                    continue;
                }

                element = null;

                if (e != null)
                {
                    AutomationPattern[] patterns = e.GetSupportedPatterns();

                    if (patterns.Length > 0)
                    {
                        // The first supported pattern is read as a value pattern to get the
                        // current address text.
                        ValuePattern val = (ValuePattern)e.GetCurrentPattern(patterns[0]);

                        text = val.Current.Value;
                        patterns = null;
                        break;
                    }
                }
            }

            // Every Process object is disposed, including those skipped in the loop.
            foreach (Process chrome in chromes)
                chrome.Dispose();
            chromes = null;
            return text;
        }

        /// <summary>
        /// Skip, Ignore and the filter only work with auto download, so turning it off also
        /// unchecks them.
        /// </summary>
        private void cbxAutoDownload_CheckedChanged(object sender, EventArgs e)
        {
            if(cbxAutoDownload.Checked)
            {
                cbxAutoSkip.Enabled = true;
                cbxIgnore.Enabled = true;
                txtFilter.Enabled = true;
            }
            else
            {
                cbxAutoSkip.Enabled = false;
                cbxAutoSkip.Checked = false;
                cbxIgnore.Enabled = false;
                cbxIgnore.Checked = false;
                txtFilter.Enabled = false;
            }
        }

        private void btnClearEmpty_Click(object sender, EventArgs e)
        {
            // Only the immediate subfolders of the save folder are checked; files in the save
            // folder itself are never touched.
            foreach(string dir in Directory.GetDirectories(txtSaveDire.Text))
            {
                bool delete = true;
                foreach (string fileName in Directory.GetFiles(dir))
                {
                    // The match is exact and case-sensitive, so a folder holding only ".MP3" or
                    // ".opus" files is deleted; an empty folder is deleted too.
                    if(Path.GetExtension(fileName).Equals(".mp3")){
                        delete = false;
                        break;
                    }
                    else
                    {
                        delete = true;
                    }
                }

                if(delete)
                {
                    foreach (string fileName in Directory.GetFiles(dir))
                        File.Delete(fileName);
                    // Runs after the folder's files are removed, since Directory.Delete without
                    // recursion needs an empty folder.
                    Directory.Delete(dir);
                }
            }
        }

        private void btnConverter_Click(object sender, EventArgs e)
        {
            frmConvert nfrm = new frmConvert();
            nfrm.Show();
        }

        private void cbxLock_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Will lock URL reading to the currently active window. Allows the use of multiple Chrome windows", cbxLock);
        }

        private void cbxAutoSkip_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Uses Windows Next Song action to skip to the next song", cbxAutoSkip);
        }

        private void cbxBestQuality_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Downloads the highest bitrate Opus file used by Youtube\nWarning: takes a long time", cbxBestQuality);
        }

        private void cbxArtistFolder_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Creates a folder for the channel and places download in that folder", cbxArtistFolder);
        }

        private void cbxAutoDownload_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Automatically downloads when a new song is detected", cbxAutoDownload);
        }

        private void cbxIgnore_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Applies a filter that blocks downloading when certain text is found in the video name", cbxIgnore);
        }

        private void btnClearEmpty_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Will delete folders not containing a .mp3 file in the selected directory", btnClearEmpty);
        }

        private void cbxGetVideo_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Downloads video as MP4 in 1080p or next highest quality\nWarning: takes an even longer time", cbxGetVideo);
        }

        private void cbxEnableAds_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Congradulations on finding out how to disable Ads.\nWarning: This is a gag", cbxEnableAds);
        }

        private void cbxTrackIncreaser_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Increases track number every time a new song is detected", cbxTrackIncreaser);
        }

        private void lblTrackNumber_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Set to 0 (Zero) to disable", lblTrackNumber);
        }

        private void txtSongInfo_MouseHover(object sender, EventArgs e)
        {
            ttpDescription.Show("Double click to manually input link", txtSongInfo);
        }

        /// <summary>
        /// Double-clicking the progress number only makes the Ads checkbox clickable.
        /// </summary>
        private void lblProgress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            cbxEnableAds.Enabled = true;
        }

        private void cbxBestQuality_CheckedChanged(object sender, EventArgs e)
        {
            // Opus and MP4 exclude each other; unchecking one leaves the other as it is, so both
            // may be off. Setting the other box to false runs its handler, which does nothing for
            // false, so the two handlers do not loop.
            if(cbxBestQuality.Checked)
            {
                cbxGetVideo.Checked = false;
            }
        }

        private void cbxGetVideo_CheckedChanged(object sender, EventArgs e)
        {
            if(cbxGetVideo.Checked)
            {
                cbxBestQuality.Checked = false;
            }
        }

        /// <summary>
        /// Switches between manual and automatic mode together: editable with the poll timer
        /// stopped, or read-only with it running. Clearing name and artist lets startDownload's
        /// manual branch run.
        /// </summary>
        private void txtSongInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtSongInfo.ReadOnly = !txtSongInfo.ReadOnly;
            tmrSongCheck.Enabled = !tmrSongCheck.Enabled;
            txtSongName.Text = "";
            txtSongArtist.Text = "";
        }

        private void llblDonation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the donation link through the shell's default handler.
            Process.Start("https://www.paypal.me/Pridedex");
        }

        /// <summary>
        /// An unchangeable snapshot handed to SaveSong as its thread argument.
        /// </summary>
        private class SongInfo
        {
            string url = "";
            int track = 0;

            public SongInfo(string url, int track)
            {
                this.url = url;
                this.track = track;
            }
            public string getUrl()
            {
                return url;
            }
            public int getTrack()
            {
                return track;
            }
        }
    }
}
