/*
 * Asks what to do with an output file that already exists and reports the answer through three
 * public flags. The constructor does not translate anything, so language has to be set and init2
 * called before the dialog is shown; afterwards bOverwrite, bSkip and bSaveAs can be read. Each
 * button sets exactly one flag and closes with OK. The "same for the other files" choice stays in
 * the public checkBox1 and is not read here.
 */
using System;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Asks what to do with an output file that already exists.
    /// </summary>
    public partial class Form4 : Form
    {
        public int language;
        public bool bOverwrite;
        public bool bSkip;
        public bool bSaveAs;

        public Form4()
        {
            InitializeComponent();
            // Mono shortens the client area of a form without a control box: make room for the buttons.
            int missing = button1.Bottom + 12 - this.ClientSize.Height;
            if (missing > 0)
                this.Height += missing;
        }

        /// <summary>
        /// Language 1 gives Polish and any other value gives English.
        /// </summary>
        public void init2()
        {
            int l = language == 1 ? 1 : 0;
            this.Text = new string[] { "File exists", "Plik istnieje" }[l];
            label1.Text = new string[] { "The file already exists:", "Plik już istnieje:" }[l];
            label2.Text = new string[] { "What do you want to do?", "Co chcesz zrobić?" }[l];
            checkBox1.Text = new string[] { "Do the same for the other files", "Zrób tak samo dla pozostałych plików" }[l];
            button1.Text = new string[] { "Overwrite", "Nadpisz" }[l];
            button2.Text = new string[] { "Skip", "Pomiń" }[l];
            button3.Text = new string[] { "Save as", "Zapisz jako" }[l];
        }

        /// <summary>
        /// All three flags are written together, so a reused form never keeps a flag from an
        /// earlier answer. The dialog closes with OK for every button, so the result alone does not
        /// tell the choices apart.
        /// </summary>
        private void Answer(bool overwrite, bool skip, bool saveAs)
        {
            bOverwrite = overwrite;
            bSkip = skip;
            bSaveAs = saveAs;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Answer(true, false, false);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Answer(false, true, false);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Answer(false, false, true);
        }
    }
}
