/*
 * Deletes .torrent files from a user-chosen folder and from the TEMP folder. The chosen folder
 * path is stored as the entire text of Settings.ini, a relative path resolved against the working
 * directory. Every handler rereads that file instead of keeping the path in a field. Form1_Load
 * lists the folder's files and enables or disables buttons depending on whether the file exists
 * and what it finds. Set Folder writes the file and restarts the application, so Load runs again
 * with the new path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DelTorrent
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Subscribing before InitializeComponent works because Load fires only when the form
            // is first shown, after all controls exist.
            base.Load += Form1_Load;
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Any failure stops the run at that point and is shown in a message box. Files already
            // deleted stay deleted, and TEMP is cleaned only once the client folder pass finishes.
            try
            {
                // The cleanup folder is the one saved in Settings.ini, as Form1_Load lists it.
                string clientFolder = File.ReadAllText("Settings.ini") + "\\";
                string tempFolder = Environment.GetEnvironmentVariable("TEMP") + "\\";
                string[] clientFiles = Directory.GetFiles(clientFolder, "*.torrent");
                foreach (string clientFile in clientFiles)
                {
                    File.Delete(clientFile);
                }

                string[] tempFiles = Directory.GetFiles(tempFolder, "*.torrent");
                foreach (string tempFile in tempFiles)
                {
                    File.Delete(tempFile);
                }

                TextBox1.AppendText("\r\n!!! FILES DELETED !!!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (File.Exists("Settings.ini"))
            {
                Button2.Text = "Reset Folder";
                string clientFolder = File.ReadAllText("Settings.ini");
                // The whole file text is used as the path, so a trailing newline or space in the
                // file would break the lookup. A folder that is gone lists nothing, so it can be
                // reset.
                string[] files = Directory.Exists(clientFolder) ? Directory.GetFiles(clientFolder, "*.torrent") : new string[0];
                TextBox1.AppendText("\r\n");
                if (files.Length > 0)
                {
                    foreach (string path in files)
                    {
                        // Clearing attributes drops read-only, which File.Delete would otherwise
                        // refuse, so a later Delete click can remove these files.
                        File.SetAttributes(path, FileAttributes.Normal);
                        string fileName = path.Replace(clientFolder + "\\", "");
                        TextBox1.AppendText(fileName + "\r\n");
                    }
                }
                else
                {
                    // With nothing listed, Delete is disabled even though TEMP may still hold
                    // files.
                    Button1.Enabled = false;
                    TextBox1.AppendText("No torrent files found!");
                }
            }
            else
            {
                Button2.Text = "Set Folder";
                // Delete and Open Folder both read Settings.ini, so they stay off until a folder
                // is saved.
                Button1.Enabled = false;
                Button3.Enabled = false;
                MessageBox.Show("Before you can use this application, you must set the uTorrent folder path.\r\nTo do so, click the 'Set Folder' button and navigate to your uTorrent root folder.", "Set Folder...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            string clientFolder = File.ReadAllText("Settings.ini");
            // Quoting keeps a path with spaces as a single argument to explorer.
            Process.Start("explorer.exe", "\"" + clientFolder + "\"");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            FBD1.RootFolder = Environment.SpecialFolder.ApplicationData;
            if (FBD1.ShowDialog() == DialogResult.OK)
            {
                // Overwrites the file with the bare path and no trailing newline, which is the
                // form the readers expect.
                File.WriteAllText("Settings.ini", FBD1.SelectedPath);
                Button1.Enabled = true;
                Button3.Enabled = true;
                Button2.Text = "Reset Folder";
                // Restart relaunches the process, so Form1_Load runs against the new path.
                Application.Restart();
            }
        }

        private void Label1_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "https://github.com/rentatix");
        }
    }
}
