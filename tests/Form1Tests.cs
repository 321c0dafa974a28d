/*
 * xUnit tests that drive Form1 through its My.Forms default instance. The constructor gives each
 * test a random root folder holding "folder" and "temp", makes that root the working directory,
 * points TEMP at "temp" and writes the folder path into Settings.ini. Each test seeds files with
 * Touch, shows the form, then checks the text box, button states and the files left on disk.
 * Dispose drops the default form and leaves the root before deleting it.
 */
using System;
using System.IO;
using DelTorrent.My;
using Xunit;

namespace DelTorrent.Tests
{
    // Each test works in its own folders: the working folder holds Settings.ini, and TEMP is set.
    // Settings.ini is always written, since without it the form opens a modal message box.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets a fresh random root.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string folder;
        private readonly string temp;

        public Form1Tests()
        {
            folder = Directory.CreateDirectory(Path.Combine(root, "folder")).FullName;
            temp = Directory.CreateDirectory(Path.Combine(root, "temp")).FullName;
            // Settings.ini is written by a relative path below, so the working directory must be
            // changed first.
            Directory.SetCurrentDirectory(root);
            Environment.SetEnvironmentVariable("TEMP", temp);
            File.WriteAllText("Settings.ini", folder);
        }

        public void Dispose()
        {
            // Clearing the default instance makes the next test's Shown get a new form.
            MyProject.Forms.Form1 = null;
            // Moves out of the root first, because Windows will not delete the current working
            // directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(root, true);
        }

        private string Touch(string dir, string name, FileAttributes attributes = FileAttributes.Normal)
        {
            string path = Path.Combine(dir, name);
            // The content is written before the attributes are set, since a ReadOnly file could
            // not be written.
            File.WriteAllText(path, "");
            File.SetAttributes(path, attributes);
            return path;
        }

        /// <summary>
        /// Files must be seeded before this call, as the tests expect the listing to reflect them
        /// once the form is shown.
        /// </summary>
        private Form1 Shown()
        {
            Form1 form = MyProject.Forms.Form1;
            form.Show();
            return form;
        }

        [Fact]
        public void StartOpensTheTitledWindowWithItsIcon()
        {
            Form1 form = Shown();
            Assert.True(form.Visible);
            Assert.Equal("DelTorrent", form.Text);
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void ListShowsTheTorrentFilesAndClearsReadOnly()
        {
            string torrent = Touch(folder, "a.torrent", FileAttributes.ReadOnly);
            Touch(folder, "other.txt");
            Form1 form = Shown();
            Assert.Contains("a.torrent", form.TextBox1.Text);
            Assert.DoesNotContain("other.txt", form.TextBox1.Text);
            // The ReadOnly flag set in Touch must have been reset to Normal by the listing.
            Assert.Equal(FileAttributes.Normal, File.GetAttributes(torrent));
            Assert.Equal("Reset Folder", form.Button2.Text);
            Assert.True(form.Button1.Enabled);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmptyOrMissingFolderSaysSoAndDisablesDelete(bool missing)
        {
            Touch(folder, "other.txt");
            // When missing is true, Settings.ini still names a folder that no longer exists, and
            // both cases expect the same message.
            if (missing) Directory.Delete(folder, true);
            Form1 form = Shown();
            Assert.Contains("No torrent files found!", form.TextBox1.Text);
            Assert.False(form.Button1.Enabled);
            Assert.Equal("Reset Folder", form.Button2.Text);
        }

        [Fact]
        public void DeleteRemovesTheTorrentFilesOfTheSetFolderAndTemp()
        {
            string listed = Touch(folder, "a.torrent", FileAttributes.ReadOnly);
            string other = Touch(folder, "other.txt");
            // The temp file lies outside the set folder but must still be deleted.
            string inTemp = Touch(temp, "b.torrent");
            Form1 form = Shown();
            form.Button1.PerformClick();
            Assert.False(File.Exists(listed));
            Assert.False(File.Exists(inTemp));
            Assert.True(File.Exists(other));
            Assert.EndsWith("!!! FILES DELETED !!!", form.TextBox1.Text);
        }
    }
}
