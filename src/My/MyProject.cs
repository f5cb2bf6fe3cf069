/*
 * Starts the program on Form1 with visual styles on, and keeps one instance of each form for every
 * caller that reads MyProject.Forms. An instance is built on first read and rebuilt only after it
 * has been disposed, so the same window is shared until it closes. Application.Info describes the
 * assembly that holds MyProject.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace QuaraRia.My
{
    /// <summary>
    /// The Visual Basic "My" members that the forms call: the application's folder and one live
    /// instance of each form.
    /// </summary>
    internal static class MyProject
    {
        internal static readonly MyApplication Application = new MyApplication();
        internal static readonly MyForms Forms = new MyForms();

        [STAThread]
        internal static void Main()
        {
            // This must come before the next line, because reading Forms.Form1 builds the form and
            // its controls, and visual styles have to be on before any control is created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(Forms.Form1);
        }

        internal sealed class MyApplication
        {
            internal readonly AssemblyInfo Info = new AssemblyInfo(typeof(MyProject).Assembly);
        }

        internal sealed class MyForms
        {
            private global::QuaraRia.Form1 m_Form1;
            private global::QuaraRia.Form3 m_Form3;
            private global::QuaraRia.Form4 m_Form4;
            private global::QuaraRia.Form5 m_Form5;

            // A form that was closed or disposed is made anew on its next use.
            private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
            {
                // For example, once the user closes Form3 it is disposed, so the next read of
                // Forms.Form3 builds a new form and none of the old one's control state is kept.
                if (Instance == null || Instance.IsDisposed)
                    Instance = new T();
                return Instance;
            }

            internal global::QuaraRia.Form1 Form1
            {
                get { return Create__Instance__(ref m_Form1); }
            }

            internal global::QuaraRia.Form3 Form3
            {
                get { return Create__Instance__(ref m_Form3); }
            }

            internal global::QuaraRia.Form4 Form4
            {
                get { return Create__Instance__(ref m_Form4); }
            }

            internal global::QuaraRia.Form5 Form5
            {
                get { return Create__Instance__(ref m_Form5); }
            }
        }
    }
}
