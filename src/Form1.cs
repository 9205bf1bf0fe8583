/*
 * Builds and configures the main window of a watermarking tool. The constructor resets batch
 * counters and creates the dialogs. It fills a WaterMark object with default text and image
 * settings and creates a per-user home folder. It reads or creates the main config file, then
 * optionally scales the layout and loads saved watermark settings. Last it applies the language
 * texts and wires the save/load context menus. setScale shrinks this window and its sub-forms for
 * small screens and snapshots the resulting panel layout into the s1–s7 and p1–p7 fields.
 * SetPreviousSize puts that layout back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MarkITNow
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Snapshots of the seven collapsible panels' sizes, filled only at the end of setScale and
        /// read back by SetPreviousSize; s1 pairs with collapsiblePanel1, s2 with
        /// collapsiblePanel2, and so on.
        /// </summary>
        public System.Drawing.Size s1, s2, s3, s4, s5, s6, s7;
        /// <summary>
        /// Matching panel locations, captured and restored together with the sizes above.
        /// </summary>
        public System.Drawing.Point p1, p2, p3, p4, p5, p6, p7;

        #region Variables
        private bool bProcessing;
        System.Windows.Forms.TextBox textBox1;
        MetaDaneForm meta = new MetaDaneForm();
        private System.ComponentModel.IContainer components;
        public string currentFile;
        private System.Drawing.Image Imagek;
        private System.Windows.Forms.TrackBar trackBar1;
        public WaterMark wm;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.TextBox textBox4;
        public int trans;
        public bool bAnyImageLoaded;
        public string strHomeDirectory;
        int language;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ColorDialog cDialog = new System.Windows.Forms.ColorDialog();
        private System.Windows.Forms.CheckBox checkBox3;
        private System.ComponentModel.ComponentResourceManager resources;
        private System.Drawing.Image Imagek2;
        private bool bAutoRefresh;
        /// <summary>
        /// Width and height factors passed to Scale for this form, formLog, formPreferences and
        /// toolBarButton1 when scaling is on; 0.85 shrinks widths to 85% and 0.75 shrinks heights
        /// to 75%.
        /// </summary>
        public System.Drawing.SizeF size_ratio = new System.Drawing.SizeF(0.85f, 0.75f);
        private System.Windows.Forms.PictureBox pictureBox2;
        private bool Scrolled;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.ComboBox comboBox2;
        System.Diagnostics.Stopwatch sWatch = new System.Diagnostics.Stopwatch();
        private System.Windows.Forms.TextBox textBox11;
        public System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox16;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel1;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel2;
        private System.Windows.Forms.CheckBox checkBox2;
        private Salamander.Windows.Forms.CollapsiblePanelBar collapsiblePanelBar1;
        private System.Windows.Forms.ImageList imageList1;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox textBox17;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel5;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private ShowAdjustForm adjustDialog = new ShowAdjustForm();
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label1;
        private bool Scrolled2;
        private System.Windows.Forms.FolderBrowserDialog fld;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.FolderBrowserDialog outfld;
        private Form2 formPreferences;
        Framework.Controls.XpProgressBar xpProg;
        private Form3 aboutDlg;
        private Form5 formLog = new Form5();
        /// <summary>
        /// Eight English alignment labels, index for index with AlignNames2 and with the eight
        /// items SetLangPL rewrites in comboBox1 and comboBox2.
        /// </summary>
        string[] AlignNames = new string[] { "None", "Top Left", "Top Right", "Bottom Left", "Bottom Right", "Top middle", "Bottom middle", "Center" };
        string[] AlignNames2 = new string[] { "Brak", "Górne lewo", "Górne prawo", "Dolne lewo", "Dolne prawo", "Środkowa góra", "Środkowy dół", "Środek" };
        private bool bStop;
        /// <summary>
        /// Batch counters, all zeroed in the constructor.
        /// </summary>
        private int fileMarked;
        private int fileSkipped;
        private int fileGeneral;
        private int mins;
        private int secs;
        private bool bOnce;
        private System.Windows.Forms.ContextMenu contextMenu2;
        private System.Windows.Forms.SaveFileDialog fld2;
        private System.Windows.Forms.OpenFileDialog fld3;
        private Form4 formOverwrite;
        /// <summary>
        /// Set to true in the constructor only when setScale has been applied at startup.
        /// </summary>
        private bool bScale;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.Button toolBarButton1;
        private System.Windows.Forms.Button toolBarButton2;
        private System.Windows.Forms.Button toolBarButton3;
        private System.Windows.Forms.Button toolBarButton6;
        private System.Windows.Forms.Button toolBarButton8;
        public System.Windows.Forms.Button toolBarButton4;
        private System.Windows.Forms.Button toolBarButton7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private Framework.Controls.XpProgressBar xpProgressBar1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox1;
        #endregion
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel3;
        private System.Windows.Forms.Button button11;
        private QAlbum.ScalablePictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label11;
        private Salamander.Windows.Forms.CollapsiblePanelBar collapsiblePanelBar2;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ImageList imageList5;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Timer tim;
        public bool toRefresh;
        public bool bMouseUp2 = true;
        public bool bMouseUp = true;

        #region Form Specific Methods

        #region Constructor - Destructor
        /// <summary>
        /// Order matters here: defaults are set first, then the home folder and main config, then
        /// scaling and watermark settings, and the language texts last so they are not overwritten
        /// by earlier steps.
        /// </summary>
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Double buffering reduces flicker when the form repaints.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            bAnyImageLoaded = false;

            fld3 = new System.Windows.Forms.OpenFileDialog();
            fld2 = new System.Windows.Forms.SaveFileDialog();

            bOnce = false;
            fileMarked = 0;
            fileGeneral = 0;
            fileSkipped = 0;
            secs = 0;
            mins = 0;
            fld = new FolderBrowserDialog();
            aboutDlg = new Form3();
            formOverwrite = new Form4();
            wm = new WaterMark();
            // Default watermark font and color; the color's alpha of 135 is the same value stored
            // in trans just below.
            wm.wmFontW = new Font("Arial", 16);
            wm.wmColorW = Color.FromArgb(135, 0, 0, 0);
            currentFile = "";
            trans = 135;
            textBox4.Text = "50 %";
            // The handler is attached here in code after InitializeComponent, so the Scroll event
            // is wired only once the form's controls exist.
            trackBar1.Scroll += new EventHandler(trackBar1_Scroll);
            fontDialog = new System.Windows.Forms.FontDialog();
            bAutoRefresh = true;
            Scrolled = false;
            Scrolled2 = false;
            pictureBox2.MouseHover += new EventHandler(pictureBox2_MouseHover);
            // Text watermarking is on by default, and both the text and image anchors start at the
            // top-left corner with zero horizontal and vertical offsets.
            wm.bWaterMarkText = true;
            wm.aText = new Anchor();
            wm.aText.aType = AnchorType.TopLeft;
            wm.aText.fAlignV = 0f; wm.aText.fAlignH = 0f;
            // Scale type 1 with a scale number of 100, with no rotation and a unit image scale in
            // both directions, so by default the watermark image is not resized or turned.
            wm.scaletype = 1; wm.scalenum = 100;
            wm.aImage = new Anchor();
            wm.aImage.aType = AnchorType.TopLeft;
            wm.aImage.fAlignV = 0f; wm.aImage.fAlignH = 0f;
            wm.bWaterMarkLoaded = false;
            wm.rotateText = 0;
            wm.rotateImage = 0;
            wm.imageScaleX = 1;
            wm.imageScaleY = 1;
            // Keeps the adjust dialog's scale type in step with wm.scaletype.
            adjustDialog.scaletype = 1;

            // Setting SelectedIndex throws ArgumentOutOfRangeException if the combo has fewer
            // items than the index, so comboBox5 and comboBox6 need at least four items for index
            // 3.
            comboBox3.SelectedIndex = 0;
            // The text box stays disabled while comboBox3 is on its first entry.
            textBox18.Enabled = false;
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            formPreferences = new Form2();
            // Gives the preferences form a back-reference to this window.
            formPreferences.mainForm = this;
            comboBox4.SelectedIndex = 0;
            label14.Text = ""; label15.Text = "";
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            comboBox5.SelectedIndex = 3;
            comboBox6.SelectedIndex = 3;

            // Int32.Parse throws FormatException unless textBox7 (used as X) and textBox6 (used as
            // Y) already hold plain integers when this runs.
            wm.imagePointW = new System.Drawing.Point(Int32.Parse(textBox7.Text), Int32.Parse(textBox6.Text));
            // The home folder sits under the user's local application data directory; both config
            // XML files are read from and written to it.
            strHomeDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + System.IO.Path.DirectorySeparatorChar + "MarkIT Now";

            xpProg = new Framework.Controls.XpProgressBar();
            xpProg.GradientStyle = Framework.Controls.GradientMode.Vertical;
            xpProg.SteepDistance = 0;
            xpProg.SteepWidth = 2;
            xpProg.TabIndex = 60;
            xpProg.TextShadowAlpha = 100;
            // Turns off the runtime check that throws when a control is touched from a thread
            // other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            outfld = new FolderBrowserDialog();
            contextMenu1 = new System.Windows.Forms.ContextMenu();
            contextMenu2 = new System.Windows.Forms.ContextMenu();
            button8.Enabled = false;

            // mkdir becomes 1 only when listing the home folder throws, for example because it
            // does not exist yet; that case is treated as a first run and the folder is created.
            int mkdir = 0;
            try
            {
                System.IO.DirectoryInfo homeFolder = new System.IO.DirectoryInfo(strHomeDirectory);
                homeFolder.GetFiles();
            }
            catch
            {
                mkdir = 1;
                System.IO.Directory.CreateDirectory(strHomeDirectory);
            }

            if( mkdir == 1 )
            {
                // On a first run only, a primary screen narrower than 923 or shorter than 693
                // pixels switches on the preferences option that triggers setScale below, and the
                // user is told why.
                Rectangle r = Screen.PrimaryScreen.Bounds;
                if( r.Width < 923 || r.Height < 693 )
                {
                    formPreferences.checkBox3.Checked = true;
                    MessageBox.Show("Low screen resolution detected. Mark It Now will scale the application to fit your screen width and height.\nYou can turn this option off by check off 'Scale window' in the preferences.", "Low resolution", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }


            // With no mainconfig.xml present, the sub-forms receive the current language, the
            // English texts are applied and a main config is written, so ReadMainConfig on the
            // next line has a file to read.
            if( !FileExists(strHomeDirectory + System.IO.Path.DirectorySeparatorChar + "mainconfig.xml"))
            {
                formLog.language = language;
                formOverwrite.language = language;
                formOverwrite.init2();
                aboutDlg.language = language;
                formPreferences.language = language;
                wm.language = language;
                SetLang();
                // CreateDirectory does nothing if the folder already exists, so repeating it after
                // the first-run branch is harmless.
                System.IO.Directory.CreateDirectory(strHomeDirectory);
                SaveMainConfig();
            }
            // Runs in every case and before the checkBox3 and checkBox2 tests below, so any values
            // it loads into those preference boxes decide scaling and settings loading.
            ReadMainConfig();

            if( formPreferences.checkBox3.Checked )
            {
                // Scaling happens before ReadConfig and before the language texts are set.
                setScale();
                bScale = true;
            }

            if( formPreferences.checkBox2.Checked )
            {
                // When watermark settings are to be restored and no settings file exists yet, the
                // current defaults are saved first so ReadConfig always finds a file.
                if( !FileExists(strHomeDirectory + System.IO.Path.DirectorySeparatorChar + "wmsettings.xml") )
                {
                    SaveConfig();
                }
                ReadConfig();
            }

            // The language is pushed to the sub-forms again after ReadMainConfig, so they get the
            // value it left; formOverwrite.init2 runs after its language is set.
            formLog.language = language;
            formOverwrite.language = language;
            formOverwrite.init2();
            aboutDlg.language = language;
            formPreferences.language = language;
            wm.language = language;

            // Two-entry menus for saving and loading; each entry's text is picked from a
            // two-element array by language, so any language other than 0 or 1 throws
            // IndexOutOfRangeException.
            MenuItem[] saveItems = new MenuItem[2];
            MenuItem[] loadItems = new MenuItem[2];

            saveItems[0] = new MenuItem();
            string[] saveDefaultTexts = new string[2];
            saveDefaultTexts[0] = "Save as default"; saveDefaultTexts[1] = "Zapisz jako domyślny";
            saveItems[0].Text = saveDefaultTexts[language];
            saveItems[0].Index = 0;
            saveItems[0].Click += new EventHandler(saveAsDefault_Click);

            saveItems[1] = new MenuItem();
            string[] saveAsTexts = new string[2];
            saveAsTexts[0] = "Save as ..."; saveAsTexts[1] = "Zapisz jako ...";
            saveItems[1].Text = saveAsTexts[language];
            saveItems[1].Index = 1;
            saveItems[1].Click += new EventHandler(saveAs_Click);

            loadItems[0] = new MenuItem();
            string[] loadDefaultTexts = new string[2];
            loadDefaultTexts[0] = "Load default file"; loadDefaultTexts[1] = "Załaduj domyslny plik";
            loadItems[0].Text = loadDefaultTexts[language];
            loadItems[0].Index = 0;
            loadItems[0].Click += new EventHandler(loadDefault_Click);

            loadItems[1] = new MenuItem();
            string[] loadFileTexts = new string[2];
            loadFileTexts[0] = "Load file ..."; loadFileTexts[1] = "Załaduj plik ...";
            loadItems[1].Text = loadFileTexts[language];
            loadItems[1].Index = 1;
            loadItems[1].Click += new EventHandler(loadFile_Click);
            // Language 0 selects the English texts and every other value selects the Polish ones.
            if( language == 0 ) SetLang();
            else
                SetLangPL();
            // ReadConfig runs again when checkBox2 is set, after the language texts are applied,
            // since SetLang overwrites the path boxes.
            if( formPreferences.checkBox2.Checked )
                ReadConfig();

            // contextMenu2 carries the save entries and contextMenu1 the load entries; the menus
            // are assigned to their buttons elsewhere.
            contextMenu2.MenuItems.AddRange(saveItems);
            contextMenu1.MenuItems.AddRange(loadItems);
        }

        /// <summary>
        /// Returns a new 32-bit ARGB bitmap whose sides are the source sides times Percent/100,
        /// truncated to integers. For example, a 400×300 image at 75 gives nPercent 0.75 and a
        /// 300×225 result. The whole source rectangle is drawn into the whole destination
        /// rectangle, and the source's DPI is copied so the printed size scales too. A percent that
        /// makes either side truncate to 0 makes the Bitmap constructor throw ArgumentException.
        /// </summary>
        static System.Drawing.Image ScaleByPercent( System.Drawing.Image imgPhoto, int Percent )
        {
            float nPercent = ((float)Percent / 100);

            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;

            int destX = 0;
            int destY = 0;
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap bmPhoto = new Bitmap(destWidth, destHeight,
                                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
                                    imgPhoto.VerticalResolution);

            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.DrawImage(imgPhoto,
                new Rectangle(destX, destY, destWidth, destHeight),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            // Only the Graphics object is disposed here; the returned bitmap belongs to the
            // caller.
            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Restores the panel layout captured at the end of setScale. If setScale has not run and
        /// the public fields were not set elsewhere, every panel gets an empty size and is moved to
        /// (0,0).
        /// </summary>
        public void SetPreviousSize()
        {
            collapsiblePanel1.Size = s1;
            collapsiblePanel2.Size = s2;
            collapsiblePanel3.Size = s3;
            collapsiblePanel4.Size = s4;
            collapsiblePanel5.Size = s5;
            collapsiblePanel6.Size = s6;
            collapsiblePanel7.Size = s7;
            collapsiblePanel1.Location = p1;
            collapsiblePanel2.Location = p2;
            collapsiblePanel3.Location = p3;
            collapsiblePanel4.Location = p4;
            collapsiblePanel5.Location = p5;
            collapsiblePanel6.Location = p6;
            collapsiblePanel7.Location = p7;
        }

        /// <summary>
        /// Shrinks the window with Scale(size_ratio), which resizes and repositions child controls
        /// by 85% horizontally and 75% vertically. It swaps toolbar images for smaller resource
        /// variants and fixes the window at 785×532. It then switches to 7-point Lucida Console
        /// fonts and shrinks most panel images to 75%. The preferences and log forms are adjusted
        /// to match.
        /// </summary>
        public void setScale()
        {
            Scale(this.size_ratio);
            toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom_1r;
            // This size is set after the form-wide Scale and scaled again at the end by
            // toolBarButton1.Scale, ending near 89×50 (105×0.85 and 66×0.75).
            toolBarButton1.Size = new Size(105, 66);
            toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom_r;
            toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom_r;
            toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_r;
            toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_r;
            toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_r;
            toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_r;
            button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_r;

            // Going through Expanded and then Collapsed leaves collapsiblePanel2 collapsed
            // whatever state it was in before.
            collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Collapsed;
            this.Size = new Size(785, 532);
            // Size is a struct, so the copy is changed and assigned back to apply the extra 7
            // pixels of height.
            Size now = collapsiblePanel6.Size;
            now.Height += 7;
            collapsiblePanel6.Size = now;

            // bb3 adds underline and is used only for three of the preferences form's labels.
            Font bb = new Font("Lucida Console", 7f, FontStyle.Bold);
            Font bb2 = new Font("Lucida Console", 7f, FontStyle.Bold);
            Font bb3 = new Font("Lucida Console", 7f, FontStyle.Bold | FontStyle.Underline);
            formLog.label1.Font = bb2;
            collapsiblePanel1.TitleFont = bb;
            collapsiblePanel2.TitleFont = bb;
            collapsiblePanel3.TitleFont = bb;
            collapsiblePanel4.TitleFont = bb;
            collapsiblePanel5.TitleFont = bb;
            collapsiblePanel6.TitleFont = bb;
            collapsiblePanel7.TitleFont = bb;
            Font cc = new Font("Lucida Console", 7f);
            this.Font = cc;
            collapsiblePanel1.Font = cc;
            collapsiblePanel2.Font = cc;
            collapsiblePanel3.Font = cc;
            collapsiblePanel4.Font = cc;
            collapsiblePanel5.Font = cc;
            collapsiblePanel6.Font = cc;
            collapsiblePanel7.Font = cc;
            checkBox2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            checkBox3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            button11.Font = cc;
            xpProgressBar1.Font = bb;
            label12.Font = bb;
            label13.Font = bb;
            label14.Font = cc;
            label15.Font = cc;
            label17.Font = cc;
            label16.Font = bb;
            label18.Font = bb;
            label19.Font = cc;
            button6.Font = cc; button7.Font = cc; button8.Font = cc;
            // The snapshot is taken after the window size, panel heights and fonts have changed,
            // so SetPreviousSize restores this scaled layout rather than the unscaled one.
            s1 = collapsiblePanel1.Size;
            s2 = collapsiblePanel2.Size;
            s3 = collapsiblePanel3.Size;
            s4 = collapsiblePanel4.Size;
            s5 = collapsiblePanel5.Size;
            s6 = collapsiblePanel6.Size;
            s7 = collapsiblePanel7.Size;
            p1 = collapsiblePanel1.Location;
            p2 = collapsiblePanel2.Location;
            p3 = collapsiblePanel3.Location;
            p4 = collapsiblePanel4.Location;
            p5 = collapsiblePanel5.Location;
            p6 = collapsiblePanel6.Location;
            p7 = collapsiblePanel7.Location;

            // Each image is replaced with a 75% copy made by ScaleByPercent; collapsiblePanel3 and
            // collapsiblePanel7 keep their images at full size.
            collapsiblePanel2.Image = ScaleByPercent(collapsiblePanel2.Image, 75);
            collapsiblePanel1.Image = ScaleByPercent(collapsiblePanel1.Image, 75);
            collapsiblePanel4.Image = ScaleByPercent(collapsiblePanel4.Image, 75);
            collapsiblePanel5.Image = ScaleByPercent(collapsiblePanel5.Image, 75);
            collapsiblePanel6.Image = ScaleByPercent(collapsiblePanel6.Image, 75);
            pictureBox1.Picture = ScaleByPercent(pictureBox1.Picture, 75);
            // formLog is also passed to Scale(size_ratio) further down.
            formLog.Scale(size_ratio);

            formPreferences.textBox1.Font = cc;
            formPreferences.checkBox1.Font = cc;
            formPreferences.checkBox2.Font = cc;
            formPreferences.checkBox3.Font = cc;
            formPreferences.checkBox4.Font = cc;

            formPreferences.comboBox1.Font = cc;
            formPreferences.comboBox2.Font = cc;
            formPreferences.comboBox3.Font = cc;

            formPreferences.label1.Font = bb3;
            formPreferences.label2.Font = cc;
            formPreferences.label3.Font = cc;
            formPreferences.label4.Font = bb3;
            formPreferences.label5.Font = bb3;
            formPreferences.label6.Font = cc;
            formPreferences.label7.Font = cc;
            formPreferences.button1.Font = cc;
            formPreferences.button2.Font = cc;
            formPreferences.button3.Font = cc;

            formLog.Scale(size_ratio);
            formLog.button1.Font = cc;
            formLog.button2.Font = cc;
            formLog.listView1.Font = cc;

            // The preferences form is scaled only after its fonts are changed.
            formPreferences.Scale(size_ratio);
            toolBarButton1.Scale(size_ratio);
        }
        #endregion

        /// <summary>
        /// Overwrites the eight entries of both alignment combos in place with Polish labels, so
        /// each combo keeps its current SelectedIndex. Each combo must already hold at least eight
        /// items, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        void SetLangPL()
        {
            comboBox2.Items[0] = "Brak";
            comboBox2.Items[1] = "Góra lewo";
            comboBox2.Items[2] = "Góra prawo";
            comboBox2.Items[3] = "Dół lewo";
            comboBox2.Items[4] = "Dół prawo";
            comboBox2.Items[5] = "Góra środek";
            comboBox2.Items[6] = "Dół środek";
            comboBox2.Items[7] = "Środek";

            comboBox1.Items[0] = "Brak";
            comboBox1.Items[1] = "Góra lewo";
            comboBox1.Items[2] = "Góra prawo";
            comboBox1.Items[3] = "Dół lewo";
            comboBox1.Items[4] = "Dół prawo";
            comboBox1.Items[5] = "Góra środek";
            comboBox1.Items[6] = "Dół środek";
            comboBox1.Items[7] = "Środek";
        }
        #endregion
    }
}
