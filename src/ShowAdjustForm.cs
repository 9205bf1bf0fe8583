using System;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Text scale settings: scaletype 0 off, 1 only when the text is wider than the picture, 2 always.
    /// </summary>
    public partial class ShowAdjustForm : Form
    {
        public int scaletype;

        private decimal oldValue;
        private RadioButton oldRadio;

        public ShowAdjustForm()
        {
            InitializeComponent();
        }

        private void ShowAdjustForm_VisibleChanged(object sender, EventArgs e)
        {
            // Remember the settings so Cancel can put them back.
            if (!this.Visible)
                return;
            oldValue = numericUpDown1.Value;
            oldRadio = radioButton1.Checked ? radioButton1 : radioButton3.Checked ? radioButton3 : radioButton2;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
                scaletype = 0;
            else if (radioButton3.Checked)
                scaletype = 2;
            else
                scaletype = 1;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ShowAdjustForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && oldRadio != null)
            {
                numericUpDown1.Value = oldValue;
                oldRadio.Checked = true;
            }
        }
    }
}
