/*
 * Form4 is the destination-folder step of the setup wizard, and it keeps VarModule.UserGlobal
 * equal to TextBox1's path plus a trailing backslash. Load proposes the home drive's Program Files
 * plus ProgramFolder, and Browse swaps in the picked folder plus ProgramFolder. Install saves the
 * path, closes and shows Form5, while Back returns to a reset Form1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace Memory_Freeo_Installer_Plus
{
    public partial class Form4 : Form
    {
        #region Declarations

        public Form4()
        {
            Load += Form4_Load;
            // Starts with a backslash so it can be appended directly to a drive or folder path.
            ProgramFolder = "\\Memory Freeo Plus";
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void Button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Exit The Setup ?", "Setup Interuppted", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Re-read here because the user may have typed into TextBox1 since Load or Browse.
            VarModule.UserGlobal = TextBox1.Text + @"\";
            Close();
            My.MyProject.Forms.Form5.Show();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            Interaction.Beep();
            if (MessageBox.Show("Are you sure you want to Back to Language Selection.", "Setup Interuppted", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
                My.MyProject.Forms.Form1.Location = new Point(573, 339);
                My.MyProject.Forms.Form1.ComboBox1.SelectedItem = null;
                My.MyProject.Forms.Form1.Show();
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            var fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            fb.Description = "Choose a Folder To Where Memory Freeo Plus must Be Installed";
            if (fb.ShowDialog() == DialogResult.OK)
            {
                // Picking C:\Apps gives TextBox1 "C:\Apps\Memory Freeo Plus" and UserGlobal
                // "C:\Apps\Memory Freeo Plus\".
                TextBox1.Text = fb.SelectedPath + ProgramFolder;
                VarModule.UserGlobal = TextBox1.Text + @"\";
            }
            else
            {
                // On cancel the text stays, but any manual edit is still captured.
                VarModule.UserGlobal = TextBox1.Text + @"\";
            }
        }

        #endregion

        #region Variable Declarations

        public string ProgramFolder;

        #endregion

        #region Form Events

        private void Form4_Load(object sender, EventArgs e)
        {
            var menu = VarModule.GetSystemMenu(this.Handle, 0);
            var itemCount = VarModule.GetMenuItemCount(menu);
            if (itemCount > 2)
            {
                // Removing the last index first keeps itemCount - 2 pointing at the next-to-last
                // entry.
                VarModule.RemoveMenu(menu, checked(itemCount - 1), 5120);
                VarModule.RemoveMenu(menu, checked(itemCount - 2), 5120);
                VarModule.DrawMenuBar(this.Handle);
            }

            TopMost = true;
            TextBox1.Text = Environment.GetEnvironmentVariable("Homedrive") + @"\Program Files" + ProgramFolder;
            VarModule.UserGlobal = TextBox1.Text + @"\";
        }

        #endregion
    }
}
