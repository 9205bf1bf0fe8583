/*
 * Runs the batch watermarking of the checked input files, reads the form's XML settings into
 * controls, and holds a set of small UI event handlers. StartWM locks the form, optionally creates
 * the output directory, then walks checkedListBox1 in order, builds each source and destination
 * path, and consults FileExists and PerformAction when a destination already exists. It then calls
 * the text and image marking routines according to checkBox2 and checkBox3 and logs each outcome
 * through AddToLog. The counters fileMarked, fileSkipped and fileGeneral are read at the start of
 * a run and written back when it is stopped, so a stopped run carries its counts into the next
 * start. ReadMainConfig and ReadConfig fill preference and form controls from XML elements.
 * GetImageFormat and JpegQuality turn control values into the output format and the quality stored
 * for the marking code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using MarkItNOW.Properties;
using System.Diagnostics;
using System.IO;
using System.Drawing.Drawing2D;


namespace MarkITNow
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Processes the checked items one by one and returns nothing; results appear only in
        /// controls, in the log and in label18. Application.DoEvents is called between files so the
        /// UI can handle input during the run, but bStop is read only after a file is fully
        /// processed and logged, so a stop request takes effect at a file boundary.
        /// </summary>
        private void StartWM()
        {
            //------------------------------------------------------------------
            //In this function we start processing all selected files
            //------------------------------------------------------------------

            //get suffix
            //
            
                string suffix = textBox17.Text;
           
            //init variables
            string outputFileName,tmp_input_file;
            // countererrors always starts at zero, unlike the marked and skipped counters, so
            // errors from a stopped run are not carried into the next start.
            int extensionindex=0,countererrors=0;

            //let user know we are processing
             
            pictureBox1.Picture = Resources.imageprocess;
           

            // Controls are disabled before the output directory check, which is why the failure
            // path below has to call EnableAll before returning.
            EnableMod(false);

            label18.Text = "";
            // These progress labels are hidden again only at normal completion; the stop path
            // leaves them visible.
            label14.Visible = true;
            label15.Visible = true;
            label12.Visible = true;
            label13.Visible = true;
            label16.Visible = true;
            label17.Visible = true;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            toolBarButton1.Enabled = false;

            
            // The directory is created and probed only in output-directory mode (radioButton3). In
            // suffix mode the marked files are written next to the inputs in textBox19, so no
            // check is needed.
            if (radioButton3.Checked == true)
            {
            
                try
                {
                    if ( !Directory.Exists(textBox15.Text))
                    Directory.CreateDirectory(textBox15.Text);


                    DirectoryInfo dir;
                    dir = new DirectoryInfo(textBox15.Text);
                    // The result of GetFiles is discarded. The call only forces a real read of the
                    // directory, so an invalid or unreadable path throws here and is reported
                    // before any file is touched.
                    dir.GetFiles();
                }
                catch(SystemException ex)
                {
                    // The run ends here without setting bProcessing, so nothing else sees a run in
                    // progress.
                    MessageBox.Show(ex.Message + " While attempting to enter " +textBox15.Text, "Error: Output directory ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EnableAll();
                    return;
                }
          
            }


            // Set only after the directory check has passed; it is cleared again on both the stop
            // return and the normal end.
            bProcessing = true;

            // The counters carry over from an earlier run that was stopped. markedCount counts
            // marked files and skippedCount counts skipped ones; they are written back to
            // fileMarked and fileSkipped only when the run is stopped. The bar position is their
            // sum. For example, 3 marked plus 1 skipped out of 10 gives position 4, shown as "4
            // out of 10 files".
            int markedCount=fileMarked;
            // totalCount becomes the bar's maximum and the "out of" figure in every progress text.
            int totalCount=fileGeneral;
            int skippedCount = fileSkipped;

            
                // The setting panels are collapsed and disabled for the whole run. Both the stop
                // path and button7_Click_1 expand and re-enable them.
                collapsiblePanel5.PanelState=Salamander.Windows.Forms.PanelState.Collapse;
                collapsiblePanel4.PanelState=Salamander.Windows.Forms.PanelState.Collapse;
                collapsiblePanel2.PanelState=Salamander.Windows.Forms.PanelState.Collapse;
                collapsiblePanel1.PanelState=Salamander.Windows.Forms.PanelState.Collapse;

                collapsiblePanel5.Enabled=false;
                collapsiblePanel4.Enabled=false;
                collapsiblePanel2.Enabled=false;
                collapsiblePanel1.Enabled=false;
                toolBarButton4.Enabled=false;
                toolBarButton7.Enabled=false;
                button9.Enabled = false;
            
                // collapsiblePanel7 is shown while the run is active. It is hidden by the stop
                // path, by button7_Click_1 or by the first mouse move handled by the bOnce
                // handlers.
                collapsiblePanel7.PanelState=Salamander.Windows.Forms.PanelState.Expand;
                collapsiblePanel7.Visible=true;

                toolBarButton6.Enabled=false;
                button12.Enabled=false;
                button13.Enabled = false;
                button12.Enabled=false;
                button13.Enabled = false;
                toolBarButton8.Enabled=false;

                // Lets the collapsed panels and disabled controls repaint before the progress bar
                // is configured.
                Application.DoEvents();

                xpProgressBar1.Visible = true;

                xpProgressBar1.PositionMin=0;
                // The bar runs from 0 to totalCount. For example, with fileGeneral 10 and 3 files
                // marked in a stopped run, it starts at 3 with the text "3 out of 10 files".
                xpProgressBar1.PositionMax=totalCount;
                xpProgressBar1.Position=markedCount;
           
                xpProgressBar1.Text = markedCount.ToString()+ " out of "+totalCount.ToString()+" files";


                // Loops by index over every item, checked or not. Each processed item, whether
                // marked, skipped or failed, is unchecked, so after a stop only the files not yet
                // handled remain checked for the next start.
                for ( int j = 0; j<checkedListBox1.Items.Count; j++)
                {
                    UpdateInputTitle();
                    if (checkedListBox1.GetItemChecked(j))
                    {
                        // The item text is a file name relative to the input directory in
                        // textBox19, which is joined to it below.
                        tmp_input_file = checkedListBox1.Items[j].ToString();

                        if (radioButton4.Checked == true)
                        {
                            // The suffix goes before the last dot. For example, "photo.jpg" with
                            // suffix "_wm" gives LastIndexOf 5 and "photo_wm.jpg". A name without
                            // a dot gives -1, for which Insert throws ArgumentOutOfRangeException,
                            // and nothing in this method catches it.
                            extensionindex= tmp_input_file.LastIndexOf(".");
                            outputFileName = tmp_input_file.Insert(extensionindex,suffix);
                            //append suffix in open file dir
                            wm.srcFileW = textBox19.Text + Path.DirectorySeparatorChar + tmp_input_file;
                            // In suffix mode the destination is in the same input directory as the
                            // source.
                            wm.dstFileW = textBox19.Text + Path.DirectorySeparatorChar + outputFileName; 


                            //check if file exist
                            bool bSkip=false;

                            // When the destination exists, wm.dstFileW is passed by ref, so
                            // PerformAction can replace the destination path before marking. A
                            // true result means this file is skipped.
                            if (FileExists(wm.dstFileW))
                            {
                                //ask user what to do
                                bSkip = PerformAction(ref wm.dstFileW);
                                // The skip path counts the file, advances the bar, unchecks the
                                // item and logs it as skipped. Its continue then bypasses the
                                // elapsed-time update, the error counting and the bStop check
                                // below.
                                if (bSkip)
                                {
                                    skippedCount++;
                                    xpProgressBar1.Position = markedCount+skippedCount;
                                    checkedListBox1.SetItemChecked(	j		  ,false);
                                    AddToLog(wm.srcFileW,wm.dstFileW, type_result.skipped);
                                    xpProgressBar1.Text = (skippedCount+markedCount).ToString()+ " out of "+totalCount.ToString()+" files";
                                    Application.DoEvents();
                                    continue;
                                }
                                else
                                {
                                    // The labels are set through trim before marking starts, so
                                    // the display names the file being worked on.
                                    label14.Text = trim(wm.srcFileW);
                                    label15.Text = trim(wm.dstFileW);

                                    //watermark text
                                    if (checkBox2.Checked == true)
                                    {
                                        // The text pass runs first. orgImage is then disposed and
                                        // replaced with pictureBoxImage before the image pass, so
                                        // the image pass starts from whatever pictureBoxImage
                                        // holds at that point.
                                        MarkItStringToFile();
                                    }
                                    
                                    //clear image before loading new on
                                    
                                    try
                                    {
                                        // The empty catch absorbs any exception from Dispose,
                                        // including the NullReferenceException thrown when
                                        // orgImage is null.
                                        wm.orgImage.Dispose();
                                    }
                                    catch
                                    {
                                    }
                                    wm.orgImage = wm.pictureBoxImage;


                                    if (checkBox3.Checked == true)
                                    {
                                        MarkItImageToFile();
                                    }
                                    

                                }
                            }
                            else
                            {

                            // With no existing destination, the same marking sequence runs
                            // directly without asking the user.
                            label14.Text = trim(wm.srcFileW);
                            label15.Text = trim(wm.dstFileW);

                            //watermark text
                            if (checkBox2.Checked == true)
                            {
                                MarkItStringToFile();
                            }
                                        
                            //clear image before loading new on
                                        
                            try
                            {
                                wm.orgImage.Dispose();
                            }
                            catch
                            {
                            }
                            wm.orgImage = wm.pictureBoxImage;


                            if (checkBox3.Checked == true)
                            {
                                MarkItImageToFile();
                            }
                            
                            }
                        }
                        else
                        {

                            //Chosen Output Dir
                            wm.srcFileW = textBox19.Text + Path.DirectorySeparatorChar + tmp_input_file;
                            // In output-directory mode the input name is kept unchanged and the
                            // suffix in textBox17 is not used.
                            wm.dstFileW=textBox15.Text+Path.DirectorySeparatorChar+tmp_input_file;

                            bool bSkip=false;

                            // Conflict handling here matches the suffix branch. PerformAction may
                            // rewrite the path and a true result skips the file.
                            if (FileExists(wm.dstFileW))
                            {
                                //ask user what to do
                                bSkip = PerformAction(ref wm.dstFileW);
                                if (bSkip)
                                {
                                    skippedCount++;
                                    xpProgressBar1.Position = markedCount+skippedCount;
                                    checkedListBox1.SetItemChecked(	j		  ,false);
                                    AddToLog(wm.srcFileW,wm.dstFileW, type_result.skipped);
                                    xpProgressBar1.Text = (skippedCount+markedCount).ToString()+ " out of "+totalCount.ToString()+" files";
                                    Application.DoEvents();
                                    continue;
                                }
                                else
                                {
                                    // This is the same label, text, dispose and image sequence as
                                    // in the suffix branch, so a change to one of these copies
                                    // usually belongs in all four.
                                    label14.Text = trim(wm.srcFileW);
                                    label15.Text = trim(wm.dstFileW);

                                    //watermark text
                                    if (checkBox2.Checked == true)
                                    {
                                        MarkItStringToFile();
                                    }
                                    
                                    //clear image before loading new on
                                    
                                    try
                                    {
                                        wm.orgImage.Dispose();
                                    }
                                    catch
                                    {
                                    }
                                    wm.orgImage = wm.pictureBoxImage;


                                    if (checkBox3.Checked == true)
                                    {
                                        MarkItImageToFile();
                                    }
                                    

                                }
                            }
                            else
                            {
                                
                                            // The plain case has no conflict, so the file is
                                            // marked straight into the output directory.
                                            label14.Text = trim(wm.srcFileW);
                                            label15.Text = trim(wm.dstFileW);

                                            //watermark text
                                            if (checkBox2.Checked == true)
                                            {
                                                MarkItStringToFile();
                                            }
                                        
                                            //clear image before loading new on
                                        
                                            try
                                            {
                                                wm.orgImage.Dispose();
                                            }
                                            catch
                                            {
                                            }
                                            wm.orgImage = wm.pictureBoxImage;


                                            if (checkBox3.Checked == true)
                                            {
                                                MarkItImageToFile();
                                            }
                                            
                            }
                        }

                        // The bar shows files finished before this one. markedCount is only
                        // incremented below, so the bar lags one file behind the count until the
                        // next pass or the final update.
                        xpProgressBar1.Text = (skippedCount+markedCount).ToString()+ " out of "+totalCount.ToString()+" files";
                     
                        xpProgressBar1.Position = markedCount+skippedCount;

		
			            // wm.bError is read as the outcome of this file's marking calls, which
			            // set it on every file.
			            if (wm.bError == false)
                        {
                            // Only error-free files move the bar. For example, 10 files with 1
                            // skipped and 2 failed leave the bar at 7 until the final update
                            // forces it to 10.
                            markedCount++;
                        }
                        else
                        {
                            countererrors++;
                        }

                            
                        // The elapsed TimeSpan text is cut to its first 11 characters. For
                        // example, 00:01:05.1234567 is shown as "00:01:05.12".
                        label17.Text = sWatch.Elapsed.ToString().Substring(0,11);
                        Application.DoEvents();

                        // The item is unchecked whatever the outcome, so a failed file is not
                        // retried automatically on the next start.
                        checkedListBox1.SetItemChecked(j, false);
                        if (wm.bError == false)
                        {
                            // The log records wm.dstFileW as it stands after any change made by
                            // PerformAction, so a renamed destination is logged under its new
                            // name.
                            AddToLog(wm.srcFileW, wm.dstFileW, type_result.marked);
                        }
                        else
                        {
                            AddToLog(wm.srcFileW, wm.dstFileW, type_result.error,wm.errorMsg);
                        }

                        // The stop check comes after logging, so the current file is fully counted
                        // and logged before the run returns.
                        if (bStop)
                        {
                            pictureBox1.Picture = Resources.NoImage3;
                            EnableMod(true);
                            button6.Enabled = false;
                            button7.Enabled = false;
                            button8.Enabled = false;
                            // Unlike button7_Click_1, the stop path re-enables toolBarButton1 and
                            // toolBarButton3 but keeps toolBarButton2 and the result buttons 6 to
                            // 8 disabled.
                            toolBarButton1.Enabled = true;
                            toolBarButton6.Enabled = true;
                            button12.Enabled = true;
                            button13.Enabled = true;
                            toolBarButton8.Enabled = true;
                            toolBarButton4.Enabled = true;
                            toolBarButton7.Enabled = true;
                            button9.Enabled = true;
                            toolBarButton2.Enabled = false;
                            toolBarButton3.Enabled = true;
                            // These are the values the next StartWM call reads into markedCount
                            // and skippedCount, so its bar resumes from where this run stopped.
                            fileMarked = markedCount;
                            fileSkipped=skippedCount;
                            collapsiblePanel5.PanelState = Salamander.Windows.Forms.PanelState.Expand;
                            collapsiblePanel4.PanelState = Salamander.Windows.Forms.PanelState.Expand;
                            collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expand;
                            collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expand;

                            collapsiblePanel5.Enabled = true;
                            collapsiblePanel4.Enabled = true;
                            collapsiblePanel2.Enabled = true;
                            collapsiblePanel1.Enabled = true;

                            collapsiblePanel7.PanelState = Salamander.Windows.Forms.PanelState.Expand;
                            collapsiblePanel7.Visible = false;
                            Application.DoEvents();

                            UpdateInputTitle();

                            
                            // Cleared before the early return; the normal path clears it at its
                            // own end.
                            bProcessing = false;
                            return;

                            
                        }
                
                	
                    }//if checked
                           
		    }//for

            // On normal completion the bar is forced to full, totalCount of totalCount. Errors are not
            // part of the bar's sum, so without this step it could end short.
            sWatch.Stop();
            // The input title is refreshed once more after the loop, since the last iteration may
            // have unchecked the final item.
            UpdateInputTitle();
            
            
            xpProgressBar1.Text = totalCount.ToString()+ " out of "+totalCount.ToString()+" files";
            xpProgressBar1.Position=totalCount;
          
			Application.DoEvents();

            // Enables the result actions. button6 opens the folder written to, button7 restores
            // the setting panels and button8 shows the log window.
            button6.Enabled = true;
            button7.Enabled = true;
            button8.Enabled = true;
            toolBarButton1.Enabled = false;

            toolBarButton2.Enabled = false;
      
            //show info window
            string[] s1= new string[2]
				{"Watermarked ","Oznakowane "};
            string[] s2= new string[2]
				{" files ("," pliki ( "};
            string[] s3= new string[2]
				{" errors / "," błędów / "};
            string[] s4= new string[2] 
				{" skipped) in "," pominiętych) w "};
            string[] s5 = new string[2] 
				{"Files ( marked / skipped / errors ):  ", "Plików ( oznaczonych / pominiętych / błędów ):  "};


            // For example, 7 marked, 2 errors and 1 skipped after 65.12 seconds give "Watermarked
            // 7 files (2 errors / 1 skipped) in 00:01:05.12 .".
            label18.Text = s1[language] + markedCount + s2[language] + countererrors + s3[language] +skippedCount.ToString() + s4[language] + sWatch.Elapsed.ToString().Substring(0,11)  + " .";
            // The log window gets the same three counts in a fixed order, marked, skipped and
            // errors, for example "7 / 1 / 2".
            formLog.label1.Text = s5[language] + markedCount.ToString() + " / " + skippedCount.ToString() + " / " + countererrors.ToString();
            label14.Visible = false;
            label15.Visible = false;
            label12.Visible = false;
            label13.Visible = false;
            label16.Visible = false;
            label17.Visible = false;
            pictureBox1.Picture = Resources.NoImage3;
            // When bScale is set, the placeholder picture is passed through ScaleByPercent with 75
            // before it is shown.
            if (bScale) {
                pictureBox1.Picture = ScaleByPercent(pictureBox1.Picture, 75);
            }

	        // Cleared only after all completion UI updates are done.
	        bProcessing = false;

			
		}

		/// <summary>
		/// Builds the same strHomeDirectory path to wmsettings.xml that ReadConfig() reads, so
		/// saved settings are the ones loaded on the next read. The bool result comes from the
		/// overload.
		/// </summary>
		private bool SaveConfig()
		{
            return SaveConfig(strHomeDirectory+Path.DirectorySeparatorChar+"wmsettings.xml");
		}

		/// <summary>
		/// Searches the first eight entries of AlignNames in order and returns the index of the
		/// first exact match. CompareTo is culture-aware and case-sensitive, so "topleft" does not
		/// match "TopLeft". Unknown text returns 0, which selects the first alignment instead of
		/// failing, and a null string throws NullReferenceException.
		/// </summary>
		private int GetAlignIndexFromText(string align)
		{
			for (int x=0;x<8;x++)
			{
				if (align.CompareTo(AlignNames[x]) == 0)
				{
					return x;
				}
			}
			return 0;
		}

		/// <summary>
		/// Reads the application preferences from mainconfig.xml in strHomeDirectory. This file is
		/// separate from the watermark settings in wmsettings.xml.
		/// </summary>
		private void ReadMainConfig()
		{
            ReadMainConfig(strHomeDirectory+Path.DirectorySeparatorChar+"mainconfig.xml");
		}

		/// <summary>
		/// Fills the preferences form in two stages. If the file does not load at all, the method
		/// returns before DoConfig. Otherwise a missing required element makes its indexer return
		/// null, and reading InnerText then throws NullReferenceException, which the
		/// SystemException catch reports. Values read before that element stay applied, later ones
		/// keep their old values, and execution still continues to LowResolution and DoConfig.
		/// </summary>
		private void ReadMainConfig(string fileName)
		{
			System.Xml.XmlDocument xmlDoc=new System.Xml.XmlDocument();
			System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader( fileName );
			// A null resolver stops the loader from fetching external DTDs or entities that the
			// file refers to.
			reader.XmlResolver = null;
			try
			{
				xmlDoc.Load(reader);
			}
			catch(Exception e)
			{
			
                string[] m= new string[2]
					{"Error loading configuration file","Błąd poczas ładowania pliku konfiguracyjnego"};
				MessageBox.Show(e.Message, m[language], MessageBoxButtons.OK, MessageBoxIcon.Error );
				// The reader is closed on each exit path of this method.
				reader.Close();
				return;
			}

			try
			{
	            formPreferences.textBox1.Text = xmlDoc.DocumentElement["Transparency"].InnerText;

	            // The mapping is AskMeEverytime to 0, Overwrite to 1, Skip to 2 and Rename to 3.
	            // Any other text leaves comboBox1's selection unchanged.
	            if (xmlDoc.DocumentElement["FileExists"].InnerText.CompareTo("AskMeEverytime")== 0)
	                formPreferences.comboBox1.SelectedIndex = 0;
	            if (xmlDoc.DocumentElement["FileExists"].InnerText.CompareTo("Overwrite")== 0)
	              formPreferences.comboBox1.SelectedIndex = 1;
	            if (xmlDoc.DocumentElement["FileExists"].InnerText.CompareTo("Skip")== 0)
	              formPreferences.comboBox1.SelectedIndex = 2;
	            if (xmlDoc.DocumentElement["FileExists"].InnerText.CompareTo("Rename")== 0)
	              formPreferences.comboBox1.SelectedIndex = 3;
	            
	            // Only the exact text "True" checks the box; "true" or any other text unchecks it.
	            if (xmlDoc.DocumentElement["SaveAtExit"].InnerText.CompareTo("True")== 0)
	                formPreferences.checkBox1.Checked = true;
	            else
	                formPreferences.checkBox1.Checked = false;

	            if (xmlDoc.DocumentElement["LoadAtStart"].InnerText.CompareTo("True")== 0)
	                formPreferences.checkBox2.Checked = true;
	            else
	                formPreferences.checkBox2.Checked = false;
	            if (xmlDoc.DocumentElement["ShowMessage"].InnerText.CompareTo("True")== 0)
	                formPreferences.checkBox4.Checked = true;
	            else
	                formPreferences.checkBox4.Checked = false;
	                
	            // Only "Click-Once" selects 0; every other value, including an empty one, selects
	            // 1.
	            if (xmlDoc.DocumentElement["CheckingFile"].InnerText.CompareTo("Click-Once")== 0)
                  formPreferences.comboBox3.SelectedIndex = 0;
                else
                  formPreferences.comboBox3.SelectedIndex = 1;

                // "English" selects 0 and anything else selects 1, which keeps language within the
                // two-entry message arrays.
                if (xmlDoc.DocumentElement["Language"].InnerText.CompareTo("English")== 0)
                  formPreferences.comboBox2.SelectedIndex = 0;
                else
                  formPreferences.comboBox2.SelectedIndex = 1;


                // language is set only if every earlier element in this block was read. After a
                // failure it keeps its previous value.
                language = formPreferences.comboBox2.SelectedIndex;
                
			}

            catch (SystemException)
            {
                // No return follows, so reading continues with the optional LowResolution element.
                MessageBox.Show("Corrupted settings file. \nIf error persists try to delete the file " + fileName + " manually.", "Error",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Error);

            }

           try
			{
	            // This block is separate so a file without a LowResolution element just leaves the
	            // box unchecked, with no error message.
	            if (xmlDoc.DocumentElement["LowResolution"].InnerText.CompareTo("True")== 0)
	                formPreferences.checkBox3.Checked = true;
                else
                    formPreferences.checkBox3.Checked = false;
                    
			}		
			catch (Exception)
			{
			    
			    formPreferences.checkBox3.Checked = false;
			}
			reader.Close();
            // Runs after both read blocks, including after the corrupted-settings message, so it
            // sees whatever mix of old and new values was applied.
            DoConfig();
		}
		
       

		/// <summary>
		/// Returns true only when the file loads, every required MarkText, MarkImage, InOut and
		/// PictureFormat element is read, and the watermark image, if one is named, loads. Font
		/// color and scale are optional: failures there are ignored and the previous values are
		/// kept. If a required element is missing, controls filled before it keep their new values
		/// and the method returns false.
		/// </summary>
		private bool ReadConfig(string fileName)
		{

			System.Xml.XmlDocument xmlDoc=new System.Xml.XmlDocument();
			System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader( fileName );
			reader.XmlResolver = null;
			try
			{
				xmlDoc.Load(reader);
			}
			catch(Exception e)
			{
				string[] m= new string[2]
					{"Error loading configuration file","Błąd poczas ładowania pliku konfiguracyjnego"};
				MessageBox.Show(e.Message, m[language], MessageBoxButtons.OK, MessageBoxIcon.Error );
				reader.Close();
				return false;
			}

			try
			{
   
				// Each chained indexer returns null for a missing element, so the first missing
				// element throws at InnerText and lands in the SystemException catch below.
				textBox2.Text = xmlDoc.DocumentElement["MarkText"]["Location"]["X"].InnerText;
				textBox3.Text = xmlDoc.DocumentElement["MarkText"]["Location"]["Y"].InnerText;
				textBox12.Text = xmlDoc.DocumentElement["MarkText"]["RotateAngle"].InnerText;
			    
                textBox1.Text = xmlDoc.DocumentElement["MarkText"]["Text"].InnerText;

				string align = xmlDoc.DocumentElement["MarkText"]["Anchor"]["Align"].InnerText;
				// An unrecognised alignment name falls back to index 0 through
				// GetAlignIndexFromText.
				comboBox2.SelectedIndex = GetAlignIndexFromText(align);
				textBox11.Text = xmlDoc.DocumentElement["MarkText"]["Anchor"]["MarginX"].InnerText;
				textBox10.Text = xmlDoc.DocumentElement["MarkText"]["Anchor"]["MarginY"].InnerText;
          
				textBox4.Text = xmlDoc.DocumentElement["MarkText"]["Transparency"].InnerText;



				if (xmlDoc.DocumentElement["MarkText"]["Apply"].InnerText.CompareTo("True") == 0)
				{
					checkBox2.Checked=true;
				}
				else
				{
					checkBox2.Checked=false;
				}




				// The Font converter parses text of the form name, size and optional style.
				// Malformed text throws, and the required-block catch reports it.
				TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));
				string fontType = xmlDoc.DocumentElement["MarkText"]["Font"]["Type"].InnerText;
				wm.wmFontW = (Font)fontConverter.ConvertFromString(fontType);
                fontDialog.Font = (Font)fontConverter.ConvertFromString(fontType);
                
                // After this line wm.wmFontW holds the same Font object as fontDialog.Font, and
                // the first converted instance is no longer referenced here.
                wm.wmFontW = fontDialog.Font;


    
				//WATERMARK IMAGE
				textBox7.Text = xmlDoc.DocumentElement["MarkImage"]["Location"]["X"].InnerText;
				textBox6.Text = xmlDoc.DocumentElement["MarkImage"]["Location"]["Y"].InnerText;

				textBox14.Text = xmlDoc.DocumentElement["MarkImage"]["Scale"]["X"].InnerText;
				textBox16.Text = xmlDoc.DocumentElement["MarkImage"]["Scale"]["Y"].InnerText;

				textBox13.Text = xmlDoc.DocumentElement["MarkImage"]["RotateAngle"].InnerText;
				
				
				// wmFileW is used after this block to load the preview; an empty value means no
				// watermark image is loaded.
				wm.wmFileW = xmlDoc.DocumentElement["MarkImage"]["Filename"].InnerText;

				string imageAlign = xmlDoc.DocumentElement["MarkImage"]["Anchor"]["Align"].InnerText;
				comboBox1.SelectedIndex = GetAlignIndexFromText(imageAlign);
				textBox8.Text = xmlDoc.DocumentElement["MarkImage"]["Anchor"]["MarginX"].InnerText;
				textBox9.Text = xmlDoc.DocumentElement["MarkImage"]["Anchor"]["MarginY"].InnerText;
				
				textBox5.Text = xmlDoc.DocumentElement["MarkImage"]["Transparency"].InnerText;
				
				//INPUT OUTPUT DIRECTORY
				textBox15.Text = xmlDoc.DocumentElement["InOut"]["OutputDir"].InnerText;
			
				textBox19.Text = xmlDoc.DocumentElement["InOut"]["InputDir"].InnerText;
				textBox17.Text = xmlDoc.DocumentElement["InOut"]["OutputSuffix"].InnerText;
				// "True" selects suffix mode (radioButton4), which StartWM checks; any other value
				// selects output-directory mode (radioButton3).
				if (xmlDoc.DocumentElement["InOut"]["AppendSuffix"].InnerText.CompareTo("True") == 0)
				{
					radioButton4.Checked = true;
				}
				else
				{
					radioButton3.Checked = true;
				}
				textBox19.Text = xmlDoc.DocumentElement["InOut"]["InputDir"].InnerText;


				//WATERMARK IMAGE
				if (xmlDoc.DocumentElement["MarkImage"]["Apply"].InnerText.CompareTo("True") == 0)
				{
					checkBox3.Checked=true;
				}
				else
				{
					checkBox3.Checked=false;
				}



				//PICTURE FORMAT
				if (xmlDoc.DocumentElement["PictureFormat"]["KeepOriginal"].InnerText.CompareTo("True") == 0)
				{
					radioButton5.Checked = true;					
				}
				else
				{
					radioButton6.Checked = true;
				
				}
				
				// Non-numeric text throws FormatException, and an index outside the combo's items
				// throws ArgumentOutOfRangeException; both are caught below. The indices match
				// GetImageFormat's switch: 0 Jpeg, 1 Gif, 2 Bmp, 3 Png and 4 Tiff.
				comboBox3.SelectedIndex = System.Convert.ToInt32(xmlDoc.DocumentElement["PictureFormat"]["ChosenFormat"].InnerText);

				// The quality text is stored as written; JpegQuality parses and clamps it when a
				// format is requested.
				textBox18.Text = xmlDoc.DocumentElement["PictureFormat"]["Quality"].InnerText;

               

			}
			catch (SystemException ex)
			{
				// The exception text goes into the caption, and the body names the file so it can
				// be deleted.
				MessageBox.Show("Corrupted configuration file. \nIf error persists try to delete the file " + fileName + " manually.", "Error: " + ex.Message,System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Error);
				reader.Close();
				return false;

			}

            try
            {
                // ColorConverter accepts named colors and component lists. Any failure leaves both
                // the stored color and the dialog color as they were.
                TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
                //get value
                string colorText = xmlDoc.DocumentElement["MarkText"]["Font"]["Color"].InnerText;

	            
	            wm.wmColorW = (Color)colorConverter.ConvertFrom(colorText);

	            // Color is a struct, so the dialog receives its own copy of the same parsed value.
	            cDialog.Color = (Color)colorConverter.ConvertFrom(colorText); //update memory
            }
            catch
            {
                
            }

            //scale
            try
            {
                // Scale types 0, 1 and 2 check radioButton1 to radioButton3; any other value is
                // stored but checks no radio button.
                adjustDialog.scaletype = System.Convert.ToInt32(xmlDoc.DocumentElement["MarkText"]["Scale"]["Type"].InnerText);
                wm.scaletype = adjustDialog.scaletype;

                if ( wm.scaletype == 0) adjustDialog.radioButton1.Checked = true;
                if ( wm.scaletype == 1) adjustDialog.radioButton2.Checked = true;
                if ( wm.scaletype == 2) adjustDialog.radioButton3.Checked = true;

                wm.scalenum = System.Convert.ToInt32(xmlDoc.DocumentElement["MarkText"]["Scale"]["Percantage"].InnerText);
                // Assigning a value outside the up-down control's range throws
                // ArgumentOutOfRangeException, which is swallowed, but wm.scalenum has already
                // been set by then.
                adjustDialog.numericUpDown1.Value = wm.scalenum;


            }
            catch
            {
                
            }

			try
			{
            
				// With an empty file name the preview, its tooltip and checkBox3's enabled state
				// are left unchanged.
				if (wm.wmFileW.Length > 0)
				{						
					// Image.FromFile keeps the file locked for as long as the image is alive, so
					// the previous one is disposed once the new one is shown.
					Image old = pictureBox2.Image;
					pictureBox2.Image =  System.Drawing.Image.FromFile(wm.wmFileW);
					if (old != null) old.Dispose();
                    // The image is stretched when either side exceeds 104 by 88 and otherwise
                    // centered at its own size. For example, 200 by 50 is stretched because the
                    // width is over 104.
                    if (pictureBox2.Image.Width > 104 || pictureBox2.Image.Height > 88)
                    {	
                        pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
					// checkBox3 becomes usable only after a watermark image has actually loaded.
					checkBox3.Enabled = true;
					toolTip1.SetToolTip(pictureBox2,wm.wmFileW);
				}
				
		
			}
			catch (Exception e)
			{
				string[] m= new string[2]
					{"Error loading watermark image","Błąd poczas ładowania znaku wodnego"};
				MessageBox.Show(e.Message, m[language], MessageBoxButtons.OK, MessageBoxIcon.Error );
				// If FromFile throws, pictureBox2 keeps its previous image and that image is not
				// disposed. The method then reports failure even though all other settings were
				// applied.
				wm.bWaterMarkImage= false;
				reader.Close();
                return false;
			}

            reader.Close();
            return true;
		}

		/// <summary>
		/// Reads the default watermark settings file, the same path SaveConfig() writes.
		/// </summary>
		private bool ReadConfig()
		{
		
            return ReadConfig(strHomeDirectory+Path.DirectorySeparatorChar+"wmsettings.xml");		

		}

		/// <summary>
		/// Returns the chosen path, or string.Empty when the dialog is cancelled. The extension is
		/// the one after the name's last dot, so ".jpeg" gives "jpeg".
		/// </summary>
		private string OverWriteAsk(string fileName)
		{
            string[] s1= new string[2]
				{"Save/Rename image file as..","Zmień nazwe na.."};
			fld2.Title = s1[language];
			fld2.FileName = fileName;
			fld2.DefaultExt = Path.GetExtension(fileName).TrimStart('.');

			// The filter offers only the original extension. For example, "a.png" gives "Image
			// file (*.png)|*.png".
			fld2.Filter = "Image file (*." + fld2.DefaultExt + ")|*." + fld2.DefaultExt;

			// Any dialog result other than Cancel counts as accepted and returns the possibly
			// edited FileName.
			if (fld2.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
			{
				return fld2.FileName;
			}
			else
			{
				return string.Empty;
			}
		}

        /// <summary>
        /// Width and Height here are Form1's own properties, so the gradient spans the form's size
        /// and the panel shows the part that falls within its own drawing area.
        /// </summary>
        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0,0, Width-1, Height-1);
            System.Drawing.Brush b = new LinearGradientBrush(r, Color.Khaki, Color.White, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle (b, r);
            // The brush is disposed after each paint because a new one is created on every Paint
            // event.
            b.Dispose();
        }

        private void collapsiblePanel5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// bOnce makes this hide happen only on the first mouse move over any of the four controls
        /// with this handler. StartWM shows the panel again without resetting bOnce, so later moves
        /// leave it visible.
        /// </summary>
        private void toolBar1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bOnce)
            {
                collapsiblePanel7.Visible = false;
                bOnce = true;
            }
        }

        private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bOnce)
            {
                collapsiblePanel7.Visible = false;
                bOnce = true;
            }
        }

        private void collapsiblePanelBar2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bOnce)
            {
                collapsiblePanel7.Visible = false;
                bOnce = true;
            }

        }

        private void collapsiblePanel2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bOnce)
            {
                collapsiblePanel7.Visible = false;
                bOnce = true;
            }
        }

        /// <summary>
        /// Trims trailing '%' characters, then trailing spaces, then parses and clamps the result
        /// to 0 to 100. For example, "85 %" becomes 85 and the box is rewritten as "85 %", and
        /// "150%" gives 100. Empty or unparsable text returns 80 and leaves the box unchanged. "85%
        /// " fails because the '%' trim stops at the space, leaving "85%".
        /// </summary>
        private int JpegQuality()
        {
            int quality;


            string s = textBox18.Text;
               
            char[] charsToTrim = {'%'};
            string withoutPercent = s.TrimEnd(charsToTrim);
            char[] charsToTrim2 = {' '};
            string qualityText = withoutPercent.TrimEnd(charsToTrim2);    
            
            if (qualityText.Length > 0)
            {
                try
                {
                    quality = System.Int32.Parse(qualityText);
                }
                catch
                {
                    quality = 80;
                    return quality;
                    
                }

                if (quality > 100)
                {
                    quality = 100;
                }
                if (quality < 0)
                {
                    quality = 0;
                }
            
                // Rewriting the text normalises the display, so a later call parses the same value
                // again.
                textBox18.Text = quality.ToString() + " %";
                return quality;
            }              
            else
            {
                return 80;
    
            }                  
        }

        /// <summary>
        /// Determine image format from destination image
        /// Determine quality for JPEG image format from  form JpegQuality.
        /// </summary>
        /// 
        public ImageFormat GetImageFormat()
        {
            // The quality is stored on every call, even when the chosen format is not JPEG.
            wm.jpgQuality = JpegQuality();
            // With radioButton6 unchecked, the format follows the destination's ending, compared
            // in lowercase. "IMG.PNG" gives Png, while "a.jpeg" or "a.tif" match none of the
            // endings and fall back to Jpeg. A null destination throws inside the try and also
            // ends at Jpeg.
            if (radioButton6.Checked == false)
            {
                //try detecting extension
                
                try
                {
                    if (wm.dstFileW.ToLower().EndsWith("jpg")) return ImageFormat.Jpeg;
                    if (wm.dstFileW.ToLower().EndsWith("gif")) return ImageFormat.Gif;
                    if (wm.dstFileW.ToLower().EndsWith("bmp")) return ImageFormat.Bmp;
                    if (wm.dstFileW.ToLower().EndsWith("png")) return ImageFormat.Png;
                }
                catch
                {
                }
                
               return ImageFormat.Jpeg;

            }
       
            // The cases follow the ChosenFormat index order that ReadConfig loads into comboBox3.
            // No selection (-1) or any other index falls through to Jpeg.
            switch(comboBox3.SelectedIndex)
            {

                case 0:
                    return ImageFormat.Jpeg;
                case 1:
                    return ImageFormat.Gif;
                case 2:
                    return ImageFormat.Bmp;
                case 3:
                    return ImageFormat.Png;
                case 4:
                    return ImageFormat.Tiff;

            }

            return ImageFormat.Jpeg;
        }

        /// <summary>
        /// Opens the folder the files were written to. That is the output directory in radioButton3
        /// mode, and otherwise the input directory, where suffix mode writes.
        /// </summary>
        private void button6_Click_1(object sender, System.EventArgs e)
        {
              if (radioButton3.Checked == true)
                System.Diagnostics.Process.Start(textBox15.Text); 
              else
                System.Diagnostics.Process.Start(textBox19.Text); 

        }

        /// <summary>
        /// Restores the setting panels after a completed run. Unlike the stop path in StartWM, it
        /// leaves toolBarButton1 disabled and does not touch button6 to button8.
        /// </summary>
        private void button7_Click_1(object sender, System.EventArgs e)
        {
            EnableMod(true);
            collapsiblePanel5.PanelState = Salamander.Windows.Forms.PanelState.Expand;
            collapsiblePanel4.PanelState = Salamander.Windows.Forms.PanelState.Expand;
            collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expand;
            collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expand;

            collapsiblePanel5.Enabled = true;
            collapsiblePanel4.Enabled = true;
            collapsiblePanel2.Enabled = true;
            collapsiblePanel1.Enabled = true;

            toolBarButton4.Enabled = true;
            toolBarButton7.Enabled = true;
            button9.Enabled = true;

            collapsiblePanel7.PanelState = Salamander.Windows.Forms.PanelState.Expand;
            collapsiblePanel7.Visible = false;

            toolBarButton6.Enabled = true;
            button12.Enabled = true;
            button13.Enabled = true;
            toolBarButton8.Enabled = true;

            toolBarButton1.Enabled = false;
            toolBarButton2.Enabled = false;
            Application.DoEvents();
        }

        private void panel1_Paint_1(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0,0, Width-1, Height-1);
            System.Drawing.Brush b = new LinearGradientBrush(r, Color.Khaki, Color.White, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle (b, r);
            b.Dispose();
        }
        /// <summary>
        /// The wm.bWaterMarkText flag follows the box. The preview is redrawn only when checkBox1
        /// is checked, but StartButtonEnable always runs, so the start button reflects the new
        /// state.
        /// </summary>
        private void checkBox2_CheckedChanged_1(object sender, System.EventArgs e)
        {
          if (checkBox2.Checked == true)
            wm.bWaterMarkText = true;
         else
            wm.bWaterMarkText = false;

          if (checkBox1.Checked == true)
          {
            ShowPreview();
          }

          StartButtonEnable();
        }

        private void panel1_Paint_2(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0,0, Width-1, Height-1);
            System.Drawing.Brush b = new LinearGradientBrush(r, Color.Khaki, Color.White, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle (b, r);
            b.Dispose();
        }

        private void contextMenu2_Popup(object sender, System.EventArgs e)
        {
        }

        private void groupBox4_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Settings are saved on close only when preferences checkBox1, the SaveAtExit option in
        /// ReadMainConfig, is checked. The save result is not checked and closing is never
        /// cancelled.
        /// </summary>
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (formPreferences.checkBox1.Checked == true) SaveConfig();
        }

        /// <summary>
        /// Keeps the field a positive integer or "0". For example, "abc" or "-5" becomes "0" and
        /// "12" stays. The preview is refreshed afterwards when checkBox1 is checked.
        /// </summary>
        private void textBox2_TextChanged_1(object sender, System.EventArgs e)
        {
            //try parsing
            int n = 0;
            try
            {
                if (!int.TryParse(textBox2.Text, out n))
                    textBox2.Text = "0";

                if (n <= 0)
                {
                    textBox2.Text = "0";
                }
            }
            catch
            {
                textBox2.Text = "0";
            }

            if (checkBox1.Checked == true)
            {
                ShowPreview();
            }
        }

        /// <summary>
        /// Same rule as textBox2: non-numeric or non-positive text is replaced with "0" before any
        /// preview refresh.
        /// </summary>
        private void textBox3_TextChanged_1(object sender, System.EventArgs e)
        {
            //try parsing
            int n = 0;
            try
            {
                if (!int.TryParse(textBox3.Text, out n))
                    textBox3.Text = "0";

                if (n <= 0)
                {
                    textBox3.Text = "0";
                }
            }
            catch
            {
                textBox3.Text = "0";
            }

         
            if (checkBox1.Checked == true)
            {
                ShowPreview();
            }

        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

        }

        private void pictureBox1_Load(object sender, System.EventArgs e)
        {

        }

        private void button8_Click_1(object sender, System.EventArgs e)
        {
            // The log window is shown modally, so the main form waits until it is closed.
            formLog.ShowDialog();
        }

        private void textBox15_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void toolBarButton1_MouseEnter(object sender, System.EventArgs e)
        {
            // bScale chooses between two sets of hover images for the button, and the cursor
            // changes to a hand.
            if (bScale) toolBarButton1.Image = Resources.Ok__Custom__overr;
                else toolBarButton1.Image = Resources.Ok__Custom__over;
            
            Cursor = Cursors.Hand;
        }

        private void toolBarButton2_MouseEnter(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Hand;
            if (bScale) toolBarButton2.Image = Resources.No__Custom__overr;
                else
            toolBarButton2.Image = Resources.No__Custom__over;
        }

        private void toolBarButton2_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Arrow;
            // Leaving restores both the arrow cursor and the button's normal image from the set
            // that bScale selects.
            if (bScale) toolBarButton2.Image = Resources.No__Custom_r;
                else
                toolBarButton2.Image = Resources.No__Custom_;
        }

        private void toolBarButton1_Enter(object sender, System.EventArgs e)
        {
            if (bScale) toolBarButton1.Image = Resources.Ok__Custom__overr;
                else
             toolBarButton1.Image = Resources.Ok__Custom__over;
        }

        private void toolBarButton1_MouseDown(object sender, MouseEventArgs e)
        {

            // Shows the pressed image on mouse down, chosen from the set that bScale selects.
            if (bScale) toolBarButton1.Image = Resources.Ok__Custom__clickr;
                else
                toolBarButton1.Image = Resources.Ok__Custom__click;
        }

 
	}
    
}
