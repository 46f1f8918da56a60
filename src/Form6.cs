/*
 * Shows the last setup dialog, a fixed-size box stating that installation has finished, with a
 * Finish button that ends the application. As in the other dialogs, the Button1 property setter
 * attaches Button1_Click, so the handler is live once InitializeComponent assigns the button.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Memory_Freeo_Installer_Plus
{
    [DesignerGenerated()]
    public class Form6 : Form
    {
        // Methods
        public Form6()
        {
            this.InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.Button1 = new Button();
            this.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 20);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Setup has finished installing Memory Freeo Plus on your computer.";
            this.Label1.UseCompatibleTextRendering = true;
            this.Button1.Location = new Point(300, 78);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(85, 27);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Finish";
            this.Button1.UseCompatibleTextRendering = true;
            this.Button1.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 117);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setup - Memory Freeo Plus";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The last step: Finish ends the setup.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the program, including earlier dialogs
            // that were only hidden, and stops the message loop.
            Application.Exit();
        }

        // Properties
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

        // Fields
        private Label _Label1;
        private Button _Button1;

    }
}
