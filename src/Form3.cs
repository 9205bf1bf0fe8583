/*
 * Shows the about box: on load it picks English or Polish text from two-element arrays by
 * language, and its button closes the dialog with an OK result.
 */
using System;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// About box.
    /// </summary>
    public partial class Form3 : Form
    {
        public int language;

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Any language value other than 1 falls back to index 0, the English entry, so an
            // unset field still shows English.
            int l = language == 1 ? 1 : 0;
            this.Text = new string[] { "About Mark IT Now!", "O programie Mark IT Now!" }[l];
            label2.Text = new string[] {
                "Puts a text and/or picture watermark on every checked picture of a folder.",
                "Nakłada znak wodny (tekst i/lub obraz) na każdy zaznaczony obraz w folderze." }[l];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
