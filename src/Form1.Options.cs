/*
 * Part of the main form that saves application preferences to XML, turns watermark text boxes into
 * values on wm, lists input images and handles an output file that already exists. Each watermark
 * TextChanged handler parses its box, normalises the value, stores it on wm and redraws the
 * preview only while checkBox1 is checked. Changing the input folder or the type filter runs the
 * same steps in a fixed order: CheckExt relists the files, every item is checked, then the title
 * and the START button are refreshed. The shared integer language selects the entry in every
 * two-element string array, with index 0 being English and index 1 Polish. The indexes of
 * formPreferences.comboBox1 (0 ask, 1 overwrite, 2 skip, 3 rename) are shared by SaveMainConfig
 * and PerformAction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml;
using System.IO;
using Salamander.Windows.Forms;
using QAlbum;
namespace MarkITNow
{
	/// <summary>
	/// Opis podsumowujący dla Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        


        /// <summary>
        /// Writes the current preferences dialog state to fileName as an AppConfig document with
        /// one child element per setting. It returns true on success, or false after showing the
        /// save error in a message box.
        /// </summary>
        public bool SaveMainConfig(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // The declaration is appended first, so it becomes child 0 of the document and
            // AppConfig becomes child 1. Every later doc.ChildNodes.Item(1) call depends on this
            // order.
            XmlNode docNode = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            doc.AppendChild(docNode);
            XmlElement root = doc.CreateElement("", "AppConfig", "");
            doc.AppendChild(root);

            XmlElement transparency = doc.CreateElement("", "Transparency", "");
            transparency.AppendChild(doc.CreateTextNode(formPreferences.textBox1.Text));
            doc.ChildNodes.Item(1).AppendChild(transparency);


            XmlElement fileexists = doc.CreateElement("", "FileExists", "");

            // The default also covers a SelectedIndex outside 0 to 3, such as -1 when nothing is
            // selected, so the element is never empty.
            string fileex = "AskMeEverytime";
            // ask me every time
            if (formPreferences.comboBox1.SelectedIndex == 0)
                fileex = "AskMeEverytime";
            // Overwrite
            if (formPreferences.comboBox1.SelectedIndex == 1)
                fileex = "Overwrite";

            // Skip

            if (formPreferences.comboBox1.SelectedIndex == 2)
                fileex = "Skip";


            // Save as 
            if (formPreferences.comboBox1.SelectedIndex == 3)
                fileex = "Rename";

            fileexists.AppendChild(doc.CreateTextNode(fileex));
            doc.ChildNodes.Item(1).AppendChild(fileexists);

            XmlElement saveexit = doc.CreateElement("", "SaveAtExit", "");
            // Check boxes are stored as the literal strings True and False.
            saveexit.AppendChild(doc.CreateTextNode(formPreferences.checkBox1.Checked ? "True" : "False"));
            doc.ChildNodes.Item(1).AppendChild(saveexit);


            XmlElement loadstart = doc.CreateElement("", "LoadAtStart", "");
            loadstart.AppendChild(doc.CreateTextNode(formPreferences.checkBox2.Checked ? "True" : "False"));
            doc.ChildNodes.Item(1).AppendChild(loadstart);

            XmlElement showmsg = doc.CreateElement("", "ShowMessage", "");
            showmsg.AppendChild(doc.CreateTextNode(formPreferences.checkBox4.Checked ? "True" : "False"));
            doc.ChildNodes.Item(1).AppendChild(showmsg);

            XmlElement checking = doc.CreateElement("", "CheckingFile", "");
            // Only index 0 gives Click-Once; any other index, including -1, is written as
            // Double-Click.
            checking.AppendChild(doc.CreateTextNode(formPreferences.comboBox3.SelectedIndex == 0 ? "Click-Once" : "Double-Click"));
            doc.ChildNodes.Item(1).AppendChild(checking);
            XmlElement language = doc.CreateElement("", "Language", "");
            // As with CheckingFile, only index 0 gives English, and every other index is written
            // as Polski.
            language.AppendChild(doc.CreateTextNode(formPreferences.comboBox2.SelectedIndex == 0 ? "English" : "Polski"));
            doc.ChildNodes.Item(1).AppendChild(language);

            XmlElement lowres = doc.CreateElement("", "LowResolution", "");
            lowres.AppendChild(doc.CreateTextNode(formPreferences.checkBox3.Checked ? "True" : "False"));
            doc.ChildNodes.Item(1).AppendChild(lowres);

            // Only the write to disk is guarded; building the document above runs outside the try
            // block.
            try
            {
                doc.Save(fileName);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
		
		#region Zdarzenia dotyczące paska narzędzi
		
	

		/// <summary>
		/// Reads textBox10 as a percentage from 0 to 100 and stores it on wm.aText.fAlignH as a
		/// fraction. For example, "25 %" gives 0.25.
		/// </summary>
		private void textBox10_TextChanged(object sender, System.EventArgs e)
		{
			int parsed = 0;
			// The percent sign is trimmed before the spaces, so "50 %" becomes "50". Text that
			// still does not parse is replaced with "0". Assigning Text raises TextChanged again,
			// so the nested call handles "0" before this call continues.
			if(!int.TryParse(textBox10.Text.TrimEnd('%').TrimEnd(' '),out parsed))
			
			textBox10.Text="0";
			
			TextBox sTb = (TextBox) sender;
			int valueLabelInt;
	        string cText=sTb.Text.TrimEnd('%').TrimEnd(' ');
			if (cText.Length <= 0)
				return;
			try {
				valueLabelInt = int.Parse(cText);
			} catch {
				return;
			}
		
			// Out-of-range values are clamped and written back with a " %" suffix, which re-enters
			// the handler with the clamped text. For example, 150 becomes "100 %", and the stored
			// fraction is 1.0.
			if (valueLabelInt > 100) {
				valueLabelInt = 100;
				textBox10.Text = valueLabelInt + " %"	;
			}
			if (valueLabelInt < 0) {
				valueLabelInt = 0;
				textBox10.Text = valueLabelInt + " %"	;
			}
			wm.aText.fAlignH=valueLabelInt/100f;
			if(checkBox1.Checked)
				ShowPreview();
		}

		#endregion

        /// <summary>
        /// Reloads the default watermark settings through ReadConfig with no file name.
        /// </summary>
        private void loadDefault_Click(object sender, EventArgs e)
        {
            ReadConfig();
        }

        /// <summary>
        /// Lets the user pick an XML settings file through fld3, with the title and filter in the
        /// current language. Any result other than Cancel loads the file.
        /// </summary>
        private void loadFile_Click(object sender, EventArgs e)
        {
            string[] header = { "Open Mark IT Now! configuration file", 
                                "Otwórz plik konfiguracyjny Mark IT Now!"};
            fld3.Title = header[language];
            fld3.DefaultExt = ".xml";
            string[] filter = { "Mark IT Now! configuraton file|*.xml",
                                "Mark IT Now! plik konfiguracyjny|*.xml" };

            fld3.Filter = filter[language];
            if (fld3.ShowDialog() != DialogResult.Cancel)
            {
                ReadConfig(fld3.FileName);
            }
        }

        /// <summary>
        /// Saves the watermark settings to the default location. The confirmation appears only when
        /// formPreferences.checkBox4 is checked, which is the value SaveMainConfig stores as
        /// ShowMessage.
        /// </summary>
        private void saveAsDefault_Click(object sender, EventArgs e)
        {
            string[] savedMessage = {  "The watermark settings file was succesfully saved.",
                                    "Plik z ustawieniami znakowania obrazow zostal zapisany."
                                };
            string[] header = {  "File saved.",
                                 "Plik zapisany."
                                };
            if (SaveConfig())
            {

                if (formPreferences.checkBox4.Checked)
                    MessageBox.Show(savedMessage[language], header[language], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            
        }

        /// <summary>
        /// Same as saveAsDefault_Click, except that the target file is first chosen through the
        /// fld2 save dialog.
        /// </summary>
        private void saveAs_Click(object sender, EventArgs e)
        {
            string[] save = { "Save Mark IT Now! configuration file..",
                              "Zapisz plik konfiguracyjny Mark IT Now! " };
            fld2.Title = save[language];
            fld2.DefaultExt = ".xml";
            string[] filter = { "Mark IT Now! configuraton file|*.xml",
                                "Mark IT Now! plik konfiguracyjny|*.xml" };

            fld2.Filter = filter[language];
            string[] savedMessage = {  "The watermark settings file was succesfully saved.",
                                    "Plik z ustawieniami znakowania obrazow zostal zapisany."
                                };
            string[] header = {  "File saved.",
                                 "Plik zapisany."
                                };
            if (fld2.ShowDialog() != DialogResult.Cancel)
            {
                if (SaveConfig(fld2.FileName))
                {

                    if (formPreferences.checkBox4.Checked)
                        MessageBox.Show(savedMessage[language], header[language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


		#region zdarzenia związane z ustawieniami "textów" i "obrazów"
		/// <summary>
		/// Parses textBox12 as the text rotation in degrees. If parsing fails, it returns and
		/// leaves wm.rotateText unchanged.
		/// </summary>
		private void textBox12_TextChanged(object sender, System.EventArgs e)
		{
			int angle;
			try
			{
				angle = int.Parse(textBox12.Text);
			}
			catch
			{
				return;
			}

			wm.rotateText = angle;
            // comboBox5 lists 270, 180, 90, 0, -90, -180 and -270 at indexes 0 to 6. Any other
            // angle, such as 45, still goes into wm.rotateText, but the combo shows index 3, the 0
            // degree entry.
            switch(angle){
                // no rotated
                case 0:
                    comboBox5.SelectedIndex=3;
                    break;
                // -90 degree
                case -90:
                    comboBox5.SelectedIndex=4;
                    break;
                // -180 degree
                case -180:
                    comboBox5.SelectedIndex=5;
                    break;
                // -270 degree
                case -270:
                    comboBox5.SelectedIndex=6;
                    break;
                // 90 degree
                case 90:
                    comboBox5.SelectedIndex=2;
                    break;
                // 180 degree
                case 180:
                    comboBox5.SelectedIndex=1;
                    break;
                // 270 degree
                case 270:
                    comboBox5.SelectedIndex=0;
                    break;
                default:
                    comboBox5.SelectedIndex=3;
                    break;
            }
			if(checkBox1.Checked)
				ShowPreview();
		}

		/// <summary>
		/// Image counterpart of textBox12_TextChanged. It stores the angle on wm.rotateImage and
		/// mirrors it into comboBox6 using the same index layout.
		/// </summary>
		private void textBox13_TextChanged(object sender, System.EventArgs e)
		{
			int angle;
			try
			{
				angle = int.Parse(textBox13.Text);
			}
			catch
			{
				return;
			}
            wm.rotateImage = angle;
            switch (angle)
            {
                // no rotated
                case 0:
                    comboBox6.SelectedIndex = 3;
                    break;
                // -90 degree
                case -90:
                    comboBox6.SelectedIndex = 4;
                    break;
                // -180 degree
                case -180:
                    comboBox6.SelectedIndex = 5;
                    break;
                // -270 degree
                case -270:
                    comboBox6.SelectedIndex = 6;
                    break;
                // 90 degree
                case 90:
                    comboBox6.SelectedIndex = 2;
                    break;
                // 180 degree
                case 180:
                    comboBox6.SelectedIndex = 1;
                    break;
                // 270 degree
                case 270:
                    comboBox6.SelectedIndex = 0;
                    break;
                default:
                    comboBox6.SelectedIndex = 3;
                    break;
            }
			if(checkBox1.Checked)
				ShowPreview();
		}

		/// <summary>
		/// Parses textBox14 as the horizontal image scale and stores it on wm.imageScaleX. Text
		/// that does not parse is replaced with "1", which raises TextChanged again.
		/// </summary>
		private void textBox14_TextChanged(object sender, System.EventArgs e)
		{
			float parsed=0;
			// The fallback "1" parses as 1.0 under every culture.
			if(!float.TryParse(textBox14.Text,out parsed))			
			textBox14.Text="1";			
			float iScaleImage;
			try
			{
				iScaleImage = float.Parse(textBox14.Text);
			}
			catch
			{
				return;
			}
            // A scale of exactly 0 is replaced with 1.0, so "0" leaves the image unscaled.
            // Negative values are passed through unchanged.
            iScaleImage = (iScaleImage == 0) ? 1.0f : iScaleImage;
			wm.imageScaleX = iScaleImage;
			if(checkBox1.Checked)
				ShowPreview();
		}

		/// <summary>
		/// Vertical counterpart of textBox14_TextChanged. It writes to wm.imageScaleY and applies
		/// the same "1" fallback and zero-to-1.0 rule.
		/// </summary>
		private void textBox16_TextChanged(object sender, System.EventArgs e)
		{
			float parsed=0;
			if(!float.TryParse(textBox16.Text,out parsed))			
			textBox16.Text="1";			
			float iScaleImage;
			try
			{
				iScaleImage = float.Parse(textBox16.Text);
			}
			catch
			{
				return;
			}
            iScaleImage = (iScaleImage == 0) ? 1.0f : iScaleImage;
			wm.imageScaleY = iScaleImage;

			if(checkBox1.Checked)
				ShowPreview();
		}
		#endregion

        private void label10_Click(object sender, System.EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }


        private void button7_Click(object sender, EventArgs e)
        {
        }


        private void button8_Click(object sender, EventArgs e)
        {
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colour is switched off in the font dialog. The chosen font is stored both as wmFontW and
        /// as wmFontOriginal, and nothing changes if the dialog is cancelled.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            fontDialog.ShowColor = false;
            if (fontDialog.ShowDialog() != DialogResult.Cancel)
            {
                wm.wmFontW = fontDialog.Font;
                wm.wmFontOriginal = fontDialog.Font;
                if (checkBox1.Checked) ShowPreview();
            }
        }




        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

        }

        private void collapsiblePanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enables the textBox15 output folder and its browse button (button2), and disables
        /// textBox17. The handler does not read Checked, so it runs the same way whether the radio
        /// button is being checked or unchecked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            textBox15.Enabled = true;
            textBox17.Enabled = false;
            button2.Enabled = true;
        }

        /// <summary>
        /// Mirror of radioButton3: enables textBox17 and disables both textBox15 and the browse
        /// button. Like radioButton3, it does not consult Checked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

            textBox17.Enabled = true;
            textBox15.Enabled = false;
            button2.Enabled = false;
        }


        /// <summary>
        /// When checked, it enables comboBox3 and enables textBox18 only if comboBox3 is at index
        /// 0. When unchecked, it disables comboBox3 but leaves textBox18 in its current state.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                comboBox3.Enabled = true;
                if (comboBox3.SelectedIndex == 0)
                    textBox18.Enabled = true;
                else
                    textBox18.Enabled = false;
            }
            else
            {
                comboBox3.Enabled = false;
            }

        }

        /// <summary>
        /// Disables textBox18 only when this button becomes checked. Unchecking it changes nothing.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
                textBox18.Enabled = false;
        }



        /// <summary>
        /// textBox18 stays editable only while the first entry of comboBox3 on this form is
        /// selected.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.SelectedIndex == 0)
                textBox18.Enabled = true;
            else
                textBox18.Enabled = false;
        }

        private void collapsiblePanelBar1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Fills the button with a horizontal gradient from Khaki to White.
        /// </summary>
        private void button11_Paint(object sender, PaintEventArgs e)
        {
            // test gradient
            Rectangle rect;
            // The rectangle is sized from this.Width and this.Height, which belong to the form.
            // The fill is clipped to the button's painting area.
            rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            Brush brush;
            // A new brush is created on every paint and disposed after the fill.
            brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
              Color.Khaki, Color.White,
              System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
            // end test                
        }


        private void collapsiblePanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void collapsiblePanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// CheckExt has to run first because it clears and refills the list. The title is refreshed
        /// after all items are checked so the selected count is correct, and StartButtonEnable
        /// reads those checks.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckExt();
            // check all items
            int itCount = checkedListBox1.Items.Count;
            for (int i = 0; i < itCount; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            UpdateInputTitle();
            StartButtonEnable();
        }

  

       

        /// <summary>
        /// Opens the folder dialog at the current input path. A chosen folder is written to
        /// textBox19, which relists files through textBox19_TextChanged, and it also becomes the
        /// starting path of the output folder dialog.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            fld.ShowNewFolderButton = false;
            fld.SelectedPath = textBox19.Text;
            
            if (fld.ShowDialog() != DialogResult.Cancel)
            {
            textBox19.Text = fld.SelectedPath;
            outfld.SelectedPath = fld.SelectedPath;
            }
        }

        private void collapsiblePanelBar2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Refills checkedListBox1 with the names of the files in the textBox19 folder whose
        /// extension matches comboBox4. Index 0 allows every listed extension, 1 allows .bmp, 2
        /// allows .jpg and .jpeg, 3 allows .gif and 4 allows .png.
        /// </summary>
        private void CheckExt()
        {
            DirectoryInfo diInfo = new DirectoryInfo(textBox19.Text);
            string[] extensions = { ".gif", ".bmp", ".jpg", ".png",".jpeg" };
            checkedListBox1.Items.Clear();
            // check exception
            try
            {
                // A missing folder leaves the list empty. Any exception while enumerating is
                // swallowed by the empty catch, which keeps whatever items were already added.
                if (diInfo.Exists)
                {
                    // all files
                    FileInfo[] files = diInfo.GetFiles();
                    checkedListBox1.Items.Clear();
                    foreach (FileInfo file in files)
                    {
                        // check ext
                        foreach (string ext in extensions)
                        {
                            // supported and not 
                            if (comboBox4.SelectedIndex != 0)
                            {
                                // only acciepted.
                                int filterIndex = comboBox4.SelectedIndex;
                                // With a non-zero filter, every extension that does not belong to
                                // the selected index is skipped. For example, index 2 keeps only
                                // .jpg and .jpeg, and any index above 4 skips them all.
                                if ((ext.CompareTo(".gif") == 0 && filterIndex != 3) ||
                                     (ext.CompareTo(".bmp") == 0 && filterIndex != 1) ||
                                     ((ext.CompareTo(".jpg") == 0 || ext.CompareTo(".jpeg") == 0) && filterIndex != 2) ||
                                     (ext.CompareTo(".png") == 0 && filterIndex != 4)
                                    )
                                    continue;
                            }

                            // check file ext
                            if (file.Name.ToLower().EndsWith(ext))
                            {
                                checkedListBox1.Items.Add(file.Name);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
          }


        /// <summary>
        /// Enables toolBarButton1 only when at least one file is checked and either checkBox3 is
        /// both enabled and checked, or checkBox2 is checked.
        /// </summary>
        private void StartButtonEnable()
        {
            // if any file checked..
            bool bAnyChecked = false;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i) == true)
                {
                    bAnyChecked = true;
                    break;
                }
            }
            // if any enabled..
            if (bAnyChecked && ((checkBox3.Enabled && checkBox3.Checked) || checkBox2.Checked))
                toolBarButton1.Enabled = true;
            else
                toolBarButton1.Enabled = false;

        }

        /// <summary>
        /// Runs the same relist, check-all, title and START sequence as
        /// comboBox4_SelectedIndexChanged whenever the input folder text changes.
        /// </summary>
        private void textBox19_TextChanged(object sender, EventArgs e)
        {
            CheckExt();
            // check all items
            int itCount = checkedListBox1.Items.Count;
            for (int i = 0; i < itCount; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            UpdateInputTitle();
            StartButtonEnable();
          
        }


        /// <summary>
        /// Builds the panel title in the current language. For example, 12 files with 5 checked
        /// gives "Input Files - All (12) / Selected (5)".
        /// </summary>
        private void UpdateInputTitle()
        {
            // title
            string[] dir_files = { "Input Files - All (", 
                                   "Pliki wejściowe - Wszystkie ("};
            string[] dir_selected = { " / Selected (", " / Zaznaczone ("};
            collapsiblePanel6.TitleText = dir_files[language]
                + checkedListBox1.Items.Count.ToString()
                + ")"
                + dir_selected[language]
                + checkedListBox1.CheckedItems.Count.ToString()
                + ")";
        }
        /// <summary>
        /// Refreshes the counts and the START button, then loads the selected file into
        /// pictureBox1. The full path is built from the textBox19 folder and the item text.
        /// </summary>
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
             // update title
            
            UpdateInputTitle();

            // Processes pending window messages before the path is built and the image is loaded.
            Application.DoEvents();
            string filename = textBox19.Text + Path.DirectorySeparatorChar + checkedListBox1.Items[checkedListBox1.SelectedIndex];
            StartButtonEnable();
            if (isGraphic(filename))
            {
                try
                {
                    // The previous picture is disposed before it is replaced. The empty catch also
                    // covers the case where no picture has been set yet.
                    pictureBox1.Picture.Dispose();
                }
                catch { }
                try
                {
                    // If the new image fails to load, the placeholder takes the disposed picture's
                    // place and the method returns before currentFile and the preview are updated.
                    pictureBox1.Picture = System.Drawing.Image.FromFile(filename);
                }
                catch
                {
                    pictureBox1.Picture = global::MarkItNOW.Properties.Resources.NoImage3;
                    return;
                }
                // These updates happen only after a successful load. From then on, wm.srcFileW
                // points at the file being previewed and the tooltip shows its full path.
                currentFile = filename;
                wm.srcFileW = currentFile;
                bAnyImageLoaded = true;
                toolTip2.SetToolTip(pictureBox1, filename);
            }

            // generate preview..
            if (checkBox1.Checked)
                ShowPreview();
        }

        /// <summary>
        /// Checks every listed file, then refreshes the title and the START button state.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            // check all items
            int itCount = checkedListBox1.Items.Count;
            for (int i = 0; i < itCount; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            UpdateInputTitle();
            StartButtonEnable();
        

        }

        /// <summary>
        /// Unchecks every listed file. With nothing checked, StartButtonEnable always disables
        /// START.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            // uncheck all items
            int itCount = checkedListBox1.Items.Count;
            for (int i = 0; i < itCount; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
            UpdateInputTitle();
            StartButtonEnable();

        }

        /// <summary>
        /// Puts the chosen output folder into textBox15. A cancelled dialog leaves the text
        /// unchanged.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            if (outfld.ShowDialog() != DialogResult.Cancel)
            {
                textBox15.Text = outfld.SelectedPath;
            }
        }



        private void statusBar1_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {

        }
        /// <summary>
        /// Reads the transparency percentage from the preferences dialog and applies it as the
        /// opacity of this form and the four secondary forms. For example, "80 %" gives 0.8.
        /// </summary>
        private void ReadTrans()
        {
            
            #region transparenc of app
              TextBox trans_txt = formPreferences.textBox1;
              int trans;

            string valueLabel = trans_txt.Text;
            string cText = valueLabel.TrimEnd('%').TrimEnd(' ');
            
            
			// Empty text leaves every opacity unchanged, and text that does not parse returns
			// early. Values are clamped to 0 to 100, so 0 gives an opacity of 0.
			if (cText.Length > 0) {
				try {
					trans = int.Parse(cText);
				} catch {
					return;
				}
			
				if (trans > 100) {
					trans = 100;
				}
				if (trans < 0) {
					trans = 0;
				}
            this.Opacity = trans / 100d;
            formPreferences.Opacity = trans / 100d;
            aboutDlg.Opacity = trans / 100d;
            formOverwrite.Opacity = trans / 100d;
            formLog.Opacity = trans / 100d;
                
			}
            #endregion
        }
        /// <summary>
        /// Shows preferences modally. If the dialog's bSave flag is false, it calls ReadMainConfig
        /// and returns without applying or saving anything. Otherwise the settings are applied
        /// through DoConfig before SaveMainConfig writes them.
        /// </summary>
        private void Preferences()
        {
            
           

            
            formPreferences.ShowDialog();

            if (!formPreferences.bSave)
            {
                ReadMainConfig();
                return;
            }
            DoConfig();
            SaveMainConfig();

            
            
        }
        /// <summary>
        /// Applies the stored preferences to the live UI: it sets the window opacity and then the
        /// list checking mode.
        /// </summary>
        private void DoConfig()
        {
            ReadTrans();

            #region checking config..
              // from config
            if (formPreferences.comboBox3.SelectedIndex == 0)
            {
                // once
                checkedListBox1.CheckOnClick = true;
      
            }
            else
            {
                // double-click
                checkedListBox1.CheckOnClick = false;
      
            }


            #endregion
        }

        /// <summary>
        /// Unchecks the first item that is the same object as item, using reference equality on
        /// object. Items that are equal by value but are different instances are not matched.
        /// </summary>
        private void unselect(object item)
        {
            int itCount = checkedListBox1.Items.Count;
            for (int i = 0; i < itCount; i++)
            {
                if (checkedListBox1.Items[i] == item)
                {
                    checkedListBox1.SetItemChecked(i, false);
                    return;
                }
            }
        }

        #region helpers
        private void EnableMod(bool enabled)
        {
            collapsiblePanel6.Enabled = enabled;
            collapsiblePanel3.Enabled = enabled;

        }
        private bool FileExists(string fileName)
        {
            return System.IO.File.Exists(fileName);
        }
        
        #endregion

        /// <summary>
        /// Returns the name after the last directory separator.
        /// </summary>
        private string ShortName(string name)
        {
            // Keeps the part after the last separator; a name with no separator comes back whole,
            // since LastIndexOf gives -1 and the substring starts at 0.
            return name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);

        }
        /// <summary>
        /// Decides what happens to an output file that already exists, using the
        /// formPreferences.comboBox1 policy and the formOverwrite dialog. It returns true when the
        /// file should be skipped. It returns false when writing should go ahead, and fileName may
        /// have been replaced with a new name.
        /// </summary>
        private bool PerformAction(ref string fileName)
        { 
            int result=0;
            
            while (true)
            {
                // Only policy 0 (ask every time) shows the dialog. Under the other policies, the
                // bOverwrite, bSkip and bSaveAs flags left from earlier calls are read as they
                // stand.
                if (formPreferences.comboBox1.SelectedIndex == 0)
                {
                    formOverwrite.label3.Text = ShortName( fileName);
                    formOverwrite.ShowDialog();
                }
                if (formOverwrite.bOverwrite)
                    result = 1;
                // Skip returns at once unless the dialog's checkBox1 is ticked. If it is ticked,
                // the loop breaks so the choice can be saved as the new policy below.
                if (formOverwrite.bSkip)
                {
                    result = 2;
                    if (!formOverwrite.checkBox1.Checked)
                        return true;
                }
                // Rename runs either when the dialog chose it or when the stored policy is 3. The
                // new name comes from OverWriteAsk.
                if (formOverwrite.bSaveAs || formPreferences.comboBox1.SelectedIndex == 3)
                {
                    string saveAsName = this.OverWriteAsk(fileName);
                    // An empty name from OverWriteAsk shows the dialog again with the full path.
                    // The chosen button becomes the stored policy, and the loop repeats with that
                    // policy.
                    if (saveAsName == string.Empty)
                    {
                        formOverwrite.label3.Text = fileName;
                        formOverwrite.ShowDialog();
                        if (formOverwrite.bOverwrite)
                            formPreferences.comboBox1.SelectedIndex = 1;
                        if (formOverwrite.bSkip)
                            formPreferences.comboBox1.SelectedIndex = 2;
                        if (formOverwrite.bSaveAs)
                            formPreferences.comboBox1.SelectedIndex = 3;

                        continue;
                    }
                    else
                    {
                        fileName = saveAsName;
                        result = 3;
                    }
                }
                break;
            }
            // When checkBox1 is ticked and a choice was made, result (1 overwrite, 2 skip, 3
            // rename) becomes the stored policy and is saved. For example, choosing Skip with the
            // box ticked saves policy 2 and returns true.
            if (formOverwrite.checkBox1.Checked && result != 0)
            {
                formPreferences.comboBox1.SelectedIndex = result;
                this.SaveMainConfig();

                if(result==2)
                return true;
            }
            // With no dialog flag set and a stored Skip policy of 2, the file is skipped without
            // asking.
            if (!formOverwrite.bSaveAs && !formOverwrite.bSkip && !formOverwrite.bOverwrite && formPreferences.comboBox1.SelectedIndex == 2)
                return true;


            // The three dialog flags are cleared only on this path, which returns false. The paths
            // that return true leave them set.
            formOverwrite.bSaveAs = false;
            formOverwrite.bSkip = false;
            formOverwrite.bOverwrite = false;
            return false;
        }
        /// <summary>
        /// Shortens paths longer than 40 characters to "..." followed by the last 37 characters, so
        /// the result is exactly 40 characters. For example, a 50-character path keeps characters
        /// 13 to 49.
        /// </summary>
        private string trim(string path)
        {
            int len=path.Length; 
            if (len > 40)
            {
                return "..."+path.Substring(len-37, 37);
                
            }
            else
                return path;
        }
        /// <summary>
        /// Adds one row to the log list with four columns: source, destination, result text and
        /// error message.
        /// </summary>
        private void AddToLog(string source,string dest,type_result tResult,string errorMsg = null)
        {
            string result=string.Empty;
            ListViewItem item = new ListViewItem(source);//add item text

            ListViewItem.ListViewSubItem destSubItem = new ListViewItem.ListViewSubItem(item, dest);
        // English uses the enum member name. Polish translates marked, skipped and error, and any
        // other value leaves the result column empty.
        if (language == 0)
            result = tResult.ToString();
        else
        {
            if (tResult == type_result.marked)
                result = "oznaczony";
            if (tResult == type_result.skipped)
                result = "pominięty";
            if (tResult == type_result.error)
                result = "błąd";
        }
            ListViewItem.ListViewSubItem resultSubItem = new ListViewItem.ListViewSubItem(item,result);
            // The error column shows the message only for an error result with a non-null message;
            // every other case shows "-".
            if (errorMsg==null || tResult != type_result.error)
                errorMsg = "-";
            ListViewItem.ListViewSubItem errorSubItem = new ListViewItem.ListViewSubItem(item, errorMsg);
            item.SubItems.Add(destSubItem);//add subitem
            item.SubItems.Add(resultSubItem);
            item.SubItems.Add(errorSubItem);
            this.formLog.listView1.Items.Add(item); //add to listview
        }
        /// <summary>
        /// Restores the interactive state: the panels are expanded and enabled, START and the
        /// related buttons are enabled, toolBarButton2 is disabled, and the saved window size is
        /// restored.
        /// </summary>
        private void EnableAll()
        {
            this.EnableMod(true);
                    collapsiblePanel5.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
                        collapsiblePanel4.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
                        collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
                        collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
                        collapsiblePanel5.Enabled = true;
                        collapsiblePanel4.Enabled = true;
                        collapsiblePanel2.Enabled = true;
                        collapsiblePanel1.Enabled = true;
                        toolBarButton4.Enabled = true;
                        toolBarButton7.Enabled = true;
                        button9.Enabled = true;

                        // collapsiblePanel7 is expanded first and then hidden.
                        collapsiblePanel7.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
                        collapsiblePanel7.Visible = false;
                        toolBarButton6.Enabled = true;
                        button12.Enabled = true;
                        button13.Enabled = true;
                        toolBarButton8.Enabled = true;
                        toolBarButton1.Enabled = true; // START
                        toolBarButton2.Enabled = false;

                        SetPreviousSize();
        }

       
	}
}
