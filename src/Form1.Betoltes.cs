/*
 * Loads the current user's typing-practice data from the local SQLite file QWERTZ.db and turns it
 * into practice text on the form. There are two parallel chains. adatbaziskeres1 fills the
 * text-practice menu, restores flags from the newest szovegekgyakorlasa row, hides the retry
 * buttons and calls szovegfeltolt, which either shows the first paragraphs of a file or builds
 * random sentences through szovegrandomizalasa. adatbaziskeres does the same for the word menu and
 * ends in szavakfeltolt and szavakrandomizalasa. The menu click handlers re-enter these chains for
 * a chosen path or stored clipboard text, and other methods fill the lesson list, the user list
 * and the character-practice box, with user-specific queries filtered by
 * Properties.Settings.Default.aktualisfelhasznaloorzo.
 */
namespace szakdolgozat_tabcontrollal
{
	using MaterialSkin.Controls;
	using System;
	using System.Collections.Generic;
	using System.Data.SQLite;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Media;
	using System.Text;
	using System.Windows.Forms;
	using System.Windows.Forms.DataVisualization.Charting;

	public partial class Form1 : MaterialForm
	{
		#region adatbázisból való kiolvasás

		/// <summary>
		/// adatbázisból kiolvas különböző dolgokat(szövegek, clipboard, bizonyos tulajdonságok)
		/// meghívja a hozzá tartozó függvényeket és meghívja a felületet
		/// </summary>
		private void adatbaziskeres1()
		{
			// The data source is a bare file name, so SQLite resolves it against the process's
			// current working directory.
			string kapcsolatszoveg = "Data Source=QWERTZ.db;Version=3;";
			// Rows with szavak=0 feed the text-practice menu; adatbaziskeres reads the rows with
			// szavak=1 for the word menu.
			string lekerdezessql = "SELECT eleresiut FROM szovegek where szavak=0 and felhasznaloazonosito=@felhasznaloazonosito";
			using (SQLiteConnection kapcsolat = new SQLiteConnection(kapcsolatszoveg))
			{
				SQLiteCommand command = new SQLiteCommand(lekerdezessql, kapcsolat);
				command.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);

				kapcsolat.Open();
				SQLiteDataReader utvonalolvaso = command.ExecuteReader();
				while (utvonalolvaso.Read())
				{
					// Path items keep the full path in both Text and Name, so their Text is
					// normally longer than the 13 characters that menuitemhand1 uses to tell them
					// apart from clipboard items.
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					toolStripMenuItem.Text = utvonalolvaso[0].ToString();
					toolStripMenuItem.Name = utvonalolvaso[0].ToString();
					toolStripMenuItem.Click += menuitemhand1;
					// eltavolitadat1 receives the full value of every item added to the menu, in
					// menu order: the path here and the whole clipboard text further down.
					eltavolitadat1.Add(toolStripMenuItem.Text);
					szoveggyakorlastoolstrip.DropDownItems.Add(toolStripMenuItem);
				}
				// The first reader is closed before the next command runs on the same open
				// connection.
				utvonalolvaso.Close();
				SQLiteCommand command2 = new SQLiteCommand("SELECT clipboardszoveg FROM clipboard where szavak=0 and felhasznaloazonosito=@felhasznaloazonosito", kapcsolat);
				command2.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				SQLiteDataReader vagolapolvaso = command2.ExecuteReader();
				while (vagolapolvaso.Read())
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					// The label keeps only the first 10 characters plus "...", which is exactly 13
					// characters, while Name keeps the whole text that the click handler later
					// displays.
					toolStripMenuItem.Text = vagolapolvaso[0].ToString().Remove(10) + "...";
					toolStripMenuItem.Name = vagolapolvaso[0].ToString();

					toolStripMenuItem.Click += menuitemhand1;
					eltavolitadat1.Add(toolStripMenuItem.Name);
					szoveggyakorlastoolstrip.DropDownItems.Add(toolStripMenuItem);
				}
				vagolapolvaso.Close();
				// Reads the cursor-step flag from this user's row with the highest
				// Szovegekazonosito, that is, the most recently saved settings by id.
				SQLiteCommand command3 = new SQLiteCommand(@"SELECT hibaskarakterutanikurzorleptetes 
                FROM szovegekgyakorlasa 
                WHERE Szovegekazonosito=(SELECT max(Szovegekazonosito) from szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznaloazonosito) and felhasznaloazonosito=@felhasznaloazonosito", kapcsolat);
				command3.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				// ExecuteScalar gives null when this user has no row yet, and in that case the
				// current setting is kept. The query runs a second time to read the value.
				if (command3.ExecuteScalar() != null)
				{
					leptetes1 = Convert.ToBoolean(command3.ExecuteScalar());
				}
				SQLiteCommand command4 = new SQLiteCommand(@"SELECT randomizalas 
                FROM szovegekgyakorlasa 
                WHERE Szovegekazonosito=(SELECT max(Szovegekazonosito) from szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznaloazonosito)  and felhasznaloazonosito=@felhasznaloazonosito", kapcsolat);
				command4.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				// legyenrandom decides, in szovegfeltolt and menuitemhand1, whether the text is
				// shown by paragraphs or rebuilt from random sentences.
				if (command4.ExecuteScalar() != null)
				{
					legyenrandom= Convert.ToBoolean(command4.ExecuteScalar());
				}
				kapcsolat.Close();
			}

			// The retry buttons are hidden first, and only then is the practice text rebuilt from
			// utvonal1.
			fejlodeseltuntet();
			szovegfeltolt();
		}

		/// <summary>
		/// a button17-est az adott ablak bezárásakor elrejtem
		/// </summary>
		private void fejlodeseltuntet()
		{
			// Acts only while button17 is visible: it sets ujra to '0' on every szovegekgyakorlasa
			// row of this user, not only the newest, then hides both retry buttons and zeroes
			// RetryCount. When the button is hidden, nothing changes.
			if (button17.Visible)
			{
				string cmdText = @" update szovegekgyakorlasa set ujra='0' WHERE felhasznaloazonosito=@felhasznaloazonosito";
				using (SQLiteConnection kapcsolat = new SQLiteConnection("Data Source = QWERTZ.db; Version = 3; "))
				{
					kapcsolat.Open();
					var update = new SQLiteCommand(cmdText, kapcsolat);
					update.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
					update.ExecuteNonQuery();
					kapcsolat.Close();
				}
				button16.Visible = false;
				button17.Visible = false;
				  RetryCount = 0;
			}
		}

		/// <summary>
		/// feltölti a listboxot a leckeekhez kapcsolódó nevekkel meghívjuk az eredményt a külön fájlból
		/// </summary>
		private void listbox2feltolt()
		{
			// Only lessons marked as completed for this user are read, each name once.
			string leckeneveksql = "SELECT distinct leckeneve \r\n                FROM leckék where elvegzett= 1 and felhasznaloazonosito=@felhasznaloazonosito";
			string lekerdezes = "";
			SQLiteConnection alo = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
			var cmd = new SQLiteCommand(leckeneveksql, alo);
			cmd.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
			alo.Open();
			SQLiteDataReader olvaso = cmd.ExecuteReader();
			while (olvaso.Read())
			{
				// Names are joined without a separator into one string, which the resource scan
				// below searches with Contains.
				lekerdezes += olvaso[0].ToString();
			}
			olvaso.Close();
			alo.Close();
			listBox2.Items.Clear();
			// With no completed lesson, only the first lesson is offered and the resource is not
			// read.
			if (String.IsNullOrEmpty( lekerdezes))
			{
				listBox2.Items.Add("Lecke01");
				return;
			}
			// The lesson resource lists lesson names one per line in order, with a line starting
			// with '$' as an end marker.
			StringReader leckeolvaso = new StringReader(Properties.Resources.leckek);
			// Peek returns the next character code, or -1 at the end. The loop stops before a line
			// that begins with '$', but -1 does not stop it, so the end of the resource is caught
			// by the null check.
			while (leckeolvaso.Peek() != '$')
			{
				string leckenev = leckeolvaso.ReadLine();

				if (leckenev  == null)
				{
					listBox2.Items.Remove("$");
					break;
				}

				// Example: completed "Lecke01Lecke02" matches the lines Lecke01 and Lecke02. Each
				// match is listed and cut out of the string, and when nothing is left the
				// following line (Lecke03) is added as the newly available lesson.
				if (lekerdezes.Contains(leckenev ))
				{
					listBox2.Items.Add(leckenev );
					lekerdezes = lekerdezes.Replace(leckenev , "");
					if (lekerdezes == "")
					{
						listBox2.Items.Add(leckeolvaso.ReadLine());
					}
				}
			}
			leckeolvaso.Close();
		}

		/// <summary>
		/// adatbázisból kivett szöveget felhelyezi a megfelelő textboxra
		/// </summary>
		private void karakterekgyakorlasaadat()
		{
			// Counts this user's saved character-practice rows whose ujraazonosito is 0.
			string cmdText = @"SELECT COUNT (ujraazonosito) 
                FROM karakterekgyakorlasa 
                WHERE ujraazonosito = 0 and felhasznaloazonosito=@felhasznaloazonosito";

			SQLiteCommand cmd;
			string connection = "Data Source=QWERTZ.db;Version=3;";

			SQLiteConnection myConnection = new SQLiteConnection(connection);
			myConnection.Open();
			cmd = new SQLiteCommand(cmdText, myConnection);
			cmd.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
			vanenull = Convert.ToInt32(cmd.ExecuteScalar());
			// No saved row: the position is restored from charmutatoorzo and fresh content is
			// built instead of loading stored text.
			if (vanenull == 0)
			{
				charmutato = charmutatoorzo;
				karakterfeltolt();
				karaktervizsgalat();
			}
			else
			{
				// Every saved text is appended. Nothing clears richTextBox1 or teljes here, so any
				// earlier contents stay in front of it.
				SQLiteCommand command = new SQLiteCommand("SELECT szoveg FROM karakterekgyakorlasa WHERE ujraazonosito = 0 and felhasznaloazonosito=@felhasznaloazonosito", myConnection);
				command.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				SQLiteDataReader olvaso = command.ExecuteReader();
				while (olvaso.Read())
				{
					richTextBox1.AppendText(olvaso[0].ToString());
					teljes += olvaso[0].ToString();
				}
				olvaso.Close();
				SQLiteCommand command6 = new SQLiteCommand("SELECT bekezdesekszama FROM karakterekgyakorlasa WHERE ujraazonosito = 0 and felhasznaloazonosito=@felhasznaloazonosito", myConnection);
				command6.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				// ExecuteScalar takes the paragraph count from the first matching row only.
				hanyszorbeall = Convert.ToInt32(command6.ExecuteScalar());
				// The stored count must lie within numericUpDown1's Minimum and Maximum, or
				// setting Value throws ArgumentOutOfRangeException.
				numericUpDown1.Value = hanyszorbeall;
				karaktervizsgalat();
				// Selecting the whole text and painting it light grey marks all of it as not yet
				// typed.
				richTextBox1.SelectionStart = 0;
				richTextBox1.SelectionLength = richTextBox1.Text.Length;
				richTextBox1.SelectionBackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			}
			myConnection.Close();
		}

		/// <summary>
		/// adatbázisból kiolvas különböző dolgokat(szövegek, clipboard, bizonyos tulajdonságok)
		/// meghívja a hozzá tartozó függvényeket és meghívja a felületet
		/// </summary>
		private void adatbaziskeres()
		{
			string kapcsolatszoveg = "Data Source=QWERTZ.db;Version=3;";
			// Rows with szavak=1 are the word-practice sources, the counterpart of
			// adatbaziskeres1's szavak=0.
			string lekerdezessql = @"SELECT eleresiut FROM szovegek where szavak= 1 and felhasznaloazonosito=@felhasznaloazonosito;";
			using (SQLiteConnection kapcsolat = new SQLiteConnection(kapcsolatszoveg))
			{
				SQLiteCommand command = new SQLiteCommand(lekerdezessql, kapcsolat);
				command.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);

				kapcsolat.Open();
				SQLiteDataReader utvonalolvaso = command.ExecuteReader();
				while (utvonalolvaso.Read())
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					toolStripMenuItem.Text = utvonalolvaso[0].ToString();
					toolStripMenuItem.Name = utvonalolvaso[0].ToString();

					toolStripMenuItem.Click += menuitemhand;
					eltavolitadat.Add(toolStripMenuItem.Text);
					másSzövegekToolStripMenuItem.DropDownItems.Add(toolStripMenuItem);
				}
				utvonalolvaso.Close();
				SQLiteCommand command2 = new SQLiteCommand(@"SELECT clipboardszoveg FROM clipboard where szavak= 1 and felhasznaloazonosito=@felhasznaloazonosito;", kapcsolat);
				command2.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				SQLiteDataReader vagolapolvaso = command2.ExecuteReader();
				while (vagolapolvaso.Read())
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					// The same 10 characters plus "..." label gives clipboard items a 13-character
					// Text, which menuitemhand checks.
					toolStripMenuItem.Text = vagolapolvaso[0].ToString().Remove(10) + "...";
					toolStripMenuItem.Name = vagolapolvaso[0].ToString();

					toolStripMenuItem.Click += menuitemhand;
					eltavolitadat.Add(toolStripMenuItem.Name);
					másSzövegekToolStripMenuItem.DropDownItems.Add(toolStripMenuItem);
				}
				vagolapolvaso.Close();
				// Only the cursor-step flag is restored for word practice, taken from the newest
				// szavakgyakorlasa row of this user. ExecuteScalar returns null when there is
				// none, and then leptetes keeps its value.
				SQLiteCommand command3 = new SQLiteCommand(@"SELECT hibaskarakterutanikurzorleptetes 
                FROM szavakgyakorlasa 
                WHERE szavakazonosito=(SELECT max(szavakazonosito) from szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznaloazonosito) and felhasznaloazonosito=@felhasznaloazonosito", kapcsolat);
				command3.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
				if (command3.ExecuteScalar() != null)
				{
					leptetes = Convert.ToBoolean(command3.ExecuteScalar());
				}


				kapcsolat.Close();
			}
			// The retry state is cleared before szavakfeltolt rebuilds the word text from utvonal.
			fejlodeseltuntet1();
			szavakfeltolt();
		}

		/// <summary>
		/// a button19-est az adott ablak bezárásakor elrejtem
		/// </summary>
		private void fejlodeseltuntet1()
		{
			// Acts only while button18 is visible: it clears ujra on all of this user's
			// szavakgyakorlasa rows, hides button18 and button19, and zeroes RetryIndex.
			if (button18.Visible)
			{
				string cmdText = @" update szavakgyakorlasa set ujra='0' WHERE felhasznaloazonosito=@felhasznaloazonosito";
				using (SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;"))
				{
					kapcsolat.Open();
					var update = new SQLiteCommand(cmdText, kapcsolat);
					update.Parameters.AddWithValue("@felhasznaloazonosito", Properties.Settings.Default.aktualisfelhasznaloorzo);
					update.ExecuteNonQuery();
					kapcsolat.Close();
				}
				button19.Visible = false;
				button18.Visible = false;
				RetryIndex = 0;
			}
		}

		#endregion

		#region másszövegek gomb

		/// <summary>
		/// adatbázisból kapott szöveg megjelenítéséhez szükséges metódus 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void menuitemhand1(object sender, EventArgs e)
		{
			// Focus goes to a label so that no input control holds it while the text is replaced.
			// It is set again at the end, after the controls have changed.
			ActiveControl = label26;
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

			// Text longer than 13 characters means a path item. Clipboard items always carry 13
			// characters (10 plus "...").
			if (toolStripMenuItem.Text.Length > 13)
			{
				igaz1 = 0;
				utvonal1 = toolStripMenuItem.Name;
				szovegek3 = utvonal1;

				// The practice state is reset before szovegfeltolt reads the new file from
				// utvonal1.
				ResetPractice();
				szovegfeltolt();
			}
			else
			{
				// Without randomization the clipboard text is shown whole, so the paragraph count
				// in numericUpDown3 has no effect and is disabled.
				if (!legyenrandom)
				{
					numericUpDown3.Enabled = false;
					ResetPractice();
					utvonal1 = "";
					clipboard3 = toolStripMenuItem.Name;
					probana1 = clipboard3;
					// probana1 and richTextBox5 both receive the same unmodified clipboard text.
					richTextBox5.Text = clipboard3;
					clipboard5 = clipboard3;
					igaz1 = 1;

					utvonal1 = "";
					igaz1 = 1;

					richTextBox5.SelectionStart = 0;
					richTextBox5.SelectionLength = richTextBox5.Text.Length;
					richTextBox5.SelectionBackColor = System.Drawing.Color.FromArgb(211, 211, 211);
				}
				else
				{
					// With randomization the paragraph count applies again, because
					// szovegrandomizalasa builds numericUpDown3.Value paragraphs.
					numericUpDown3.Enabled = true;
					utvonal1 = "";
					clipboard3 = toolStripMenuItem.Name;
					clipboard5 = clipboard3;
					igaz1 = 1;
					ResetPractice();
					textBox4.ReadOnly = true;

					szavakteljes1 = clipboard3;
					// Line breaks are collapsed and turned into spaces. For example,
					// "Alma.\r\n\r\nKörte" becomes "Alma.\r\nKörte", then "Alma.  Körte", then
					// "Alma. Körte".
					szavakteljes1 = szavakteljes1.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
					szavakteljes1 = szavakteljes1.Replace("\r\n\r\n", "\r\n");

					szavakteljes1 = szavakteljes1.Replace("\r", " ");
					szavakteljes1 = szavakteljes1.Replace("\n", " ");
					szavakteljes1 = szavakteljes1.Replace("  ", " ");
					szavakteljes1 = szavakteljes1.Replace("   ", " ");
					// A single leading space is dropped. Indexing [0] requires the text to have at
					// least one character.
					if (szavakteljes1[0] == (' '))
					{
						szavakteljes1 = szavakteljes1.Remove(0, 1);
					}
					// The end marks are removed by the split and empty pieces are discarded. For
					// example, "Szia. Jó napot!" gives {"Szia", "Jó napot"}, and
					// szovegrandomizalasa later adds random end marks.
					Sentences = szavakteljes1.Split(new string[] { ". ", "! ", "? ", ".", "!", "?" }, StringSplitOptions.RemoveEmptyEntries);
					szovegrandomizalasa();
				}
			}

			// Runs after every branch: the list is hidden and fejlodeseltuntet clears any pending
			// text-practice retry.
			checkedListBox2.Visible = false;
			fejlodeseltuntet();
			ActiveControl = label26;
		}

		/// <summary>
		/// adatbázisból kapott szavak megjelenítéséhez szükséges metódus
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void menuitemhand(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

			// The same 13-character test separates file paths from clipboard texts for word
			// practice.
			if (toolStripMenuItem.Text.Length > 13)
			{
				igaz = 0;
				utvonal = toolStripMenuItem.Name;
				szovegek1 = utvonal;

				// tukroz runs before the words are read, in the path and clipboard branches alike.
				tukroz();
				szavakfeltolt();
			}
			else
			{
				utvonal = "";
				clipboard = toolStripMenuItem.Name;
				clipboard2 = clipboard;
				igaz = 1;
				tukroz();
				textBox2.ReadOnly = true;
				szavakteljes = clipboard;
				// Words are lowercased and stripped of ! ? . , and -, so "Szia, Péter!" turns into
				// "szia péter".
				szavakteljes = szavakteljes.ToLower();
				szavakteljes = szavakteljes.Replace("!", "");
				szavakteljes = szavakteljes.Replace("?", "");
				szavakteljes = szavakteljes.Replace(".", "");
				szavakteljes = szavakteljes.Replace(",", "");
				szavakteljes = szavakteljes.Replace("-", "");

				// Only "a" and "az" standing between spaces are dropped as words. Text inside
				// longer words is untouched.
				szavakteljes = szavakteljes.Replace(" a ", " ");
				szavakteljes = szavakteljes.Replace(" az ", " ");
				szavakteljes = szavakteljes.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
				szavakteljes = szavakteljes.Replace("\r\n\r\n", "\r\n");

				szavakteljes = szavakteljes.Replace("\r", " ");
				szavakteljes = szavakteljes.Replace("\n", " ");
				szavakteljes = szavakteljes.Replace("   ", " ");
				szavakteljes = szavakteljes.Replace("  ", " ");
				if (szavakteljes[0] == (' '))
				{
					szavakteljes = szavakteljes.Remove(0, 1);
				}
				// Splitting on single spaces with RemoveEmptyEntries gives the word pool that
				// szavakrandomizalasa draws from.
				szavaksz = szavakteljes.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

				szavakrandomizalasa();
			}

			// The list is hidden and focus moves to a label whichever branch ran.
			checkedListBox1.Visible = false;
			ActiveControl = label15;
		}

		#endregion
		#region my methods

		/// <summary>
		/// a tablap átmeneteinek letiltása
		/// </summary>
		private void letilt()
		{
			// Disables the seven tab pages and records the locked state in semmitnemengedek, which
			// megenged reverses.
			tabPage2.Enabled = false;
			tabPage5.Enabled = false;
			tabPage6.Enabled = false;
			tabPage7.Enabled = false;
			tabPage8.Enabled = false;
			tabPage9.Enabled = false;
			tabPage4.Enabled = false;
			semmitnemengedek = true;
		}

		/// <summary>
		/// a tablap átmeneteinek megengedése
		/// </summary>
		private void megenged()
		{
			// Re-enables the same seven tab pages that letilt disables and clears
			// semmitnemengedek.
			tabPage2.Enabled = true;
			tabPage5.Enabled = true;
			tabPage6.Enabled = true;
			tabPage7.Enabled = true;
			tabPage8.Enabled = true;
			tabPage9.Enabled = true;
			tabPage4.Enabled = true;
			semmitnemengedek = false;
		}

		/// <summary>
		/// listfelöltés az adatbázisban létező felhasználókból a felhasználók nevével
		/// </summary>
		private void listafeltolt()
		{
			// Rebuilds the user list from scratch, then picks one of four cases from two facts:
			// whether a user id is stored (nonzero) and whether any user exists.
			listBox1.Items.Clear();
			string connectionString = "Data Source=QWERTZ.db;Version=3;";
			string sql = "SELECT felhasznalonev FROM felhasznalok";
			using (SQLiteConnection kapcsolat = new SQLiteConnection(connectionString))
			{
				SQLiteCommand command = new SQLiteCommand(sql, kapcsolat);

				kapcsolat.Open();
				SQLiteDataReader olvaso = command.ExecuteReader();
				while (olvaso.Read())
				{
					listBox1.Items.Add(olvaso[0]);
				}
				olvaso.Close();
				kapcsolat.Close();
			}

			// At least one user exists: the about text is set, button9 is disabled and both group
			// boxes are shown.
			if (listBox1.Items.Count > 0)
			{
				label5.Text = "QWERTZ 1.0\r" +
					"Freeware software,\r" +
					"kereskedelmi forgalomba\rnem hozható!" +
					"\rKészült 2017-ben.";
				button9.Enabled = false;
				groupBox2.Visible = true;

				groupBox3.Visible = true;

				// The previously chosen name is reselected only when felhasznalonev is not empty.
				if (felhasznalonev.Length > 0)
				{
					listBox1.SelectedItem = felhasznalonev;
				}
			}

			// Users exist but nobody is logged in (id 0), so the label asks for a selection.
			if (Properties.Settings.Default.aktualisfelhasznaloorzo == 0 && listBox1.Items.Count > 0)
			{
				label46.Text = "Jelentkezzen be egy felhasználó kijelölésével!";
			}

			// No users at all: the stored id and tab position are zeroed and the add-user prompt
			// is shown, while groupBox3 stays hidden.
			if (Properties.Settings.Default.aktualisfelhasznaloorzo == 0 && listBox1.Items.Count == 0)
			{
				label5.Text = "QWERTZ 1.0\rFreeware software,\rkereskedelmi forgalomba\r" +
					"nem hozható!\r" +
					"Készült 2017-ben.\r\r" +
					"Üdvözöl a QWERTZ!\r" +
					"Sok siker kívánok\r" +
					"a gépírás tanuláshoz!";

				Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
				Properties.Settings.Default.tabcontrolhely = 0;
				label46.Text = "Adjon hozzá felhasználót a program használatához \n a felhasználó hozzáadása résznél!";
				groupBox2.Visible = true;

				groupBox3.Visible = false;
				// Reset puts every setting back to its default value, so Fontuser is then copied
				// from the default Font.
				Properties.Settings.Default.Reset();
				Properties.Settings.Default.Fontuser = Properties.Settings.Default.Font;
				// ShowDialog blocks until the help window closes. A form shown modally is not
				// disposed on close, hence the Dispose call.
				Sugo sgo = new Sugo();
				sgo.ShowDialog();
				sgo.Dispose();
			}
			// A nonzero id with an empty user list is treated exactly like the no-user case, and
			// the stale id is cleared.
			if (Properties.Settings.Default.aktualisfelhasznaloorzo != 0 && listBox1.Items.Count == 0)
			{
				label5.Text = "QWERTZ 1.0\rFreeware software,\rkereskedelmi forgalomba\r" +
					"nem hozható!\r" +
					"Készült 2017-ben.\r\r" +
					"Üdvözöl a QWERTZ!\r" +
					"Sok siker kívánok\r" +
					"a gépírás tanuláshoz!";

				Properties.Settings.Default.aktualisfelhasznaloorzo = 0;
				Properties.Settings.Default.tabcontrolhely = 0;
				label46.Text = "Adjon hozzá felhasználót a program használatához \n a felhasználó hozzáadása résznél!";
				groupBox2.Visible = true;
				
				groupBox3.Visible = false;
				Properties.Settings.Default.Reset();
				Properties.Settings.Default.Fontuser = Properties.Settings.Default.Font;
				Sugo sgo = new Sugo();
				sgo.ShowDialog();
				sgo.Dispose();
			}

			// Logged in with users present: only groupBox2 needs showing.
			if (Properties.Settings.Default.aktualisfelhasznaloorzo != 0 && listBox1.Items.Count > 0)
			{
				groupBox2.Visible = true;
			
			}
		}
		/// <summary>
		/// a megadott szöveget felhelyezi a megadott richtextboxba 
		/// </summary>
		private void szovegfeltolt()
		{
			try
			{
				// Without randomization, the leading lines of the file at utvonal1 are shown.
				// Otherwise the file is rebuilt from random sentences.
				if (!legyenrandom)
				{

					StreamReader streamReader1 = new StreamReader(utvonal1, Encoding.Default);
					StringBuilder beolvasott = new StringBuilder();
					mennyi = 0; 
					ResetPractice();
					szavakteljes1 = "";
					szavakteljesholtartunk = "";
					while (streamReader1.Peek() != -1)
					{
						beolvasott.Append(streamReader1.ReadLine() + "\r");
						mennyi++;
						if (mennyi / 4 < numericUpDown3.Value)
						{
							szavakteljesholtartunk = beolvasott.ToString();
						}
					}
					streamReader1.Close();
					beolvasott = null;
					richTextBox5.Text = szavakteljesholtartunk;
					// Removes the final "\r" from the shown text and from probana1, which stores
					// the same text.
					richTextBox5.Text = richTextBox5.Text.Remove(richTextBox5.Text.Length - 1);
					probana1 = szavakteljesholtartunk.Remove(szavakteljesholtartunk.Length - 1);
					// Example: a 10-line file gives 10 / 4 + 1 = 3 as the largest allowed
					// paragraph count.
					numericUpDown3.Maximum = (mennyi / 4) + 1;
					richTextBox5.SelectionStart = 0;
					richTextBox5.SelectionLength = richTextBox5.Text.Length;
					richTextBox5.SelectionBackColor = System.Drawing.Color.FromArgb(211, 211, 211);
					// Texts under 2000 characters get the character before each '\r' coloured
					// brown, marking each line end.
					if (richTextBox5.Text.Length < 2000)
					{
						for (int i = 0; i < richTextBox5.Text.Length; i++)
						{
							if (richTextBox5.Text[i] == '\r' && i > 0)
							{
								richTextBox5.SelectionStart = i - 1;
								richTextBox5.SelectionLength = 1;
								richTextBox5.SelectionColor = System.Drawing.Color.Brown;
							}
						}

					}
				}
				else
				{
					// Lines are joined with spaces, so the whole file becomes one line before it
					// is split into sentences.
					szavakteljes1 = "";
					richTextBox5.Clear();
					System.Text.StringBuilder beolvasott = new StringBuilder();

					StreamReader streamReader = new StreamReader(utvonal1, Encoding.Default);
					while (streamReader.Peek() != -1)
					{
						beolvasott.Append(streamReader.ReadLine() + " ");
					}
					streamReader.Close();
					szavakteljes1 = beolvasott.ToString();
					beolvasott = null;
					szavakteljes1 = szavakteljes1.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
					szavakteljes1 = szavakteljes1.Replace("\r\n\r\n", "\r\n");
					szavakteljes1 = szavakteljes1.Replace("\r", " ");
					szavakteljes1 = szavakteljes1.Replace("\n", " ");
					szavakteljes1 = szavakteljes1.Replace("  ", " ");
					szavakteljes1 = szavakteljes1.Replace("   ", " ");
					if (szavakteljes1[0] == (' '))
					{
						szavakteljes1 = szavakteljes1.Remove(0, 1);
					}
					// Same split as in menuitemhand1: end marks are dropped and
					// szovegrandomizalasa adds random ones back.
					Sentences = szavakteljes1.Split(new string[] { ". ", "! ", "? ", ".", "!", "?" }, StringSplitOptions.RemoveEmptyEntries);
					szovegrandomizalasa();

				}
			}
			catch (Exception)
			{
				// Any exception in either branch, such as an unreadable path or an empty text,
				// ends in this same message box.
				MessageBox.Show("Megváltozott az elérési út!");
			}
		}

		/// <summary>
		/// a dkovetkezőkben feltöltött szavakat kezeljük és a megadott számú bekezdésbe rakjuk
		/// </summary>
		private void szovegrandomizalasa()
		{
			// Each paragraph is three randomly chosen sentences. Duplicates are possible, since
			// every pick is independent.
			richTextBox5.Clear();
			mennyi = 0;
			string[] mondatvegek = new string[] { "!", ".", "?" };
			do
			{
				int mondatveg = 0;
				string bekezdes;
				for (int i = 0; i < 3; i++)
				{
					// random.Next's upper bound is exclusive, so the end mark index is 0, 1 or 2.
					mondatveg = random.Next(0, mondatvegek.Length);

					int mondatindex = random.Next(0, Sentences.Length);
					szteljes1 = szteljes1 + Sentences[mondatindex] + mondatvegek[mondatveg] + " ";
				}
				// For example, picks "szia"+"!" and "jó napot"+"." give "Szia! jó napot. " here.
				// Only the first character is uppercased.
				string teljesmegint = (szteljes1.Substring(0, 1).ToUpper() + szteljes1.Substring(1));
				string teljesmegint2 = teljesmegint.Remove(teljesmegint.Length - 1);
				bekezdes = "";

				// Each paragraph ends in "\r" and is appended to both richTextBox5 and probana1,
				// so the two keep matching text.
				bekezdes = teljesmegint2.Insert(teljesmegint2.Length, "\r");
				richTextBox5.Text += bekezdes;
				probana1 += bekezdes;
				// hanyszor2 is not reset here, and as a do-while loop at least one paragraph is
				// built even when hanyszor2 already reaches numericUpDown3.Value.
				hanyszor2++;
				szteljes1 = "";
				bekezdes = "";

			} while (hanyszor2 < numericUpDown3.Value);
			// Drops the last paragraph's trailing line break from both copies.
			richTextBox5.Text = richTextBox5.Text.Remove(richTextBox5.Text.Length - 1);
			probana1 = probana1.Remove(probana1.Length - 1);
			richTextBox5.SelectionStart = 0;
			richTextBox5.SelectionLength = richTextBox5.Text.Length;
			richTextBox5.SelectionBackColor = System.Drawing.Color.FromArgb(211, 211, 211);

			// In texts under 2000 characters, the character before each '\n' (the final end mark
			// of a paragraph) turns brown and 1.2 times larger.
			if (richTextBox5.Text.Length < 2000)
			{
				for (int i = 0; i < richTextBox5.Text.Length; i++)
				{
					if (richTextBox5.Text[i] == '\n')
					{
						richTextBox5.SelectionStart = i - 1;
						richTextBox5.SelectionLength = 1;
						richTextBox5.SelectionColor = System.Drawing.Color.Brown;
						richTextBox5.SelectionFont = new Font(richTextBox5.Font.FontFamily,
						richTextBox5.Font.Size * 1.2f);
					}
				}
			}
		}

		/// <summary>
		/// a megadott szöveget felhelyezi a megadott richtextboxba 
		/// </summary>
		private void szavakfeltolt()
		{
			// Reads the file at utvonal, joining its lines with spaces, and builds the word pool.
			// Any failure shows the same path-changed message.
			System.Text.StringBuilder beolvasott = new StringBuilder();
			try
			{
				StreamReader streamReader = new StreamReader(utvonal, Encoding.Default);
				while (streamReader.Peek() != -1)
				{
					beolvasott.Append(streamReader.ReadLine() + " ");
				}
				streamReader.Close();
				szavakteljes = beolvasott.ToString();
				beolvasott = null;
				// Same normalization as menuitemhand's clipboard branch, but here the leading
				// space is removed before spaces are collapsed.
				szavakteljes = szavakteljes.ToLower();
				szavakteljes = szavakteljes.Replace("!", "");
				szavakteljes = szavakteljes.Replace("?", "");
				szavakteljes = szavakteljes.Replace(".", "");
				szavakteljes = szavakteljes.Replace(",", "");
				szavakteljes = szavakteljes.Replace("-", "");

				szavakteljes = szavakteljes.Replace(" a ", " ");
				szavakteljes = szavakteljes.Replace(" az ", " ");
				szavakteljes = szavakteljes.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
				szavakteljes = szavakteljes.Replace("\r\n\r\n", "\r\n");
				szavakteljes = szavakteljes.Replace("\r", " ");
				szavakteljes = szavakteljes.Replace("\n", " ");

				if (szavakteljes[0] == (' '))
				{
					szavakteljes = szavakteljes.Remove(0, 1);
				}

				szavakteljes = szavakteljes.Replace("   ", " ");
				szavakteljes = szavakteljes.Replace("  ", " ");

				// Empty pieces are dropped, so runs of spaces left over cannot add empty words.
				szavaksz = szavakteljes.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

				szavakrandomizalasa();
			}
			catch (Exception)
			{
				MessageBox.Show("Megváltozott az elérési út!");
			}
		}

		/// <summary>
		/// a kövekezőkben feltöltött szavakat kezeljük és a megadott számú bekezdésbe rakjuk
		/// </summary>
		private void szavakrandomizalasa()
		{
			// Each paragraph is 13 random words from szavaksz, repeats allowed, and the first
			// letter is uppercased.
			richTextBox4.Clear();
			do
			{
				for (int i = 0; i < 13; i++)
				{
					int szoindex = random.Next(0, szavaksz.Length);
					szteljes = szteljes + szavaksz[szoindex] + " ";
				}
				string teljesmegint = (szteljes.Substring(0, 1).ToUpper() + szteljes.Substring(1));
				teljesmegint = teljesmegint.Remove(teljesmegint.Length - 1);
				string bekezdes = "";
				// Only the last paragraph (hanyszor1 + 1 equal to numericUpDown2.Value) ends in
				// "." alone. Earlier ones end in ".\r". With Value 2, paragraph one gets ".\r" and
				// paragraph two gets ".", so no trailing break needs trimming.
				if (hanyszor1 + 1 == numericUpDown2.Value)
				{
					bekezdes = teljesmegint.Insert(teljesmegint.Length, ".");
				}
				else
				{
					bekezdes = teljesmegint.Insert(teljesmegint.Length, ".\r");
				}
				// The text is appended to both richTextBox4 and probana. hanyszor1 is not reset
				// here, so the count continues from its current value.
				richTextBox4.Text += bekezdes;
				probana += bekezdes;
				hanyszor1++;
				szteljes = "";
				teljesmegint = "";
				bekezdes = "";
			}
			while (hanyszor1 < numericUpDown2.Value);
			richTextBox4.SelectionStart = 0;
			richTextBox4.SelectionLength = richTextBox4.Text.Length;
			richTextBox4.SelectionBackColor = System.Drawing.Color.FromArgb(211, 211, 211);


			// Unlike the sentence builder, there is no length limit: the period before every '\n'
			// is coloured brown and enlarged by 1.2.
			for (int i = 0; i < richTextBox4.Text.Length; i++)
			{
				if (richTextBox4.Text[i] == '\n')
				{
					richTextBox4.SelectionStart = i - 1;
					richTextBox4.SelectionLength = 1;
					richTextBox4.SelectionColor = System.Drawing.Color.Brown;
					richTextBox4.SelectionFont = new Font(richTextBox4.Font.FontFamily,
					richTextBox4.Font.Size * 1.2f);
				}
			}
		}

		#endregion
	}
}
