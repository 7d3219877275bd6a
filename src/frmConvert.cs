/*
 * Lets the user pick a folder and a target format, then runs an FFmpeg conversion per matching
 * file in turn and shows how many succeeded. The folder comes from a click on the read-only text
 * box. The conversion runs in the async Convert handler, which awaits each file before starting
 * the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xabe.FFmpeg;

namespace Youtube_Music_Downloader
{
    public partial class frmConvert : Form
    {
        public frmConvert()
        {
            InitializeComponent();
            txtFolder.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "==DOWNLOADS==");
            // Index 0 is "mp3", so cmbFormat.Text is never empty and target is never a bare ".".
            cmbFormat.SelectedIndex = 0;
        }

        private void txtFolder_MouseClick(object sender, MouseEventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private async void btnConvert_Click(object sender, EventArgs e)
        {
            // Every file of a listed format other than the target, in the folder and its
            // sub-folders, is converted beside itself. The originals are kept.
            string target = "." + cmbFormat.Text;
            // The extension test is case-sensitive: "song.MP3" gives "MP3", which the lowercase
            // list lacks, so it is skipped. With target ".wav", one.mp3 and sub/three.opus qualify
            // and x.wav does not.
            string[] files = Directory.GetFiles(txtFolder.Text, "*", SearchOption.AllDirectories)
                .Where(file => cmbFormat.Items.Contains(Path.GetExtension(file).TrimStart('.')) && Path.GetExtension(file) != target).ToArray();
            int converted = 0;
            foreach (string file in files)
            {
                try
                {
                    // Only the first audio stream is taken into the output, so any video or extra
                    // audio streams in the source are left out.
                    var audioStream = await FFmpeg.GetMediaInfo(file);
                    await FFmpeg.Conversions.New()
                        .AddStream(audioStream.AudioStreams.FirstOrDefault())
                        .SetOutput(Path.ChangeExtension(file, target))
                        .UseMultiThread(true)
                        .SetOverwriteOutput(true)
                        .Start();
                    converted++;
                }
                catch
                {
                    // A failure shows a modal box for that file and the loop carries on with the
                    // rest, so converted counts only finished conversions.
                    MessageBox.Show("Unable to convert " + file, "Error");
                }
            }
            // The label changes only once the whole loop has ended, so a caller waiting on it sees
            // the final count.
            lblStatus.Text = "Converted: " + converted;
        }
    }
}
