/*
 * Builds a text tag string from the entry chosen in listBox1 and an editable format, for example
 * $fmoddate[d.m.yl]. Each list entry maps by index onto parallel tables: tags gives the tag
 * prefix, and kinds sorts the entry into date, time or file name. That kind then picks the default
 * format and the help line. On an OK result the finished tag is left in usestring. SetLangEN
 * switches the texts to English, with Polish as the designer default.
 */
using System;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Picks a text tag ($fcreatedate[...] etc.) that WaterMark expands when marking.
    /// </summary>
    public partial class MetaDaneForm : Form
    {
        public string usestring;

        /// <summary>
        /// The order must match the eleven listBox1 items, the kinds table and the names in
        /// SetLangEN, because all of them are looked up by the same index.
        /// </summary>
        private static readonly string[] tags = {
            "$fcreatedate[", "$fcreatetime[", "$fmoddate[", "$fmodtime[", "$faccessdate[", "$faccesstime[",
            "$dcreatedate[", "$dcreatetime[", "$datedate[", "$datetime[", "$file[" };
        // 0 date, 1 time, 2 file
        private static readonly int[] kinds = { 0, 1, 0, 1, 0, 1, 0, 1, 0, 1, 2 };
        private static readonly string[] formats = { "d.m.yl", "h:m:s", "name" };
        private string[] help = {
            "d - dzień, m - miesiąc, ys - rok (2 cyfry), yl - rok (4 cyfry)",
            "h - godzina, m - minuta, s - sekunda, ap - AM/PM (zegar 12-godzinny)",
            "name - nazwa pliku, sdir - nazwa folderu, ldir - pełna ścieżka folderu" };
        /// <summary>
        /// Starts at -1, so the constructor's first selection always fills the format box and the
        /// help text.
        /// </summary>
        private int kind = -1;

        public MetaDaneForm()
        {
            InitializeComponent();
            listBox1.SelectedIndex = 0;
        }

        public void SetLangEN()
        {
            this.Text = "Text tags";
            label1.Text = "Tag:";
            label2.Text = "Format:";
            button2.Text = "Cancel";
            string[] names = {
                "File creation date", "File creation time", "File modification date", "File modification time",
                "File last access date", "File last access time", "Folder creation date", "Folder creation time",
                "Current date", "Current time", "File name / folder" };
            // The selection is saved before the items are replaced and set back afterwards.
            int sel = listBox1.SelectedIndex;
            for (int i = 0; i < names.Length; i++)
                listBox1.Items[i] = names[i];
            listBox1.SelectedIndex = sel;
            help = new string[] {
                "d - day, m - month, ys - year (2 digits), yl - year (4 digits)",
                "h - hour, m - minute, s - second, ap - AM/PM (12-hour clock)",
                "name - file name, sdir - folder name, ldir - full folder path" };
            // label3 already holds the Polish help from the constructor's selection, so it is
            // replaced with the English line for the current kind.
            if (kind >= 0)
                label3.Text = help[kind];
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            int k = kinds[listBox1.SelectedIndex];
            // The format box is reset only when the kind changes. Moving from file creation date
            // to modification date keeps a typed format, while moving to a time entry replaces it
            // with h:m:s.
            if (k != kind)
            {
                kind = k;
                textBox1.Text = formats[k];
                label3.Text = help[k];
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no selection, the first tag is used.
            int i = listBox1.SelectedIndex < 0 ? 0 : listBox1.SelectedIndex;
            // "]" would end the tag early and an empty format is not expanded.
            string format = textBox1.Text.Replace("]", "");
            // Example: entry 3 with the text "h]m" gives "hm" and usestring "$fmodtime[hm]", and
            // an empty box gives "$fmodtime[h:m:s]".
            if (format.Length == 0)
                format = formats[kinds[i]];
            usestring = tags[i] + format + "]";
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
