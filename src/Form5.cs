/*
 * Shows the log of a watermarking run as a four-column list of source, destination, result and
 * error, and can save it as a text file. On load the title, column headers and buttons are
 * translated, with language 1 giving Polish and any other value English. Saving writes label1's
 * text first when it is not empty, then one line per list row with its sub-item texts joined by
 * tabs.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Log of the last watermarking run.
    /// </summary>
    public partial class Form5 : Form
    {
        public int language;

        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            int l = language == 1 ? 1 : 0;
            this.Text = new string[] { "Log", "Dziennik" }[l];
            columnHeader1.Text = new string[] { "Source", "Źródło" }[l];
            columnHeader2.Text = new string[] { "Destination", "Cel" }[l];
            columnHeader3.Text = new string[] { "Result", "Wynik" }[l];
            columnHeader4.Text = new string[] { "Error", "Błąd" }[l];
            button1.Text = new string[] { "Close", "Zamknij" }[l];
            button2.Text = new string[] { "Save...", "Zapisz..." }[l];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int l = language == 1 ? 1 : 0;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = new string[] { "Text files|*.txt", "Pliki tekstowe|*.txt" }[l];
            dlg.DefaultExt = "txt";
            // Cancelling the file dialog returns without creating or writing anything.
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // False overwrites an existing file instead of appending to it. UTF8 keeps the
                // Polish characters intact and also writes a byte order mark at the start.
                using (StreamWriter w = new StreamWriter(dlg.FileName, false, Encoding.UTF8))
                {
                    if (label1.Text.Length > 0)
                        w.WriteLine(label1.Text);
                    foreach (ListViewItem item in listView1.Items)
                    {
                        // A row yields as many columns as it has sub-items, so a row with fewer
                        // than four fields writes fewer tab-separated columns. The first sub-item
                        // is the item's own text.
                        string[] cols = new string[item.SubItems.Count];
                        for (int i = 0; i < cols.Length; i++)
                            cols[i] = item.SubItems[i].Text;
                        w.WriteLine(string.Join("\t", cols));
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure to open or write the file, such as a bad path or denied access, is
                // reported in a message box instead of ending the program. Lines already written
                // may remain in the file.
                MessageBox.Show(ex.Message, new string[] { "Error", "Błąd" }[l], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
