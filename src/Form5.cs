/*
 * Shows a setup progress window that copies an executable embedded in the assembly into the folder
 * named by VarModule.UserGlobal. Load removes two system-menu entries and starts a dot-animation
 * timer. It then hands the resource stream and a new file stream to a BackgroundWorker, whose
 * DoWork copies in chunks and reports percentages that ProgressChanged puts on the bar. The
 * Completed field is the shared flag. DoWork sets it only for a whole, uncancelled copy;
 * RunWorkerCompleted then records the path, closes the form and shows Form6, and FormClosing uses
 * it to decide whether to write the Start-menu icon and shortcut. Cancel instead asks the worker
 * to stop and starts Timer3, which winds the bar back to zero and exits the application.
 */
using Memory_Freeo_Installer_Plus;
using Memory_Freeo_Installer_Plus.My;
using Memory_Freeo_Installer_Plus.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace Memory_Freeo_Installer_Plus
{
    [DesignerGenerated()]
    public class Form5 : Form
    {
        // Fields
        private IContainer components;
        /// <summary>
        /// Set to 1 by DoWork after a whole copy that Cancel did not stop, and read in
        /// RunWorkerCompleted and Form5_FormClosing.
        /// </summary>
        private int Completed;
        /// <summary>
        /// Built once in the constructor and read as text in Form5_Load for the destination file,
        /// and in RunWorkerCompleted, where it is copied to VarModule.UserGlobalFinal for the
        /// shortcut target.
        /// </summary>
        private object ProgramPath;

        // Methods
        public Form5()
        {
            // The form's own handlers are attached here, while the control events are wired by the
            // property setters below when InitializeComponent assigns each control.
            this.FormClosing += new FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new EventHandler(this.Form5_Load);
            // Full path of the installed program: the folder held in VarModule.UserGlobal with the
            // file name appended directly, so that folder value must already end with a path
            // separator.
            this.ProgramPath = Operators.ConcatenateObject(VarModule.UserGlobal, "Memory Freeo Plus.exe");
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container holds Timer1 and Timer3; child controls are released by
                // base.Dispose.
                if ((disposing && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form5));
            this.Panel1 = new Panel();
            this.Label3 = new Label();
            this.ProgressBar1 = new ProgressBar();
            this.Panel2 = new Panel();
            this.PictureBox1 = new PictureBox();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.Button1 = new Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer3 = new System.Windows.Forms.Timer(this.components);
            this.BackgroundWorker1 = new BackgroundWorker();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            this.Panel1.BorderStyle = BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.ProgressBar1);
            this.Panel1.Location = new Point(0, 62);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(503, 223);
            this.Panel1.TabIndex = 0;
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(35, 12);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(49, 17);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "Installing";
            this.Label3.UseCompatibleTextRendering = true;
            this.ProgressBar1.Location = new Point(38, 41);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(419, 21);
            this.ProgressBar1.TabIndex = 0;
            this.Panel2.BackColor = SystemColors.ActiveCaptionText;
            this.Panel2.Controls.Add(this.PictureBox1);
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Location = new Point(0, -1);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(504, 63);
            this.Panel2.TabIndex = 1;
            this.PictureBox1.Image = Resources.Logo;
            this.PictureBox1.Location = new Point(423, 3);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(72, 57);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 2;
            this.PictureBox1.TabStop = false;
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(35, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(332, 17);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Please wait while Setup installs Memory Freeo on your computer.";
            this.Label2.UseCompatibleTextRendering = true;
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(19, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(56, 19);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Installing";
            this.Label1.UseCompatibleTextRendering = true;
            this.Button1.Location = new Point(402, 295);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(86, 25);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Cancel";
            this.Button1.UseCompatibleTextRendering = true;
            this.Button1.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 328);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form5";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setup - Memory Freeo";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Cancelling stops the copy and starts Timer3. The bar is then wound back and the
        /// application exits.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Answering No leaves the copy running untouched.
            if (MessageBox.Show("Are you sure you want to Exit The Setup ?", "Setup Interuppted", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // CancelAsync only raises CancellationPending. DoWork checks it after finishing
                // the chunk it is on, so up to one more buffer is written before the loop ends.
                this.BackgroundWorker1.CancelAsync();
                Interaction.MsgBox("BackTracking Current Progress", MsgBoxStyle.Information, "Setup Cancelled");
                // Timer3 then counts the bar down; nothing here waits for the worker to finish
                // first.
                this.Timer3.Start();
            }
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the two-element array built in Form5_Load: index 0 is the embedded
            // resource stream and index 1 the destination file. Both are disposed in finally
            // whatever happens.
            Stream[] argument = (Stream[])e.Argument;
            Stream source = argument[0];
            Stream destination = argument[1];
            // Copy buffer of 148577 bytes. A 500000-byte resource takes four reads (148577 × 3 =
            // 445731, then 54269), and a fifth read returning 0 ends the loop.
            byte[] buffer = new byte[148577];
            int bytesRead;
            int totalRead;
            int percent;
            bool copied = false;
            try
            {
                totalRead = 0;
                do
                {
                    bytesRead = source.Read(buffer, 0, buffer.Length);
                    destination.Write(buffer, 0, bytesRead);
                    totalRead = checked(totalRead + bytesRead);
                    // Rounded percentage of the resource length copied so far. For the 500000-byte
                    // example the reports are 30, 59, 89, 100, and then 100 again for the empty
                    // final read.
                    percent = checked((int)Math.Round((double)totalRead / source.Length * 100.0));
                    if ((percent % 1) == 0)
                    {
                        this.BackgroundWorker1.ReportProgress(percent);
                    }
                }
                while (bytesRead != 0 && !this.BackgroundWorker1.CancellationPending);
                // Writes out what the destination still buffers, so a full disk is caught below.
                destination.Flush();
                // True only when the last read returned nothing, meaning the source ran out. A
                // loop ended by CancellationPending after a non-empty read leaves it false. So
                // does any exception, since this line is then skipped.
                copied = bytesRead == 0;
            }
            catch (Exception exception)
            {
                // A read, write or flush error is shown to the user and swallowed, so the worker
                // completes normally with copied still false and Completed left at 0.
                ProjectData.SetProjectError(exception);
                Interaction.MsgBox(exception.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                source.Dispose();
                destination.Dispose();
                // The dot animation stops whether the copy succeeded, failed or was cancelled.
                this.Timer1.Stop();
                // Only a whole copy is reported, and only one that Cancel has not stopped goes on.
                if (copied)
                {
                    Interaction.MsgBox("Memory Freeo Plus was Succesfully Installed", MsgBoxStyle.Information, null);
                    // A cancel that arrives after the final empty read still shows the success box
                    // but keeps Completed at 0, so neither Form6 nor the shortcut follows.
                    if (!this.BackgroundWorker1.CancellationPending)
                    {
                        this.Completed = 1;
                    }
                }
            }
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the UI thread that started it in Form5_Load, so the
            // bar can be set directly.
            this.ProgressBar1.Value = e.ProgressPercentage;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completed is set only at the end of DoWork after a whole copy that was not cancelled,
            // so this is skipped otherwise.
            if (this.Completed == 1)
            {
                // Must run before Close, because Close raises Form5_FormClosing, which reads
                // UserGlobalFinal as the shortcut target while Completed is 1. Form6 is shown only
                // after this form has closed.
                VarModule.UserGlobalFinal = this.ProgramPath;
                this.Label3.Text = "Installing has Finished Proceeding to Next Step";
                base.Close();
                Memory_Freeo_Installer_Plus.My.MyProject.Forms.Form6.Show();
            }
        }

        /// <summary>
        /// Runs on every close of this form. After a completed copy it writes the icon and a
        /// shortcut into a "Memory Freeo Plus" folder under the Start-menu Programs directory. The
        /// shortcut target is VarModule.UserGlobalFinal, which is only set after a completed copy.
        /// </summary>
        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancelled or failed setup leaves no Start-menu entry.
            if (this.Completed != 1)
            {
                return;
            }
            // The folder is created before the icon file is opened in it; creating it when it
            // already exists does not fail.
            Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.CreateDirectory(Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.SpecialDirectories.Programs + @"\Memory Freeo Plus\");
            // FileMode.Create overwrites an icon file already at this path.
            FileStream stream = new FileStream(Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.SpecialDirectories.Programs + @"\Memory Freeo Plus\MemoryFreeoPlus Icon.ico", FileMode.Create);
            Memory_Freeo_Installer_Plus.My.Resources.Resources.process.Save(stream);
            stream.Close();
            stream.Dispose();
            // The Windows Script Host shell object writes the .lnk file. The shortcut both targets
            // and is described by the installed executable path, and it takes its icon from the
            // file just saved.
            WshShell shell = new WshShellClass();
            WshShortcut shortcut = (WshShortcut)shell.CreateShortcut(Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.SpecialDirectories.Programs + @"\Memory Freeo Plus\Memory Freeo Plus.lnk");
            shortcut.TargetPath = Conversions.ToString(VarModule.UserGlobalFinal);
            shortcut.Description = Conversions.ToString(VarModule.UserGlobalFinal);
            shortcut.IconLocation = Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.SpecialDirectories.Programs + @"\Memory Freeo Plus\MemoryFreeoPlus Icon.ico";
            shortcut.Save();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            // The last two system-menu items are removed by position, the last one first, so the
            // second-last still sits at menuItemCount - 2 when it is removed.
            IntPtr systemMenu = Memory_Freeo_Installer_Plus.VarModule.GetSystemMenu(base.Handle, 0);
            int menuItemCount = Memory_Freeo_Installer_Plus.VarModule.GetMenuItemCount(systemMenu);
            // A menu of two items or fewer is left as it is.
            if (menuItemCount > 2)
            {
                Memory_Freeo_Installer_Plus.VarModule.RemoveMenu(systemMenu, menuItemCount - 1, 0x1400);
                Memory_Freeo_Installer_Plus.VarModule.RemoveMenu(systemMenu, menuItemCount - 2, 0x1400);
                Memory_Freeo_Installer_Plus.VarModule.DrawMenuBar(base.Handle);
            }
            // The window is kept on top while setup starts and released once the worker is
            // running; if the resource is missing it stays on top.
            base.TopMost = true;
            this.Label3.Text = "Installing .";
            this.Label3.Visible = true;
            // Timer1_Tick starts from the text set just above and adds a dot every 300 ms.
            this.Timer1.Start();
            this.Timer1.Interval = 300;
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // With the type overload, the name is looked up under Form5's namespace, so the
            // resource must be embedded as that namespace followed by "Memory Freeo Plus.exe".
            // When it is not found, nothing is copied and the form waits with only the dot
            // animation running.
            Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(base.GetType(), "Memory Freeo Plus.exe");
            if (manifestResourceStream != null)
            {
                // The target folder must exist before the destination FileStream is opened in it.
                // FileMode.Create replaces any file already at ProgramPath.
                Memory_Freeo_Installer_Plus.My.MyProject.Computer.FileSystem.CreateDirectory(Conversions.ToString(Memory_Freeo_Installer_Plus.VarModule.UserGlobal));
                FileStream destination = new FileStream(this.ProgramPath.ToString(), FileMode.Create, FileAccess.ReadWrite);
                Stream[] argument = new Stream[] { manifestResourceStream, destination };
                this.ProgressBar1.Value = 0;
                // From here the worker owns both streams and disposes them when DoWork ends.
                this.BackgroundWorker1.RunWorkerAsync(argument);
                base.TopMost = false;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Steps Label3 from one to fourteen dots and then back to one. Any other text, such as
            // the finished message, is left unchanged, so the cycle stops once the label no longer
            // matches.
            if (Operators.CompareString(this.Label3.Text, "Installing .", false) == 0)
            {
                this.Label3.Text = "Installing ..";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ..", false) == 0)
            {
                this.Label3.Text = "Installing ...";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ...", false) == 0)
            {
                this.Label3.Text = "Installing ....";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ....", false) == 0)
            {
                this.Label3.Text = "Installing .....";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing .....", false) == 0)
            {
                this.Label3.Text = "Installing ......";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ......", false) == 0)
            {
                this.Label3.Text = "Installing .......";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing .......", false) == 0)
            {
                this.Label3.Text = "Installing ........";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ........", false) == 0)
            {
                this.Label3.Text = "Installing .........";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing .........", false) == 0)
            {
                this.Label3.Text = "Installing ..........";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ..........", false) == 0)
            {
                this.Label3.Text = "Installing ...........";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ...........", false) == 0)
            {
                this.Label3.Text = "Installing ............";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ............", false) == 0)
            {
                this.Label3.Text = "Installing .............";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing .............", false) == 0)
            {
                this.Label3.Text = "Installing ..............";
            }
            else if (Operators.CompareString(this.Label3.Text, "Installing ..............", false) == 0)
            {
                this.Label3.Text = "Installing .";
            }
        }

        private void Timer3_Tick(object sender, EventArgs e)
        {
            // Increment stops at the bar's minimum, so from 65 the ticks give 45, 25, 5 and then
            // 0, at which point the application exits. Application.Exit closes this form with
            // Completed at 0, so no shortcut is written.
            this.ProgressBar1.Increment(-20);
            if (this.ProgressBar1.Value == 0)
            {
                Application.Exit();
            }
        }

        // Properties
        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Panel1;
            }
            // Setters marked Synchronized lock on the form instance while they run.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._Panel1 = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual ProgressBar ProgressBar1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ProgressBar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._ProgressBar1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._Panel2 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Moves the Click handler from the old button to the new one, so Button1_Click
                // stays attached to whichever button the property holds. A freshly made delegate
                // still removes the old subscription because delegates to the same method and
                // target compare equal.
                EventHandler handler = new EventHandler(this.Button1_Click);
                if ((this._Button1 != null))
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if ((this._Button1 != null))
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Timer1_Tick follows whichever timer is assigned, in the same way as the button's
                // Click handler.
                EventHandler handler = new EventHandler(this.Timer1_Tick);
                if ((this._Timer1 != null))
                {
                    this._Timer1.Tick -= handler;
                }
                this._Timer1 = value;
                if ((this._Timer1 != null))
                {
                    this._Timer1.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Timer3
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Timer3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Timer3_Tick is moved to the newly assigned timer in the same way.
                EventHandler handler = new EventHandler(this.Timer3_Tick);
                if ((this._Timer3 != null))
                {
                    this._Timer3.Tick -= handler;
                }
                this._Timer3 = value;
                if ((this._Timer3 != null))
                {
                    this._Timer3.Tick += handler;
                }
            }
        }

        internal virtual BackgroundWorker BackgroundWorker1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._BackgroundWorker1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // All three worker events are moved together, so DoWork, ProgressChanged and
                // RunWorkerCompleted stay on the same BackgroundWorker.
                RunWorkerCompletedEventHandler completedHandler = new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
                DoWorkEventHandler doWorkHandler = new DoWorkEventHandler(this.BackgroundWorker1_DoWork);
                ProgressChangedEventHandler progressHandler = new ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
                if ((this._BackgroundWorker1 != null))
                {
                    this._BackgroundWorker1.RunWorkerCompleted -= completedHandler;
                    this._BackgroundWorker1.DoWork -= doWorkHandler;
                    this._BackgroundWorker1.ProgressChanged -= progressHandler;
                }
                this._BackgroundWorker1 = value;
                if ((this._BackgroundWorker1 != null))
                {
                    this._BackgroundWorker1.RunWorkerCompleted += completedHandler;
                    this._BackgroundWorker1.DoWork += doWorkHandler;
                    this._BackgroundWorker1.ProgressChanged += progressHandler;
                }
            }
        }

        // Fields
        private Panel _Panel1;
        /// <summary>
        /// Backing fields for the properties above. Assigning one directly would skip the event
        /// wiring done in the setters.
        /// </summary>
        private Label _Label3;
        private ProgressBar _ProgressBar1;
        private Panel _Panel2;
        private Label _Label2;
        private Label _Label1;
        private PictureBox _PictureBox1;
        private Button _Button1;
        private System.Windows.Forms.Timer _Timer1;
        private System.Windows.Forms.Timer _Timer3;
        private BackgroundWorker _BackgroundWorker1;

    }
}
