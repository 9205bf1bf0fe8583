namespace MarkITNow
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolBarButton1 = new System.Windows.Forms.Button();
            this.toolBarButton2 = new System.Windows.Forms.Button();
            this.toolBarButton3 = new System.Windows.Forms.Button();
            this.toolBarButton6 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.toolBarButton8 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.toolBarButton4 = new System.Windows.Forms.Button();
            this.toolBarButton7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.collapsiblePanelBar1 = new Salamander.Windows.Forms.CollapsiblePanelBar();
            this.collapsiblePanel2 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.collapsiblePanel1 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button10 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.collapsiblePanel4 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.collapsiblePanel5 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.collapsiblePanelBar2 = new Salamander.Windows.Forms.CollapsiblePanelBar();
            this.collapsiblePanel6 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.collapsiblePanel3 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.pictureBox1 = new QAlbum.ScalablePictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button11 = new System.Windows.Forms.Button();
            this.collapsiblePanel7 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.xpProgressBar1 = new Framework.Controls.XpProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList5 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.collapsiblePanelBar1.SuspendLayout();
            this.collapsiblePanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.collapsiblePanel1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.collapsiblePanel4.SuspendLayout();
            this.collapsiblePanel5.SuspendLayout();
            this.collapsiblePanelBar2.SuspendLayout();
            this.collapsiblePanel6.SuspendLayout();
            this.collapsiblePanel3.SuspendLayout();
            this.collapsiblePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Enabled = false;
            this.toolBarButton1.FlatAppearance.BorderSize = 0;
            this.toolBarButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton1.Image = global::MarkItNOW.Properties.Resources.Ok__Custom_1;
            this.toolBarButton1.Location = new System.Drawing.Point(4, 4);
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Size = new System.Drawing.Size(96, 70);
            this.toolBarButton1.TabIndex = 0;
            this.toolBarButton1.Text = "Start";
            this.toolBarButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton1, "Rozpoczyna znakowanie obrazów");
            this.toolBarButton1.UseVisualStyleBackColor = true;
            this.toolBarButton1.Click += new System.EventHandler(this.toolBarButton1_Click);
            this.toolBarButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseDown);
            this.toolBarButton1.MouseEnter += new System.EventHandler(this.toolBarButton1_MouseEnter);
            this.toolBarButton1.MouseLeave += new System.EventHandler(this.toolBarButton1_MouseLeave);
            this.toolBarButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseUp);
            this.toolBarButton1.Enter += new System.EventHandler(this.toolBarButton1_Enter);
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.Enabled = false;
            this.toolBarButton2.FlatAppearance.BorderSize = 0;
            this.toolBarButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton2.Image = global::MarkItNOW.Properties.Resources.No__Custom_;
            this.toolBarButton2.Location = new System.Drawing.Point(100, 4);
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Size = new System.Drawing.Size(96, 70);
            this.toolBarButton2.TabIndex = 1;
            this.toolBarButton2.Text = "Stop";
            this.toolBarButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton2, "Zatrzymuje znakowanie obrazów");
            this.toolBarButton2.UseVisualStyleBackColor = true;
            this.toolBarButton2.Click += new System.EventHandler(this.toolBarButton2_Click);
            this.toolBarButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseDown);
            this.toolBarButton2.MouseEnter += new System.EventHandler(this.toolBarButton2_MouseEnter);
            this.toolBarButton2.MouseLeave += new System.EventHandler(this.toolBarButton2_MouseLeave);
            this.toolBarButton2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseUp);
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Enabled = false;
            this.toolBarButton3.FlatAppearance.BorderSize = 0;
            this.toolBarButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton3.Image = global::MarkItNOW.Properties.Resources.Reload__Custom_;
            this.toolBarButton3.Location = new System.Drawing.Point(196, 4);
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Size = new System.Drawing.Size(96, 70);
            this.toolBarButton3.TabIndex = 2;
            this.toolBarButton3.Text = "Wznów";
            this.toolBarButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton3, "Wznawia znakowanie obrazów");
            this.toolBarButton3.UseVisualStyleBackColor = true;
            this.toolBarButton3.Click += new System.EventHandler(this.toolBarButton3_Click);
            this.toolBarButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton3_MouseDown);
            this.toolBarButton3.MouseEnter += new System.EventHandler(this.toolBarButton3_MouseEnter);
            this.toolBarButton3.MouseLeave += new System.EventHandler(this.toolBarButton3_MouseLeave);
            this.toolBarButton3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton3_MouseUp);
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.FlatAppearance.BorderSize = 0;
            this.toolBarButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton6.Image = global::MarkItNOW.Properties.Resources.Next__Custom_;
            this.toolBarButton6.Location = new System.Drawing.Point(292, 4);
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Size = new System.Drawing.Size(124, 70);
            this.toolBarButton6.TabIndex = 3;
            this.toolBarButton6.Text = "Zapisz ustawienia";
            this.toolBarButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton6, "Zapisuje ustawienia znakowania");
            this.toolBarButton6.UseVisualStyleBackColor = true;
            this.toolBarButton6.Click += new System.EventHandler(this.toolBarButton6_Click);
            this.toolBarButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton6_MouseDown);
            this.toolBarButton6.MouseEnter += new System.EventHandler(this.toolBarButton6_MouseEnter);
            this.toolBarButton6.MouseLeave += new System.EventHandler(this.toolBarButton6_MouseLeave);
            this.toolBarButton6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton6_MouseUp);
            // 
            // button12
            // 
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(416, 4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(16, 70);
            this.button12.TabIndex = 4;
            this.button12.Text = "▼";
            this.toolTip1.SetToolTip(this.button12, "Zapisuje ustawienia znakowania");
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.FlatAppearance.BorderSize = 0;
            this.toolBarButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton8.Image = global::MarkItNOW.Properties.Resources.Previous__Custom_;
            this.toolBarButton8.Location = new System.Drawing.Point(432, 4);
            this.toolBarButton8.Name = "toolBarButton8";
            this.toolBarButton8.Size = new System.Drawing.Size(124, 70);
            this.toolBarButton8.TabIndex = 5;
            this.toolBarButton8.Text = "Wczytaj ustawienia";
            this.toolBarButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton8, "Wczytuje ustawienia znakowania");
            this.toolBarButton8.UseVisualStyleBackColor = true;
            this.toolBarButton8.Click += new System.EventHandler(this.toolBarButton8_Click);
            this.toolBarButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton8_MouseDown);
            this.toolBarButton8.MouseEnter += new System.EventHandler(this.toolBarButton8_MouseEnter);
            this.toolBarButton8.MouseLeave += new System.EventHandler(this.toolBarButton8_MouseLeave);
            this.toolBarButton8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton8_MouseUp);
            // 
            // button13
            // 
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(556, 4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(16, 70);
            this.button13.TabIndex = 6;
            this.button13.Text = "▼";
            this.toolTip1.SetToolTip(this.button13, "Wczytuje ustawienia znakowania");
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.FlatAppearance.BorderSize = 0;
            this.toolBarButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton4.Image = global::MarkItNOW.Properties.Resources.Links__Custom_;
            this.toolBarButton4.Location = new System.Drawing.Point(572, 4);
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Size = new System.Drawing.Size(96, 70);
            this.toolBarButton4.TabIndex = 7;
            this.toolBarButton4.Text = "Preferencje";
            this.toolBarButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton4, "Preferencje programu");
            this.toolBarButton4.UseVisualStyleBackColor = true;
            this.toolBarButton4.Click += new System.EventHandler(this.toolBarButton4_Click);
            this.toolBarButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton4_MouseDown);
            this.toolBarButton4.MouseEnter += new System.EventHandler(this.toolBarButton4_MouseEnter);
            this.toolBarButton4.MouseLeave += new System.EventHandler(this.toolBarButton4_MouseLeave);
            this.toolBarButton4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton4_MouseUp);
            this.toolBarButton4.Leave += new System.EventHandler(this.toolBarButton4_Leave);
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.FlatAppearance.BorderSize = 0;
            this.toolBarButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolBarButton7.Image = global::MarkItNOW.Properties.Resources.Info__Custom_;
            this.toolBarButton7.Location = new System.Drawing.Point(668, 4);
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Size = new System.Drawing.Size(96, 70);
            this.toolBarButton7.TabIndex = 8;
            this.toolBarButton7.Text = "O programie";
            this.toolBarButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.toolBarButton7, "O programie Mark IT Now!");
            this.toolBarButton7.UseVisualStyleBackColor = true;
            this.toolBarButton7.Click += new System.EventHandler(this.toolBarButton7_Click);
            this.toolBarButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarButton7_MouseDown);
            this.toolBarButton7.MouseEnter += new System.EventHandler(this.toolBarButton7_MouseEnter);
            this.toolBarButton7.MouseLeave += new System.EventHandler(this.toolBarButton7_MouseLeave);
            this.toolBarButton7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolBarButton7_MouseUp);
            // 
            // button9
            // 
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Image = global::MarkItNOW.Properties.Resources.Euro__Custom_;
            this.button9.Location = new System.Drawing.Point(815, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(96, 70);
            this.button9.TabIndex = 9;
            this.button9.Text = "Darowizna";
            this.button9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button9, "Darowizny..");
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            this.button9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button9_MouseDown);
            this.button9.MouseEnter += new System.EventHandler(this.button9_MouseEnter);
            this.button9.MouseLeave += new System.EventHandler(this.button9_MouseLeave);
            this.button9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button9_MouseUp);
            // 
            // collapsiblePanelBar1
            // 
            this.collapsiblePanelBar1.Controls.Add(this.collapsiblePanel2);
            this.collapsiblePanelBar1.Controls.Add(this.collapsiblePanel1);
            this.collapsiblePanelBar1.Controls.Add(this.collapsiblePanel4);
            this.collapsiblePanelBar1.Controls.Add(this.collapsiblePanel5);
            this.collapsiblePanelBar1.Location = new System.Drawing.Point(4, 80);
            this.collapsiblePanelBar1.Name = "collapsiblePanelBar1";
            this.collapsiblePanelBar1.Size = new System.Drawing.Size(450, 576);
            this.collapsiblePanelBar1.TabIndex = 10;
            // 
            // collapsiblePanel2
            // 
            this.collapsiblePanel2.Controls.Add(this.checkBox2);
            this.collapsiblePanel2.Controls.Add(this.textBox1);
            this.collapsiblePanel2.Controls.Add(this.button1);
            this.collapsiblePanel2.Controls.Add(this.button15);
            this.collapsiblePanel2.Controls.Add(this.button16);
            this.collapsiblePanel2.Controls.Add(this.button14);
            this.collapsiblePanel2.Controls.Add(this.groupBox3);
            this.collapsiblePanel2.Controls.Add(this.groupBox2);
            this.collapsiblePanel2.Controls.Add(this.groupBox4);
            this.collapsiblePanel2.Controls.Add(this.groupBox5);
            this.collapsiblePanel2.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel2.Image")));
            this.collapsiblePanel2.Location = new System.Drawing.Point(8, 8);
            this.collapsiblePanel2.Name = "collapsiblePanel2";
            this.collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel2.Size = new System.Drawing.Size(434, 172);
            this.collapsiblePanel2.TabIndex = 0;
            this.collapsiblePanel2.TitleText = "Znak wodny - tekst";
            this.collapsiblePanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.collapsiblePanel2_MouseMove);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(8, 29);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(170, 17);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Zastosuj tekst na obrazie";
            this.toolTip1.SetToolTip(this.checkBox2, "Nakłada tekstowy znak wodny na obraz");
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(190, 27);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(236, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "Mark IT Now!";
            this.toolTip1.SetToolTip(this.textBox1, "Ustawia tekst");
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 51);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Czcionka";
            this.toolTip1.SetToolTip(this.button1, "Wybierz czcionkę");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(110, 51);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(96, 23);
            this.button15.TabIndex = 3;
            this.button15.Text = "Kolor";
            this.toolTip1.SetToolTip(this.button15, "Wybierz kolor czcionki");
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(212, 51);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(96, 23);
            this.button16.TabIndex = 4;
            this.button16.Text = "Skaluj";
            this.toolTip1.SetToolTip(this.button16, "Skaluje rozmiar czcionki");
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(314, 51);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(112, 23);
            this.button14.TabIndex = 5;
            this.button14.Text = "Zaawansowane";
            this.toolTip1.SetToolTip(this.button14, "Dodaje datę, czas lub nazwę pliku do tekstu znaku wodnego");
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.trackBar1);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Location = new System.Drawing.Point(8, 77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 44);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Przezroczystość %";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(6, 16);
            this.trackBar1.Maximum = 20;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(150, 24);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar1, "Ustawia poziom przezroczystości (%)");
            this.trackBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseDown);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(160, 17);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(44, 20);
            this.textBox4.TabIndex = 1;
            this.textBox4.Text = "0";
            this.toolTip1.SetToolTip(this.textBox4, "Ustawia poziom przezroczystości (%)");
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Location = new System.Drawing.Point(224, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 44);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Położenie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "X";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(24, 17);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(70, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "0";
            this.toolTip1.SetToolTip(this.textBox2, "Ustawia położenie tekstu na osi X");
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Y";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(120, 17);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(70, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.Text = "0";
            this.toolTip1.SetToolTip(this.textBox3, "Ustawia położenie tekstu na osi Y");
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.textBox11);
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Location = new System.Drawing.Point(8, 124);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(258, 44);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Margines pionowy/poziomy";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
                "None",
                "Top Left",
                "Top Right",
                "Bottom Left",
                "Bottom Right",
                "Top middle",
                "Bottom middle",
                "Center"});
            this.comboBox2.Location = new System.Drawing.Point(6, 16);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(126, 21);
            this.comboBox2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox2, "Ustawia rodzaj marginesu");
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // textBox11
            // 
            this.textBox11.Enabled = false;
            this.textBox11.Location = new System.Drawing.Point(138, 16);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(54, 20);
            this.textBox11.TabIndex = 1;
            this.textBox11.Text = "0";
            this.toolTip1.SetToolTip(this.textBox11, "Ustawia margines pionowy (%)");
            this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            // 
            // textBox10
            // 
            this.textBox10.Enabled = false;
            this.textBox10.Location = new System.Drawing.Point(198, 16);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(54, 20);
            this.textBox10.TabIndex = 2;
            this.textBox10.Text = "0";
            this.textBox10.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox5);
            this.groupBox5.Controls.Add(this.textBox12);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Location = new System.Drawing.Point(272, 124);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(154, 44);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Kąt obrotu";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
                "270",
                "180",
                "90",
                "0",
                "-90",
                "-180",
                "-270"});
            this.comboBox5.Location = new System.Drawing.Point(6, 16);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(70, 21);
            this.comboBox5.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox5, "Ustawia kąt obrotu");
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(82, 16);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(50, 20);
            this.textBox12.TabIndex = 1;
            this.textBox12.Text = "0";
            this.toolTip1.SetToolTip(this.textBox12, "Ustawia kąt obrotu");
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(134, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(12, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "°";
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.Controls.Add(this.groupBox13);
            this.collapsiblePanel1.Controls.Add(this.checkBox3);
            this.collapsiblePanel1.Controls.Add(this.groupBox7);
            this.collapsiblePanel1.Controls.Add(this.groupBox8);
            this.collapsiblePanel1.Controls.Add(this.groupBox11);
            this.collapsiblePanel1.Controls.Add(this.groupBox9);
            this.collapsiblePanel1.Controls.Add(this.groupBox10);
            this.collapsiblePanel1.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel1.Image")));
            this.collapsiblePanel1.Location = new System.Drawing.Point(8, 188);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel1.Size = new System.Drawing.Size(434, 188);
            this.collapsiblePanel1.TabIndex = 1;
            this.collapsiblePanel1.TitleText = "Znak wodny - obrazek";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.pictureBox2);
            this.groupBox13.Controls.Add(this.button10);
            this.groupBox13.Location = new System.Drawing.Point(8, 28);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(208, 110);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Wybierz obrazek";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(8, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(104, 88);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Podgląd obrazka znaku wodnego");
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(118, 16);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(84, 23);
            this.button10.TabIndex = 1;
            this.button10.Text = "Przeglądaj ...";
            this.toolTip1.SetToolTip(this.button10, "Wybierz obrazek, który ma być użyty jako znak wodny");
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(222, 30);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(206, 17);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "Zastosuj znak wodny na obrazie";
            this.toolTip1.SetToolTip(this.checkBox3, "Nakłada obrazkowy znak wodny");
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.trackBar2);
            this.groupBox7.Controls.Add(this.textBox5);
            this.groupBox7.Location = new System.Drawing.Point(222, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(204, 44);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Przezroczystość %";
            // 
            // trackBar2
            // 
            this.trackBar2.AutoSize = false;
            this.trackBar2.Location = new System.Drawing.Point(6, 16);
            this.trackBar2.Maximum = 20;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(144, 24);
            this.trackBar2.TabIndex = 0;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar2, "Ustawia poziom przezroczystości (%)");
            this.trackBar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar2_MouseDown);
            this.trackBar2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar2_MouseUp);
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(154, 17);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(44, 20);
            this.textBox5.TabIndex = 1;
            this.textBox5.Text = "0";
            this.toolTip1.SetToolTip(this.textBox5, "Ustawia poziom przezroczystości (%)");
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox1);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Location = new System.Drawing.Point(222, 94);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(204, 44);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Margines pionowy/poziomy";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
                "None",
                "Top Left",
                "Top Right",
                "Bottom Left",
                "Bottom Right",
                "Top middle",
                "Bottom middle",
                "Center"});
            this.comboBox1.Location = new System.Drawing.Point(6, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(102, 21);
            this.comboBox1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox1, "Ustawia rodzaj marginesu");
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox8
            // 
            this.textBox8.Enabled = false;
            this.textBox8.Location = new System.Drawing.Point(112, 16);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(42, 20);
            this.textBox8.TabIndex = 1;
            this.textBox8.Text = "0";
            this.toolTip1.SetToolTip(this.textBox8, "Ustawia margines pionowy (%)");
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            // 
            // textBox9
            // 
            this.textBox9.Enabled = false;
            this.textBox9.Location = new System.Drawing.Point(158, 16);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(40, 20);
            this.textBox9.TabIndex = 2;
            this.textBox9.Text = "0";
            this.toolTip1.SetToolTip(this.textBox9, "Ustawia margines poziomy (%)");
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.textBox7);
            this.groupBox11.Controls.Add(this.label6);
            this.groupBox11.Controls.Add(this.textBox6);
            this.groupBox11.Location = new System.Drawing.Point(8, 141);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(120, 44);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Położenie";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "X";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(20, 17);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(38, 20);
            this.textBox7.TabIndex = 1;
            this.textBox7.Text = "0";
            this.toolTip1.SetToolTip(this.textBox7, "Ustawia położenie znaku wodnego na osi X");
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(62, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Y";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(76, 17);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(38, 20);
            this.textBox6.TabIndex = 3;
            this.textBox6.Text = "0";
            this.toolTip1.SetToolTip(this.textBox6, "Ustawia położenie znaku wodnego na osi Y");
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.textBox14);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.textBox16);
            this.groupBox9.Location = new System.Drawing.Point(134, 141);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(120, 44);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Znak wodny";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "X";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(20, 17);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(38, 20);
            this.textBox14.TabIndex = 1;
            this.textBox14.Text = "1";
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(62, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Y";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(76, 17);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(38, 20);
            this.textBox16.TabIndex = 3;
            this.textBox16.Text = "1";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox6);
            this.groupBox10.Controls.Add(this.textBox13);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Location = new System.Drawing.Point(260, 141);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(166, 44);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Kąt obrotu";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
                "270",
                "180",
                "90",
                "0",
                "-90",
                "-180",
                "-270"});
            this.comboBox6.Location = new System.Drawing.Point(6, 16);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(70, 21);
            this.comboBox6.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox6, "Ustawia kąt obrotu");
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(82, 16);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(50, 20);
            this.textBox13.TabIndex = 1;
            this.textBox13.Text = "0";
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(134, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "°";
            // 
            // collapsiblePanel4
            // 
            this.collapsiblePanel4.Controls.Add(this.radioButton4);
            this.collapsiblePanel4.Controls.Add(this.textBox17);
            this.collapsiblePanel4.Controls.Add(this.radioButton3);
            this.collapsiblePanel4.Controls.Add(this.textBox15);
            this.collapsiblePanel4.Controls.Add(this.button2);
            this.collapsiblePanel4.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel4.Image")));
            this.collapsiblePanel4.Location = new System.Drawing.Point(8, 384);
            this.collapsiblePanel4.Name = "collapsiblePanel4";
            this.collapsiblePanel4.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel4.Size = new System.Drawing.Size(434, 101);
            this.collapsiblePanel4.TabIndex = 2;
            this.collapsiblePanel4.TitleText = "Właściwości plików wyjściowych";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(8, 30);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(298, 17);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Zapisz w tym samym katalogu, dodaj przyrostek";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(312, 28);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(114, 20);
            this.textBox17.TabIndex = 1;
            this.textBox17.Text = "_wm";
            this.toolTip1.SetToolTip(this.textBox17, "Przyrostek dodawany do nazwy pliku wyjściowego");
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(8, 54);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(166, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Zapisz w innym katalogu";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // textBox15
            // 
            this.textBox15.Enabled = false;
            this.textBox15.Location = new System.Drawing.Point(26, 77);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(318, 20);
            this.textBox15.TabIndex = 3;
            this.textBox15.Text = "C:\\Ścieżka\\Do\\Katalogu\\Wyjściowego";
            this.toolTip1.SetToolTip(this.textBox15, "Ścieżka katalogu wyjściowego");
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(350, 75);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Przeglądaj";
            this.toolTip1.SetToolTip(this.button2, "Wybierz katalog plików wyjściowych");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // collapsiblePanel5
            // 
            this.collapsiblePanel5.Controls.Add(this.radioButton5);
            this.collapsiblePanel5.Controls.Add(this.radioButton6);
            this.collapsiblePanel5.Controls.Add(this.comboBox3);
            this.collapsiblePanel5.Controls.Add(this.label1);
            this.collapsiblePanel5.Controls.Add(this.textBox18);
            this.collapsiblePanel5.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel5.Image")));
            this.collapsiblePanel5.Location = new System.Drawing.Point(8, 493);
            this.collapsiblePanel5.Name = "collapsiblePanel5";
            this.collapsiblePanel5.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel5.Size = new System.Drawing.Size(434, 76);
            this.collapsiblePanel5.TabIndex = 3;
            this.collapsiblePanel5.TitleText = "Format plików wyjściowych";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(8, 30);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(186, 17);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Zachowaj oryginalny format";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(8, 53);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(163, 17);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.Text = "Zmień format obrazu na";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Enabled = false;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
                "JPEG",
                "GIF",
                "BMP",
                "PNG",
                "TIFF"});
            this.comboBox3.Location = new System.Drawing.Point(200, 51);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(70, 21);
            this.comboBox3.TabIndex = 2;
            this.toolTip1.SetToolTip(this.comboBox3, "Format pliku wyjściowego");
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(278, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Jakość";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(332, 52);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(44, 20);
            this.textBox18.TabIndex = 4;
            this.textBox18.Text = "80";
            this.toolTip1.SetToolTip(this.textBox18, "Jakość pliku wyjściowego (obsługiwana tylko przez JPEG)");
            // 
            // collapsiblePanelBar2
            // 
            this.collapsiblePanelBar2.Controls.Add(this.collapsiblePanel6);
            this.collapsiblePanelBar2.Controls.Add(this.collapsiblePanel3);
            this.collapsiblePanelBar2.Controls.Add(this.collapsiblePanel7);
            this.collapsiblePanelBar2.Location = new System.Drawing.Point(460, 80);
            this.collapsiblePanelBar2.Name = "collapsiblePanelBar2";
            this.collapsiblePanelBar2.Size = new System.Drawing.Size(450, 576);
            this.collapsiblePanelBar2.TabIndex = 11;
            this.collapsiblePanelBar2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.collapsiblePanelBar2_MouseMove);
            // 
            // collapsiblePanel6
            // 
            this.collapsiblePanel6.Controls.Add(this.textBox19);
            this.collapsiblePanel6.Controls.Add(this.button3);
            this.collapsiblePanel6.Controls.Add(this.label11);
            this.collapsiblePanel6.Controls.Add(this.comboBox4);
            this.collapsiblePanel6.Controls.Add(this.checkedListBox1);
            this.collapsiblePanel6.Controls.Add(this.button4);
            this.collapsiblePanel6.Controls.Add(this.button5);
            this.collapsiblePanel6.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel6.Image")));
            this.collapsiblePanel6.Location = new System.Drawing.Point(8, 8);
            this.collapsiblePanel6.Name = "collapsiblePanel6";
            this.collapsiblePanel6.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel6.Size = new System.Drawing.Size(434, 190);
            this.collapsiblePanel6.TabIndex = 0;
            this.collapsiblePanel6.TitleText = "Pliki wejściowe";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(8, 30);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(334, 20);
            this.textBox19.TabIndex = 0;
            this.textBox19.Text = "C:\\Ścieżka\\Do\\Twoich\\Obrazów";
            this.toolTip1.SetToolTip(this.textBox19, "Ścieżka katalogu wejściowego");
            this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(348, 28);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "Przeglądaj";
            this.toolTip1.SetToolTip(this.button3, "Wybierz katalog plików wejściowych");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Filtr:";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
                "Wszystkie obsługiwane typy",
                "Pliki BITMAP (*.bmp)",
                "Pliki JPEG (*.jpg)",
                "Pliki GIF (*.gif)",
                "Pliki PNG (*.png)"});
            this.comboBox4.Location = new System.Drawing.Point(56, 54);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBox4, "Filtr plików wejściowych");
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.IntegralHeight = false;
            this.checkedListBox1.Location = new System.Drawing.Point(8, 81);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(290, 102);
            this.checkedListBox1.TabIndex = 4;
            this.toolTip1.SetToolTip(this.checkedListBox1, "Lista plików w bieżącym katalogu");
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(304, 81);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(122, 23);
            this.button4.TabIndex = 5;
            this.button4.Text = "Zaznacz wszystkie";
            this.toolTip1.SetToolTip(this.button4, "Zaznacza wszystkie pliki w bieżącym katalogu");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(304, 108);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(122, 23);
            this.button5.TabIndex = 6;
            this.button5.Text = "Odznacz wszystkie";
            this.toolTip1.SetToolTip(this.button5, "Odznacza wszystkie pliki w bieżącym katalogu");
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // collapsiblePanel3
            // 
            this.collapsiblePanel3.Controls.Add(this.pictureBox1);
            this.collapsiblePanel3.Controls.Add(this.checkBox1);
            this.collapsiblePanel3.Controls.Add(this.button11);
            this.collapsiblePanel3.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel3.Image")));
            this.collapsiblePanel3.Location = new System.Drawing.Point(8, 206);
            this.collapsiblePanel3.Name = "collapsiblePanel3";
            this.collapsiblePanel3.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel3.Size = new System.Drawing.Size(434, 198);
            this.collapsiblePanel3.TabIndex = 1;
            this.collapsiblePanel3.TitleText = "Podgląd";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Picture = global::MarkItNOW.Properties.Resources.NoImage3;
            this.pictureBox1.Size = new System.Drawing.Size(418, 138);
            this.pictureBox1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(8, 174);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Autoodświeżanie";
            this.toolTip1.SetToolTip(this.checkBox1, "Automatycznie odświeża podgląd po zmianie ustawień");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(326, 170);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 23);
            this.button11.TabIndex = 2;
            this.button11.Text = "Odśwież";
            this.toolTip1.SetToolTip(this.button11, "Odśwież");
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // collapsiblePanel7
            // 
            this.collapsiblePanel7.Controls.Add(this.label12);
            this.collapsiblePanel7.Controls.Add(this.label14);
            this.collapsiblePanel7.Controls.Add(this.label13);
            this.collapsiblePanel7.Controls.Add(this.label15);
            this.collapsiblePanel7.Controls.Add(this.label16);
            this.collapsiblePanel7.Controls.Add(this.label17);
            this.collapsiblePanel7.Controls.Add(this.xpProgressBar1);
            this.collapsiblePanel7.Controls.Add(this.label18);
            this.collapsiblePanel7.Controls.Add(this.label19);
            this.collapsiblePanel7.Controls.Add(this.button6);
            this.collapsiblePanel7.Controls.Add(this.button8);
            this.collapsiblePanel7.Controls.Add(this.button7);
            this.collapsiblePanel7.Image = ((System.Drawing.Image)(this.resources.GetObject("collapsiblePanel7.Image")));
            this.collapsiblePanel7.Location = new System.Drawing.Point(8, 412);
            this.collapsiblePanel7.Name = "collapsiblePanel7";
            this.collapsiblePanel7.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel7.Size = new System.Drawing.Size(434, 160);
            this.collapsiblePanel7.TabIndex = 2;
            this.collapsiblePanel7.TitleText = "Postęp";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Wejście:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(80, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Wyjście:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(80, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Upłynęło:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(80, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "00:00:00.00";
            // 
            // xpProgressBar1
            // 
            this.xpProgressBar1.GradientStyle = Framework.Controls.GradientMode.Vertical;
            this.xpProgressBar1.Location = new System.Drawing.Point(8, 82);
            this.xpProgressBar1.Name = "xpProgressBar1";
            this.xpProgressBar1.Position = 0;
            this.xpProgressBar1.PositionMax = 100;
            this.xpProgressBar1.PositionMin = 0;
            this.xpProgressBar1.Size = new System.Drawing.Size(418, 22);
            this.xpProgressBar1.SteepDistance = 0;
            this.xpProgressBar1.SteepWidth = 2;
            this.xpProgressBar1.TabIndex = 6;
            this.xpProgressBar1.Text = "";
            this.xpProgressBar1.TextShadowAlpha = 100;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(418, 24);
            this.label18.TabIndex = 7;
            this.label18.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(8, 132);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "Pokaż";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(114, 132);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(110, 23);
            this.button8.TabIndex = 10;
            this.button8.Text = "Pokaż dziennik";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_2);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(326, 132);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 23);
            this.button7.TabIndex = 11;
            this.button7.Text = "Zakończ";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 13);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 13);
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0, 13);
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0, 13);
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(0, 13);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(0, 13);
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0, 13);
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(0, 13);
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0, 13);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 100);
            this.groupBox6.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(200, 100);
            this.groupBox12.TabStop = false;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(915, 660);
            this.Controls.Add(this.toolBarButton1);
            this.Controls.Add(this.toolBarButton2);
            this.Controls.Add(this.toolBarButton3);
            this.Controls.Add(this.toolBarButton6);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.toolBarButton8);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.toolBarButton4);
            this.Controls.Add(this.toolBarButton7);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.collapsiblePanelBar1);
            this.Controls.Add(this.collapsiblePanelBar2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mark IT Now!";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.collapsiblePanelBar1.ResumeLayout(false);
            this.collapsiblePanel2.ResumeLayout(false);
            this.collapsiblePanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.collapsiblePanel4.ResumeLayout(false);
            this.collapsiblePanel4.PerformLayout();
            this.collapsiblePanel5.ResumeLayout(false);
            this.collapsiblePanel5.PerformLayout();
            this.collapsiblePanelBar2.ResumeLayout(false);
            this.collapsiblePanel6.ResumeLayout(false);
            this.collapsiblePanel6.PerformLayout();
            this.collapsiblePanel3.ResumeLayout(false);
            this.collapsiblePanel3.PerformLayout();
            this.collapsiblePanel7.ResumeLayout(false);
            this.collapsiblePanel7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
