/*
 * Shows the first setup dialog, a fixed-size box asking for an installation language from a
 * drop-down list whose only entry is "English", with a Next button. Next leads on to the shared
 * Form4 instance kept by MyProject.Forms. The Click handler is attached by the Button1 property
 * setter, so assigning the new button in InitializeComponent is what wires it up.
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
    public class Form1 : Form
    {
        // Methods
        public Form1()
        {
            this.InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.ComboBox1 = new ComboBox();
            this.Button1 = new Button();
            this.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Select the language to use during the installation:";
            this.Label1.UseCompatibleTextRendering = true;
            this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox1.Items.AddRange(new object[] { "English" });
            this.ComboBox1.Location = new Point(15, 40);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(290, 21);
            this.ComboBox1.TabIndex = 1;
            this.Button1.Location = new Point(220, 78);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(85, 27);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Next >";
            this.Button1.UseCompatibleTextRendering = true;
            this.Button1.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 117);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Setup Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Goes on to the destination step only once a language is chosen.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // DropDownList allows no typed text and no item is preselected, so SelectedItem stays
            // null until the user picks an entry, and a click before that does nothing.
            if (this.ComboBox1.SelectedItem != null)
            {
                // Hiding instead of closing leaves this form undisposed, so MyForms would hand
                // back this same instance if asked for it again.
                this.Hide();
                Memory_Freeo_Installer_Plus.My.MyProject.Forms.Form4.Show();
            }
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

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ComboBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                this._ComboBox1 = value;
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
                // A new delegate for the same method on the same object compares equal to the one
                // added earlier, so the -= below removes the old button's subscription before the
                // new button gets its own.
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
        private ComboBox _ComboBox1;
        private Button _Button1;

    }
}
