using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GSM.Tests
{
    /// <summary>
    /// Drives the real Form_main as a user does: menus and buttons are clicked, and a timer
    /// answers the modal file picker and message boxes that they open.
    /// </summary>
    public class Form_mainTests : IDisposable
    {
        readonly Form_main form = new Form_main();
        /// <summary>
        /// Paths handed to file pickers in the order they open; answer dequeues one per picker, and
        /// a null entry makes it cancel that picker instead of opening a file.
        /// </summary>
        readonly Queue<string> picks = new Queue<string>();
        readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// This is the Windows Forms timer, so its Tick runs on the UI thread, including inside the
        /// message loop of a modal dialog that a click has opened; that is how answer reaches
        /// dialogs that block the test's own call.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };

        public Form_mainTests()
        {
            // Showing the form puts it in Application.OpenForms, which answer needs in order to
            // skip it.
            form.Show();
            timer.Tick += answer;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            // The timer is disposed first so that no tick runs against a form being torn down.
            form.Dispose();
        }

        // Picks the next queued path in a file picker (null cancels it) and clicks "OK" on a
        // message box; any other dialog is recorded, with its type, title and modality, and closed.
        void answer(object sender, EventArgs e)
        {
            // A snapshot is taken because closing a form changes Application.OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == form || !f.Visible)
                    continue;
                List<Control> all = controls(f).ToList();
                Button ok = button(all, "OK");
                // A file picker is recognised by an empty-text combo box together with an "Open"
                // button.
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
                if (name != null && button(all, "Open") != null)
                {
                    // Queue.Dequeue throws on an empty queue, so a picker opening more often than
                    // the test expects fails the test.
                    string path = picks.Dequeue();
                    name.Text = path ?? "";
                    button(all, path == null ? "Cancel" : "Open").PerformClick();
                }
                else if (ok != null)
                    ok.PerformClick();
                else
                {
                    // For example, "Form_algo1: Résolution de multiple matching à single matching
                    // (modal)".
                    dialogs.Add(f.GetType().Name + ": " + f.Text + (f.Modal ? " (modal)" : ""));
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each parent before its children, so nested
        /// buttons and boxes are found too.
        /// </summary>
        static IEnumerable<Control> controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in controls(c))
                    yield return child;
            }
        }

        static Button button(List<Control> all, string text)
        {
            // Ampersands are removed because they mark mnemonics, so "&Open" matches "Open".
            return all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
        }

        T field<T>(string name)
        {
            // Reads a private instance field of Form_main by name; an unknown name makes GetField
            // return null and the call throw.
            return (T)typeof(Form_main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void click(string name)
        {
            object item = field<object>(name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        static string csv(params string[] lines)
        {
            // GetTempFileName creates an empty file, and the ".csv" suffix names a second, new
            // path that WriteAllLines creates.
            string path = Path.GetTempFileName() + ".csv";
            File.WriteAllLines(path, lines);
            return path;
        }

        static string file2_row(int sector)
        {
            // Fields "x0" to "x29" fill all 30 columns, then the sector, band and columns 10 and
            // 11 are set.
            string[] fields = Enumerable.Range(0, 30).Select(i => "x" + i).ToArray();
            fields[0] = sector.ToString();
            fields[1] = "900 BAND";
            fields[10] = "60";
            fields[11] = "61";
            return string.Join(",", fields);
        }

        string[] items(string list)
        {
            return field<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void Start_opens_the_main_window_with_its_resources()
        {
            Assert.True(form.Visible);
            Assert.Equal("Optimisation du Plan de  Fréquance", form.Text);
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void File1_lists_six_numeric_rows_in_place_and_a_cancel_keeps_them()
        {
            picks.Enqueue(csv("Victim,Interferer,Source,Count,Mean,STD",
                "1,11,S1,21,31,41", "abc,12,S2,22,32,42", "3,13,,23,33,43", "4,14,S4,24,34,44", "9,,S9,29,39,49",
                "5,15,S5,25,35,45", "6,16,S6,26,36,46", "7,17,S7,27,37,47", "8,18,S8,28,38,48", "10,x"));
            // The second pick cancels, which the test expects to leave the loaded rows in place.
            picks.Enqueue(null);

            click("BT_add1");
            click("file1ToolStripMenuItem");
            click("BT_add1");
            click("file1ToolStripMenuItem");
            click("BT_add1");

            // Absent are "abc", the row with an empty second field, everything past the sixth
            // valid row, and "10,x"; row 3 stays with an empty middle field.
            string[] rows = { "1 - 11 - S1 - 21 - 31 - 41", "3 - 13 -  - 23 - 33 - 43", "4 - 14 - S4 - 24 - 34 - 44",
                "5 - 15 - S5 - 25 - 35 - 45", "6 - 16 - S6 - 26 - 36 - 46", "7 - 17 - S7 - 27 - 37 - 47" };
            Assert.Equal(rows.Concat(rows), items("LB_lst1"));
            // Each menu click consumed exactly one pick.
            Assert.Empty(picks);
        }

        [Fact]
        public void File2_lists_the_last_file_in_place_and_a_short_file_changes_nothing()
        {
            picks.Enqueue(csv(new[] { "h1", "h2" }.Concat(Enumerable.Range(100, 7).Select(file2_row)).ToArray()));
            // Eight rows for sectors 200 to 207 follow two header lines, then a malformed "300,x"
            // row.
            string[] second = new[] { "h1", "h2" }.Concat(Enumerable.Range(200, 8).Select(file2_row)).Concat(new[] { "300,x" }).ToArray();
            // Index 3 is sector 201, whose column 5 is emptied; the expected list still holds 201.
            second[3] = second[3].Replace(",x5,", ",,");
            // Sector 202 gets "n/a" in column 10 and is missing from the expected list.
            second[4] = second[4].Replace(",60,", ",n/a,");
            picks.Enqueue(csv(second));
            // A one-line file is the short file whose pick must leave the list unchanged.
            picks.Enqueue(csv("h1"));

            click("BT_add2");
            click("file2ToolStripMenuItem");
            click("file2ToolStripMenuItem");
            click("BT_add2");
            click("file2ToolStripMenuItem");
            click("BT_add2");

            // For sector 200 this gives "900 - 60 - 61 - 200 - 206".
            string[] rows = new[] { 200, 201, 203, 204, 205, 206 }.Select(s => "900 - 60 - 61 - " + s + " - " + (s + 6)).ToArray();
            Assert.Equal(rows.Concat(rows), items("LB_lst2"));
            Assert.Empty(picks);
        }

        [Fact]
        public void Algorithme1_opens_its_modal_dialog()
        {
            click("BT_algo1");

            // No OK button or file box is in this dialog, so answer records and closes it.
            Assert.Equal(new[] { "Form_algo1: Résolution de multiple matching à single matching (modal)" }, dialogs);
        }

        [Fact]
        public void Exit_closes_the_main_window()
        {
            click("exitToolStripMenuItem");

            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            // Under Mono, Application.Exit also posts a quit message that would end the next
            // modal loop at once; it is taken here.
            Application.DoEvents();
        }
    }
}
