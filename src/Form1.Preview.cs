/*
 * Drives the form's live watermark preview and its settings file. A folder tree is filled only
 * when a node is expanded. Selecting a picture file in the tree loads that picture and records its
 * path in currentFile. Edits to the text, position, transparency and anchor controls copy their
 * values into the shared wm object. When checkBox1 is checked, those edits redraw through
 * ShowPreview, which runs MarkItString and MarkItImage and shows wm.pictureBoxImage. Typing in the
 * text box is delayed by a one-second timer, and the flags Scrolled, Scrolled2 and
 * wm.bPointModified stop an update made by code from starting a second redraw; SaveConfig writes
 * the control values to an XML file.
 */
using System;

namespace MarkITNow
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Adds a node for each non-hidden subdirectory of fullName under parentNode, then, if
		/// getFileNames is set, a node for every file, with no filter on file attributes. It
		/// recurses one level deeper only while level is below 2. Called with level 1, a
		/// directory's children get their own children too, so each child that has content shows an
		/// expander before it is opened. Exceptions from GetDirectories or GetFiles are not caught
		/// here.
		/// </summary>
		private void GetSubDirectoryNodes(System.Windows.Forms.TreeNode parentNode, string fullName, bool getFileNames,int level)
		{
			System.IO.DirectoryInfo parentDirectory = new System.IO.DirectoryInfo(fullName);
			System.IO.DirectoryInfo[] subDirs = parentDirectory.GetDirectories();
			foreach (System.IO.DirectoryInfo currentDir in subDirs)
			{
				if ((currentDir.Attributes & System.IO.FileAttributes.Hidden) == 0)
				{
					System.Windows.Forms.TreeNode currentNode = new System.Windows.Forms.TreeNode(currentDir.Name);
					parentNode.Nodes.Add(currentNode);
					if(level<2)
					{
						this.GetSubDirectoryNodes(currentNode, currentDir.FullName, getFileNames,level+1);
					}
				}
			}
			if (getFileNames)
			{
				System.IO.FileInfo[] files = parentDirectory.GetFiles();
				foreach (System.IO.FileInfo currFile in files)
				{
					System.Windows.Forms.TreeNode currentNode = new System.Windows.Forms.TreeNode(currFile.Name);
					parentNode.Nodes.Add(currentNode);
				}

			}
		}
		private void label1_Click(object sender, System.EventArgs e)
		{
		}
		private void button2_Click(object sender, System.EventArgs e)
		{
		}
/*********** recursive usage when checking a node ********************/
		private void SetCheck(System.Windows.Forms.TreeNode node, bool check)
		{
			// Copies check to every descendant, depth first. When a child's Checked value changes,
			// the assignment raises AfterCheck for that child, so treeView1_AfterCheck also calls
			// SetCheck on it and the subtree below is walked again.
			foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
			{
				childNode.Checked = check;
				if (childNode.Nodes.Count != 0)
				{
					this.SetCheck(childNode, check);
				}
			}
		}
/*********** expansion updating *******************/
		private void treeView1_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Get the node that raised the event
			System.Windows.Forms.TreeView treeView = (System.Windows.Forms.TreeView) sender;
			// The node's FullPath, built from the texts of its ancestors joined by the tree's path
			// separator, is used as the directory path, so the root nodes must carry a full
			// directory path as their text. Clearing first drops the children loaded one level
			// ahead, and the call with level 1 reloads this directory's children and
			// grandchildren.
			System.Windows.Forms.TreeNode selectedNode = e.Node;
			// Clear all child nodes
			selectedNode.Nodes.Clear();
			// Get sub directories (will add them to the selected node)
			this.GetSubDirectoryNodes(selectedNode, selectedNode.FullPath, true,1);
		}
		/* ******* node checking *********************************/
		private void treeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Pushes the node's new check state down to all its descendants.
			this.SetCheck(e.Node, e.Node.Checked);
		}
		private void treeView1_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeView treeView = (System.Windows.Forms.TreeView) sender;
		}
		private bool isGraphic(string strNamed)
		{
			// Matches by extension only, after lowering the case, so "Photo.JPG" counts. The
			// extensions checked are gif, bmp, jpg, jpeg and png, and the file contents are never
			// read.
			string sLower=strNamed.ToLower();
			if(sLower.EndsWith(".gif")) return true;
			if(sLower.EndsWith(".bmp")) return true;
			if(sLower.EndsWith(".jpg")) return true;
			if(sLower.EndsWith(".jpeg")) return true;
			if(sLower.EndsWith(".png")) return true;
			return false;
		}

		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Only a selected node that is not a directory and has a picture extension changes the
			// preview. Selecting a directory or any other file leaves the shown picture and
			// currentFile as they were.
			System.IO.FileInfo info = new System.IO.FileInfo(e.Node.FullPath);
			if(
				((info.Attributes & System.IO.FileAttributes.Directory)==0) && 
				(isGraphic(e.Node.FullPath))
				)
			{
				// Image.FromFile keeps the file open for as long as the Image is alive, so the
				// previous picture is disposed once the new one is shown.
				System.Drawing.Image old=this.pictureBox1.Picture;
				this.pictureBox1.Picture = System.Drawing.Image.FromFile(e.Node.FullPath);
				if(old!=null)old.Dispose();
				// currentFile is the source path that MarkItString, ShowPreview and button10_Click
				// read, and the tooltip on the picture shows it in full.
				this.currentFile=e.Node.FullPath;
				toolTip2.SetToolTip(this.pictureBox1,currentFile); 
			}
		}
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// Debounces typing: each change throws away the pending timer and starts a new one, so
			// tim_Tick runs once, one second after the last keystroke. toRefresh marks that a
			// timer exists and must be stopped and disposed before it is replaced.
			if(this.toRefresh)
			{
				tim.Stop();
				 tim.Enabled = false;
				 tim.Dispose();
			}
			
			tim=new System.Windows.Forms.Timer();
			this.toRefresh=true;
			tim.Interval=1000; // 1s

			tim.Tick+=new System.EventHandler(this.tim_Tick);
			tim.Start();
			
		}
		private void tim_Tick(object sender, System.EventArgs e)
		{
			// Stopping the timer makes each tick a single shot. The early return below keeps
			// toRefresh true, so the next text change disposes this stopped timer; only a full
			// pass resets the flag.
			tim.Stop();
			if(!this.checkBox1.Checked || !this.checkBox2.Checked)return;
						// Marking runs only when both checkBox1 and checkBox2 are checked. The
						// image watermark is added as well when wm.bWaterMarkImage is set and
						// checkBox3 is checked. ShowPreview then repeats the enabled steps itself
						// before it shows the result.
						MarkItString();
			if(this.wm.bWaterMarkImage && this.checkBox1.Checked &&  this.checkBox3.Checked)
				MarkItImage();
			if(checkBox1.Checked)
				this.ShowPreview();
			this.toRefresh=false;
		}
		private void ShowPreview()
		{
			// Does nothing until bAnyImageLoaded is set; the wait cursor is shown while the
			// marking steps run.
			if(!this.bAnyImageLoaded) return;
			this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
			if(wm.bWaterMarkText)
			{
				// After the text is drawn, the old orgImage is disposed and orgImage is pointed at
				// the same object as pictureBoxImage, so both fields share one image from here on.
				// The empty catch covers an orgImage that is null.
				MarkItString();
				try
				{
					this.wm.orgImage.Dispose();
				}
				catch
				{}
				this.wm.orgImage=this.wm.pictureBoxImage;
			}
			// With an image watermark, MarkItImage builds the picture that is shown; with text
			// only, the text result is shown as it is.
			if(wm.bWaterMarkImage)
			{
				this.MarkItImage();
				this.pictureBox1.Picture=this.wm.pictureBoxImage;
			}
			else
			if(wm.bWaterMarkText)
			{
				this.pictureBox1.Picture=this.wm.pictureBoxImage;
			}
			// With neither watermark on, the unmarked source is reloaded from currentFile, and the
			// NoImage3 resource is shown if the file cannot be read. The previous Imagek is
			// disposed first because Image.FromFile keeps its file open.
			if( (!wm.bWaterMarkText) && (!wm.bWaterMarkImage) && (currentFile.Length!=0))
			{
				try
				{this.Imagek.Dispose();}
				catch
				{}
				try
				{
					this.Imagek=System.Drawing.Image.FromFile(currentFile);
				}
				catch
				{
					this.Imagek=global::MarkItNOW.Properties.Resources.NoImage3;
				}

				this.pictureBox1.Picture=this.Imagek;
			}
			this.Cursor=System.Windows.Forms.Cursors.Arrow;
		}

		private void button11_Click(object sender, System.EventArgs e)
		{
			ShowPreview();
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
		}
		public void MarkItImageToFile()
		{
			// When text marking is on, a text pass that failed to load this source also skips the
			// image pass; wm.bError is set by MarkItStringToFile in that case. Coordinates that do
			// not parse end the method silently.
			if(this.checkBox2.Checked && wm.bError)return;
			try
			{wm.imagePointW=new System.Drawing.Point(int.Parse(textBox7.Text),int.Parse(textBox6.Text));}
			catch
			{return;
			}	
			wm.bSaveFile=true;
			// imgTrans falls as trackBar2 rises: value 4, shown as 20, gives 1 - 4/20 = 0.8.
			// bSaveFile is set true here and false in MarkItImage, its preview counterpart.
			wm.imgTrans=1.0f-this.trackBar2.Value/20.0f;
			wm.MarkImage(this.GetImageFormat());
		}
		public void MarkItImage()
		{
			try
			{wm.imagePointW=new System.Drawing.Point(int.Parse(textBox7.Text),int.Parse(textBox6.Text));}
			catch
			{return;
			}	
			wm.bSaveFile=false;
			wm.imgTrans=1.0f-this.trackBar2.Value/20.0f;
			this.wm.MarkImage(this.GetImageFormat());
			// The point is written back after MarkImage, so any change it made to wm.imagePointW
			// shows in textBox7 and textBox6. Writing those boxes raises their TextChanged
			// handlers, which call ShowPreview when checkBox1 is checked.
			this.textBox7.Text=wm.imagePointW.X.ToString();
			this.textBox6.Text=wm.imagePointW.Y.ToString();
			
		}
		
		public void MarkItStringToFile()
		{
			// Unlike MarkItString, this takes its source from wm.srcFileW, which the caller must
			// set. It reports a load failure through wm.bError and wm.errorMsg instead of a
			// message box. Bad coordinates end it silently with bSaveFile already set true.
			wm.bSaveFile=true;
			try
			{wm.drawPointW=
					new System.Drawing.Point(
							int.Parse(this.textBox2.Text),
							int.Parse(this.textBox3.Text)
						);
			}
			catch
			{return;
			}	

			try
			{this.wm.orgImage.Dispose();}
			catch
			{}
			try
			{
				wm.orgImage=System.Drawing.Image.FromFile(wm.srcFileW);
			}
			catch(Exception ex)
			{
				// If the source cannot be loaded, the file is marked as failed and the method
				// returns without marking.
				wm.bError=true;
				wm.errorMsg=ex.Message;
				return;
			}			
			wm.wmString=textBox1.Text;
			// Alpha falls by 12.75 per trackBar1 step: step 4, shown as 20, gives 255 - 51 = 204,
			// and step 20 gives 0. Only the alpha of wmColorW is replaced; its red, green and blue
			// are kept.
			trans=255-(int)(12.75*trackBar1.Value);
			wm.wmColorW= System.Drawing.Color.FromArgb(trans,wm.wmColorW.R,wm.wmColorW.G,wm.wmColorW.B);
			wm.MarkString(this.GetImageFormat());
		}

		public void MarkItString()
		{
			// Needs a selected file. Each call reloads the source from currentFile and shows a
			// message box for coordinates that do not parse; an exception from Image.FromFile here
			// is not caught.
			if(this.currentFile.Length==0)return;
			wm.srcFileW=currentFile;
			wm.dstFileW="c:\\bahaha.bmp";
			wm.bSaveFile=false;
			try
			{wm.drawPointW=
					 new System.Drawing.Point(
							int.Parse(this.textBox2.Text),
							int.Parse(this.textBox3.Text)
						);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}
		
			try
			{this.wm.orgImage.Dispose();}
			catch
			{}
			this.wm.orgImage=
			System.Drawing.Image.FromFile(currentFile);			
			wm.wmString=textBox1.Text;
// do color stuff here	
			trans=255-(int)(12.75*trackBar1.Value);
			wm.wmColorW= System.Drawing.Color.FromArgb(trans,wm.wmColorW.R,wm.wmColorW.G,wm.wmColorW.B);
			wm.MarkString(this.GetImageFormat());
			// Coordinates are written back only when wm.bPointModified is set. The text box
			// handlers consume that flag, so the write-back does not start another marking pass.
			if(wm.bPointModified)
			{			
				this.textBox2.Text=wm.drawPointW.X.ToString();
				this.textBox3.Text=wm.drawPointW.Y.ToString();
			}
		}
		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			// Scrolled tells textBox4_TextChanged, which runs inside the Text assignment, that the
			// change came from the slider, so it skips its own preview. The slider value is shown
			// times five, so value 4 shows as "20". The preview here runs only while bMouseUp is
			// set.
			this.Scrolled=true;
			this.textBox4.Text=(((System.Windows.Forms.TrackBar)sender).Value*5).ToString();
			this.Scrolled=false;
			if(checkBox1.Checked && this.bMouseUp)
				this.ShowPreview();

		}

		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			int dummy=0;
			// Text that is not a number after stripping a trailing "%" and spaces becomes "0", and
			// that assignment raises this handler again with the new text. The percentage maps to
			// a slider step by integer division: "37" gives 7, and "150" gives 30, which is
			// clamped to 20 with the box reset to "100". "-10" gives -2, which is clamped to 0.
			if(!int.TryParse(this.textBox4.Text.TrimEnd('%').TrimEnd(' '),out dummy))
			{
				this.textBox4.Text="0";
			}
			System.Windows.Forms.TextBox txb=(System.Windows.Forms.TextBox)sender;
			int step;
			string trimmedText=txb.Text.TrimEnd(new char[]{'%'}).TrimEnd(new char[]{' '});
			if(trimmedText.Length<=0)return;
			try
			{
				step=int.Parse(trimmedText)/5;
			}
			catch
			{
				return;
			}
			if(step>20)
			{
				step=20;
				this.textBox4.Text=(step*5).ToString();
			}
			if(step<0)
			{
				step=0;
				this.textBox4.Text=(step*5).ToString();
			}
			this.trackBar1.Value=step;
			// The preview needs both checkBox1 and checkBox2. A change made from trackBar1_Scroll
			// clears Scrolled and stops here, because the slider handler previews by itself.
			if(!this.checkBox1.Checked)return;
			
			if(!this.checkBox2.Checked) return;
			if(Scrolled==true)
			{
				Scrolled=false;
				return;
			}
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			// wm.bPointModified marks a coordinate that MarkItString wrote back; the handler
			// clears the flag and returns, so that write-back does not mark again. Otherwise, with
			// checkBox1 and checkBox2 checked, the text is marked again and the image watermark
			// added if it is enabled. pictureBoxImage is then shown directly, without ShowPreview.
			if(this.wm.bPointModified)
			{
				this.wm.bPointModified=false;
				return;
			}
			if(!this.checkBox1.Checked)return;
			
			if(!this.checkBox2.Checked) return;
			this.MarkItString();
			if(this.wm.bWaterMarkImage && this.checkBox1.Checked &&  this.checkBox3.Checked)
				this.MarkItImage();
			this.pictureBox1.Picture=this.wm.pictureBoxImage;
		}

		private void textBox3_TextChanged(object sender, System.EventArgs e)
		{
			// Same flow as textBox2_TextChanged for the Y coordinate. The flag is shared, so
			// whichever of the two handlers runs first after a write-back consumes it.
			if(this.wm.bPointModified)
			{
				this.wm.bPointModified=false;
				return;
			}
			if(!this.checkBox1.Checked)return;
			
			if(!this.checkBox2.Checked) return;
			this.MarkItString();
			if(this.wm.bWaterMarkImage && this.checkBox1.Checked && this.checkBox3.Checked)
				this.MarkItImage();
			this.pictureBox1.Picture=this.wm.pictureBoxImage;
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void button10_Click(object sender, System.EventArgs e)
		{
						
			System.Windows.Forms.OpenFileDialog fDialog=new System.Windows.Forms.OpenFileDialog();
			// language picks an entry from each two-element string array, so it must be 0 or 1.
			fDialog.Title=new string[]{"Select image to use as a watermark","Wybierz obrazek który ma być użyty jako znak wodny"}[language];
			fDialog.Filter=new string[]{"Image files (*.jpg;*.gif;*.bmp;*.tiff;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png;*.tiff|All files (*.*)|*.*",
										   "Pliki graficzne (*.jpg;*.gif;*.bmp;*.tiff;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png;*.tiff|All files (*.*)|*.*"}[language];
			if(	fDialog.ShowDialog()!=System.Windows.Forms.DialogResult.Cancel)
			{
				// A file that is no picture leaves the watermark and its thumbnail as they were.
				System.Drawing.Image img;
				try
				{img=System.Drawing.Image.FromFile(fDialog.FileName);}
				catch
				{return;}
				// The old thumbnail is disposed only after the new file has loaded; the empty
				// catch covers a box that has no image yet.
				try
				{this.pictureBox2.Image.Dispose();}
				catch{}
				this.pictureBox2.Image=img;
				// Pictures larger than 104 by 88 pixels are stretched into the thumbnail box, and
				// smaller ones are centred at full size.
				if(this.pictureBox2.Image.Width>104 || this.pictureBox2.Image.Height>88 )
				{
					this.pictureBox2.SizeMode=System.Windows.Forms.PictureBoxSizeMode.StretchImage;
				}
				else
				{
					this.pictureBox2.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				}
				wm.wmFileW=fDialog.FileName;
				this.checkBox3.Enabled=true;
				// When checking checkBox3 changes its state, checkBox3_CheckedChanged runs, which
				// sets the flag, updates the start button and may show a preview. bWaterMarkImage
				// is also set directly, which covers a box that was already checked and so raised
				// no event.
				this.checkBox3.Checked=true;
				this.wm.bWaterMarkImage=true;
				toolTip1.SetToolTip(this.pictureBox2,wm.wmFileW); 
				// Without a selected source, the watermark file is only stored. With a source,
				// placement restarts at (1,1) with imgTrans 0.2, and bWaterMarkLoaded is cleared.
				if(currentFile.Length==0)return;
				wm.srcFileW=this.currentFile;
				wm.dstFileW=currentFile;
				wm.imagePointW=new System.Drawing.Point(1,1);
				wm.imgTrans=0.2f;
				wm.bSaveFile=false;

				wm.bWaterMarkLoaded=false;
				
				
				if(checkBox1.Checked)
					this.ShowPreview();
			}
		}

		private void trackBar1_Scroll_1(object sender, System.EventArgs e)
		{

		}

		private void trackBar2_Scroll(object sender, System.EventArgs e)
		{
			// Scrolled2 keeps textBox5_TextChanged from previewing this slider change. Unlike in
			// trackBar1_Scroll, the flag is cleared by that handler and not here, and the preview
			// here needs a selected file and bMouseUp2.
			this.Scrolled2=true;
			this.textBox5.Text=(((System.Windows.Forms.TrackBar)sender).Value*5).ToString();
			if(currentFile.Length==0)return;
			if(checkBox1.Checked && this.bMouseUp2)
				this.ShowPreview();

		}

		private void textBox5_TextChanged(object sender, System.EventArgs e)
		{
			int dummy=0;
			// Same parsing and clamping as textBox4_TextChanged, but a clamped value is written
			// with a " %" suffix, and the preview needs only checkBox1.
			if(!int.TryParse(this.textBox5.Text.TrimEnd('%').TrimEnd(' '),out dummy))
			{
				this.textBox5.Text="0";
			}
			System.Windows.Forms.TextBox txb=(System.Windows.Forms.TextBox)sender;
			int step;
			string trimmedText=txb.Text.TrimEnd(new char[]{'%'}).TrimEnd(new char[]{' '});
			if(trimmedText.Length<=0)return;
			try
			{
				step=int.Parse(trimmedText)/5;
			}
			catch
			{
				return;
			}
			if(step>20)
			{
				step=20;
				this.textBox5.Text=(step*5).ToString() + " %";
			}
			if(step<0)
			{
				step=0;
				this.textBox5.Text=(step*5).ToString()+" %";
			}
			this.trackBar2.Value=step;
			if(this.Scrolled2)
			{
				this.Scrolled2=false;
				return;
			}
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void textBox7_TextChanged(object sender, System.EventArgs e)
		{
			// Non-numeric, zero or negative text becomes "0", so the image X coordinate is never
			// below zero; a changed text raises this handler again.
			int coordinate=0;
			try
			{
				if(!int.TryParse(this.textBox7.Text,out coordinate))
				{this.textBox7.Text="0";}
				if(coordinate<=0)
				{this.textBox7.Text="0";}
			}
			catch
			{
				this.textBox7.Text="0";
			}
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void textBox6_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule as textBox7_TextChanged, for the image Y coordinate.
			int coordinate=0;
			try
			{
				if(!int.TryParse(this.textBox6.Text,out coordinate))
				{this.textBox6.Text="0";}
				if(coordinate<=0)
				{this.textBox6.Text="0";}
			}
			catch
			{
				this.textBox6.Text="0";
			}
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			// bWaterMarkImage follows the box, and StartButtonEnable runs before the preview.
			if(this.checkBox3.Checked)
			{
				this.wm.bWaterMarkImage=true;
			}
			else
			{
				this.wm.bWaterMarkImage=false;
			}
			this.StartButtonEnable();
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void pictureBox2_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// bOnce makes sure collapsiblePanel7 is hidden only on the first Load.
			if(!this.bOnce)
			{
				this.collapsiblePanel7.Visible=false;
				this.bOnce=true;
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 places the image watermark by the absolute X and Y in textBox7 and textBox6,
			// and any later index uses the percentage margins in textBox8 and textBox9. The index
			// is stored as wm.aImage.aType, and -1 (no selection) takes the absolute branch.
			if(comboBox1.SelectedIndex>0)
			{
				this.textBox8.Enabled=true;
				this.textBox9.Enabled=true;
				this.textBox7.Enabled=false;
				this.textBox6.Enabled=false;
			}
			else
			{
				this.textBox8.Enabled=false;
				this.textBox9.Enabled=false;
				this.textBox7.Enabled=true;
				this.textBox6.Enabled=true;
			}
			wm.aImage.aType=comboBox1.SelectedIndex;
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}
		private void DrawIt()
		{
		}
		private void textBox8_TextChanged(object sender, System.EventArgs e)
		{
			int dummy=0;
			// The percentage is clamped to 0..100 and stored as a fraction: "35 %" gives 0.35 in
			// wm.aImage.fAlignV. Text that does not parse becomes "0", which raises this handler
			// again.
			if(!int.TryParse(this.textBox8.Text.TrimEnd('%').TrimEnd(' '),out dummy))
			{
				this.textBox8.Text="0";
			}
			System.Windows.Forms.TextBox txb=(System.Windows.Forms.TextBox)sender;
			int percent;
			string trimmedText=txb.Text.TrimEnd(new char[]{'%'}).TrimEnd(new char[]{' '});
			if(trimmedText.Length<=0)return;
			try
			{
				percent=int.Parse(trimmedText);
			}
			catch
			{
				return;
			}
			if(percent>100)
			{
				percent=100;
				this.textBox8.Text=percent.ToString() + " %";
			}
			if(percent<0)
			{
				percent=0;
				this.textBox8.Text=percent.ToString()+" %";
			}
			wm.aImage.fAlignV=percent/100.0f;
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void textBox9_TextChanged(object sender, System.EventArgs e)
		{
			int dummy=0;
			// Same as textBox8_TextChanged, storing the fraction in wm.aImage.fAlignH.
			if(!int.TryParse(this.textBox9.Text.TrimEnd('%').TrimEnd(' '),out dummy))
			{
				this.textBox9.Text="0";
			}
			System.Windows.Forms.TextBox txb=(System.Windows.Forms.TextBox)sender;
			int percent;
			string trimmedText=txb.Text.TrimEnd(new char[]{'%'}).TrimEnd(new char[]{' '});
			if(trimmedText.Length<=0)return;
			try
			{
				percent=int.Parse(trimmedText);
			}
			catch
			{
				return;
			}
			if(percent>100)
			{
				percent=100;
				this.textBox9.Text=percent.ToString() + " %";
			}
			if(percent<0)
			{
				percent=0;
				this.textBox9.Text=percent.ToString()+" %";
			}
			wm.aImage.fAlignH=percent/100.0f;
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same switch as comboBox1, for the text watermark. Index 0 uses textBox2 and
			// textBox3, later indexes use the margins in textBox11 and textBox10, and the index
			// goes to wm.aText.aType.
			if(comboBox2.SelectedIndex>0)
			{
				this.textBox11.Enabled=true;
				this.textBox10.Enabled=true;
				this.textBox2.Enabled=false;
				this.textBox3.Enabled=false;
			}
			else
			{
				this.textBox11.Enabled=false;
				this.textBox10.Enabled=false;
				this.textBox2.Enabled=true;
				this.textBox3.Enabled=true;
			}
			wm.aText.aType=comboBox2.SelectedIndex;
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}

		private void textBox11_TextChanged(object sender, System.EventArgs e)
		{
			int dummy=0;
			// Same clamping as textBox8_TextChanged, storing the fraction in wm.aText.fAlignV.
			if(!int.TryParse(this.textBox11.Text.TrimEnd('%').TrimEnd(' '),out dummy))
			{
				this.textBox11.Text="0";
			}
			System.Windows.Forms.TextBox txb=(System.Windows.Forms.TextBox)sender;
			int percent;
			string trimmedText=txb.Text.TrimEnd(new char[]{'%'}).TrimEnd(new char[]{' '});
			if(trimmedText.Length<=0)return;
			try
			{
				percent=int.Parse(trimmedText);
			}
			catch
			{
				return;
			}
			if(percent>100)
			{
				percent=100;
				this.textBox11.Text=percent.ToString() + " %";
			}
			if(percent<0)
			{
				percent=0;
				this.textBox11.Text=percent.ToString()+" %";
			}
			wm.aText.fAlignV=percent/100.0f;
			if(this.checkBox1.Checked)
				this.ShowPreview();
		}
		public bool SaveConfig(string fileName)
		{
			// Builds the document by position. ChildNodes[1] is the Config root, because index 0
			// is the declaration, and MarkText, MarkImage, InOut and PictureFormat are its
			// children 0 to 3 in the order appended. Deeper paths depend on the same order, so
			// inserting or removing an element shifts every later index. Values are stored as the
			// controls' raw text; only Save is guarded, and a failure there shows a message box
			// and returns false.
			System.Xml.XmlDocument xmln = new System.Xml.XmlDocument();

			//create xml declaration
			System.Xml.XmlNode xmldeclaration = xmln.CreateNode(System.Xml.XmlNodeType.XmlDeclaration,"","");
			//append xml declaration
			xmln.AppendChild(xmldeclaration);

			//create a root for your xml
			//declare a root element
			System.Xml.XmlElement root = xmln.CreateElement("","Config","");
			//append root element
			xmln.AppendChild(root);
			//create child node
			//declare child node
			//...........................Mark String Starts
			System.Xml.XmlElement child=
				xmln.CreateElement("","MarkText","");
			xmln.ChildNodes[1].AppendChild(child);
			//...........................Mark String Location			
			child=xmln.CreateElement("","Location","");
			// MarkText children by index: Location 0, RotateAngle 1, Font 2, Text 3, Anchor 4,
			// Transparency 5, Apply 6, Scale 7. Color goes under Font, not here.
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);

			child=xmln.CreateElement("","X","");
			child.AppendChild(xmln.CreateTextNode(this.textBox2.Text));
			xmln.ChildNodes[1].ChildNodes[0].ChildNodes[0].AppendChild(child);

			child=xmln.CreateElement("","Y","");
			child.AppendChild(xmln.CreateTextNode(this.textBox3.Text));
			xmln.ChildNodes[1].ChildNodes[0].ChildNodes[0].AppendChild(child);
			//...........................Mark String rotate angle
			child=xmln.CreateElement("","RotateAngle","");
			child.AppendChild(xmln.CreateTextNode(this.textBox12.Text));
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
			//...........................Mark String font
			child=xmln.CreateElement("","Font","");
				xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
			child=xmln.CreateElement("","Type","");
				string fontText=string.Empty;
				System.ComponentModel.TypeConverter fontConverter=System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
				// The font is stored in the TypeConverter's string form, which the same converter
				// can turn back into a Font.
				fontText=fontConverter.ConvertToString(this.fontDialog.Font);
				child.AppendChild(xmln.CreateTextNode(fontText));
			xmln.ChildNodes[1].ChildNodes[0].ChildNodes[2].AppendChild(child);

//...........................Mark String font color
			child=xmln.CreateElement("","Color","");
			// If the color cannot be converted, the Color element is left out and Font holds only
			// Type. Later positions are not affected, because Color is nested under Font.
			try 
			{
				
				System.Drawing.Color color = this.cDialog.Color;
		
				System.ComponentModel.TypeConverter colorConverter = System.ComponentModel.TypeDescriptor.GetConverter(color); 
				
				string colorText = colorConverter.ConvertTo(color, typeof(String)) as String;
				child.AppendChild(xmln.CreateTextNode(colorText));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[2].AppendChild(child);
		        

			} 
				
			catch 
			{ 
			}
//...........................Mark String content			
			child=xmln.CreateElement("","Text","");
			child.AppendChild(xmln.CreateTextNode(this.textBox1.Text));
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
			//...........................Mark String anchor
			child=xmln.CreateElement("","Anchor","");
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
				child=xmln.CreateElement("","Align","");
				// comboBox2 must have a selection, because its index picks the name from
				// AlignNames, and an index of -1 would throw outside the guarded Save.
				child.AppendChild(xmln.CreateTextNode(AlignNames[comboBox2.SelectedIndex]));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[4].AppendChild(child);
				child=xmln.CreateElement("","MarginX","");
				child.AppendChild(xmln.CreateTextNode(this.textBox11.Text));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[4].AppendChild(child);
				child=xmln.CreateElement("","MarginY","");
				child.AppendChild(xmln.CreateTextNode(this.textBox10.Text));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[4].AppendChild(child);
//...........................Mark String Transparency
			child=xmln.CreateElement("","Transparency","");
			child.AppendChild(xmln.CreateTextNode(this.textBox4.Text));
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
//..........................stringApply?				
			child=xmln.CreateElement("","Apply","");
			child.AppendChild(xmln.CreateTextNode(this.checkBox2.Checked?"True":"False"));
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
//...........................Mark String Scale		
			child=xmln.CreateElement("","Scale","");
			xmln.ChildNodes[1].ChildNodes[0].AppendChild(child);
				child=xmln.CreateElement("","Type","");
				child.AppendChild(xmln.CreateTextNode(this.adjustDialog.scaletype.ToString()));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[7].AppendChild(child);
				child=xmln.CreateElement("","Percantage","");
				child.AppendChild(xmln.CreateTextNode(this.adjustDialog.numericUpDown1.Value.ToString()));
				xmln.ChildNodes[1].ChildNodes[0].ChildNodes[7].AppendChild(child);
//...........................MAR Image starts
			child=xmln.CreateElement("","MarkImage","");
			xmln.ChildNodes[1].AppendChild(child);
			child=xmln.CreateElement("","Location","");//...........................Location
			// MarkImage children by index: Location 0, RotateAngle 1, Scale 2, Filename 3, Anchor
			// 4, Transparency 5, Apply 6.
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
				child=xmln.CreateElement("","X","");	
				child.AppendChild(xmln.CreateTextNode(this.textBox7.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[0].AppendChild(child);

				child=xmln.CreateElement("","Y","");	
				child.AppendChild(xmln.CreateTextNode(this.textBox6.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[0].AppendChild(child);
			child=xmln.CreateElement("","RotateAngle","");
				child.AppendChild(xmln.CreateTextNode(this.textBox13.Text));
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
			child=xmln.CreateElement("","Scale","");
				xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
				child=xmln.CreateElement("","X","");
				child.AppendChild(xmln.CreateTextNode(this.textBox14.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[2].AppendChild(child);
				child=xmln.CreateElement("","Y","");
				child.AppendChild(xmln.CreateTextNode(this.textBox16.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[2].AppendChild(child);

			child=xmln.CreateElement("","Filename","");//...........................file
			child.AppendChild(xmln.CreateTextNode(wm.wmFileW));
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
			child=xmln.CreateElement("","Anchor","");//...........................Anchor
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
				child=xmln.CreateElement("","Align","");//...........................Align
				// comboBox1's index picks the align name here, with the same need for a selection
				// as comboBox2 above.
				child.AppendChild(xmln.CreateTextNode(AlignNames[comboBox1.SelectedIndex]));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[4].AppendChild(child);
				child=xmln.CreateElement("","MarginX","");
				child.AppendChild(xmln.CreateTextNode(this.textBox8.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[4].AppendChild(child);
				child=xmln.CreateElement("","MarginY","");
				child.AppendChild(xmln.CreateTextNode(this.textBox9.Text));
				xmln.ChildNodes[1].ChildNodes[1].ChildNodes[4].AppendChild(child);
			child=xmln.CreateElement("","Transparency","");//image Trans
				child.AppendChild(xmln.CreateTextNode(this.textBox5.Text));
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child); 
			child=xmln.CreateElement("","Apply","");//...........................onandoff
			child.AppendChild(xmln.CreateTextNode(this.checkBox3.Checked?"True":"False"));
			xmln.ChildNodes[1].ChildNodes[1].AppendChild(child);
			//...................... here In/Output
			child=xmln.CreateElement("","InOut","");
			xmln.ChildNodes[1].AppendChild(child);
				child=xmln.CreateElement("","OutputDir","");
				child.AppendChild(xmln.CreateTextNode(this.textBox15.Text));
				xmln.ChildNodes[1].ChildNodes[2].AppendChild(child);
				child=xmln.CreateElement("","InputDir","");
				child.AppendChild(xmln.CreateTextNode(this.textBox19.Text));
				xmln.ChildNodes[1].ChildNodes[2].AppendChild(child);
				child=xmln.CreateElement("","OutputSuffix","");
				child.AppendChild(xmln.CreateTextNode(this.textBox17.Text));
				xmln.ChildNodes[1].ChildNodes[2].AppendChild(child);
				child=xmln.CreateElement("","AppendSuffix","");
				// radioButton4 is written as AppendSuffix and radioButton5 below as KeepOriginal,
				// each as "True" or "False".
				if(this.radioButton4.Checked)
					child.AppendChild(xmln.CreateTextNode("True"));
				else
					child.AppendChild(xmln.CreateTextNode("False"));
				xmln.ChildNodes[1].ChildNodes[2].AppendChild(child);
			child=xmln.CreateElement("","PictureFormat","");
				xmln.ChildNodes[1].AppendChild(child);
				string keepOriginalText=string.Empty;
				child=xmln.CreateElement("","KeepOriginal","");
					if(this.radioButton5.Checked)
						keepOriginalText="True";
					else
						keepOriginalText="False";
					child.AppendChild(xmln.CreateTextNode(keepOriginalText));
				xmln.ChildNodes[1].ChildNodes[3].AppendChild(child);
				child=xmln.CreateElement("","ChosenFormat","");
				// ChosenFormat is saved as the combo box index, not its text, so its meaning
				// depends on the order of comboBox3's items.
				child.AppendChild(xmln.CreateTextNode(comboBox3.SelectedIndex.ToString()));
				xmln.ChildNodes[1].ChildNodes[3].AppendChild(child);
				child=xmln.CreateElement("","Quality","");
				child.AppendChild(xmln.CreateTextNode(this.textBox18.Text));
				xmln.ChildNodes[1].ChildNodes[3].AppendChild(child);
			try
			{
			xmln.Save(fileName);
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message,"Error!",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		public bool SaveMainConfig()
		{
			// strHomeDirectory is expected to have no trailing separator, because one is added
			// here.
			return this.SaveMainConfig(this.strHomeDirectory+System.IO.Path.DirectorySeparatorChar+"mainconfig.xml");
		}

	}
}
