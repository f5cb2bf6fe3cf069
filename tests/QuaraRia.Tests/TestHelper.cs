using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace QuaraRia.Tests
{
    /// <summary>
    /// Starts Form1 the way the program does and plays the user's part: clicks, picks and the
    /// answers to message boxes.
    /// </summary>
    internal static class TestHelper
    {
        public static Form1 Start()
        {
            Form1 Form = My.MyProject.Forms.Form1;
            Form.Show();
            WaitFor(() => Form.TabControl1.Visible);
            return Form;
        }

        public static void Close(Form1 Form)
        {
            Form.Dispose();
        }

        /// <summary>Waits, pumping messages, until the condition holds or 30 s have passed.</summary>
        public static bool WaitFor(Func<bool> Condition)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Condition() && Watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return Condition();
        }

        public static void Click(Control Item)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Item, new object[] { EventArgs.Empty });
        }

        public static void Call(object Target, string Method, params object[] Args)
        {
            Target.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Target, Args);
        }

        /// <summary>
        /// Answers the next message box or file dialog with the button that has this text (with a
        /// FileName, only a file dialog, after typing it), and returns a function that tells the
        /// box's message.
        /// </summary>
        public static Func<string> Answer(string Button, string FileName = null)
        {
            string Message = null;
            Stopwatch Clock = Stopwatch.StartNew();
            Timer Watch = new Timer { Interval = 20 };
            Watch.Tick += (s, e) =>
            {
                if (Clock.ElapsedMilliseconds > 5000)
                    Watch.Stop();
                foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    Button Choice = Box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Button);
                    ComboBox Name = Box.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (Choice == null || (FileName != null && Name == null))
                        continue;
                    Watch.Stop();
                    if (FileName != null)
                        Name.Text = FileName;
                    FieldInfo Text = Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Message = Text == null ? Box.Text : (string)Text.GetValue(Box);
                    Choice.PerformClick();
                }
            };
            Watch.Start();
            return () => Message;
        }
    }
}
