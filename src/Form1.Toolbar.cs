/*
 * Drives the watermarking window's toolbar and option controls. Each toolbar button has mouse
 * handlers that swap its image between idle, hover and pressed resources and switch the cursor
 * between hand and arrow; the r-suffixed resource set is used whenever bScale is true. The start
 * and resume buttons run StartWM on a new thread. They share fields with it: bStop is cleared
 * before launch and set by the stop button, while sWatch and the file counters track the run.
 * Save, load and close messages are picked from two-element arrays by language. Option handlers
 * write angles, colours, fonts and scale settings into wm and redraw the preview when checkBox1 is
 * checked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Salamander.Windows.Forms;
using Framework.Controls;

namespace MarkITNow
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Three outcome values for one item: marked, skipped or error.
		/// </summary>
		private enum type_result
		{
			marked,
			skipped,
			error
		}

		/// <summary>
		/// Puts button 1 back to its idle image and restores the arrow cursor. Like every image
		/// handler here, it takes the r-suffixed resource when bScale is true and the plain one
		/// otherwise.
		/// </summary>
		private void toolBarButton1_MouseLeave(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom_1r;
			}
			else
			{
				this.toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom_1;
			}
			this.Cursor = Cursors.Arrow;

		}

		/// <summary>
		/// The pointer is still over the button when it is released, so the hover image is shown
		/// rather than the idle one.
		/// </summary>
		private void toolBarButton1_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom__overr;
			}
			else
			{
				this.toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom__over;
			}

		}

		private void toolBarButton2_Enter(object sender, EventArgs e)
		{
		}

		private void toolBarButton2_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Button 2 only swaps between pressed and hover images here. Its Enter and Leave handlers
		/// are empty, so it keeps whatever image the last mouse event set.
		/// </summary>
		private void toolBarButton2_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom__clickr;
			}
			else
			{
				this.toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom__click;
			}

		}

		private void toolBarButton2_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom__overr;
			}
			else
			{
				this.toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom__over;
			}

		}

		/// <summary>
		/// Button 3 follows the full cycle. Down shows the pressed image, Enter the hover image
		/// with a hand cursor, Leave the idle image with an arrow, and Up the hover image again.
		/// </summary>
		private void toolBarButton3_MouseDown(object sender, MouseEventArgs e)
		{

			if (bScale)
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__clickr;
			}
			else
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__click;
			}

		}

		private void toolBarButton3_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__overr;
			}
			else
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void toolBarButton3_MouseLeave(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom_r;
			}
			else
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom_;
			}

			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		private void toolBarButton3_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__overr;
			}
			else
			{
				this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom__over;
			}

		}

		private void toolBarButton6_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom__clickr;
			}
			else
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom__click;
			}
		}

		private void toolBarButton6_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom__overr;
			}
			else
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void toolBarButton6_MouseLeave(object sender, EventArgs e)
		{

			if (bScale)
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_r;
			}
			else
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_;
			}

			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		/// <summary>
		/// Unlike button 3, release goes straight to the idle image, not the hover one. After a
		/// click, button 6 looks idle until the pointer leaves and enters again.
		/// </summary>
		private void toolBarButton6_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_r;
			}
			else
			{
				this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_;
			}
		}

		private void toolBarButton8_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom__clickr;
			}
			else
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom__click;
			}
		}

		private void toolBarButton8_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom__overr;
			}
			else
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void toolBarButton8_MouseLeave(object sender, EventArgs e)
		{

			if (bScale)
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_r;
			}
			else
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_;
			}

			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		/// <summary>
		/// Same release behaviour as button 6: the idle image is shown, not the hover image.
		/// </summary>
		private void toolBarButton8_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_r;
			}
			else
			{
				this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_;
			}
		}


		private void toolBarButton4_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom__clickr;
			}
			else
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom__click;
			}
		}

		private void toolBarButton4_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom__overr;
			}
			else
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void toolBarButton4_MouseLeave(object sender, EventArgs e)
		{

			if (bScale)
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_r;
			}
			else
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_;
			}
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		/// <summary>
		/// Same as buttons 6 and 8: on release the idle image is set even though the pointer is
		/// still over the button.
		/// </summary>
		private void toolBarButton4_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_r;
			}
			else
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_;
			}
		}


		private void toolBarButton7_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom__clickr;
			}
			else
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom__click;
			}
		}

		private void toolBarButton7_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom__overr;
			}
			else
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void toolBarButton7_MouseLeave(object sender, EventArgs e)
		{

			if (bScale)
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_r;
			}
			else
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_;
			}
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		/// <summary>
		/// On release, button 7 also goes back to its idle image rather than its hover image.
		/// </summary>
		private void toolBarButton7_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_r;
			}
			else
			{
				this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_;
			}

		}

		private void button9_MouseDown(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom__clickr;
			}
			else
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom__click;
			}
		}

		private void button9_MouseEnter(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom__overr;
			}
			else
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom__over;
			}
			this.Cursor = System.Windows.Forms.Cursors.Hand;

		}

		private void button9_MouseLeave(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_r;
			}
			else
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_;
			}
			this.Cursor = System.Windows.Forms.Cursors.Arrow;


		}

		/// <summary>
		/// Button 9 follows the same cycle as buttons 6, 7 and 8, ending on the idle image after
		/// release.
		/// </summary>
		private void button9_MouseUp(object sender, MouseEventArgs e)
		{
			if (bScale)
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_r;
			}
			else
			{
				this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_;
			}
		}
		/// <summary>
		/// Both gradient stops are white, so the fill comes out as plain white. The rectangle is
		/// sized from the form (this), not from the picture box. Painting is clipped to the box's
		/// own area, so only that part shows.
		/// </summary>
		private void pictureBox3_Paint(object sender, PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			Brush HBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
			Color.White,
			Color.White,
			System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
			e.Graphics.FillRectangle(HBrush, rect);
			// The brush holds a GDI resource, so it is disposed after each paint instead of
			// waiting for the garbage collector.
			HBrush.Dispose();
		}

		/// <summary>
		/// Starts a fresh run. It zeroes the marked and skipped counts and the minute and second
		/// counters, and empties the log list. Reset followed by Start makes the stopwatch count
		/// from zero. The buttons are then set so that only stop is usable while the worker runs.
		/// </summary>
		private void toolBarButton1_Click(object sender, EventArgs e)
		{
			this.fileMarked = 0;
			this.fileSkipped = 0;
			this.secs = 0;
			this.mins = 0;
			this.formLog.listView1.Items.Clear();
			this.sWatch.Reset();
			sWatch.Start();
			// The total is the number of ticked entries when the run starts. With 5 of 8 entries
			// checked, fileGeneral is 5.
			this.fileGeneral = this.checkedListBox1.CheckedItems.Count;
			this.toolBarButton3.Enabled = false;
			var thread = new Thread(new ThreadStart(StartWM));
			// Cleared before thread.Start so the new thread cannot read a stop request left over
			// from an earlier run.
			this.bStop = false;
			thread.Start();
			this.toolBarButton2.Enabled = true;
			this.xpProgressBar1.Visible = true;
		}

		/// <summary>
		/// Only raises bStop and pauses the stopwatch. The thread is neither joined nor aborted
		/// here, so the worker ends in its own time after seeing the flag.
		/// </summary>
		private void toolBarButton2_Click(object sender, EventArgs e)
		{
			this.bStop = true;
			sWatch.Stop();
		}

		/// <summary>
		/// Resumes instead of restarting. The counters, log and stopwatch are not reset, and
		/// Stopwatch.Start after Stop keeps adding to the time already elapsed. EnableMod(true)
		/// runs first, and collapsiblePanel7 is shown before the thread starts.
		/// </summary>
		private void toolBarButton3_Click(object sender, EventArgs e)
		{
			EnableMod(true);
			var thread = new Thread(new ThreadStart(StartWM));
			this.bStop = false;
			this.toolBarButton3.Enabled = false;
			this.collapsiblePanel7.Visible = true;
			sWatch.Start();
			thread.Start();
			this.toolBarButton2.Enabled = true;
			this.xpProgressBar1.Visible = true;
		}



		/// <summary>
		/// Because of &amp;&amp;, SaveConfig always runs first. The message appears only if it
		/// returns true and checkBox4 is checked. language 0 picks the English text and 1 the
		/// Polish; any other value makes the array index throw.
		/// </summary>
		private void toolBarButton6_Click(object sender, EventArgs e)
		{
			string[] messages = { "WaterMark settings were succesfuly saved.", "Ustawienia znakowania zostaly pomyślne zapisane." };
			string[] captions = { "Settings saved.", "Ustawienia zapisane." };
			if (SaveConfig() && formPreferences.checkBox4.Checked)
			{
				MessageBox.Show(messages[this.language], captions[this.language], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void toolBarButton4_Click(object sender, EventArgs e)
		{
			Preferences();
		}

		/// <summary>
		/// Same pattern as saving: ReadConfig always runs, and the confirmation depends on its
		/// result and on checkBox4.
		/// </summary>
		private void toolBarButton8_Click(object sender, EventArgs e)
		{
			string[] messages = { "WaterMark settings were succesfuly loaded.", "Ustawienia znakowania zostaly pomyślne załadowane" };


			string[] captions = { "Settings loaded.", "Ustawienia załadowane." };
			if (this.ReadConfig() && formPreferences.checkBox4.Checked)
			{
				MessageBox.Show(messages[this.language], captions[this.language], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void toolBarButton7_Click(object sender, EventArgs e)
		{
			this.aboutDlg.ShowDialog();

		}

		#region Nowy wygląd next version

		/// <summary>
		/// Shows the log form modally. Its listView1 is the list the start button clears.
		/// </summary>
		private void button8_Click_2(object sender, EventArgs e)
		{
			this.formLog.ShowDialog();
		}

		/// <summary>
		/// Opens either textBox15 or textBox19 with the desktop's opener, depending on radioButton3;
		/// on Windows an empty or invalid path makes Process.Start throw.
		/// </summary>
		private void button6_Click_2(object sender, EventArgs e)
		{
			if (this.radioButton3.Checked)
			{
				OpenWithShell(this.textBox15.Text);
			}
			else
			{
				OpenWithShell(this.textBox19.Text);
			}
		}

		/// <summary>
		/// Opens a folder or an address with the desktop's opener. Mono cannot open them itself on
		/// Unix, so xdg-open does it there.
		/// </summary>
		private static void OpenWithShell(string target)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// The quotes keep a path containing spaces as one argument to xdg-open.
				Process.Start("xdg-open", "\"" + target + "\"");
			}
			else
			{
				Process.Start(target);
			}
		}


		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{

		}

		/// <summary>
		/// While bProcessing is true, any close attempt is refused with a warning in the current
		/// language, and e.Cancel keeps the window open.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			string[] messages = { "You cannot close the application while processing images.\nPlease \"STOP\" the processing or wait for the images being processed.", "Nie możesz zakmnąć aplikacji podczas przetwarzania obrazów.\nZatrzymaj proces znakowania, lub poczekaj do jego końca." };
			string[] captions = { "Warning", "Ostrzeżenie" };
			if (bProcessing)
			{
				MessageBox.Show(messages[this.language], captions[this.language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Cancel = true;
			}
		}
		#endregion

		private void toolBarButton4_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Losing focus also restores button 4's idle image. Unlike MouseLeave, it leaves the
		/// cursor as it is.
		/// </summary>
		private void toolBarButton4_Leave(object sender, EventArgs e)
		{
			if (bScale)
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_r;
			}
			else
			{
				this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_;
			}
		}

		/// <summary>
		/// Opens a fixed web address through OpenWithShell, so on Unix it also goes through
		/// xdg-open.
		/// </summary>
		private void button9_Click_1(object sender, EventArgs e)
		{
			OpenWithShell("http://www.donate-site.example/index.php?page=donations");
		}

		#region Adjusting watermark value
		/// <summary>
		/// Maps each list position to an angle, running from 270 down to -270 in steps of 90; index
		/// 3 gives 0. With no selection (-1) or an index past 6, angle stays 0.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{

			int angle = 0;
			switch (this.comboBox5.SelectedIndex)
			{
				case 0:
					angle = 270;
					break;
				case 1:
					angle = 180;
					break;
				case 2:
					angle = 90;
					break;
				case 3:
					angle = 0;
					break;
				case 4:
					angle = -90;
					break;
				case 5:
					angle = -180;
					break;
				case 6:
					angle = -270;
					break;
			}
			this.textBox12.Text = angle.ToString();
		}

		/// <summary>
		/// Same mapping as comboBox5, but writes to textBox13. Index 5, for example, gives -180.
		/// With no selection or an index past 6, the result is 0.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			int angle = 0;
			switch (this.comboBox6.SelectedIndex)
			{
				case 0:
					angle = 270;
					break;
				case 1:
					angle = 180;
					break;
				case 2:
					angle = 90;
					break;
				case 3:
					angle = 0;
					break;
				case 4:
					angle = -90;
					break;
				case 5:
					angle = -180;
					break;
				case 6:
					angle = -270;
					break;
			}
			this.textBox13.Text = angle.ToString();


		}
		#endregion
		#region Events
		/// <summary>
		/// Opens contextMenu2 10 pixels below the clicked button's top-left corner. The point is
		/// relative to sender, which must be a Control for the cast to succeed.
		/// </summary>
		private void button12_Click(object sender, EventArgs e)
		{
			Point pos = new Point(0, 10);
			contextMenu2.Show((Control)sender, pos);

		}

		/// <summary>
		/// Same placement as button12, but with contextMenu1.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			Point pos = new Point(0, 10);
			contextMenu1.Show((Control)sender, pos);
		}

		private void label22_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Any result other than Cancel appends a space and meta.usestring to textBox1. For
		/// example, "Photo" becomes "Photo X" when usestring is "X".
		/// </summary>
		private void button14_Click(object sender, EventArgs e)
		{

			if (meta.ShowDialog() != DialogResult.Cancel)
			{
				textBox1.Text = textBox1.Text + " " + meta.usestring;
			}

		}
		/// <summary>
		/// The chosen colour goes into wm.wmColorW whether or not the preview is on. The redraw
		/// happens only when checkBox1 is checked.
		/// </summary>
		private void button15_Click(object sender, EventArgs e)
		{
			if (cDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.wm.wmColorW = cDialog.Color;
				if (this.checkBox1.Checked)
				{
					this.ShowPreview();
				}
			}
		}

		/// <summary>
		/// bMouseUp is false from press to release of trackBar1's thumb. On release, the preview is
		/// redrawn if checkBox1 is checked.
		/// </summary>
		private void trackBar1_MouseUp(object sender, MouseEventArgs e)
		{
			this.bMouseUp = true;
			if (this.checkBox1.Checked)
			{
				this.ShowPreview();
			}
		}

		private void trackBar1_MouseDown(object sender, MouseEventArgs e)
		{
			this.bMouseUp = false;
		}

		/// <summary>
		/// trackBar2 keeps its own press flag, bMouseUp2, separate from trackBar1's.
		/// </summary>
		private void trackBar2_MouseDown(object sender, MouseEventArgs e)
		{
			this.bMouseUp2 = false;
		}

		private void trackBar2_MouseUp(object sender, MouseEventArgs e)
		{
			this.bMouseUp2 = true;
			if (this.checkBox1.Checked)
			{
				this.ShowPreview();
			}
		}

		/// <summary>
		/// Copies the scale settings from adjustDialog. Convert.ToInt32 on the decimal value rounds
		/// halves to even, so 2.5 becomes 2. The font is taken from fontDialog, not adjustDialog,
		/// and the same Font object is stored in both wmFontOriginal and wmFontW.
		/// </summary>
		private void button16_Click(object sender, EventArgs e)
		{
			if (adjustDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.wm.scaletype = adjustDialog.scaletype;
				this.wm.scalenum = Convert.ToInt32(adjustDialog.numericUpDown1.Value);
				this.wm.wmFontOriginal = fontDialog.Font;
				this.wm.wmFontW = fontDialog.Font;
				if (this.checkBox1.Checked)
				{
					this.ShowPreview();
				}
			}
		}
        #endregion
    }
}
