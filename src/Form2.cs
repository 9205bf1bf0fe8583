/*
 * Shows the preferences dialog in English or Polish and reports whether the user confirmed it. The
 * caller sets language, and mainForm for Apply, before showing it. The constructor selects the
 * first item in each list. On load, every caption and list item is rewritten for the chosen
 * language. OK sets bSave and closes with DialogResult.OK, and any other close leaves bSave false.
 * Apply calls mainForm.SaveMainConfig() without closing.
 */
using System;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Application preferences.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form1 mainForm;
        public int language;
        public bool bSave;

        public Form2()
        {
            InitializeComponent();
            // These defaults hold until the caller selects other items, so SetItems later has a
            // valid index to keep.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
        }

        private static void SetItems(ComboBox combo, string[] items)
        {
            // The chosen index is captured before the texts change and put back afterwards. Only
            // the first min(items, existing) entries are replaced, so the item count never
            // changes; four strings over four items replace all four.
            int sel = combo.SelectedIndex;
            for (int i = 0; i < items.Length && i < combo.Items.Count; i++)
                combo.Items[i] = items[i];
            combo.SelectedIndex = sel;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // Any value other than 1 falls back to English; for example, language 2 gives index 0.
            int l = language == 1 ? 1 : 0;
            this.Text = new string[] { "Preferences", "Preferencje" }[l];
            label1.Text = new string[] { "General", "Ogólne" }[l];
            label2.Text = new string[] { "Window opacity (%):", "Krycie okien (%):" }[l];
            label6.Text = new string[] { "Language:", "Język:" }[l];
            checkBox3.Text = new string[] { "Scale the window for a low screen resolution", "Skaluj okno dla niskiej rozdzielczości ekranu" }[l];
            label4.Text = new string[] { "Files", "Pliki" }[l];
            label3.Text = new string[] { "If the output file exists:", "Gdy plik wyjściowy istnieje:" }[l];
            label7.Text = new string[] { "Check a file in the list by:", "Zaznaczanie pliku na liście:" }[l];
            checkBox1.Text = new string[] { "Save settings at exit", "Zapisz ustawienia przy wyjściu" }[l];
            checkBox2.Text = new string[] { "Load settings at start", "Wczytaj ustawienia przy starcie" }[l];
            label5.Text = new string[] { "Messages", "Komunikaty" }[l];
            checkBox4.Text = new string[] { "Show messages", "Pokazuj komunikaty" }[l];
            button1.Text = "OK";
            button2.Text = new string[] { "Cancel", "Anuluj" }[l];
            button3.Text = new string[] { "Apply", "Zastosuj" }[l];
            // Items are renamed in place, not re-added, so each index keeps its meaning in both
            // languages.
            if (l == 0)
            {
                SetItems(comboBox1, new string[] { "Ask every time", "Overwrite", "Skip", "Save as" });
                SetItems(comboBox3, new string[] { "Single click", "Double click" });
            }
            else
            {
                SetItems(comboBox1, new string[] { "Pytaj za każdym razem", "Nadpisz", "Pomiń", "Zapisz jako" });
                SetItems(comboBox3, new string[] { "Pojedyncze kliknięcie", "Podwójne kliknięcie" });
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bSave = true;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bSave = false;
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Apply saves through the main form and keeps the dialog open; with no mainForm it
            // does nothing.
            if (mainForm != null)
                mainForm.SaveMainConfig();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the title bar counts as Cancel.
            if (this.DialogResult != DialogResult.OK)
                bSave = false;
        }
    }
}
