using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Memory_Freeo_Installer_Plus
{
    [DesignerGenerated()]
    public partial class Form4 : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when disposing the component container
            // throws, so the form's own window handle is still released.
            try
            {
                // The component container is released only on an explicit Dispose call; during
                // finalization disposing is false and other managed objects may already be gone.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Button3 = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.Button4 = new System.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            this.SuspendLayout();
            // Panel1
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.Button3);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.TextBox1);
            this.Panel1.Location = new System.Drawing.Point(-3, 59);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(500, 240);
            this.Panel1.TabIndex = 0;
            // PictureBox1
            this.PictureBox1.Image = global::Memory_Freeo_Installer_Plus.My.Resources.Resources.Folder;
            this.PictureBox1.Location = new System.Drawing.Point(55, 5);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(45, 30);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 7;
            this.PictureBox1.TabStop = false;
            // Label5
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(53, 45);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(412, 17);
            this.Label5.TabIndex = 6;
            this.Label5.Text = "To continue, Click Next. If you would like to select a different  folder, click B" +
    "rowse.";
            this.Label5.UseCompatibleTextRendering = true;
            // Button3
            this.Button3.Location = new System.Drawing.Point(400, 69);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(72, 24);
            this.Button3.TabIndex = 5;
            this.Button3.Text = "Browse ...";
            this.Button3.UseCompatibleTextRendering = true;
            this.Button3.UseVisualStyleBackColor = true;
            // Label4
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(114, 12);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(309, 17);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Setup will Install Memory Freeo Plus into the following folder.";
            this.Label4.UseCompatibleTextRendering = true;
            // Label3
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(53, 214);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(207, 17);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "At least 0.0 mb of free space is required.";
            this.Label3.UseCompatibleTextRendering = true;
            // TextBox1
            this.TextBox1.Location = new System.Drawing.Point(56, 72);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(338, 20);
            this.TextBox1.TabIndex = 0;
            // Label1
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(31, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(147, 17);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Select Destination Location";
            this.Label1.UseCompatibleTextRendering = true;
            // Label2
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(52, 22);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(245, 17);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Where should Memory Freeo Plus be installed ?";
            this.Label2.UseCompatibleTextRendering = true;
            // Button1
            this.Button1.Location = new System.Drawing.Point(294, 313);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(85, 27);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Install";
            this.Button1.UseCompatibleTextRendering = true;
            this.Button1.UseVisualStyleBackColor = true;
            // Button2
            this.Button2.Location = new System.Drawing.Point(406, 313);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(85, 27);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Cancel";
            this.Button2.UseCompatibleTextRendering = true;
            this.Button2.UseVisualStyleBackColor = true;
            // Panel2
            this.Panel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Panel2.Controls.Add(this.PictureBox2);
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(497, 59);
            this.Panel2.TabIndex = 5;
            // PictureBox2
            this.PictureBox2.Image = global::Memory_Freeo_Installer_Plus.My.Resources.Resources.Logo;
            this.PictureBox2.Location = new System.Drawing.Point(425, 4);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(66, 50);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 3;
            this.PictureBox2.TabStop = false;
            // Button4
            this.Button4.Location = new System.Drawing.Point(203, 313);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(85, 27);
            this.Button4.TabIndex = 6;
            this.Button4.Text = "< Back";
            this.Button4.UseCompatibleTextRendering = true;
            this.Button4.UseVisualStyleBackColor = true;
            // Form4
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 352);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Panel1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(504, 386);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(504, 386);
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup - Memory Freeo Plus Install Settings";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Panel1 has no event wiring, so its setter only stores the reference and the getter
        /// returns null until InitializeComponent assigns it.
        /// </summary>
        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }
            // Synchronized locks on this form instance for the whole setter, so two assignments
            // cannot interleave between the detach and the attach.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Panel1 = value;
            }
        }
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            // These plain setters carry the same instance lock as the button setters even though
            // they attach no handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// The text box holds the install path shown to the user; the click handlers read and write
        /// its Text, so it must be assigned before any of them runs.
        /// </summary>
        private System.Windows.Forms.TextBox _TextBox1;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The same handler is detached from the old button before the field changes, so
                // replacing the control never leaves the old button calling Button1_Click and
                // never attaches the handler twice to one button.
                EventHandler value_event = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= value_event;
                }

                _Button1 = value;
                // A null assignment clears the field and leaves no handler attached, so setting
                // Button1 to null is how the Install click is switched off.
                if (_Button1 != null)
                {
                    _Button1.Click += value_event;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Cancel is wired the same way as Install: the old button loses Button2_Click
                // before the new one gains it, so exactly one button raises the exit prompt.
                EventHandler value_event = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= value_event;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value_event;
                }
            }
        }

        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The Browse handler follows the same detach, swap and attach order; reassigning
                // Button3 moves Button3_Click to the new control without leaving it on the old
                // one.
                EventHandler value_event = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= value_event;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += value_event;
                }
            }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.PictureBox _PictureBox1;

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _PictureBox1 = value;
            }
        }

        /// <summary>
        /// Panel2 is the header strip; like the other labels and pictures it raises no events here,
        /// so its setter only stores the reference.
        /// </summary>
        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.PictureBox _PictureBox2;

        internal virtual System.Windows.Forms.PictureBox PictureBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _PictureBox2 = value;
            }
        }

        private System.Windows.Forms.Button _Button4;

        internal virtual System.Windows.Forms.Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The Back handler is moved the same way, so only the current Button4 can reopen
                // language selection.
                EventHandler value_event = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= value_event;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += value_event;
                }
            }
        }
    }
}
