namespace szakdolgozat_tabcontrollal
{
    partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Key0Button = new System.Windows.Forms.Button();
            this.Key1Button = new System.Windows.Forms.Button();
            this.Key2Button = new System.Windows.Forms.Button();
            this.Key3Button = new System.Windows.Forms.Button();
            this.Key4Button = new System.Windows.Forms.Button();
            this.Key5Button = new System.Windows.Forms.Button();
            this.Key6Button = new System.Windows.Forms.Button();
            this.Key7Button = new System.Windows.Forms.Button();
            this.Key8Button = new System.Windows.Forms.Button();
            this.Key9Button = new System.Windows.Forms.Button();
            this.bÖ = new System.Windows.Forms.Button();
            this.bÜ = new System.Windows.Forms.Button();
            this.bÓ = new System.Windows.Forms.Button();
            this.bbackspace = new System.Windows.Forms.Button();
            this.bTab = new System.Windows.Forms.Button();
            this.KeyQButton = new System.Windows.Forms.Button();
            this.KeyWButton = new System.Windows.Forms.Button();
            this.KeyEButton = new System.Windows.Forms.Button();
            this.KeyRButton = new System.Windows.Forms.Button();
            this.KeyTButton = new System.Windows.Forms.Button();
            this.KeyZButton = new System.Windows.Forms.Button();
            this.KeyUButton = new System.Windows.Forms.Button();
            this.KeyIButton = new System.Windows.Forms.Button();
            this.KeyOButton = new System.Windows.Forms.Button();
            this.KeyPButton = new System.Windows.Forms.Button();
            this.bŐ = new System.Windows.Forms.Button();
            this.bÚ = new System.Windows.Forms.Button();
            this.bEnter = new System.Windows.Forms.Button();
            this.BCapslock = new System.Windows.Forms.Button();
            this.KeyAButton = new System.Windows.Forms.Button();
            this.KeySButton = new System.Windows.Forms.Button();
            this.KeyDButton = new System.Windows.Forms.Button();
            this.KeyFButton = new System.Windows.Forms.Button();
            this.KeyGButton = new System.Windows.Forms.Button();
            this.KeyHButton = new System.Windows.Forms.Button();
            this.KeyJButton = new System.Windows.Forms.Button();
            this.KeyKButton = new System.Windows.Forms.Button();
            this.KeyLButton = new System.Windows.Forms.Button();
            this.bÉ = new System.Windows.Forms.Button();
            this.bÁ = new System.Windows.Forms.Button();
            this.bŰ = new System.Windows.Forms.Button();
            this.bShift = new System.Windows.Forms.Button();
            this.bÍ = new System.Windows.Forms.Button();
            this.KeyYButton = new System.Windows.Forms.Button();
            this.KeyXButton = new System.Windows.Forms.Button();
            this.KeyCButton = new System.Windows.Forms.Button();
            this.KeyVButton = new System.Windows.Forms.Button();
            this.KeyBButton = new System.Windows.Forms.Button();
            this.KeyNButton = new System.Windows.Forms.Button();
            this.KeyMButton = new System.Windows.Forms.Button();
            this.bVesszo = new System.Windows.Forms.Button();
            this.bPont = new System.Windows.Forms.Button();
            this.bKotojel = new System.Windows.Forms.Button();
            this.bJobbshift = new System.Windows.Forms.Button();
            this.bBalctrl = new System.Windows.Forms.Button();
            this.Bnothing = new System.Windows.Forms.Button();
            this.KeyAltButton = new System.Windows.Forms.Button();
            this.BSpacebar = new System.Windows.Forms.Button();
            this.bAltgr = new System.Windows.Forms.Button();
            this.BNothing1 = new System.Windows.Forms.Button();
            this.bNothing2 = new System.Windows.Forms.Button();
            this.bJobbctrl = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.menuStrip5 = new System.Windows.Forms.MenuStrip();
            this.programBeállításaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sugóToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbltime1 = new System.Windows.Forms.Label();
            this.lblbetumasodperc1 = new System.Windows.Forms.Label();
            this.lblhibakszama1 = new System.Windows.Forms.Label();
            this.lblhelyeskarakterek1 = new System.Windows.Forms.Label();
            this.lblhibaszazalek1 = new System.Windows.Forms.Label();
            this.btnstop1 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.menuStrip6 = new System.Windows.Forms.MenuStrip();
            this.karakterekBeállításaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gyakorlatKaraktereiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csakMagyarÁbécéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.számjegyekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programBeállításaiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbltime = new System.Windows.Forms.Label();
            this.lblbetumasodperc = new System.Windows.Forms.Label();
            this.lblhibakszama = new System.Windows.Forms.Label();
            this.lblhelyeskarakterek = new System.Windows.Forms.Label();
            this.lblhibaszazalek = new System.Windows.Forms.Label();
            this.btnstop = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.másSzövegekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szövegbőlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vágólapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szavakBeállításaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.programBeállításaiToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbltime2 = new System.Windows.Forms.Label();
            this.lblbetumasodperc2 = new System.Windows.Forms.Label();
            this.lblhibakszama2 = new System.Windows.Forms.Label();
            this.lblhelyeskarakterek2 = new System.Windows.Forms.Label();
            this.lblhibaszazalek2 = new System.Windows.Forms.Label();
            this.btnstop2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.szoveggyakorlastoolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.randomizálásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programBeállításaiToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lbltime3 = new System.Windows.Forms.Label();
            this.lblbetumasodperc3 = new System.Windows.Forms.Label();
            this.ErrorCountLabel = new System.Windows.Forms.Label();
            this.lblhelyeskarakterek3 = new System.Windows.Forms.Label();
            this.ErrorPercentLabel = new System.Windows.Forms.Label();
            this.btnstop3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.játékBeállításaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nehézségToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.könnyűToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normálToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardcoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impossibruuuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pctcanvas = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.menuStrip4 = new System.Windows.Forms.MenuStrip();
            this.eredményekBeállításaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eredményekNullázásaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.súgóToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button20 = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.mennyiazido = new System.Windows.Forms.Timer(this.components);
            this.nehezsegtimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctcanvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.menuStrip5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.menuStrip6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.menuStrip4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.ItemSize = new System.Drawing.Size(115, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 700);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.button7);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 662);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Kezdőlap";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Információ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(20, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 37);
            this.label4.TabIndex = 0;
            this.label4.Text = "QWERTZ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(20, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 80);
            this.label5.TabIndex = 1;
            this.label5.Text = "QWERTZ 1.0\rFreeware software,\rkereskedelmi forgalomba\rnem hozható!\rKészült 2017-ben.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(20, 295);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(12, 355);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 32);
            this.button7.TabIndex = 1;
            this.button7.Text = "Súgó";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.felhsegitseg_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.textBox8);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Location = new System.Drawing.Point(330, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 175);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Felhasználó hozzáadása";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Felhasználónév:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(120, 27);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(165, 20);
            this.textBox5.TabIndex = 1;
            this.textBox5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox5_PreviewKeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Jelszó:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(120, 57);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(165, 20);
            this.textBox6.TabIndex = 3;
            this.textBox6.UseSystemPasswordChar = true;
            this.textBox6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox6_PreviewKeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Jelszó újra:";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(120, 87);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(165, 20);
            this.textBox8.TabIndex = 5;
            this.textBox8.UseSystemPasswordChar = true;
            this.textBox8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox8_PreviewKeyDown);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(120, 125);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(165, 30);
            this.button8.TabIndex = 6;
            this.button8.Text = "Hozzáadás";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.ForeColor = System.Drawing.Color.DarkRed;
            this.label46.Location = new System.Drawing.Point(330, 200);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(0, 13);
            this.label46.TabIndex = 3;
            this.label46.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.listBox1);
            this.groupBox3.Controls.Add(this.button9);
            this.groupBox3.Controls.Add(this.button10);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Controls.Add(this.button21);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.textBox10);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.textBox9);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.textBox11);
            this.groupBox3.Location = new System.Drawing.Point(648, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 430);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.Text = "Felhasználók";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Felhasználók:";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(15, 45);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(300, 134);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(15, 190);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(150, 30);
            this.button9.TabIndex = 2;
            this.button9.Text = "Belépés";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(170, 190);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(150, 30);
            this.button10.TabIndex = 3;
            this.button10.Text = "Átnevezés";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(15, 225);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(150, 30);
            this.button11.TabIndex = 4;
            this.button11.Text = "Jelszó megváltoztatása";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(170, 225);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(150, 30);
            this.button12.TabIndex = 5;
            this.button12.Text = "Kijelentkezés";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(15, 260);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(150, 30);
            this.button21.TabIndex = 6;
            this.button21.Text = "Mégse";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Visible = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 305);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Új név:";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(130, 302);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(185, 20);
            this.textBox10.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 335);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Jelszó:";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(130, 332);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(185, 20);
            this.textBox7.TabIndex = 10;
            this.textBox7.UseSystemPasswordChar = true;
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.textBox7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox7_PreviewKeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 365);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Új jelszó:";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(130, 362);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(185, 20);
            this.textBox9.TabIndex = 12;
            this.textBox9.UseSystemPasswordChar = true;
            this.textBox9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox9_PreviewKeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 395);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Új jelszó újra:";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(130, 392);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(185, 20);
            this.textBox11.TabIndex = 14;
            this.textBox11.UseSystemPasswordChar = true;
            this.textBox11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox11_PreviewKeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBox2);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 662);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Elmélet";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(12, 12);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(965, 310);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "";
            this.richTextBox2.Enter += new System.EventHandler(this.richTextBox2_Enter);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 332);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 35);
            this.button2.TabIndex = 1;
            this.button2.Text = "Vissza";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(857, 332);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 35);
            this.button3.TabIndex = 2;
            this.button3.Text = "Tovább";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Key0Button);
            this.panel1.Controls.Add(this.Key1Button);
            this.panel1.Controls.Add(this.Key2Button);
            this.panel1.Controls.Add(this.Key3Button);
            this.panel1.Controls.Add(this.Key4Button);
            this.panel1.Controls.Add(this.Key5Button);
            this.panel1.Controls.Add(this.Key6Button);
            this.panel1.Controls.Add(this.Key7Button);
            this.panel1.Controls.Add(this.Key8Button);
            this.panel1.Controls.Add(this.Key9Button);
            this.panel1.Controls.Add(this.bÖ);
            this.panel1.Controls.Add(this.bÜ);
            this.panel1.Controls.Add(this.bÓ);
            this.panel1.Controls.Add(this.bbackspace);
            this.panel1.Controls.Add(this.bTab);
            this.panel1.Controls.Add(this.KeyQButton);
            this.panel1.Controls.Add(this.KeyWButton);
            this.panel1.Controls.Add(this.KeyEButton);
            this.panel1.Controls.Add(this.KeyRButton);
            this.panel1.Controls.Add(this.KeyTButton);
            this.panel1.Controls.Add(this.KeyZButton);
            this.panel1.Controls.Add(this.KeyUButton);
            this.panel1.Controls.Add(this.KeyIButton);
            this.panel1.Controls.Add(this.KeyOButton);
            this.panel1.Controls.Add(this.KeyPButton);
            this.panel1.Controls.Add(this.bŐ);
            this.panel1.Controls.Add(this.bÚ);
            this.panel1.Controls.Add(this.bEnter);
            this.panel1.Controls.Add(this.BCapslock);
            this.panel1.Controls.Add(this.KeyAButton);
            this.panel1.Controls.Add(this.KeySButton);
            this.panel1.Controls.Add(this.KeyDButton);
            this.panel1.Controls.Add(this.KeyFButton);
            this.panel1.Controls.Add(this.KeyGButton);
            this.panel1.Controls.Add(this.KeyHButton);
            this.panel1.Controls.Add(this.KeyJButton);
            this.panel1.Controls.Add(this.KeyKButton);
            this.panel1.Controls.Add(this.KeyLButton);
            this.panel1.Controls.Add(this.bÉ);
            this.panel1.Controls.Add(this.bÁ);
            this.panel1.Controls.Add(this.bŰ);
            this.panel1.Controls.Add(this.bShift);
            this.panel1.Controls.Add(this.bÍ);
            this.panel1.Controls.Add(this.KeyYButton);
            this.panel1.Controls.Add(this.KeyXButton);
            this.panel1.Controls.Add(this.KeyCButton);
            this.panel1.Controls.Add(this.KeyVButton);
            this.panel1.Controls.Add(this.KeyBButton);
            this.panel1.Controls.Add(this.KeyNButton);
            this.panel1.Controls.Add(this.KeyMButton);
            this.panel1.Controls.Add(this.bVesszo);
            this.panel1.Controls.Add(this.bPont);
            this.panel1.Controls.Add(this.bKotojel);
            this.panel1.Controls.Add(this.bJobbshift);
            this.panel1.Controls.Add(this.bBalctrl);
            this.panel1.Controls.Add(this.Bnothing);
            this.panel1.Controls.Add(this.KeyAltButton);
            this.panel1.Controls.Add(this.BSpacebar);
            this.panel1.Controls.Add(this.bAltgr);
            this.panel1.Controls.Add(this.BNothing1);
            this.panel1.Controls.Add(this.bNothing2);
            this.panel1.Controls.Add(this.bJobbctrl);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Location = new System.Drawing.Point(36, 378);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 272);
            this.panel1.TabIndex = 3;
            this.panel1.Visible = false;
            // 
            // Key0Button
            // 
            this.Key0Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Key0Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key0Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key0Button.Location = new System.Drawing.Point(6, 6);
            this.Key0Button.Name = "Key0Button";
            this.Key0Button.Size = new System.Drawing.Size(48, 48);
            this.Key0Button.TabIndex = 0;
            this.Key0Button.TabStop = false;
            this.Key0Button.Text = "0";
            this.Key0Button.UseVisualStyleBackColor = false;
            // 
            // Key1Button
            // 
            this.Key1Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Key1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key1Button.Location = new System.Drawing.Point(58, 6);
            this.Key1Button.Name = "Key1Button";
            this.Key1Button.Size = new System.Drawing.Size(48, 48);
            this.Key1Button.TabIndex = 1;
            this.Key1Button.TabStop = false;
            this.Key1Button.Text = "1";
            this.Key1Button.UseVisualStyleBackColor = false;
            // 
            // Key2Button
            // 
            this.Key2Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Key2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key2Button.Location = new System.Drawing.Point(110, 6);
            this.Key2Button.Name = "Key2Button";
            this.Key2Button.Size = new System.Drawing.Size(48, 48);
            this.Key2Button.TabIndex = 2;
            this.Key2Button.TabStop = false;
            this.Key2Button.Text = "2";
            this.Key2Button.UseVisualStyleBackColor = false;
            // 
            // Key3Button
            // 
            this.Key3Button.BackColor = System.Drawing.Color.Blue;
            this.Key3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key3Button.ForeColor = System.Drawing.Color.Red;
            this.Key3Button.Location = new System.Drawing.Point(162, 6);
            this.Key3Button.Name = "Key3Button";
            this.Key3Button.Size = new System.Drawing.Size(48, 48);
            this.Key3Button.TabIndex = 3;
            this.Key3Button.TabStop = false;
            this.Key3Button.Text = "3";
            this.Key3Button.UseVisualStyleBackColor = false;
            // 
            // Key4Button
            // 
            this.Key4Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.Key4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key4Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key4Button.Location = new System.Drawing.Point(214, 6);
            this.Key4Button.Name = "Key4Button";
            this.Key4Button.Size = new System.Drawing.Size(48, 48);
            this.Key4Button.TabIndex = 4;
            this.Key4Button.TabStop = false;
            this.Key4Button.Text = "4";
            this.Key4Button.UseVisualStyleBackColor = false;
            // 
            // Key5Button
            // 
            this.Key5Button.BackColor = System.Drawing.Color.Brown;
            this.Key5Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key5Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key5Button.Location = new System.Drawing.Point(266, 6);
            this.Key5Button.Name = "Key5Button";
            this.Key5Button.Size = new System.Drawing.Size(48, 48);
            this.Key5Button.TabIndex = 5;
            this.Key5Button.TabStop = false;
            this.Key5Button.Text = "5";
            this.Key5Button.UseVisualStyleBackColor = false;
            // 
            // Key6Button
            // 
            this.Key6Button.BackColor = System.Drawing.Color.Brown;
            this.Key6Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key6Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key6Button.Location = new System.Drawing.Point(318, 6);
            this.Key6Button.Name = "Key6Button";
            this.Key6Button.Size = new System.Drawing.Size(48, 48);
            this.Key6Button.TabIndex = 6;
            this.Key6Button.TabStop = false;
            this.Key6Button.Text = "6";
            this.Key6Button.UseVisualStyleBackColor = false;
            // 
            // Key7Button
            // 
            this.Key7Button.BackColor = System.Drawing.Color.Brown;
            this.Key7Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key7Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key7Button.Location = new System.Drawing.Point(370, 6);
            this.Key7Button.Name = "Key7Button";
            this.Key7Button.Size = new System.Drawing.Size(48, 48);
            this.Key7Button.TabIndex = 7;
            this.Key7Button.TabStop = false;
            this.Key7Button.Text = "7";
            this.Key7Button.UseVisualStyleBackColor = false;
            // 
            // Key8Button
            // 
            this.Key8Button.BackColor = System.Drawing.Color.Brown;
            this.Key8Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key8Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key8Button.Location = new System.Drawing.Point(422, 6);
            this.Key8Button.Name = "Key8Button";
            this.Key8Button.Size = new System.Drawing.Size(48, 48);
            this.Key8Button.TabIndex = 8;
            this.Key8Button.TabStop = false;
            this.Key8Button.Text = "8";
            this.Key8Button.UseVisualStyleBackColor = false;
            // 
            // Key9Button
            // 
            this.Key9Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.Key9Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key9Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Key9Button.Location = new System.Drawing.Point(474, 6);
            this.Key9Button.Name = "Key9Button";
            this.Key9Button.Size = new System.Drawing.Size(48, 48);
            this.Key9Button.TabIndex = 9;
            this.Key9Button.TabStop = false;
            this.Key9Button.Text = "9";
            this.Key9Button.UseVisualStyleBackColor = false;
            // 
            // bÖ
            // 
            this.bÖ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bÖ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÖ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÖ.ForeColor = System.Drawing.Color.Red;
            this.bÖ.Location = new System.Drawing.Point(526, 6);
            this.bÖ.Name = "bÖ";
            this.bÖ.Size = new System.Drawing.Size(48, 48);
            this.bÖ.TabIndex = 10;
            this.bÖ.TabStop = false;
            this.bÖ.Text = "Ö";
            this.bÖ.UseVisualStyleBackColor = false;
            // 
            // bÜ
            // 
            this.bÜ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÜ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÜ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÜ.Location = new System.Drawing.Point(578, 6);
            this.bÜ.Name = "bÜ";
            this.bÜ.Size = new System.Drawing.Size(48, 48);
            this.bÜ.TabIndex = 11;
            this.bÜ.TabStop = false;
            this.bÜ.Text = "Ü";
            this.bÜ.UseVisualStyleBackColor = false;
            // 
            // bÓ
            // 
            this.bÓ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÓ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÓ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÓ.Location = new System.Drawing.Point(630, 6);
            this.bÓ.Name = "bÓ";
            this.bÓ.Size = new System.Drawing.Size(48, 48);
            this.bÓ.TabIndex = 12;
            this.bÓ.TabStop = false;
            this.bÓ.Text = "Ó";
            this.bÓ.UseVisualStyleBackColor = false;
            // 
            // bbackspace
            // 
            this.bbackspace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bbackspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bbackspace.Location = new System.Drawing.Point(682, 6);
            this.bbackspace.Name = "bbackspace";
            this.bbackspace.Size = new System.Drawing.Size(100, 48);
            this.bbackspace.TabIndex = 13;
            this.bbackspace.TabStop = false;
            this.bbackspace.Text = "←";
            this.bbackspace.UseVisualStyleBackColor = true;
            // 
            // bTab
            // 
            this.bTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bTab.Location = new System.Drawing.Point(6, 58);
            this.bTab.Name = "bTab";
            this.bTab.Size = new System.Drawing.Size(66, 48);
            this.bTab.TabIndex = 14;
            this.bTab.TabStop = false;
            this.bTab.Text = "Tab";
            this.bTab.UseVisualStyleBackColor = true;
            // 
            // KeyQButton
            // 
            this.KeyQButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.KeyQButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyQButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyQButton.Location = new System.Drawing.Point(76, 58);
            this.KeyQButton.Name = "KeyQButton";
            this.KeyQButton.Size = new System.Drawing.Size(48, 48);
            this.KeyQButton.TabIndex = 15;
            this.KeyQButton.TabStop = false;
            this.KeyQButton.Text = "Q";
            this.KeyQButton.UseVisualStyleBackColor = false;
            // 
            // KeyWButton
            // 
            this.KeyWButton.BackColor = System.Drawing.Color.Blue;
            this.KeyWButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyWButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyWButton.ForeColor = System.Drawing.Color.Red;
            this.KeyWButton.Location = new System.Drawing.Point(128, 58);
            this.KeyWButton.Name = "KeyWButton";
            this.KeyWButton.Size = new System.Drawing.Size(48, 48);
            this.KeyWButton.TabIndex = 16;
            this.KeyWButton.TabStop = false;
            this.KeyWButton.Text = "W";
            this.KeyWButton.UseVisualStyleBackColor = false;
            // 
            // KeyEButton
            // 
            this.KeyEButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.KeyEButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyEButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyEButton.Location = new System.Drawing.Point(180, 58);
            this.KeyEButton.Name = "KeyEButton";
            this.KeyEButton.Size = new System.Drawing.Size(48, 48);
            this.KeyEButton.TabIndex = 17;
            this.KeyEButton.TabStop = false;
            this.KeyEButton.Text = "E";
            this.KeyEButton.UseVisualStyleBackColor = false;
            // 
            // KeyRButton
            // 
            this.KeyRButton.BackColor = System.Drawing.Color.Brown;
            this.KeyRButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyRButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyRButton.Location = new System.Drawing.Point(232, 58);
            this.KeyRButton.Name = "KeyRButton";
            this.KeyRButton.Size = new System.Drawing.Size(48, 48);
            this.KeyRButton.TabIndex = 18;
            this.KeyRButton.TabStop = false;
            this.KeyRButton.Text = "R";
            this.KeyRButton.UseVisualStyleBackColor = false;
            // 
            // KeyTButton
            // 
            this.KeyTButton.BackColor = System.Drawing.Color.Brown;
            this.KeyTButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyTButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyTButton.Location = new System.Drawing.Point(284, 58);
            this.KeyTButton.Name = "KeyTButton";
            this.KeyTButton.Size = new System.Drawing.Size(48, 48);
            this.KeyTButton.TabIndex = 19;
            this.KeyTButton.TabStop = false;
            this.KeyTButton.Text = "T";
            this.KeyTButton.UseVisualStyleBackColor = false;
            // 
            // KeyZButton
            // 
            this.KeyZButton.BackColor = System.Drawing.Color.Brown;
            this.KeyZButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyZButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyZButton.Location = new System.Drawing.Point(336, 58);
            this.KeyZButton.Name = "KeyZButton";
            this.KeyZButton.Size = new System.Drawing.Size(48, 48);
            this.KeyZButton.TabIndex = 20;
            this.KeyZButton.TabStop = false;
            this.KeyZButton.Text = "Z";
            this.KeyZButton.UseVisualStyleBackColor = false;
            // 
            // KeyUButton
            // 
            this.KeyUButton.BackColor = System.Drawing.Color.Brown;
            this.KeyUButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyUButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyUButton.Location = new System.Drawing.Point(388, 58);
            this.KeyUButton.Name = "KeyUButton";
            this.KeyUButton.Size = new System.Drawing.Size(48, 48);
            this.KeyUButton.TabIndex = 21;
            this.KeyUButton.TabStop = false;
            this.KeyUButton.Text = "U";
            this.KeyUButton.UseVisualStyleBackColor = false;
            // 
            // KeyIButton
            // 
            this.KeyIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.KeyIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyIButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyIButton.Location = new System.Drawing.Point(440, 58);
            this.KeyIButton.Name = "KeyIButton";
            this.KeyIButton.Size = new System.Drawing.Size(48, 48);
            this.KeyIButton.TabIndex = 22;
            this.KeyIButton.TabStop = false;
            this.KeyIButton.Text = "I";
            this.KeyIButton.UseVisualStyleBackColor = false;
            // 
            // KeyOButton
            // 
            this.KeyOButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.KeyOButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyOButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyOButton.ForeColor = System.Drawing.Color.Red;
            this.KeyOButton.Location = new System.Drawing.Point(492, 58);
            this.KeyOButton.Name = "KeyOButton";
            this.KeyOButton.Size = new System.Drawing.Size(48, 48);
            this.KeyOButton.TabIndex = 23;
            this.KeyOButton.TabStop = false;
            this.KeyOButton.Text = "O";
            this.KeyOButton.UseVisualStyleBackColor = false;
            // 
            // KeyPButton
            // 
            this.KeyPButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.KeyPButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyPButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPButton.Location = new System.Drawing.Point(544, 58);
            this.KeyPButton.Name = "KeyPButton";
            this.KeyPButton.Size = new System.Drawing.Size(48, 48);
            this.KeyPButton.TabIndex = 24;
            this.KeyPButton.TabStop = false;
            this.KeyPButton.Text = "P";
            this.KeyPButton.UseVisualStyleBackColor = false;
            // 
            // bŐ
            // 
            this.bŐ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bŐ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bŐ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bŐ.Location = new System.Drawing.Point(596, 58);
            this.bŐ.Name = "bŐ";
            this.bŐ.Size = new System.Drawing.Size(48, 48);
            this.bŐ.TabIndex = 25;
            this.bŐ.TabStop = false;
            this.bŐ.Text = "Ő";
            this.bŐ.UseVisualStyleBackColor = false;
            // 
            // bÚ
            // 
            this.bÚ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÚ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÚ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÚ.Location = new System.Drawing.Point(648, 58);
            this.bÚ.Name = "bÚ";
            this.bÚ.Size = new System.Drawing.Size(48, 48);
            this.bÚ.TabIndex = 26;
            this.bÚ.TabStop = false;
            this.bÚ.Text = "Ú";
            this.bÚ.UseVisualStyleBackColor = false;
            // 
            // bEnter
            // 
            this.bEnter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.bEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bEnter.Location = new System.Drawing.Point(708, 58);
            this.bEnter.Name = "bEnter";
            this.bEnter.Size = new System.Drawing.Size(74, 100);
            this.bEnter.TabIndex = 27;
            this.bEnter.TabStop = false;
            this.bEnter.Text = "Enter";
            this.bEnter.UseVisualStyleBackColor = false;
            // 
            // BCapslock
            // 
            this.BCapslock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BCapslock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BCapslock.Location = new System.Drawing.Point(6, 110);
            this.BCapslock.Name = "BCapslock";
            this.BCapslock.Size = new System.Drawing.Size(74, 48);
            this.BCapslock.TabIndex = 28;
            this.BCapslock.TabStop = false;
            this.BCapslock.Text = "Caps Lock";
            this.BCapslock.UseVisualStyleBackColor = true;
            // 
            // KeyAButton
            // 
            this.KeyAButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.KeyAButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyAButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyAButton.Location = new System.Drawing.Point(84, 110);
            this.KeyAButton.Name = "KeyAButton";
            this.KeyAButton.Size = new System.Drawing.Size(48, 48);
            this.KeyAButton.TabIndex = 29;
            this.KeyAButton.TabStop = false;
            this.KeyAButton.Text = "A";
            this.KeyAButton.UseVisualStyleBackColor = false;
            // 
            // KeySButton
            // 
            this.KeySButton.BackColor = System.Drawing.Color.Blue;
            this.KeySButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeySButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeySButton.ForeColor = System.Drawing.Color.Red;
            this.KeySButton.Location = new System.Drawing.Point(136, 110);
            this.KeySButton.Name = "KeySButton";
            this.KeySButton.Size = new System.Drawing.Size(48, 48);
            this.KeySButton.TabIndex = 30;
            this.KeySButton.TabStop = false;
            this.KeySButton.Text = "S";
            this.KeySButton.UseVisualStyleBackColor = false;
            // 
            // KeyDButton
            // 
            this.KeyDButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.KeyDButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyDButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyDButton.Location = new System.Drawing.Point(188, 110);
            this.KeyDButton.Name = "KeyDButton";
            this.KeyDButton.Size = new System.Drawing.Size(48, 48);
            this.KeyDButton.TabIndex = 31;
            this.KeyDButton.TabStop = false;
            this.KeyDButton.Text = "D";
            this.KeyDButton.UseVisualStyleBackColor = false;
            // 
            // KeyFButton
            // 
            this.KeyFButton.BackColor = System.Drawing.Color.Brown;
            this.KeyFButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyFButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyFButton.Location = new System.Drawing.Point(240, 110);
            this.KeyFButton.Name = "KeyFButton";
            this.KeyFButton.Size = new System.Drawing.Size(48, 48);
            this.KeyFButton.TabIndex = 32;
            this.KeyFButton.TabStop = false;
            this.KeyFButton.Text = "F";
            this.KeyFButton.UseVisualStyleBackColor = false;
            // 
            // KeyGButton
            // 
            this.KeyGButton.BackColor = System.Drawing.Color.Brown;
            this.KeyGButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyGButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyGButton.Location = new System.Drawing.Point(292, 110);
            this.KeyGButton.Name = "KeyGButton";
            this.KeyGButton.Size = new System.Drawing.Size(48, 48);
            this.KeyGButton.TabIndex = 33;
            this.KeyGButton.TabStop = false;
            this.KeyGButton.Text = "G";
            this.KeyGButton.UseVisualStyleBackColor = false;
            // 
            // KeyHButton
            // 
            this.KeyHButton.BackColor = System.Drawing.Color.Brown;
            this.KeyHButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyHButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyHButton.Location = new System.Drawing.Point(344, 110);
            this.KeyHButton.Name = "KeyHButton";
            this.KeyHButton.Size = new System.Drawing.Size(48, 48);
            this.KeyHButton.TabIndex = 34;
            this.KeyHButton.TabStop = false;
            this.KeyHButton.Text = "H";
            this.KeyHButton.UseVisualStyleBackColor = false;
            // 
            // KeyJButton
            // 
            this.KeyJButton.BackColor = System.Drawing.Color.Brown;
            this.KeyJButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyJButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyJButton.Location = new System.Drawing.Point(396, 110);
            this.KeyJButton.Name = "KeyJButton";
            this.KeyJButton.Size = new System.Drawing.Size(48, 48);
            this.KeyJButton.TabIndex = 35;
            this.KeyJButton.TabStop = false;
            this.KeyJButton.Text = "J";
            this.KeyJButton.UseVisualStyleBackColor = false;
            // 
            // KeyKButton
            // 
            this.KeyKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.KeyKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyKButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyKButton.Location = new System.Drawing.Point(448, 110);
            this.KeyKButton.Name = "KeyKButton";
            this.KeyKButton.Size = new System.Drawing.Size(48, 48);
            this.KeyKButton.TabIndex = 36;
            this.KeyKButton.TabStop = false;
            this.KeyKButton.Text = "K";
            this.KeyKButton.UseVisualStyleBackColor = false;
            // 
            // KeyLButton
            // 
            this.KeyLButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.KeyLButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyLButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyLButton.ForeColor = System.Drawing.Color.Red;
            this.KeyLButton.Location = new System.Drawing.Point(500, 110);
            this.KeyLButton.Name = "KeyLButton";
            this.KeyLButton.Size = new System.Drawing.Size(48, 48);
            this.KeyLButton.TabIndex = 37;
            this.KeyLButton.TabStop = false;
            this.KeyLButton.Text = "L";
            this.KeyLButton.UseVisualStyleBackColor = false;
            // 
            // bÉ
            // 
            this.bÉ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÉ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÉ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÉ.Location = new System.Drawing.Point(552, 110);
            this.bÉ.Name = "bÉ";
            this.bÉ.Size = new System.Drawing.Size(48, 48);
            this.bÉ.TabIndex = 38;
            this.bÉ.TabStop = false;
            this.bÉ.Text = "É";
            this.bÉ.UseVisualStyleBackColor = false;
            // 
            // bÁ
            // 
            this.bÁ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÁ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÁ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÁ.Location = new System.Drawing.Point(604, 110);
            this.bÁ.Name = "bÁ";
            this.bÁ.Size = new System.Drawing.Size(48, 48);
            this.bÁ.TabIndex = 39;
            this.bÁ.TabStop = false;
            this.bÁ.Text = "Á";
            this.bÁ.UseVisualStyleBackColor = false;
            // 
            // bŰ
            // 
            this.bŰ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bŰ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bŰ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bŰ.Location = new System.Drawing.Point(656, 110);
            this.bŰ.Name = "bŰ";
            this.bŰ.Size = new System.Drawing.Size(48, 48);
            this.bŰ.TabIndex = 40;
            this.bŰ.TabStop = false;
            this.bŰ.Text = "Ű";
            this.bŰ.UseVisualStyleBackColor = false;
            // 
            // bShift
            // 
            this.bShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bShift.Location = new System.Drawing.Point(6, 162);
            this.bShift.Name = "bShift";
            this.bShift.Size = new System.Drawing.Size(56, 48);
            this.bShift.TabIndex = 41;
            this.bShift.TabStop = false;
            this.bShift.Text = "Shift";
            this.bShift.UseVisualStyleBackColor = true;
            // 
            // bÍ
            // 
            this.bÍ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bÍ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bÍ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bÍ.Location = new System.Drawing.Point(66, 162);
            this.bÍ.Name = "bÍ";
            this.bÍ.Size = new System.Drawing.Size(48, 48);
            this.bÍ.TabIndex = 42;
            this.bÍ.TabStop = false;
            this.bÍ.Text = "Í";
            this.bÍ.UseVisualStyleBackColor = false;
            // 
            // KeyYButton
            // 
            this.KeyYButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.KeyYButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyYButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyYButton.Location = new System.Drawing.Point(118, 162);
            this.KeyYButton.Name = "KeyYButton";
            this.KeyYButton.Size = new System.Drawing.Size(48, 48);
            this.KeyYButton.TabIndex = 43;
            this.KeyYButton.TabStop = false;
            this.KeyYButton.Text = "Y";
            this.KeyYButton.UseVisualStyleBackColor = false;
            // 
            // KeyXButton
            // 
            this.KeyXButton.BackColor = System.Drawing.Color.Blue;
            this.KeyXButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyXButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyXButton.ForeColor = System.Drawing.Color.Red;
            this.KeyXButton.Location = new System.Drawing.Point(170, 162);
            this.KeyXButton.Name = "KeyXButton";
            this.KeyXButton.Size = new System.Drawing.Size(48, 48);
            this.KeyXButton.TabIndex = 44;
            this.KeyXButton.TabStop = false;
            this.KeyXButton.Text = "X";
            this.KeyXButton.UseVisualStyleBackColor = false;
            // 
            // KeyCButton
            // 
            this.KeyCButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.KeyCButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyCButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyCButton.Location = new System.Drawing.Point(222, 162);
            this.KeyCButton.Name = "KeyCButton";
            this.KeyCButton.Size = new System.Drawing.Size(48, 48);
            this.KeyCButton.TabIndex = 45;
            this.KeyCButton.TabStop = false;
            this.KeyCButton.Text = "C";
            this.KeyCButton.UseVisualStyleBackColor = false;
            // 
            // KeyVButton
            // 
            this.KeyVButton.BackColor = System.Drawing.Color.Brown;
            this.KeyVButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyVButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyVButton.Location = new System.Drawing.Point(274, 162);
            this.KeyVButton.Name = "KeyVButton";
            this.KeyVButton.Size = new System.Drawing.Size(48, 48);
            this.KeyVButton.TabIndex = 46;
            this.KeyVButton.TabStop = false;
            this.KeyVButton.Text = "V";
            this.KeyVButton.UseVisualStyleBackColor = false;
            // 
            // KeyBButton
            // 
            this.KeyBButton.BackColor = System.Drawing.Color.Brown;
            this.KeyBButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyBButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyBButton.Location = new System.Drawing.Point(326, 162);
            this.KeyBButton.Name = "KeyBButton";
            this.KeyBButton.Size = new System.Drawing.Size(48, 48);
            this.KeyBButton.TabIndex = 47;
            this.KeyBButton.TabStop = false;
            this.KeyBButton.Text = "B";
            this.KeyBButton.UseVisualStyleBackColor = false;
            // 
            // KeyNButton
            // 
            this.KeyNButton.BackColor = System.Drawing.Color.Brown;
            this.KeyNButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyNButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyNButton.Location = new System.Drawing.Point(378, 162);
            this.KeyNButton.Name = "KeyNButton";
            this.KeyNButton.Size = new System.Drawing.Size(48, 48);
            this.KeyNButton.TabIndex = 48;
            this.KeyNButton.TabStop = false;
            this.KeyNButton.Text = "N";
            this.KeyNButton.UseVisualStyleBackColor = false;
            // 
            // KeyMButton
            // 
            this.KeyMButton.BackColor = System.Drawing.Color.Brown;
            this.KeyMButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyMButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyMButton.Location = new System.Drawing.Point(430, 162);
            this.KeyMButton.Name = "KeyMButton";
            this.KeyMButton.Size = new System.Drawing.Size(48, 48);
            this.KeyMButton.TabIndex = 49;
            this.KeyMButton.TabStop = false;
            this.KeyMButton.Text = "M";
            this.KeyMButton.UseVisualStyleBackColor = false;
            // 
            // bVesszo
            // 
            this.bVesszo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bVesszo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bVesszo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bVesszo.Location = new System.Drawing.Point(482, 162);
            this.bVesszo.Name = "bVesszo";
            this.bVesszo.Size = new System.Drawing.Size(48, 48);
            this.bVesszo.TabIndex = 50;
            this.bVesszo.TabStop = false;
            this.bVesszo.Text = ",";
            this.bVesszo.UseVisualStyleBackColor = false;
            // 
            // bPont
            // 
            this.bPont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bPont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bPont.ForeColor = System.Drawing.Color.Red;
            this.bPont.Location = new System.Drawing.Point(534, 162);
            this.bPont.Name = "bPont";
            this.bPont.Size = new System.Drawing.Size(48, 48);
            this.bPont.TabIndex = 51;
            this.bPont.TabStop = false;
            this.bPont.Text = ".";
            this.bPont.UseVisualStyleBackColor = false;
            // 
            // bKotojel
            // 
            this.bKotojel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bKotojel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bKotojel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bKotojel.Location = new System.Drawing.Point(586, 162);
            this.bKotojel.Name = "bKotojel";
            this.bKotojel.Size = new System.Drawing.Size(48, 48);
            this.bKotojel.TabIndex = 52;
            this.bKotojel.TabStop = false;
            this.bKotojel.Text = "-";
            this.bKotojel.UseVisualStyleBackColor = false;
            // 
            // bJobbshift
            // 
            this.bJobbshift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bJobbshift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bJobbshift.Location = new System.Drawing.Point(638, 162);
            this.bJobbshift.Name = "bJobbshift";
            this.bJobbshift.Size = new System.Drawing.Size(144, 48);
            this.bJobbshift.TabIndex = 53;
            this.bJobbshift.TabStop = false;
            this.bJobbshift.Text = "Shift";
            this.bJobbshift.UseVisualStyleBackColor = true;
            // 
            // bBalctrl
            // 
            this.bBalctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBalctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bBalctrl.Location = new System.Drawing.Point(6, 214);
            this.bBalctrl.Name = "bBalctrl";
            this.bBalctrl.Size = new System.Drawing.Size(70, 48);
            this.bBalctrl.TabIndex = 54;
            this.bBalctrl.TabStop = false;
            this.bBalctrl.Text = "Ctrl";
            this.bBalctrl.UseVisualStyleBackColor = true;
            // 
            // Bnothing
            // 
            this.Bnothing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bnothing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bnothing.Location = new System.Drawing.Point(80, 214);
            this.Bnothing.Name = "Bnothing";
            this.Bnothing.Size = new System.Drawing.Size(60, 48);
            this.Bnothing.TabIndex = 55;
            this.Bnothing.TabStop = false;
            this.Bnothing.Text = "";
            this.Bnothing.UseVisualStyleBackColor = true;
            // 
            // KeyAltButton
            // 
            this.KeyAltButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyAltButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyAltButton.Location = new System.Drawing.Point(144, 214);
            this.KeyAltButton.Name = "KeyAltButton";
            this.KeyAltButton.Size = new System.Drawing.Size(60, 48);
            this.KeyAltButton.TabIndex = 56;
            this.KeyAltButton.TabStop = false;
            this.KeyAltButton.Text = "Alt";
            this.KeyAltButton.UseVisualStyleBackColor = true;
            // 
            // BSpacebar
            // 
            this.BSpacebar.BackColor = System.Drawing.Color.DarkOrchid;
            this.BSpacebar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSpacebar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BSpacebar.Location = new System.Drawing.Point(208, 214);
            this.BSpacebar.Name = "BSpacebar";
            this.BSpacebar.Size = new System.Drawing.Size(330, 48);
            this.BSpacebar.TabIndex = 57;
            this.BSpacebar.TabStop = false;
            this.BSpacebar.Text = "";
            this.BSpacebar.UseVisualStyleBackColor = false;
            // 
            // bAltgr
            // 
            this.bAltgr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAltgr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bAltgr.Location = new System.Drawing.Point(542, 214);
            this.bAltgr.Name = "bAltgr";
            this.bAltgr.Size = new System.Drawing.Size(60, 48);
            this.bAltgr.TabIndex = 58;
            this.bAltgr.TabStop = false;
            this.bAltgr.Text = "Alt Gr";
            this.bAltgr.UseVisualStyleBackColor = true;
            // 
            // BNothing1
            // 
            this.BNothing1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BNothing1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BNothing1.Location = new System.Drawing.Point(606, 214);
            this.BNothing1.Name = "BNothing1";
            this.BNothing1.Size = new System.Drawing.Size(56, 48);
            this.BNothing1.TabIndex = 59;
            this.BNothing1.TabStop = false;
            this.BNothing1.Text = "";
            this.BNothing1.UseVisualStyleBackColor = true;
            // 
            // bNothing2
            // 
            this.bNothing2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNothing2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bNothing2.Location = new System.Drawing.Point(666, 214);
            this.bNothing2.Name = "bNothing2";
            this.bNothing2.Size = new System.Drawing.Size(56, 48);
            this.bNothing2.TabIndex = 60;
            this.bNothing2.TabStop = false;
            this.bNothing2.Text = "";
            this.bNothing2.UseVisualStyleBackColor = true;
            // 
            // bJobbctrl
            // 
            this.bJobbctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bJobbctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bJobbctrl.Location = new System.Drawing.Point(726, 214);
            this.bJobbctrl.Name = "bJobbctrl";
            this.bJobbctrl.Size = new System.Drawing.Size(56, 48);
            this.bJobbctrl.TabIndex = 61;
            this.bJobbctrl.TabStop = false;
            this.bJobbctrl.Text = "Ctrl";
            this.bJobbctrl.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(792, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(120, 120);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 62;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(792, 136);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(120, 120);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 63;
            this.pictureBox5.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.menuStrip5);
            this.tabPage5.Controls.Add(this.listBox2);
            this.tabPage5.Controls.Add(this.richTextBox3);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Controls.Add(this.label38);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.lbltime1);
            this.tabPage5.Controls.Add(this.lblbetumasodperc1);
            this.tabPage5.Controls.Add(this.lblhibakszama1);
            this.tabPage5.Controls.Add(this.lblhelyeskarakterek1);
            this.tabPage5.Controls.Add(this.lblhibaszazalek1);
            this.tabPage5.Controls.Add(this.btnstop1);
            this.tabPage5.Controls.Add(this.button15);
            this.tabPage5.Controls.Add(this.button22);
            this.tabPage5.Location = new System.Drawing.Point(4, 34);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(992, 662);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Leckék";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // menuStrip5
            // 
            this.menuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programBeállításaiToolStripMenuItem,
            this.sugóToolStripMenuItem});
            this.menuStrip5.Location = new System.Drawing.Point(0, 0);
            this.menuStrip5.Name = "menuStrip5";
            this.menuStrip5.Size = new System.Drawing.Size(992, 24);
            this.menuStrip5.TabIndex = 0;
            this.menuStrip5.Text = "menuStrip5";
            // 
            // programBeállításaiToolStripMenuItem
            // 
            this.programBeállításaiToolStripMenuItem.Name = "programBeállításaiToolStripMenuItem";
            this.programBeállításaiToolStripMenuItem.Size = new System.Drawing.Size(145, 20);
            this.programBeállításaiToolStripMenuItem.Text = "Program beállításai";
            this.programBeállításaiToolStripMenuItem.Click += new System.EventHandler(this.programBeállításaiToolStripMenuItem_Click);
            // 
            // sugóToolStripMenuItem
            // 
            this.sugóToolStripMenuItem.Name = "sugóToolStripMenuItem";
            this.sugóToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.sugóToolStripMenuItem.Text = "Súgó";
            this.sugóToolStripMenuItem.Click += new System.EventHandler(this.sugóToolStripMenuItem_Click);
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(12, 35);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(150, 290);
            this.listBox2.TabIndex = 1;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(175, 35);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(540, 150);
            this.richTextBox3.TabIndex = 2;
            this.richTextBox3.Text = "Jelölj ki egy leckét!";
            this.richTextBox3.Enter += new System.EventHandler(this.richTextBox3_Enter);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(175, 195);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(540, 26);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(175, 232);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(175, 257);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(0, 16);
            this.label37.TabIndex = 5;
            this.label37.Text = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(175, 282);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(0, 16);
            this.label38.TabIndex = 6;
            this.label38.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(175, 307);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(318, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Válassz egy leckét a listából, majd kezdj el gépelni!";
            // 
            // lbltime1
            // 
            this.lbltime1.AutoSize = true;
            this.lbltime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbltime1.Location = new System.Drawing.Point(730, 35);
            this.lbltime1.Name = "lbltime1";
            this.lbltime1.Size = new System.Drawing.Size(79, 16);
            this.lbltime1.TabIndex = 8;
            this.lbltime1.Text = "Eltelt idő ";
            // 
            // lblbetumasodperc1
            // 
            this.lblbetumasodperc1.AutoSize = true;
            this.lblbetumasodperc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblbetumasodperc1.Location = new System.Drawing.Point(730, 60);
            this.lblbetumasodperc1.Name = "lblbetumasodperc1";
            this.lblbetumasodperc1.Size = new System.Drawing.Size(108, 16);
            this.lblbetumasodperc1.TabIndex = 9;
            this.lblbetumasodperc1.Text = "Betű/másodperc ";
            // 
            // lblhibakszama1
            // 
            this.lblhibakszama1.AutoSize = true;
            this.lblhibakszama1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibakszama1.Location = new System.Drawing.Point(730, 85);
            this.lblhibakszama1.Name = "lblhibakszama1";
            this.lblhibakszama1.Size = new System.Drawing.Size(94, 16);
            this.lblhibakszama1.TabIndex = 10;
            this.lblhibakszama1.Text = "Hibák száma: ";
            // 
            // lblhelyeskarakterek1
            // 
            this.lblhelyeskarakterek1.AutoSize = true;
            this.lblhelyeskarakterek1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhelyeskarakterek1.Location = new System.Drawing.Point(730, 110);
            this.lblhelyeskarakterek1.Name = "lblhelyeskarakterek1";
            this.lblhelyeskarakterek1.Size = new System.Drawing.Size(173, 16);
            this.lblhelyeskarakterek1.TabIndex = 11;
            this.lblhelyeskarakterek1.Text = "Helyes karakterek száma ";
            // 
            // lblhibaszazalek1
            // 
            this.lblhibaszazalek1.AutoSize = true;
            this.lblhibaszazalek1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibaszazalek1.Location = new System.Drawing.Point(730, 135);
            this.lblhibaszazalek1.Name = "lblhibaszazalek1";
            this.lblhibaszazalek1.Size = new System.Drawing.Size(94, 16);
            this.lblhibaszazalek1.TabIndex = 12;
            this.lblhibaszazalek1.Text = "Hibaszázalék ";
            // 
            // btnstop1
            // 
            this.btnstop1.Location = new System.Drawing.Point(730, 165);
            this.btnstop1.Name = "btnstop1";
            this.btnstop1.Size = new System.Drawing.Size(100, 30);
            this.btnstop1.TabIndex = 13;
            this.btnstop1.Text = "STOP";
            this.toolTip1.SetToolTip(this.btnstop1, "Gyakorlás szüneteltetése / folytatása");
            this.btnstop1.UseVisualStyleBackColor = true;
            this.btnstop1.Click += new System.EventHandler(this.btnstop1_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(845, 165);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(120, 30);
            this.button15.TabIndex = 14;
            this.button15.Text = "Fejlődés";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(730, 205);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(150, 30);
            this.button22.TabIndex = 15;
            this.button22.Text = "Vissza a leckékhez";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Visible = false;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.menuStrip6);
            this.tabPage6.Controls.Add(this.richTextBox1);
            this.tabPage6.Controls.Add(this.textBox3);
            this.tabPage6.Controls.Add(this.label2);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.lbltime);
            this.tabPage6.Controls.Add(this.lblbetumasodperc);
            this.tabPage6.Controls.Add(this.lblhibakszama);
            this.tabPage6.Controls.Add(this.lblhelyeskarakterek);
            this.tabPage6.Controls.Add(this.lblhibaszazalek);
            this.tabPage6.Controls.Add(this.btnstop);
            this.tabPage6.Controls.Add(this.button1);
            this.tabPage6.Controls.Add(this.label3);
            this.tabPage6.Controls.Add(this.numericUpDown1);
            this.tabPage6.Location = new System.Drawing.Point(4, 34);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(992, 662);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Karakterek";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // menuStrip6
            // 
            this.menuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.karakterekBeállításaiToolStripMenuItem,
            this.programBeállításaiToolStripMenuItem1,
            this.súgóToolStripMenuItem});
            this.menuStrip6.Location = new System.Drawing.Point(0, 0);
            this.menuStrip6.Name = "menuStrip6";
            this.menuStrip6.Size = new System.Drawing.Size(992, 24);
            this.menuStrip6.TabIndex = 0;
            this.menuStrip6.Text = "menuStrip6";
            // 
            // karakterekBeállításaiToolStripMenuItem
            // 
            this.karakterekBeállításaiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gyakorlatKaraktereiToolStripMenuItem});
            this.karakterekBeállításaiToolStripMenuItem.Name = "karakterekBeállításaiToolStripMenuItem";
            this.karakterekBeállításaiToolStripMenuItem.Size = new System.Drawing.Size(166, 20);
            this.karakterekBeállításaiToolStripMenuItem.Text = "Karakterek beállításai";
            // 
            // gyakorlatKaraktereiToolStripMenuItem
            // 
            this.gyakorlatKaraktereiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csakMagyarÁbécéToolStripMenuItem,
            this.számjegyekToolStripMenuItem});
            this.gyakorlatKaraktereiToolStripMenuItem.Name = "gyakorlatKaraktereiToolStripMenuItem";
            this.gyakorlatKaraktereiToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.gyakorlatKaraktereiToolStripMenuItem.Text = "Gyakorlat karakterei";
            // 
            // csakMagyarÁbécéToolStripMenuItem
            // 
            this.csakMagyarÁbécéToolStripMenuItem.Name = "csakMagyarÁbécéToolStripMenuItem";
            this.csakMagyarÁbécéToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.csakMagyarÁbécéToolStripMenuItem.Text = "Csak magyar ábécé";
            this.csakMagyarÁbécéToolStripMenuItem.Click += new System.EventHandler(this.csakMagyarÁbécéToolStripMenuItem_Click);
            // 
            // számjegyekToolStripMenuItem
            // 
            this.számjegyekToolStripMenuItem.Name = "számjegyekToolStripMenuItem";
            this.számjegyekToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.számjegyekToolStripMenuItem.Text = "Számjegyekkel és jelekkel";
            this.számjegyekToolStripMenuItem.Click += new System.EventHandler(this.számjegyekToolStripMenuItem_Click);
            // 
            // programBeállításaiToolStripMenuItem1
            // 
            this.programBeállításaiToolStripMenuItem1.Name = "programBeállításaiToolStripMenuItem1";
            this.programBeállításaiToolStripMenuItem1.Size = new System.Drawing.Size(145, 20);
            this.programBeállításaiToolStripMenuItem1.Text = "Program beállításai";
            this.programBeállításaiToolStripMenuItem1.Click += new System.EventHandler(this.programBeállításaiToolStripMenuItem1_Click);
            // 
            // súgóToolStripMenuItem
            // 
            this.súgóToolStripMenuItem.Name = "súgóToolStripMenuItem";
            this.súgóToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.súgóToolStripMenuItem.Text = "Súgó";
            this.súgóToolStripMenuItem.Click += new System.EventHandler(this.súgóToolStripMenuItem_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 35);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(700, 150);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            this.richTextBox1.Enter += new System.EventHandler(this.richTextBox1_Enter);
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox3.Location = new System.Drawing.Point(12, 195);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(700, 26);
            this.textBox3.TabIndex = 2;
            this.textBox3.Text = "Kezdj el gépelni a kezdéshez!";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(12, 257);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(0, 16);
            this.label39.TabIndex = 4;
            this.label39.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(408, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Gépeld be a fenti szöveget! A lenyomandó billentyű pirossal világít.";
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbltime.Location = new System.Drawing.Point(730, 35);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(86, 16);
            this.lbltime.TabIndex = 6;
            this.lbltime.Text = "Eltelt idő: ";
            // 
            // lblbetumasodperc
            // 
            this.lblbetumasodperc.AutoSize = true;
            this.lblbetumasodperc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblbetumasodperc.Location = new System.Drawing.Point(730, 60);
            this.lblbetumasodperc.Name = "lblbetumasodperc";
            this.lblbetumasodperc.Size = new System.Drawing.Size(115, 16);
            this.lblbetumasodperc.TabIndex = 7;
            this.lblbetumasodperc.Text = "Betű/másodperc: ";
            // 
            // lblhibakszama
            // 
            this.lblhibakszama.AutoSize = true;
            this.lblhibakszama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibakszama.Location = new System.Drawing.Point(730, 85);
            this.lblhibakszama.Name = "lblhibakszama";
            this.lblhibakszama.Size = new System.Drawing.Size(94, 16);
            this.lblhibakszama.TabIndex = 8;
            this.lblhibakszama.Text = "Hibák száma: ";
            // 
            // lblhelyeskarakterek
            // 
            this.lblhelyeskarakterek.AutoSize = true;
            this.lblhelyeskarakterek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhelyeskarakterek.Location = new System.Drawing.Point(730, 110);
            this.lblhelyeskarakterek.Name = "lblhelyeskarakterek";
            this.lblhelyeskarakterek.Size = new System.Drawing.Size(180, 16);
            this.lblhelyeskarakterek.TabIndex = 9;
            this.lblhelyeskarakterek.Text = "Helyes karakterek száma: ";
            // 
            // lblhibaszazalek
            // 
            this.lblhibaszazalek.AutoSize = true;
            this.lblhibaszazalek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibaszazalek.Location = new System.Drawing.Point(730, 135);
            this.lblhibaszazalek.Name = "lblhibaszazalek";
            this.lblhibaszazalek.Size = new System.Drawing.Size(101, 16);
            this.lblhibaszazalek.TabIndex = 10;
            this.lblhibaszazalek.Text = "Hibaszázalék: ";
            // 
            // btnstop
            // 
            this.btnstop.Location = new System.Drawing.Point(730, 165);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(100, 30);
            this.btnstop.TabIndex = 11;
            this.btnstop.Text = "STOP";
            this.toolTip1.SetToolTip(this.btnstop, "Gyakorlás szüneteltetése / folytatása");
            this.btnstop.UseVisualStyleBackColor = true;
            this.btnstop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(845, 165);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 30);
            this.button1.TabIndex = 12;
            this.button1.Text = "Újrakezdés";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(730, 212);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Sorok száma:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(850, 210);
            this.numericUpDown1.Maximum = new decimal(new int[] {
10,
0,
0,
0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
1,
0,
0,
0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 14;
            this.numericUpDown1.Value = new decimal(new int[] {
1,
0,
0,
0});
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.menuStrip1);
            this.tabPage7.Controls.Add(this.richTextBox4);
            this.tabPage7.Controls.Add(this.textBox2);
            this.tabPage7.Controls.Add(this.label9);
            this.tabPage7.Controls.Add(this.label40);
            this.tabPage7.Controls.Add(this.label15);
            this.tabPage7.Controls.Add(this.lbltime2);
            this.tabPage7.Controls.Add(this.lblbetumasodperc2);
            this.tabPage7.Controls.Add(this.lblhibakszama2);
            this.tabPage7.Controls.Add(this.lblhelyeskarakterek2);
            this.tabPage7.Controls.Add(this.lblhibaszazalek2);
            this.tabPage7.Controls.Add(this.btnstop2);
            this.tabPage7.Controls.Add(this.button4);
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.numericUpDown2);
            this.tabPage7.Controls.Add(this.checkedListBox1);
            this.tabPage7.Controls.Add(this.button19);
            this.tabPage7.Controls.Add(this.button18);
            this.tabPage7.Location = new System.Drawing.Point(4, 34);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(992, 662);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "Szavak";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.másSzövegekToolStripMenuItem,
            this.szavakBeállításaiToolStripMenuItem,
            this.programBeállításaiToolStripMenuItem2,
            this.súgóToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(992, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // másSzövegekToolStripMenuItem
            // 
            this.másSzövegekToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.szövegbőlToolStripMenuItem,
            this.vágólapToolStripMenuItem,
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem});
            this.másSzövegekToolStripMenuItem.Name = "másSzövegekToolStripMenuItem";
            this.másSzövegekToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.másSzövegekToolStripMenuItem.Text = "Más szövegek";
            // 
            // szövegbőlToolStripMenuItem
            // 
            this.szövegbőlToolStripMenuItem.Name = "szövegbőlToolStripMenuItem";
            this.szövegbőlToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.szövegbőlToolStripMenuItem.Text = "Szövegből";
            this.szövegbőlToolStripMenuItem.Click += new System.EventHandler(this.szövegbőlToolStripMenuItem_Click);
            // 
            // vágólapToolStripMenuItem
            // 
            this.vágólapToolStripMenuItem.Name = "vágólapToolStripMenuItem";
            this.vágólapToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.vágólapToolStripMenuItem.Text = "Vágólapról";
            this.vágólapToolStripMenuItem.Click += new System.EventHandler(this.vágólapToolStripMenuItem_Click);
            // 
            // alapértelmezettSzavakVisszaállításaToolStripMenuItem
            // 
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem.Name = "alapértelmezettSzavakVisszaállításaToolStripMenuItem";
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem.Text = "Alapértelmezett szavak visszaállítása";
            this.alapértelmezettSzavakVisszaállításaToolStripMenuItem.Click += new System.EventHandler(this.alapértelmezettSzavakVisszaállításaToolStripMenuItem_Click);
            // 
            // szavakBeállításaiToolStripMenuItem
            // 
            this.szavakBeállításaiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem});
            this.szavakBeállításaiToolStripMenuItem.Name = "szavakBeállításaiToolStripMenuItem";
            this.szavakBeállításaiToolStripMenuItem.Size = new System.Drawing.Size(138, 20);
            this.szavakBeállításaiToolStripMenuItem.Text = "Szavak beállításai";
            // 
            // hibásKarakterUtániKurzorLéptetésToolStripMenuItem
            // 
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beToolStripMenuItem1,
            this.kiToolStripMenuItem1});
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Name = "hibásKarakterUtániKurzorLéptetésToolStripMenuItem";
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Text = "Hibás karakter utáni kurzorléptetés";
            // 
            // beToolStripMenuItem1
            // 
            this.beToolStripMenuItem1.Name = "beToolStripMenuItem1";
            this.beToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.beToolStripMenuItem1.Text = "Be";
            this.beToolStripMenuItem1.Click += new System.EventHandler(this.beToolStripMenuItem1_Click);
            // 
            // kiToolStripMenuItem1
            // 
            this.kiToolStripMenuItem1.Name = "kiToolStripMenuItem1";
            this.kiToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.kiToolStripMenuItem1.Text = "Ki";
            this.kiToolStripMenuItem1.Click += new System.EventHandler(this.kiToolStripMenuItem1_Click);
            // 
            // programBeállításaiToolStripMenuItem2
            // 
            this.programBeállításaiToolStripMenuItem2.Name = "programBeállításaiToolStripMenuItem2";
            this.programBeállításaiToolStripMenuItem2.Size = new System.Drawing.Size(145, 20);
            this.programBeállításaiToolStripMenuItem2.Text = "Program beállításai";
            this.programBeállításaiToolStripMenuItem2.Click += new System.EventHandler(this.programBeállításaiToolStripMenuItem2_Click);
            // 
            // súgóToolStripMenuItem1
            // 
            this.súgóToolStripMenuItem1.Name = "súgóToolStripMenuItem1";
            this.súgóToolStripMenuItem1.Size = new System.Drawing.Size(40, 20);
            this.súgóToolStripMenuItem1.Text = "Súgó";
            this.súgóToolStripMenuItem1.Click += new System.EventHandler(this.súgóToolStripMenuItem1_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(12, 35);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.Size = new System.Drawing.Size(700, 150);
            this.richTextBox4.TabIndex = 1;
            this.richTextBox4.Text = "";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox2.Location = new System.Drawing.Point(12, 195);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(700, 26);
            this.textBox2.TabIndex = 2;
            this.textBox2.Text = "Kezdj el gépelni a kezdéshez!";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(12, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(12, 257);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(0, 16);
            this.label40.TabIndex = 4;
            this.label40.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 282);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(492, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Gépeld be a fenti szavakat! A szöveg forrását a Más szövegek menüben választhatod.";
            // 
            // lbltime2
            // 
            this.lbltime2.AutoSize = true;
            this.lbltime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbltime2.Location = new System.Drawing.Point(730, 35);
            this.lbltime2.Name = "lbltime2";
            this.lbltime2.Size = new System.Drawing.Size(86, 16);
            this.lbltime2.TabIndex = 6;
            this.lbltime2.Text = "Eltelt idő: ";
            // 
            // lblbetumasodperc2
            // 
            this.lblbetumasodperc2.AutoSize = true;
            this.lblbetumasodperc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblbetumasodperc2.Location = new System.Drawing.Point(730, 60);
            this.lblbetumasodperc2.Name = "lblbetumasodperc2";
            this.lblbetumasodperc2.Size = new System.Drawing.Size(115, 16);
            this.lblbetumasodperc2.TabIndex = 7;
            this.lblbetumasodperc2.Text = "Betű/másodperc: ";
            // 
            // lblhibakszama2
            // 
            this.lblhibakszama2.AutoSize = true;
            this.lblhibakszama2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibakszama2.Location = new System.Drawing.Point(730, 85);
            this.lblhibakszama2.Name = "lblhibakszama2";
            this.lblhibakszama2.Size = new System.Drawing.Size(94, 16);
            this.lblhibakszama2.TabIndex = 8;
            this.lblhibakszama2.Text = "Hibák száma: ";
            // 
            // lblhelyeskarakterek2
            // 
            this.lblhelyeskarakterek2.AutoSize = true;
            this.lblhelyeskarakterek2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhelyeskarakterek2.Location = new System.Drawing.Point(730, 110);
            this.lblhelyeskarakterek2.Name = "lblhelyeskarakterek2";
            this.lblhelyeskarakterek2.Size = new System.Drawing.Size(180, 16);
            this.lblhelyeskarakterek2.TabIndex = 9;
            this.lblhelyeskarakterek2.Text = "Helyes karakterek száma: ";
            // 
            // lblhibaszazalek2
            // 
            this.lblhibaszazalek2.AutoSize = true;
            this.lblhibaszazalek2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhibaszazalek2.Location = new System.Drawing.Point(730, 135);
            this.lblhibaszazalek2.Name = "lblhibaszazalek2";
            this.lblhibaszazalek2.Size = new System.Drawing.Size(101, 16);
            this.lblhibaszazalek2.TabIndex = 10;
            this.lblhibaszazalek2.Text = "Hibaszázalék: ";
            // 
            // btnstop2
            // 
            this.btnstop2.Location = new System.Drawing.Point(730, 165);
            this.btnstop2.Name = "btnstop2";
            this.btnstop2.Size = new System.Drawing.Size(100, 30);
            this.btnstop2.TabIndex = 11;
            this.btnstop2.Text = "STOP";
            this.toolTip1.SetToolTip(this.btnstop2, "Gyakorlás szüneteltetése / folytatása");
            this.btnstop2.UseVisualStyleBackColor = true;
            this.btnstop2.Click += new System.EventHandler(this.btnstop2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(845, 165);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 30);
            this.button4.TabIndex = 12;
            this.button4.Text = "Újrakezdés";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(730, 212);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Bekezdések száma:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(850, 210);
            this.numericUpDown2.Maximum = new decimal(new int[] {
10,
0,
0,
0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
1,
0,
0,
0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown2.TabIndex = 14;
            this.numericUpDown2.Value = new decimal(new int[] {
1,
0,
0,
0});
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
"Könnyű szöveg",
"Nehéz szöveg"});
            this.checkedListBox1.Location = new System.Drawing.Point(730, 240);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(150, 34);
            this.checkedListBox1.TabIndex = 15;
            this.checkedListBox1.SelectedValueChanged += new System.EventHandler(this.checkedListBox1_SelectedValueChanged);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(730, 285);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(120, 30);
            this.button19.TabIndex = 16;
            this.button19.Text = "Újra ugyanezt";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Visible = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(860, 285);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(105, 30);
            this.button18.TabIndex = 17;
            this.button18.Text = "Fejlődés";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Visible = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.menuStrip2);
            this.tabPage8.Controls.Add(this.richTextBox5);
            this.tabPage8.Controls.Add(this.textBox4);
            this.tabPage8.Controls.Add(this.label11);
            this.tabPage8.Controls.Add(this.label41);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.lbltime3);
            this.tabPage8.Controls.Add(this.lblbetumasodperc3);
            this.tabPage8.Controls.Add(this.ErrorCountLabel);
            this.tabPage8.Controls.Add(this.lblhelyeskarakterek3);
            this.tabPage8.Controls.Add(this.ErrorPercentLabel);
            this.tabPage8.Controls.Add(this.btnstop3);
            this.tabPage8.Controls.Add(this.button5);
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.numericUpDown3);
            this.tabPage8.Controls.Add(this.checkedListBox2);
            this.tabPage8.Controls.Add(this.button16);
            this.tabPage8.Controls.Add(this.button17);
            this.tabPage8.Location = new System.Drawing.Point(4, 34);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(992, 662);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "Szövegek";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.szoveggyakorlastoolstrip,
            this.toolStripMenuItem6,
            this.programBeállításaiToolStripMenuItem3,
            this.súgóToolStripMenuItem2});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(992, 24);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            this.menuStrip2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip2_MouseClick);
            // 
            // szoveggyakorlastoolstrip
            // 
            this.szoveggyakorlastoolstrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.szoveggyakorlastoolstrip.Name = "szoveggyakorlastoolstrip";
            this.szoveggyakorlastoolstrip.Size = new System.Drawing.Size(96, 20);
            this.szoveggyakorlastoolstrip.Text = "Más szövegek";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(290, 22);
            this.toolStripMenuItem3.Text = "Szövegből";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(290, 22);
            this.toolStripMenuItem4.Text = "Vágólapról";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(290, 22);
            this.toolStripMenuItem5.Text = "Alapértelmezett szöveg visszaállítása";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.randomizálásToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(152, 20);
            this.toolStripMenuItem6.Text = "Szövegek beállításai";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(277, 22);
            this.toolStripMenuItem10.Text = "Hibás karakter utáni kurzorléptetés";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem11.Text = "Be";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem12.Text = "Ki";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // randomizálásToolStripMenuItem
            // 
            this.randomizálásToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beToolStripMenuItem,
            this.kiToolStripMenuItem});
            this.randomizálásToolStripMenuItem.Name = "randomizálásToolStripMenuItem";
            this.randomizálásToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            this.randomizálásToolStripMenuItem.Text = "Randomizálás";
            // 
            // beToolStripMenuItem
            // 
            this.beToolStripMenuItem.Name = "beToolStripMenuItem";
            this.beToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.beToolStripMenuItem.Text = "Be";
            this.beToolStripMenuItem.Click += new System.EventHandler(this.beToolStripMenuItem_Click);
            // 
            // kiToolStripMenuItem
            // 
            this.kiToolStripMenuItem.Name = "kiToolStripMenuItem";
            this.kiToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kiToolStripMenuItem.Text = "Ki";
            this.kiToolStripMenuItem.Click += new System.EventHandler(this.kiToolStripMenuItem_Click);
            // 
            // programBeállításaiToolStripMenuItem3
            // 
            this.programBeállításaiToolStripMenuItem3.Name = "programBeállításaiToolStripMenuItem3";
            this.programBeállításaiToolStripMenuItem3.Size = new System.Drawing.Size(145, 20);
            this.programBeállításaiToolStripMenuItem3.Text = "Program beállításai";
            this.programBeállításaiToolStripMenuItem3.Click += new System.EventHandler(this.programBeállításaiToolStripMenuItem3_Click);
            // 
            // súgóToolStripMenuItem2
            // 
            this.súgóToolStripMenuItem2.Name = "súgóToolStripMenuItem2";
            this.súgóToolStripMenuItem2.Size = new System.Drawing.Size(40, 20);
            this.súgóToolStripMenuItem2.Text = "Súgó";
            this.súgóToolStripMenuItem2.Click += new System.EventHandler(this.súgóToolStripMenuItem2_Click);
            // 
            // richTextBox5
            // 
            this.richTextBox5.Location = new System.Drawing.Point(12, 35);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.ReadOnly = true;
            this.richTextBox5.Size = new System.Drawing.Size(700, 150);
            this.richTextBox5.TabIndex = 1;
            this.richTextBox5.Text = "";
            this.richTextBox5.Enter += new System.EventHandler(this.richTextBox5_Enter);
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox4.Location = new System.Drawing.Point(12, 195);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(700, 26);
            this.textBox4.TabIndex = 2;
            this.textBox4.Text = "Kezdj el gépelni a kezdéshez!";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(12, 232);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(12, 257);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(0, 16);
            this.label41.TabIndex = 4;
            this.label41.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 282);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(492, 13);
            this.label26.TabIndex = 5;
            this.label26.Text = "Gépeld be a fenti szöveget! A szöveg forrását a Más szövegek menüben választhatod.";
            // 
            // lbltime3
            // 
            this.lbltime3.AutoSize = true;
            this.lbltime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbltime3.Location = new System.Drawing.Point(730, 35);
            this.lbltime3.Name = "lbltime3";
            this.lbltime3.Size = new System.Drawing.Size(86, 16);
            this.lbltime3.TabIndex = 6;
            this.lbltime3.Text = "Eltelt idő: ";
            // 
            // lblbetumasodperc3
            // 
            this.lblbetumasodperc3.AutoSize = true;
            this.lblbetumasodperc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblbetumasodperc3.Location = new System.Drawing.Point(730, 60);
            this.lblbetumasodperc3.Name = "lblbetumasodperc3";
            this.lblbetumasodperc3.Size = new System.Drawing.Size(115, 16);
            this.lblbetumasodperc3.TabIndex = 7;
            this.lblbetumasodperc3.Text = "Betű/másodperc: ";
            // 
            // ErrorCountLabel
            // 
            this.ErrorCountLabel.AutoSize = true;
            this.ErrorCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ErrorCountLabel.Location = new System.Drawing.Point(730, 85);
            this.ErrorCountLabel.Name = "ErrorCountLabel";
            this.ErrorCountLabel.Size = new System.Drawing.Size(94, 16);
            this.ErrorCountLabel.TabIndex = 8;
            this.ErrorCountLabel.Text = "Hibák száma: ";
            // 
            // lblhelyeskarakterek3
            // 
            this.lblhelyeskarakterek3.AutoSize = true;
            this.lblhelyeskarakterek3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhelyeskarakterek3.Location = new System.Drawing.Point(730, 110);
            this.lblhelyeskarakterek3.Name = "lblhelyeskarakterek3";
            this.lblhelyeskarakterek3.Size = new System.Drawing.Size(180, 16);
            this.lblhelyeskarakterek3.TabIndex = 9;
            this.lblhelyeskarakterek3.Text = "Helyes karakterek száma: ";
            // 
            // ErrorPercentLabel
            // 
            this.ErrorPercentLabel.AutoSize = true;
            this.ErrorPercentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ErrorPercentLabel.Location = new System.Drawing.Point(730, 135);
            this.ErrorPercentLabel.Name = "ErrorPercentLabel";
            this.ErrorPercentLabel.Size = new System.Drawing.Size(101, 16);
            this.ErrorPercentLabel.TabIndex = 10;
            this.ErrorPercentLabel.Text = "Hibaszázalék: ";
            // 
            // btnstop3
            // 
            this.btnstop3.Location = new System.Drawing.Point(730, 165);
            this.btnstop3.Name = "btnstop3";
            this.btnstop3.Size = new System.Drawing.Size(100, 30);
            this.btnstop3.TabIndex = 11;
            this.btnstop3.Text = "STOP";
            this.toolTip1.SetToolTip(this.btnstop3, "Gyakorlás szüneteltetése / folytatása");
            this.btnstop3.UseVisualStyleBackColor = true;
            this.btnstop3.Click += new System.EventHandler(this.btnstop3_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(845, 165);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 30);
            this.button5.TabIndex = 12;
            this.button5.Text = "Újrakezdés";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(730, 212);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Bekezdések száma:";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(850, 210);
            this.numericUpDown3.Maximum = new decimal(new int[] {
12,
0,
0,
0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
1,
0,
0,
0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown3.TabIndex = 14;
            this.numericUpDown3.Value = new decimal(new int[] {
1,
0,
0,
0});
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
"Könnyű szöveg",
"Nehéz szöveg"});
            this.checkedListBox2.Location = new System.Drawing.Point(730, 240);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(150, 34);
            this.checkedListBox2.TabIndex = 15;
            this.checkedListBox2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox2_ItemCheck);
            this.checkedListBox2.SelectedValueChanged += new System.EventHandler(this.checkedListBox2_SelectedValueChanged);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(730, 285);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(120, 30);
            this.button16.TabIndex = 16;
            this.button16.Text = "Újra ugyanezt";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Visible = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(860, 285);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(105, 30);
            this.button17.TabIndex = 17;
            this.button17.Text = "Fejlődés";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Visible = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.menuStrip3);
            this.tabPage9.Controls.Add(this.pctcanvas);
            this.tabPage9.Controls.Add(this.label28);
            this.tabPage9.Controls.Add(this.button6);
            this.tabPage9.Controls.Add(this.label23);
            this.tabPage9.Controls.Add(this.label24);
            this.tabPage9.Controls.Add(this.label29);
            this.tabPage9.Controls.Add(this.groupBox4);
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.pictureBox1);
            this.tabPage9.Controls.Add(this.label31);
            this.tabPage9.Controls.Add(this.pictureBox2);
            this.tabPage9.Controls.Add(this.label32);
            this.tabPage9.Controls.Add(this.pictureBox6);
            this.tabPage9.Controls.Add(this.label33);
            this.tabPage9.Controls.Add(this.pictureBox3);
            this.tabPage9.Controls.Add(this.label34);
            this.tabPage9.Controls.Add(this.label30);
            this.tabPage9.Controls.Add(this.label20);
            this.tabPage9.Location = new System.Drawing.Point(4, 34);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(992, 662);
            this.tabPage9.TabIndex = 6;
            this.tabPage9.Text = "Játék";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // menuStrip3
            // 
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.játékBeállításaiToolStripMenuItem,
            this.súgóToolStripMenuItem3});
            this.menuStrip3.Location = new System.Drawing.Point(0, 0);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(992, 24);
            this.menuStrip3.TabIndex = 0;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // játékBeállításaiToolStripMenuItem
            // 
            this.játékBeállításaiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nehézségToolStripMenuItem});
            this.játékBeállításaiToolStripMenuItem.Name = "játékBeállításaiToolStripMenuItem";
            this.játékBeállításaiToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.játékBeállításaiToolStripMenuItem.Text = "Játék beállításai";
            // 
            // nehézségToolStripMenuItem
            // 
            this.nehézségToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.könnyűToolStripMenuItem,
            this.normálToolStripMenuItem,
            this.hardcoreToolStripMenuItem,
            this.impossibruuuToolStripMenuItem});
            this.nehézségToolStripMenuItem.Name = "nehézségToolStripMenuItem";
            this.nehézségToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.nehézségToolStripMenuItem.Text = "Nehézség";
            // 
            // könnyűToolStripMenuItem
            // 
            this.könnyűToolStripMenuItem.Name = "könnyűToolStripMenuItem";
            this.könnyűToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.könnyűToolStripMenuItem.Text = "Könnyű";
            this.könnyűToolStripMenuItem.Click += new System.EventHandler(this.könnyűToolStripMenuItem_Click);
            // 
            // normálToolStripMenuItem
            // 
            this.normálToolStripMenuItem.Name = "normálToolStripMenuItem";
            this.normálToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.normálToolStripMenuItem.Text = "Normál";
            this.normálToolStripMenuItem.Click += new System.EventHandler(this.normálToolStripMenuItem_Click);
            // 
            // hardcoreToolStripMenuItem
            // 
            this.hardcoreToolStripMenuItem.Name = "hardcoreToolStripMenuItem";
            this.hardcoreToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.hardcoreToolStripMenuItem.Text = "Hardcore";
            this.hardcoreToolStripMenuItem.Click += new System.EventHandler(this.hardcoreToolStripMenuItem_Click);
            // 
            // impossibruuuToolStripMenuItem
            // 
            this.impossibruuuToolStripMenuItem.Name = "impossibruuuToolStripMenuItem";
            this.impossibruuuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.impossibruuuToolStripMenuItem.Text = "Impossibruuu";
            this.impossibruuuToolStripMenuItem.Click += new System.EventHandler(this.impossibruuuToolStripMenuItem_Click);
            // 
            // súgóToolStripMenuItem3
            // 
            this.súgóToolStripMenuItem3.Name = "súgóToolStripMenuItem3";
            this.súgóToolStripMenuItem3.Size = new System.Drawing.Size(40, 20);
            this.súgóToolStripMenuItem3.Text = "Súgó";
            this.súgóToolStripMenuItem3.Click += new System.EventHandler(this.súgóToolStripMenuItem3_Click);
            // 
            // pctcanvas
            // 
            this.pctcanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctcanvas.Location = new System.Drawing.Point(12, 35);
            this.pctcanvas.Name = "pctcanvas";
            this.pctcanvas.Size = new System.Drawing.Size(600, 450);
            this.pctcanvas.TabIndex = 1;
            this.pctcanvas.TabStop = false;
            this.pctcanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.pctcanvas_Paint);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(12, 495);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(0, 20);
            this.label28.TabIndex = 2;
            this.label28.Text = "";
            this.label28.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(630, 35);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(160, 35);
            this.button6.TabIndex = 3;
            this.button6.Text = "Játék indítása";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(630, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 20);
            this.label23.TabIndex = 4;
            this.label23.Text = "Pontszám: 0";
            this.label23.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(630, 105);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 20);
            this.label24.TabIndex = 5;
            this.label24.Text = "Eltelt idő ";
            this.label24.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(630, 130);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(0, 16);
            this.label29.TabIndex = 6;
            this.label29.Text = "";
            this.label29.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.textBox12);
            this.groupBox4.Controls.Add(this.button13);
            this.groupBox4.Controls.Add(this.button14);
            this.groupBox4.Location = new System.Drawing.Point(630, 160);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 120);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.Text = "Saját szó";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(288, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Saját szó vagy szöveg (legfeljebb 120 karakter):";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(10, 42);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(330, 20);
            this.textBox12.TabIndex = 1;
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(10, 75);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(160, 30);
            this.button13.TabIndex = 2;
            this.button13.Text = "Indítás saját szóval";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(180, 75);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(160, 30);
            this.button14.TabIndex = 3;
            this.button14.Text = "Saját szó törlése";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(630, 295);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 16);
            this.label27.TabIndex = 8;
            this.label27.Text = "Irányítás:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(700, 320);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(735, 325);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(10, 20);
            this.label31.TabIndex = 10;
            this.label31.Text = "w";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(640, 360);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(675, 365);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(10, 20);
            this.label32.TabIndex = 12;
            this.label32.Text = "a";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(760, 360);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 13;
            this.pictureBox6.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(795, 365);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(10, 20);
            this.label33.TabIndex = 14;
            this.label33.Text = "d";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(700, 400);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(735, 405);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(10, 20);
            this.label34.TabIndex = 16;
            this.label34.Text = "s";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(830, 320);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(143, 39);
            this.label30.TabIndex = 17;
            this.label30.Text = "Megváltozott a felfelé\nkarakter!\nAz új karakter: w";
            this.label30.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(630, 450);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(272, 48);
            this.label20.TabIndex = 18;
            this.label20.Text = "Játék vége!\nAz eredményed: 0\nNyomj egy entert az újra kezdéshez!";
            this.label20.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.menuStrip4);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabPage4.Controls.Add(this.button20);
            this.tabPage4.Controls.Add(this.pictureBox7);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Location = new System.Drawing.Point(4, 34);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(992, 662);
            this.tabPage4.TabIndex = 7;
            this.tabPage4.Text = "Eredmények";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // menuStrip4
            // 
            this.menuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eredményekBeállításaiToolStripMenuItem,
            this.súgóToolStripMenuItem4});
            this.menuStrip4.Location = new System.Drawing.Point(0, 0);
            this.menuStrip4.Name = "menuStrip4";
            this.menuStrip4.Size = new System.Drawing.Size(992, 24);
            this.menuStrip4.TabIndex = 0;
            this.menuStrip4.Text = "menuStrip4";
            // 
            // eredményekBeállításaiToolStripMenuItem
            // 
            this.eredményekBeállításaiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eredményekNullázásaToolStripMenuItem});
            this.eredményekBeállításaiToolStripMenuItem.Name = "eredményekBeállításaiToolStripMenuItem";
            this.eredményekBeállításaiToolStripMenuItem.Size = new System.Drawing.Size(166, 20);
            this.eredményekBeállításaiToolStripMenuItem.Text = "Eredmények beállításai";
            // 
            // eredményekNullázásaToolStripMenuItem
            // 
            this.eredményekNullázásaToolStripMenuItem.Name = "eredményekNullázásaToolStripMenuItem";
            this.eredményekNullázásaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.eredményekNullázásaToolStripMenuItem.Text = "Eredmények nullázása";
            this.eredményekNullázásaToolStripMenuItem.Click += new System.EventHandler(this.eredményekNullázásaToolStripMenuItem_Click);
            // 
            // súgóToolStripMenuItem4
            // 
            this.súgóToolStripMenuItem4.Name = "súgóToolStripMenuItem4";
            this.súgóToolStripMenuItem4.Size = new System.Drawing.Size(40, 20);
            this.súgóToolStripMenuItem4.Text = "Súgó";
            this.súgóToolStripMenuItem4.Click += new System.EventHandler(this.súgóToolStripMenuItem4_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.comboBox2);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.comboBox3);
            this.groupBox5.Location = new System.Drawing.Point(12, 35);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(965, 80);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "Eredmények megjelenítése";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(138, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Gyakorlások eredményei:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
"Leckék",
"Karakterek gyakorlása",
"Szavak gyakorlása",
"Szövegek gyakorlása",
"Játék"});
            this.comboBox1.Location = new System.Drawing.Point(15, 42);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(290, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(335, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(108, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "Hibák összesítése:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
"Karakterhibák",
"Leckehibák",
"Szavakhibák",
"Szöveghibák"});
            this.comboBox2.Location = new System.Drawing.Point(335, 42);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(290, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(655, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(102, 13);
            this.label42.TabIndex = 4;
            this.label42.Text = "Átlagos sebesség:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
"Karakterek betű per másodperc",
"Leckék betű per másodperc",
"Szavak betű per másodperc",
"Szöveg betű per másodperc"});
            this.comboBox3.Location = new System.Drawing.Point(655, 42);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(290, 21);
            this.comboBox3.TabIndex = 5;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 125);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(965, 300);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.Visible = false;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(12, 440);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(150, 30);
            this.button20.TabIndex = 3;
            this.button20.Text = "Összesítés";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(420, 440);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(64, 64);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new System.Drawing.Point(12, 485);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(166, 16);
            this.label43.TabIndex = 5;
            this.label43.Text = "Összes beírt karakter: ";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new System.Drawing.Point(12, 510);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(151, 16);
            this.label44.TabIndex = 6;
            this.label44.Text = "Teljes hibaszázalék: ";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(12, 535);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 16);
            this.label45.TabIndex = 7;
            this.label45.Text = "";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(12, 560);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0, 16);
            this.label47.TabIndex = 8;
            this.label47.Text = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 100;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 100;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 100;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 10;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // mennyiazido
            // 
            this.mennyiazido.Interval = 1000;
            this.mennyiazido.Tick += new System.EventHandler(this.mennyiazido_Tick);
            // 
            // nehezsegtimer
            // 
            this.nehezsegtimer.Tick += new System.EventHandler(this.nehezsegtimer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(120, 120);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.AddRange(new System.Drawing.Image[] {
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120),
new System.Drawing.Bitmap(120, 120)});
            // 
            // imageList3
            // 
            this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList3.ImageSize = new System.Drawing.Size(30, 30);
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.AddRange(new System.Drawing.Image[] {
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30)});
            // 
            // imageList4
            // 
            this.imageList4.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList4.ImageSize = new System.Drawing.Size(30, 30);
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.AddRange(new System.Drawing.Image[] {
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30),
new System.Drawing.Bitmap(30, 30)});
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.AddRange(new System.Drawing.Image[] {
new System.Drawing.Bitmap(64, 64),
new System.Drawing.Bitmap(64, 64)});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QWERTZ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.menuStrip5.ResumeLayout(false);
            this.menuStrip5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.menuStrip6.ResumeLayout(false);
            this.menuStrip6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctcanvas)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.menuStrip4.ResumeLayout(false);
            this.menuStrip4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
