using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace IPerVoice.Tests
{
    /// <summary>
    /// Drives the forms as a user would: pumps their messages, clicks, and answers message boxes.
    /// </summary>
    internal static class Ui
    {
        public static void Pump(int milliseconds = 100)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Pump(20);
            }
            return true;
        }

        /// <summary>
        /// Runs an action that shows message boxes, closes each one, and returns their texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action action, Action<List<string>> onTick = null)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var watch = Stopwatch.StartNew();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A dialog nobody answers fails the test instead of hanging it.
                if (watch.Elapsed > TimeSpan.FromSeconds(30))
                {
                    texts.Add("(timed out)");
                    foreach (var form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                        form.Close();
                    return;
                }
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(field == null ? box.Text : (string)field.GetValue(box));
                    box.Close();
                }
                if (onTick != null)
                    onTick(texts);
            };
            timer.Start();
            try
            {
                action();
                Pump(100);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the cell of a list at the given row and column.
        /// </summary>
        public static void ClickCell(ObjectListView list, int row, int column)
        {
            var bounds = list.Items[row].SubItems[column].Bounds;
            var click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 4, bounds.Y + bounds.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { click });
        }
    }
}
