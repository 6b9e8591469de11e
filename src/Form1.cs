/*
 * Builds and runs the main tabbed window. The constructor stops a second running copy and applies
 * a MaterialSkin theme. It then reads the current user's name from the local SQLite file QWERTZ.db
 * and reopens the tab index saved in the application settings. The start tab is loaded by the
 * constructor and later tabs by tabControl1_SelectedIndexChanged; for tabPage6 to tabPage9 the
 * byte flags tabpage6 to tabpage9 go from 0 to 1 once loaded, so they are not read again. The
 * on-screen keyboard panel1 is moved between tabs and put back at the saved point loc.
 * Properties.Settings.Default holds the shared state: aktualisfelhasznaloorzo is the user id
 * passed to both queries shown, and tabcontrolhely is the last tab index.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MaterialSkin;
using MaterialSkin.Controls;

namespace szakdolgozat_tabcontrollal
{
    public partial class Form1 : MaterialForm
    {



        /// <summary>
        /// Imports the Windows keybd_event function, which puts a synthetic key press or key
        /// release into the input stream. bVk is the virtual-key code and dwFlags picks press or
        /// release.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        public static char jatek;

        /// <summary>
        /// A 32-pixel regular font built from fontName. GraphicsUnit.Pixel makes the size
        /// independent of the screen's DPI setting.
        /// </summary>
        private Font jatekbetutipus = new Font(fontName, 32, FontStyle.Regular, GraphicsUnit.Pixel);

        string[] szavaksz = new string[0];

        /// <summary>
        /// Snake, osszeskor and osszeskorlevon start empty and etel starts as one default Circle.
        /// Nothing in this constructor fills them.
        /// </summary>
        private List<Circle> Snake = new List<Circle>();
        private List<Circle> osszeskor = new List<Circle>();
        private List<Circle> osszeskorlevon = new List<Circle>();
        private Circle etel = new Circle();
        private Stopwatch stopwatch4 = new Stopwatch();

        public static Direction direction;

        /// <summary>
        /// Only Contains is ever called on this array, so the order of the indexes does not matter.
        /// Adding an index here makes both the constructor and the selection handler show the
        /// keyboard panel on that tab.
        /// </summary>
        private int[] billentyuzetesfulek = new[] { 1, 3, 2 };
        /// <summary>
        /// Holds 35 entries, all lower case, including the Hungarian accented vowels. An upper-case
        /// letter appears in neither this array nor nemkarakterek.
        /// </summary>
        private char[] karakterek = { 'a', 'á', 'b', 'c', 'd', 'e', 'é', 'f', 'g', 'h', 'i', 'í', 'j', 'k', 'l', 'm', 'n', 'o', 'ó', 'ö', 'ő', 'p', 'q', 'r', 's', 't', 'u', 'ú', 'ü', 'ű', 'v', 'w', 'x', 'y', 'z' };
        /// <summary>
        /// Holds 18 entries: the ten digits followed by eight punctuation and operator symbols.
        /// </summary>
        private char[] nemkarakterek = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '"', ',', '+', '%', '/', '=', ':', '-' };
        /// <summary>
        /// The constructor reads this flag to highlight the menu choice: true greys
        /// beToolStripMenuItem, false greys kiToolStripMenuItem.
        /// </summary>
        private bool legyenrandom = true;




        string szavakteljesholtartunk = "";
        string felhasznalonev = "";



        List<string> eltavolitadat = new List<string>();
        List<string> eltavolitadat1 = new List<string>();

        private int sorindex;
        private int sorindexorzo;
        private int sorindex1;
        private int sorindexorzo1;
        private int sorindex2;
        private int sorindexorzo2;
        private int sorindex3;
        private int sorindexorzo3;
        private int mennyi;
        private bool semmitnemengedek;
        /// <summary>
        /// tabpage6 to tabpage9 are 0 until the matching tab has been loaded and then 1. The
        /// selection handler loads a tab only while its flag is 0.
        /// </summary>
        private byte tabpage7;
        private byte tabpage6;
        private byte tabpage8;
        private byte tabpage9;
        private int vanenull;
        private byte RetryCount;
        private byte RetryIndex;
        private int ossz;
        private double hibaszazalekint;
        private char egykarakter;
        private int hanyszor;
        private int hanyszorbeall;
        private double eltelt;
        private int helyeskarakterek;
        private double karakterhibak;
        private int megvan;
        private char melyik;
        private int charmutato;
        private int charmutatoorzo;
        private int neenged;
        private bool kived;
        private int tabellenor;
        private int leckeellenőr;
        private int megvan1;
        private int helyeskarakterek1;
        private double karakterhibak1;
        private int charmutatoorzo1;
        private int charmutato1;
        private double eltelt1;
        private int neenged1;
        private int elmelet;
        private int igaz;
        private int neenged2;
        private int hanyszor1;
        private double eltelt2;
        private int helyeskarakterek2;
        private double karakterhibak2;
        private int megvan2;
        private int selection2;
        private int igaz1;
        private int neenged3;
        private int hanyszor2;
        private double eltelt3;
        private int helyeskarakterek3;
        private double karakterhibak3;
        private int megvan3;
        private int selection3;
        private Point loc;

        private Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// The counters mutato to mutato3 start at 1, not 0.
        /// </summary>
        private int mutato = 1;
        private Random random = new Random();
        private string textbox1 = "";
        private Stopwatch stopwatch1 = new Stopwatch();
        private string item = "";
        private int mutato1 = 1;
        private string textbox2 = "1";
        private string teljes1 = "";
        private string helytelenkarakterek = "";
        private string helytelenkarakterek1 = "";
        private string helytelenkarakterek2 = "";
        private string helytelenkarakterek3 = "";
        private string clipboard = "";
        private string clipboard1 = "";
        private string clipboard2 = "";
        private string szovegek = "";
        private string szovegek1 = "";
        private string probana = "";
        private string textbox = "";
        private string szavakteljes = "";
        private string utvonal = "";
        private string szteljes = "";
        private Stopwatch stopwatch2 = new Stopwatch();
        private int mutato2 = 1;
        /// <summary>
        /// Chooses which of beToolStripMenuItem1 and kiToolStripMenuItem1 the constructor greys.
        /// leptetes1 does the same for toolStripMenuItem11 and toolStripMenuItem12.
        /// </summary>
        private bool leptetes = true;
        private string[] alap = new string[0];
        private List<string> eltavolit = new List<string>();
        private string clipboard3 = "";
        private string clipboard4 = "";
        private string clipboard5 = "";
        private string szovegek2 = "";
        private string szovegek3 = "";
        private string probana1 = "";
        private string textbox3 = "";
        private string[] Sentences = new string[0];
        private string szavakteljes1 = "2";
        private string utvonal1 = "";
        private string szteljes1 = "";
        private Stopwatch stopwatch3 = new Stopwatch();
        private int mutato3 = 1;
        private bool leptetes1 = true;
        private string[] alap1 = new string[0];
        private List<string> eltavolit1 = new List<string>();

        private System.ComponentModel.IContainer components;
        private Timer timer1;
        private Timer mennyiazido;
        private TabPage tabPage4;
        private MenuStrip menuStrip4;
        private ToolStripMenuItem eredményekBeállításaiToolStripMenuItem;
        private ToolStripMenuItem eredményekNullázásaToolStripMenuItem;
        private TabPage tabPage9;
        private Label label27;
        private Button button6;
        private MenuStrip menuStrip3;
        private ToolStripMenuItem játékBeállításaiToolStripMenuItem;
        private ToolStripMenuItem nehézségToolStripMenuItem;
        private ToolStripMenuItem könnyűToolStripMenuItem;
        private ToolStripMenuItem normálToolStripMenuItem;
        private ToolStripMenuItem hardcoreToolStripMenuItem;
        private ToolStripMenuItem impossibruuuToolStripMenuItem;
        private TabPage tabPage8;
        private Button button5;
        private Label label14;
        private NumericUpDown numericUpDown3;
        private Label ErrorPercentLabel;
        private Label lblhelyeskarakterek3;
        private Label ErrorCountLabel;
        private Label lblbetumasodperc3;
        private Label lbltime3;
        private RichTextBox richTextBox5;
        private TextBox textBox4;
        private Label label26;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem szoveggyakorlastoolstrip;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem randomizálásToolStripMenuItem;
        private ToolStripMenuItem beToolStripMenuItem;
        private ToolStripMenuItem kiToolStripMenuItem;
        private ToolStripMenuItem programBeállításaiToolStripMenuItem3;
        private TabPage tabPage7;
        private Button button4;
        private Label label8;
        private NumericUpDown numericUpDown2;
        private Label lblhibaszazalek2;
        private Label lblhelyeskarakterek2;
        private Label lblhibakszama2;
        private Label lblbetumasodperc2;
        private Label lbltime2;
        private RichTextBox richTextBox4;
        private TextBox textBox2;
        private Label label15;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem másSzövegekToolStripMenuItem;
        private ToolStripMenuItem szövegbőlToolStripMenuItem;
        private ToolStripMenuItem vágólapToolStripMenuItem;
        private ToolStripMenuItem alapértelmezettSzavakVisszaállításaToolStripMenuItem;
        private ToolStripMenuItem szavakBeállításaiToolStripMenuItem;
        private ToolStripMenuItem hibásKarakterUtániKurzorLéptetésToolStripMenuItem;
        private ToolStripMenuItem beToolStripMenuItem1;
        private ToolStripMenuItem kiToolStripMenuItem1;
        private ToolStripMenuItem programBeállításaiToolStripMenuItem2;
        private TabPage tabPage6;
        private Button button1;
        private Label label3;
        private NumericUpDown numericUpDown1;
        private Label lblhibaszazalek;
        private Label lblhelyeskarakterek;
        private Label lblhibakszama;
        private Label lblbetumasodperc;
        private Label lbltime;
        private RichTextBox richTextBox1;
        private TextBox textBox3;
        private Label label2;
        private Label label1;
        private MenuStrip menuStrip6;
        private ToolStripMenuItem programBeállításaiToolStripMenuItem1;
        private TabPage tabPage5;
        private Label lblhibaszazalek1;
        private Label lblhelyeskarakterek1;
        private Label lblhibakszama1;
        private Label lblbetumasodperc1;
        private Label lbltime1;
        private TextBox textBox1;
        private RichTextBox richTextBox3;
        private Label label7;
        private MenuStrip menuStrip5;
        private ToolStripMenuItem programBeállításaiToolStripMenuItem;
        private TabPage tabPage2;
        private Button button3;
        private Button button2;
        private RichTextBox richTextBox2;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private Label label6;
        private Label label5;
        private Label label4;
        private TabControl tabControl1;
        private Button btnstop1;
        private Button btnstop3;
        private Button btnstop2;
        private Button btnstop;
        private ToolStripMenuItem sugóToolStripMenuItem;
        private ToolStripMenuItem súgóToolStripMenuItem4;
        private ToolStripMenuItem súgóToolStripMenuItem3;
        private ToolStripMenuItem súgóToolStripMenuItem2;
        private ToolStripMenuItem súgóToolStripMenuItem1;
        private ToolStripMenuItem súgóToolStripMenuItem;
        private Panel panel1;
        private Button Key3Button;
        private Button Key2Button;
        private Button Key5Button;
        private Button Key4Button;
        private Button Key7Button;
        private Button Key6Button;
        private Button Key9Button;
        private Button Key8Button;
        private Button bÜ;
        private Button bÖ;
        private Button Key1Button;
        private Button Key0Button;
        private Button bbackspace;
        private Button bÓ;
        private Button bJobbctrl;
        private Button bNothing2;
        private Button BNothing1;
        private Button bAltgr;
        private Button BSpacebar;
        private Button KeyAltButton;
        private Button Bnothing;
        private Button bBalctrl;
        private Button bJobbshift;
        private Button KeyCButton;
        private Button KeyXButton;
        private Button KeyBButton;
        private Button KeyVButton;
        private Button KeyMButton;
        private Button KeyNButton;
        private Button bPont;
        private Button bVesszo;
        private Button bKotojel;
        private Button KeyYButton;
        private Button bÍ;
        private Button bShift;
        private Button KeyFButton;
        private Button KeyDButton;
        private Button KeyHButton;
        private Button KeyGButton;
        private Button KeyKButton;
        private Button KeyJButton;
        private Button bÉ;
        private Button KeyLButton;
        private Button bŰ;
        private Button bÁ;
        private Button KeySButton;
        private Button KeyAButton;
        private Button BCapslock;
        private Button bEnter;
        private Button KeyRButton;
        private Button KeyEButton;
        private Button KeyZButton;
        private Button KeyTButton;
        private Button KeyIButton;
        private Button KeyUButton;
        private Button KeyPButton;
        private Button KeyOButton;
        private Button bÚ;
        private Button bŐ;
        private Button KeyWButton;
        private Button KeyQButton;
        private Button bTab;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private ImageList imageList2;
        private Timer timer2;
        private Label label16;
        private Timer timer3;
        private Label label9;
        private OpenFileDialog openFileDialog1;
        private CheckedListBox checkedListBox1;
        private Button button7;
        private Label label11;
        private Timer timer4;
        private CheckedListBox checkedListBox2;
        private OpenFileDialog openFileDialog2;
        private GroupBox groupBox3;
        private Button button11;
        private Button button10;
        private Button button9;
        private Label label17;
        private TextBox textBox7;
        private Label label13;
        private ListBox listBox1;
        private GroupBox groupBox2;
        private Button button8;
        private TextBox textBox6;
        private Label label12;
        private Label label10;
        private TextBox textBox5;
        private TextBox textBox8;
        private Label label18;
        private Label label19;
        private TextBox textBox9;
        private Button button12;
        private TextBox textBox10;
        private Label label21;
        private Label label22;
        private TextBox textBox11;
        private GroupBox groupBox4;
        private Button button14;
        private Button button13;
        private Label label25;
        private TextBox textBox12;
        private Label label24;
        private Label label23;
        private Label label20;
        private PictureBox pctcanvas;
        private Timer timer5;
        private Label label28;
        private Label label29;
        private Timer nehezsegtimer;
        private Label label30;
        private Timer timer6;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private PictureBox pictureBox6;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private ImageList imageList3;
        private Button button15;
        public ListBox listBox2;
        private DataGridView dataGridView1;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Button button16;
        private Button button17;
        private Button button18;
        private Button button19;
        private ComboBox comboBox1;
        private GroupBox groupBox5;
        private ComboBox comboBox2;
        private Label label36;
        private ComboBox comboBox3;
        private Label label42;
        private Label label35;
        private Label label43;
        private Button button20;
        private Label label44;
        private Label label45;
        private PictureBox pictureBox7;
        private ImageList imageList1;
        private ImageList imageList4;
        private Label label46;
        private Button button21;
        private Label label47;
        private ToolStripMenuItem karakterekBeállításaiToolStripMenuItem;
        private ToolStripMenuItem gyakorlatKaraktereiToolStripMenuItem;
        private ToolStripMenuItem csakMagyarÁbécéToolStripMenuItem;
        private ToolStripMenuItem számjegyekToolStripMenuItem;
        private ToolTip toolTip1;
        private Button button22;

        /// <summary>
        /// Runs the startup steps in a fixed order. It checks for a single instance first, then
        /// builds the controls, then does the database and settings work that needs those controls.
        /// The tab-selection handler is attached last.
        /// </summary>
        public Form1()
        {

            // WaitOne with a zero timeout does not block; it returns false at once if the handle
            // cannot be taken. In that case a message is shown and the process exits with code 1
            // before any control is created.
            if (!singleton.WaitOne(TimeSpan.Zero, true))
            {
                MessageBox.Show("Már fut!");
                System.Environment.Exit(1);
            }

            // Creates every designer control. The theme, the tab selection and all later lines use
            // these controls, so this call must come first.
            InitializeComponent();

            // The form is registered with the shared MaterialSkinManager instance before the theme
            // and colour scheme are set, so both are applied to this form.
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(
                Primary.BlueGrey800, Primary.BlueGrey900,
                Primary.BlueGrey500, Accent.LightBlue200,
                TextShade.WHITE
            );
            // Resets the sugo setting to 0 at every start, whatever value it had before.
            szakdolgozat_tabcontrollal.Properties.Settings.Default.sugo = 0;
            DoubleBuffered = true;
            // Sets a 1000 by 726 floor so the user cannot shrink the window below the size the tab
            // layouts need.
            MinimumSize = new Size(1000, 726);
            string selectsql4 = "SELECT felhasznalonev FROM felhasznalok WHERE felhasznaloazonosito=@azonosito";
            if (selectsql4 == null)
            {
                selectsql4 = "";
            }

            // The relative Data Source is resolved against the process's current working
            // directory, so QWERTZ.db must be found there.
            SQLiteConnection m_dbConnection4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
            m_dbConnection4.Open();
            SQLiteCommand command4 = new SQLiteCommand(selectsql4, m_dbConnection4);
            // The user id comes from settings as a query parameter rather than being pasted into
            // the SQL text.
            command4.Parameters.AddWithValue("@azonosito", szakdolgozat_tabcontrollal.Properties.Settings.Default.aktualisfelhasznaloorzo);
            // ExecuteScalar returns the first column of the first row, or null when no user has
            // this id. An id of 0 is one such case. The (string) cast turns a null result into a
            // null string.
            felhasznalonev = (string)command4.ExecuteScalar();
            if (string.IsNullOrEmpty(felhasznalonev))
            {
                felhasznalonev = "";
            }
            // The connection is closed here, so later loaders such as listafeltolt open their own
            // connections.
            m_dbConnection4.Close();
            command4.Dispose();
            listafeltolt();

            alapbeallitasok();
            // SelectTab(int) throws ArgumentOutOfRangeException if the stored index is not a valid
            // tab index. The panel placement below reads SelectedIndex, so this selection must
            // happen first.
            tabControl1.SelectTab(szakdolgozat_tabcontrollal.Properties.Settings.Default.tabcontrolhely);
            // billentyuzetesfulek lists the tab indexes 1, 3 and 2, the tabs that show the on-screen keyboard.
            // Moving panel1 into the selected tab makes it visible there; otherwise it is parked
            // on the tab at index 1. loc keeps the panel position so it can be placed back at the
            // same point.
            if (billentyuzetesfulek.Contains(tabControl1.SelectedIndex))
            {
                tabControl1.SelectedTab.Controls.Add(panel1);
                panel1.Visible = true;
                loc = panel1.Location;
            }
            else
            {
                // The panel is added to a tab but not made visible. Its location is still recorded
                // in loc, so the selection handler can put it at the same point later.
                tabControl1.TabPages[1].Controls.Add(panel1);
                loc = panel1.Location;
            }
            // SetItemChecked(0, ...) assumes each list already has at least one item from the
            // designer. With an empty list it throws ArgumentOutOfRangeException.
            checkedListBox1.SetItemChecked(0, true);
            checkedListBox2.SetItemChecked(0, true);

            // Both paths start at the same file. Path.GetFullPath resolves the bare name against
            // the current working directory, for example C:\work\könnyű.txt when the program is
            // started from C:\work.
            utvonal = Path.GetFullPath("könnyű.txt");
            utvonal1 = Path.GetFullPath("könnyű.txt");


            // char.ConvertFromUtf32 turns a Unicode code point into a string, so the key captions
            // are set from numbers rather than typed into the designer.
            bbackspace.Text = char.ConvertFromUtf32(8592);
            textBox2.ReadOnly = true;
            bTab.Text = char.ConvertFromUtf32(11134);
            bEnter.Text = char.ConvertFromUtf32(9166);
            // Starts the mennyiazido timer as soon as the form is built, regardless of which tab
            // opens first.
            mennyiazido.Start();
            // The four stop buttons btnstop to btnstop3 start hidden.
            btnstop.Visible = false;

            btnstop1.Visible = false;

            btnstop2.Visible = false;

            btnstop3.Visible = false;


            listbox2feltolt();
            // On tabPage5 and tabPage2 the keyboard panel gets focus and the two picture boxes get
            // images 0 and 1 of imageList2. The selection handler repeats this for later switches.
            if (tabControl1.SelectedTab == tabPage5 || tabControl1.SelectedTab == tabPage2)
            {
                ActiveControl = panel1;
                pictureBox4.Image = imageList2.Images[0];
                pictureBox5.Image = imageList2.Images[1];
            }


            // The start time is formatted with the current culture's date and time pattern and is
            // not updated later in this code.
            label6.Text = DateTime.Now.ToString();

            // Convert.ToInt16 rounds a decimal to the nearest even whole number, so 2.5 becomes 2
            // and 3.5 becomes 4. It throws OverflowException outside the range -32768 to 32767.
            hanyszorbeall = Convert.ToInt16(numericUpDown1.Value);
            // With KeyPreview on, the form's own key events fire before those of the focused
            // control.
            KeyPreview = true;
            // elmeletvizsgal runs at every start, whatever tab is selected. The handler also runs
            // it on each switch to tabPage2, after clearing richTextBox2.
            elmeletvizsgal();


            // These start-tab branches mirror the handler's lazy loads and set the same flags. A
            // later switch back to these tabs therefore does not reload them.
            if (tabControl1.SelectedTab == tabPage6)
            {
                karakterekgyakorlasaadat();
                tabpage6 = 1;
                ActiveControl = label2;
            }
            if (tabControl1.SelectedTab == tabPage7)
            {
                ActiveControl = label7;
                adatbaziskeres();
                tabpage7 = 1;
            }
            if (tabControl1.SelectedTab == tabPage8)
            {
                adatbaziskeres1();
                ActiveControl = label26;
                tabpage8 = 1;
            }
            


            // Grey marks the active choice in each pair of menu items. Only one item of each pair
            // is coloured, so the items start with their designer colours.
            if (leptetes1)
            {
                toolStripMenuItem11.BackColor = Color.Gray;


            }
            else
            {
                toolStripMenuItem12.BackColor = Color.Gray;
            }
            // Unlike the leptetes1 pair, this pair sets both items, one grey and one back to the
            // default colour.
            if (legyenrandom == false)
            {
                beToolStripMenuItem.BackColor = Control.DefaultBackColor;
                kiToolStripMenuItem.BackColor = Color.Gray;
            }
            else
            {
                beToolStripMenuItem.BackColor = Color.Gray;
                kiToolStripMenuItem.BackColor = Control.DefaultBackColor;
            }
            if (leptetes == false)
            {
                beToolStripMenuItem1.BackColor = Control.DefaultBackColor;
                kiToolStripMenuItem1.BackColor = Color.Gray;
            }
            else
            {
                beToolStripMenuItem1.BackColor = Color.Gray;
                kiToolStripMenuItem1.BackColor = Control.DefaultBackColor;
            }
            // csakmagyar decides which of the two character-set menu items is greyed.
            if (csakmagyar)
            {
                csakMagyarÁbécéToolStripMenuItem.BackColor = Color.Gray;
            }
            else
            {
                számjegyekToolStripMenuItem.BackColor = Color.Gray;
            }






            label17.Visible = false;
            textBox7.Visible = false;
            textBox9.Visible = false;
            label19.Visible = false;
            label21.Visible = false;
            label22.Visible = false;
            textBox11.Visible = false;
            textBox10.Visible = false;
            // An id of 0 disables button12, button10 and button11 and calls letilt. Any other id
            // disables only button9, so the two groups are never enabled together at start.
            if (szakdolgozat_tabcontrollal.Properties.Settings.Default.aktualisfelhasznaloorzo == 0)
            {
                button12.Enabled = false;
                button10.Enabled = false;
                button11.Enabled = false;
                letilt();
            }
            else
            {
                button9.Enabled = false;
            }

            // jatektabbetolt sets tabpage9 itself, so unlike the other start-tab branches no flag
            // is set here.
            if (tabControl1.SelectedTab == tabPage9)
            {
                jatektabbetolt();
            }


            // The title shows the user name only when the lookup above found a non-empty name.
            // Otherwise it shows just QWERTZ.
            if (felhasznalonev.Length < 1)
            {
                Text = "QWERTZ";
                Refresh();
            }
            else
            {
                Text = "QWERTZ Felhasználó: " + felhasznalonev;
                Refresh();
            }
            // Later tab switches load their tab the way the lines above load the start tab, so the
            // handler is attached only now.
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            GC.Collect();
        }

        /// <summary>
        /// Loads the tab that holds the game. It hides the optional input controls, sets the four
        /// direction images and their key labels, and then reads this user's best score and last
        /// saved text from the jatek table. Both queries share one connection, which is closed
        /// before the result is shown on screen.
        /// </summary>
        private void jatektabbetolt()
        {
            label24.Visible = false;
            label23.Visible = false;
            label17.Visible = false;
            textBox7.Visible = false;
            textBox9.Visible = false;
            label19.Visible = false;
            label21.Visible = false;
            label22.Visible = false;
            textBox11.Visible = false;
            textBox10.Visible = false;
            // The images are taken in the order 0, 2, 1, 3, so each picture box is tied to a fixed
            // image slot rather than to its position in the list.
            pictureBox1.Image = imageList3.Images[0];
            pictureBox2.Image = imageList3.Images[2];
            pictureBox3.Image = imageList3.Images[1];
            pictureBox6.Image = imageList3.Images[3];
            // charfel, charbalra, charle and charjobbra are shown as single-character texts next
            // to their images.
            label31.Text = charfel.ToString();
            label32.Text = charbalra.ToString();
            label34.Text = charle.ToString();
            label33.Text = charjobbra.ToString();
            label30.Visible = false;
            // The tab is loaded at every log-in, so the previous user's best score is dropped first.
            highscore = 0;
            SQLiteConnection m_dbConnection6 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
            // max() is an aggregate, so this query always returns exactly one row. With no
            // matching games the value is DBNull.
            string selectsql = "SELECT max(highscore) FROM jatek WHERE felhasznaloazonosito=@azonosito";
            if (selectsql == null)
            {
                selectsql = "";
            }

            m_dbConnection6.Open();
            SQLiteCommand command6 = new SQLiteCommand(selectsql, m_dbConnection6);
            command6.Parameters.AddWithValue("@azonosito", szakdolgozat_tabcontrollal.Properties.Settings.Default.aktualisfelhasznaloorzo);
            // With no games for this user the DBNull check fails and highscore stays 0. With
            // scores 12 and 30 stored, the result is 30.
            if (command6.ExecuteScalar() != DBNull.Value)
            {
                highscore = Convert.ToInt32(command6.ExecuteScalar());
            }
            // The subquery takes this user's largest játékazonosito. With no game of this user
            // the query finds no row: ExecuteScalar then returns null rather than DBNull, the
            // else branch runs, the cast yields null, and the IsNullOrEmpty check below turns it
            // into an empty string.
            string selectsql1 = "SELECT userszoveg FROM jatek WHERE felhasznaloazonosito=@azonosito and játékazonosito=(SELECT max(játékazonosito) from jatek WHERE felhasznaloazonosito=@azonosito)";

            SQLiteCommand commandos1 = new SQLiteCommand(selectsql1, m_dbConnection6);
            commandos1.Parameters.AddWithValue("@azonosito", szakdolgozat_tabcontrollal.Properties.Settings.Default.aktualisfelhasznaloorzo);
            // When the last game's text column holds NULL, the connection is closed and nothing
            // else in this method runs except setting the flag and disposing the commands. The
            // user-text fields, buttons and score label are left as they were.
            if (commandos1.ExecuteScalar() == DBNull.Value)
            {
                m_dbConnection6.Close();
            }
            else
            {
                userszovege = (string)commandos1.ExecuteScalar();
                m_dbConnection6.Close();
                // With no saved text both button13 and button14 are disabled. With saved text
                // jatekszoveg runs, the text goes into textBox12, and only button13 is disabled.
                if (string.IsNullOrEmpty(userszovege))
                {
                    userszovege = "";
                    button14.Enabled = false;
                    button13.Enabled = false;
                }
                else
                {
                    jatekszoveg();
                    textBox12.Text = userszovege;
                    button13.Enabled = false;
                }
                // The score label is updated only inside this branch and only for a positive
                // score. For example, highscore 30 shows "Eddigi legjobb eredmény: 30".
                if (highscore > 0)
                {
                    label29.Text = "Eddigi legjobb eredmény: " + highscore.ToString();
                    label29.Visible = true;
                }
            }
            // The flag is set on both branches, so the selection handler does not call this method
            // again while the flag stays 1.
            tabpage9 = 1;
            command6.Dispose();
            commandos1.Dispose();
        }

        /// <summary>
        /// Tabváltáskor megjegyzi a fület, a billentyűzetet a billentyuzetesfulek fülekre teszi, és bejelentkezésenként
        /// egyszer betölti a fülek adatait, ahogy a konstruktor az induló fülét.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the new index in settings. The constructor selects the tab stored there, so
            // the window reopens on this tab.
            szakdolgozat_tabcontrollal.Properties.Settings.Default.tabcontrolhely = tabControl1.SelectedIndex;
            // A control can have only one parent, so Controls.Add moves panel1 out of its previous
            // tab page. When the new tab is not in the list the panel stays where it was, on a
            // page that is not shown.
            if (billentyuzetesfulek.Contains(tabControl1.SelectedIndex))
            {
                tabControl1.SelectedTab.Controls.Add(panel1);
                // The location is reset to loc after the move, so the panel sits at the same point
                // on every keyboard tab.
                panel1.Location = loc;
                panel1.Visible = true;
            }
            if (tabControl1.SelectedTab == tabPage5 || tabControl1.SelectedTab == tabPage2)
            {
                ActiveControl = panel1;
                pictureBox4.Image = imageList2.Images[0];
                pictureBox5.Image = imageList2.Images[1];
            }
            // tabPage2 is not guarded by a flag. Its text box is cleared and elmeletvizsgal runs
            // on every switch to it.
            if (tabControl1.SelectedTab == tabPage2)
            {
                richTextBox2.Clear();
                elmeletvizsgal();
            }
            // Each flag-guarded branch runs once while its flag is 0. It loads that tab's data and
            // then sets the flag, or for tabPage9 lets jatektabbetolt set it.
            if (tabControl1.SelectedTab == tabPage6 && tabpage6 == 0)
            {
                karakterekgyakorlasaadat();
                tabpage6 = 1;
                ActiveControl = label2;
            }
            if (tabControl1.SelectedTab == tabPage7 && tabpage7 == 0)
            {
                ActiveControl = label7;
                adatbaziskeres();
                tabpage7 = 1;
            }
            if (tabControl1.SelectedTab == tabPage8 && tabpage8 == 0)
            {
                adatbaziskeres1();
                ActiveControl = label26;
                tabpage8 = 1;
            }
            // jatektabbetolt sets tabpage9 to 1, so the game tab is not reloaded on later switches
            // while the flag stays 1.
            if (tabControl1.SelectedTab == tabPage9 && tabpage9 == 0)
            {
                jatektabbetolt();
            }
        }
    }
}
