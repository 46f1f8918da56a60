/*
 * Gives static access to one shared Computer object and to the default form instances that the
 * dialogs use to move between steps. Both are built once, when the class is first touched, and are
 * held in readonly fields, so every caller sees the same objects. MyForms keeps one field per form
 * and passes it through Create__Instance__ on each read.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace Memory_Freeo_Installer_Plus.My
{
    [StandardModule()]
    internal sealed class MyProject
    {
        private static readonly Computer m_Computer = new Computer();
        private static readonly MyForms m_Forms = new MyForms();

        internal static Computer Computer
        {
            get
            {
                return m_Computer;
            }
        }

        internal static MyForms Forms
        {
            get
            {
                return m_Forms;
            }
        }

        // Default form instances: each is made on first use and made anew once disposed.
        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form4 m_Form4;
            private Form5 m_Form5;
            private Form6 m_Form6;

            public Form1 Form1
            {
                get
                {
                    // Writing the result back to the field means repeated reads return the same
                    // live form instead of building a new one each time.
                    this.m_Form1 = Create__Instance__(this.m_Form1);
                    return this.m_Form1;
                }
            }

            public Form4 Form4
            {
                get
                {
                    this.m_Form4 = Create__Instance__(this.m_Form4);
                    return this.m_Form4;
                }
            }

            public Form5 Form5
            {
                get
                {
                    this.m_Form5 = Create__Instance__(this.m_Form5);
                    return this.m_Form5;
                }
            }

            public Form6 Form6
            {
                get
                {
                    this.m_Form6 = Create__Instance__(this.m_Form6);
                    return this.m_Form6;
                }
            }

            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                // A form that was closed after Show is disposed and cannot be shown again, so it
                // is replaced rather than returned.
                if (Instance == null || Instance.IsDisposed)
                {
                    return new T();
                }
                return Instance;
            }
        }
    }
}
