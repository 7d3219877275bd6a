/*
 * Checks the rules behind the jobs directly on Form1: the name cleaning for files and artist
 * folders, and the checkbox coupling that CheckedChanged sets off.
 */
using System.Windows.Forms;
using Xunit;

namespace Youtube_Music_Downloader.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void NamesAreCleanedForFilesAndArtistFolders()
        {
            using (Form1 form = new Form1())
            {
                // '/', '!' and 'é' each become '-', while letters, digits, spaces, parentheses and
                // apostrophes stay.
                Assert.Equal("AC-DC - Rock (n' Roll) 99--", form.Call("NameCleaner", "AC/DC - Rock (n' Roll) 99!é"));
                // The " - Topic" suffix is dropped before cleaning.
                Assert.Equal("AC-DC", form.Call("ArtistFolderName", "AC/DC - Topic"));
                // A name of nothing but dots has each dot turned into '-', while a dot inside "Mr.
                // Big" stays.
                Assert.Equal("---", form.Call("ArtistFolderName", "..."));
                Assert.Equal("Mr. Big", form.Call("ArtistFolderName", "Mr. Big"));
            }
        }

        [Fact]
        public void OpusAndMp4AreExclusiveAndAutoDownloadGovernsItsSubOptions()
        {
            using (Form1 form = new Form1())
            {
                // Checking either cbxBestQuality or cbxGetVideo unchecks the other.
                form.Check("cbxBestQuality");
                form.Check("cbxGetVideo");
                Assert.False(form.Get<CheckBox>("cbxBestQuality").Checked);
                form.Check("cbxBestQuality");
                Assert.False(form.Get<CheckBox>("cbxGetVideo").Checked);

                form.Check("cbxAutoDownload");
                Assert.True(form.Get<CheckBox>("cbxAutoSkip").Enabled && form.Get<CheckBox>("cbxIgnore").Enabled && form.Get<TextBox>("txtFilter").Enabled);
                form.Check("cbxAutoSkip");
                form.Check("cbxIgnore");
                // Unchecking auto download clears and disables its sub-options and disables the
                // filter box.
                form.Check("cbxAutoDownload", false);
                Assert.False(form.Get<CheckBox>("cbxAutoSkip").Checked || form.Get<CheckBox>("cbxIgnore").Checked);
                Assert.False(form.Get<CheckBox>("cbxAutoSkip").Enabled || form.Get<CheckBox>("cbxIgnore").Enabled || form.Get<TextBox>("txtFilter").Enabled);
            }
        }
    }
}
