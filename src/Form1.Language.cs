/*
 * Assigns English display text to the main form's toolbar buttons, collapsible panels, group
 * boxes, buttons, labels, filter combo box items and tooltips. It also sets starting paths in the
 * input and output directory boxes, relabels the scale dialog held in adjustDialog, and hands the
 * remaining strings to meta.SetLangEN(). SetLang dereferences every control, adjustDialog and
 * meta, so it can only run after all of them have been created. The file also holds the form's
 * Dispose override, which releases the designer's component container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;


namespace MarkITNow
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Replaces the designer's text on each control with fixed English strings, so any label
		/// set earlier is overwritten by these values.
		/// </summary>
		private void SetLang()
		{
			this.toolBarButton3.Text = "Resume";
			this.toolBarButton6.Text = "Save settings";
			this.toolBarButton8.Text = "Load settings";
			this.toolBarButton4.Text = "Preferences";
			this.toolBarButton7.Text = "About";
			this.button9.Text = "Donate";

			this.collapsiblePanel2.TitleText = "Text watermark";
			this.collapsiblePanel1.TitleText = "Image watermark";
			this.collapsiblePanel4.TitleText = "Output properties";
			this.collapsiblePanel5.TitleText = "Output format";

			// Each of these captions is assigned to two group boxes, matching the two sets of
			// margin, transparency, location and rotation controls that get tooltips further down.
			this.groupBox4.Text = "Margines Vertical/Horizontal";
			this.groupBox8.Text = "Margines Vertical/Horizontal";
			this.groupBox3.Text = "Transparency %";
			this.groupBox7.Text = "Transparency %";
			this.groupBox2.Text = "Location";
			this.groupBox11.Text = "Location";
			this.groupBox5.Text = "Rotation Angle";
			this.groupBox10.Text = "Rotation Angle";

			// This caption does not last: button1.Text is set again to "Font" later in this
			// method, and the later assignment is the one left on screen.
			this.button1.Text = "Select Font and Color";
			this.label12.Text = "Input:";
			this.label13.Text = "Output:";
			this.label16.Text = "Elapsed:";
			this.collapsiblePanel7.TitleText = "Progress";
			this.button6.Text = "View";
			this.button8.Text = "Show log";
			this.button7.Text = "Finish";
			// Centres the "Show log" caption on button8; the other buttons keep their existing
			// alignment.
			this.button8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.groupBox9.Text = "Watermark";
			this.groupBox13.Text = "Select image";
			this.button10.Text = "Browse ...";
			this.label11.Text = "Filter:";
			this.checkBox2.Text = "Apply text to image";

			this.checkBox3.Text = "Apply watermark to image";
			this.radioButton4.Text = "Write output to same directory, append suffix";
			this.radioButton3.Text = "Write output to different directory";
			this.radioButton5.Text = "Keep the original format";
			this.radioButton6.Text = "Change the image format to";
			this.label1.Text = "Quality";
			this.button2.Text = "Browse";
			this.button3.Text = "Browse";
			this.button4.Text = "Check All";
			this.button5.Text = "Uncheck All";
			this.checkBox1.Text = "Autorefresh";
			this.button11.Text = "Refresh";
			this.collapsiblePanel3.TitleText = "Preview";

			// These assignments replace entries by index instead of adding them, so comboBox4 must
			// already hold at least five items or the indexer throws ArgumentOutOfRangeException.
			// Replacing in place keeps the order, so index 0 stays "All supported types" and
			// indexes 1 to 4 stay BMP, JPEG, GIF and PNG.
			this.comboBox4.Items[0] = "All supported types";
			this.comboBox4.Items[1] = "BITMAP files (*.bmp)";
			this.comboBox4.Items[2] = "JPEG files (*.jpg)";
			this.comboBox4.Items[3] = "GIF files (*.gif)";
			this.comboBox4.Items[4] = "PNG files (*.png)";

			// Fills both directory boxes with sample paths, so calling SetLang again discards any
			// directory already entered in them.
			this.textBox15.Text = @"C:\Path\To\Your\Output\Directory";
			this.textBox19.Text = @"C:\Path\To\Your\Images";

			this.toolTip1.SetToolTip(toolBarButton1,"Starts the watermarking process");
			this.toolTip1.SetToolTip(toolBarButton2, "Stops the watermarking process");
			this.toolTip1.SetToolTip(toolBarButton3, "Resumes the watermarking process");
			this.toolTip1.SetToolTip(toolBarButton6,"Saves watermark settings");
			this.toolTip1.SetToolTip(toolBarButton8,"Loads watermark settings");
			this.toolTip1.SetToolTip(toolBarButton4, "Application preferences");
			this.toolTip1.SetToolTip(toolBarButton7, "About Mark IT Now!");
			this.toolTip1.SetToolTip(button9, "Donations..");
			this.toolTip1.SetToolTip(this.button13, "Loads watermark settings");
			this.toolTip1.SetToolTip(this.button12, "Saves watermark settings");
			this.toolTip1.SetToolTip(this.button11, "Refresh");
			this.toolTip1.SetToolTip(this.button1, "Select font");
			this.toolTip1.SetToolTip(this.button15, " Select font color");
			this.toolTip1.SetToolTip(this.button16, " Scales the font size");
			this.toolTip1.SetToolTip(this.button14, " Adds data, time or filename to text watermarking");
			this.toolTip1.SetToolTip(this.button10, " Select image to use as the watermark");
			this.toolTip1.SetToolTip(this.button2, " Select output file directory");
			this.toolTip1.SetToolTip(this.button3, " Select input file directory");
			this.toolTip1.SetToolTip(this.button4, " Checks all files in the curent directory");
			this.toolTip1.SetToolTip(this.button5, " Unchecks all files in the curent directory");
			// These short captions overwrite the longer text assigned above, for example "Select
			// Font and Color" on button1 becomes "Font".
			button1.Text = "Font";
			button15.Text = "Color";
			button16.Text = "Scale";
			button14.Text = "Advanced";
			// The margin, transparency, location and rotation tooltips are set twice with the same
			// wording, once for each watermark's set of controls (textBox11/12 with comboBox2, and
			// textBox8/9 with comboBox1).
			this.toolTip1.SetToolTip(this.textBox11, "Sets the vertical margin (%)");
			this.toolTip1.SetToolTip(this.textBox12, "Sets the horizontal margin (%)");
			this.toolTip1.SetToolTip(this.comboBox2, "Sets the margin type");
			this.toolTip1.SetToolTip(this.textBox4, "Sets transparency level (%)");
			this.toolTip1.SetToolTip( this.trackBar1, "Sets transparency level (%)" );
			this.toolTip1.SetToolTip( this.textBox2, "Sets the location of the text on the X axis");
			this.toolTip1.SetToolTip(this.textBox3, "Sets the location of the text on the Y axis");
			this.toolTip1.SetToolTip(this.comboBox5, "Sets the rotaton angle");
			this.toolTip1.SetToolTip(this.textBox1, "Sets the text");
			this.toolTip1.SetToolTip( this.checkBox2,"Applies the text watermark on the image");
			this.toolTip1.SetToolTip(this.textBox8, "Sets the vertical margin (%)");
			this.toolTip1.SetToolTip(this.textBox9, "Sets the horizontal margin (%)");
			this.toolTip1.SetToolTip(this.comboBox1, "Sets the margin type");
			this.toolTip1.SetToolTip(this.textBox5, "Sets transparency level (%)");
			this.toolTip1.SetToolTip(this.trackBar2, "Sets transparency level (%)");
			this.toolTip1.SetToolTip(this.textBox7, "Sets the location of the text on the X axis");
			this.toolTip1.SetToolTip(this.textBox6, "Sets the location of the text on the Y axis");
			this.toolTip1.SetToolTip(this.comboBox6, "Sets the rotaton angle");
			this.toolTip1.SetToolTip(this.pictureBox2, "Watermark image preview");
			this.toolTip1.SetToolTip(this.checkBox3, "Applies the image watermark");
			this.toolTip1.SetToolTip(this.textBox17, "Suffix that will be appended to the output file");
			this.toolTip1.SetToolTip(this.textBox15, "Output directory path");
			this.toolTip1.SetToolTip(this.comboBox3, "Output file format");
			this.toolTip1.SetToolTip(this.textBox18, "Output file quality (supported only by JPEG)");
			this.toolTip1.SetToolTip(this.textBox19, "Input directory path");
			this.toolTip1.SetToolTip(this.checkedListBox1, "List of files in the current directory");
			this.toolTip1.SetToolTip(this.comboBox4, "Input file filter");
			this.toolTip1.SetToolTip(this.checkBox1, "Autorefreshes the preview after settings change");
			//ScaleForm
			adjustDialog.label1.Text = "Scale to (size of image):";
			// adjustDialog is a separate dialog whose controls are reached directly through its
			// fields, so its captions are set here together with the main form's captions.
			adjustDialog.radioButton1.Text = "Turn off scaling";
			adjustDialog.radioButton2.Text = "Scale only if text exceeds image size";
			adjustDialog.radioButton3.Text = "Always scale";
			adjustDialog.button2.Text = "Cancel";
			adjustDialog.Text = "Scale text";

			// meta sets its own strings through SetLangEN, so this call has to stay so those
			// strings are set along with the rest of the interface.
			meta.SetLangEN();

		}


		/// <summary>
		/// Follows the standard dispose pattern: managed components are released only when
		/// disposing is true, that is, on an explicit Dispose call rather than during finalization.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				// components is null when the designer created no component that needs a
				// container, so this check avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form is disposed whatever the value of disposing, so its window handle and
			// child controls are released in both paths.
			base.Dispose( disposing );
		}
	}
}
