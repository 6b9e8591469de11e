/*
 * Runs the word-practice tab of the main form. It loads practice text into richTextBox4 from the
 * built-in easy or hard word files, an opened text file, or clipboard text. It checks each key
 * typed into textBox2 against probana at index mutato2, updates live statistics on a timer, and
 * inserts one Szavakgyakorlasa row when a run ends. Loaded sources are added to the Más szövegek
 * menu and saved with szavak = 1, so they can all be removed at once. Three combo boxes fill
 * dataGridView1 with the user's history, error totals and speed averages. State lives in form
 * fields: tukroz clears them before any new text is loaded, and igaz records whether the current
 * source is a file (0) or clipboard text (1).
 */
using szakdolgozat_tabcontrollal.Properties;
using MaterialSkin.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace szakdolgozat_tabcontrollal
{
        public partial class Form1 : MaterialForm
    {
        /// <summary>
        /// Retry button: replays the current text rather than loading a new one, then resets
        /// counters, labels and highlighting. It also bumps RetryIndex, which the finish handler
        /// stores as ujra and uses to decide whether button18 appears.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
		{
			// probana is kept when it is already set, so the retry replays exactly the text of the
			// finished run even though richTextBox4 is cleared below.
			if (this.probana.Length == 0)
			{
				this.probana = this.richTextBox4.Text;
			}
			this.timer3.Stop();
			this.stopwatch2.Stop();
			this.btnstop2.Text = "STOP";
			this.btnstop2.Visible = false;
			this.mutato2 = 1;
			this.textBox2.Clear();
			this.textBox2.Visible = true;
			// While textBox2 is ReadOnly, both the KeyPress and the TextChanged handlers ignore
			// input, so this prompt is never checked as typed text.
			this.textBox2.Text = "Kezdj el gépelni a kezdéshez!";
			this.textBox2.ReadOnly = true;
			this.helyeskarakterek2 = 0;
			this.karakterhibak2 = 0.0;
			this.megvan2 = 0;
			this.lblhibakszama2.Text = "Hibák száma: ";
			this.lblhelyeskarakterek2.Text = "Helyes karakterek száma: ";
			this.lblbetumasodperc2.Text = "Betű/másodperc: ";
			this.lblhibaszazalek2.Text = "Hibaszázalék: ";
			this.lbltime2.Text = "Eltelt idő: ";
			this.label9.Text = "";
			this.textbox = "";
			// Resetting neenged2 re-arms textBox2_TextChanged, so the next finished run is saved
			// once more.
			this.neenged2 = 0;
			this.richTextBox4.Text = "";
			// Array.Clear sets every element of szavaksz to null but keeps the array's length;
			// szavaksz must not be null here.
			Array.Clear(this.szavaksz, 0, this.szavaksz.Length);
			this.szavakteljes = "";
			this.selection2 = 0;
			// The text is appended into the now empty box, so the highlighting below starts from a
			// plain, gray copy.
			this.richTextBox4.AppendText(this.probana);
			this.richTextBox4.SelectionStart = 0;
			this.richTextBox4.SelectionLength = this.richTextBox4.Text.Length;
			this.richTextBox4.SelectionBackColor = Color.LightGray;
			// Marks the character just before each line break in brown and 20% larger so the end
			// of a line is visible. For example, in "ab\ncd" the '\n' is at index 2, so the 'b' at
			// index 1 is marked.
			for (int i = 0; i < this.richTextBox4.Text.Length; i++)
			{
				if (this.richTextBox4.Text[i] == '\n')
				{
					this.richTextBox4.SelectionStart = i - 1;
					this.richTextBox4.SelectionLength = 1;
					this.richTextBox4.SelectionColor = Color.Brown;
					this.richTextBox4.SelectionFont = new Font(this.richTextBox4.Font.FontFamily, this.richTextBox4.Font.Size * 1.2f);
				}
			}
			// On the first retry after a reset (RetryIndex 0), the stored row is tagged with ujra
			// = 1 and RetryIndex ends at 2. Each later retry only adds 1 (3, 4, ...), and the
			// following save stores that value.
			if (this.RetryIndex < 1)
			{
				this.RetryIndex += 1;
				// The subquery takes the highest szavakazonosito in the whole table and then also
				// requires the current user. The update therefore changes a row only when the
				// newest row belongs to this user.
				string commandText = " update szavakgyakorlasa set ujra=@ujra WHERE szavakazonosito=(SELECT max(szavakazonosito) from szavakgyakorlasa) and felhasznaloazonosito=@felhasznalo";
				SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
				kapcsolat.Open();
				SQLiteCommand updateCommand = new SQLiteCommand(commandText, kapcsolat);
				// The value is passed as the string form of RetryIndex, which is 1 at this point.
				updateCommand.Parameters.AddWithValue("@ujra", this.RetryIndex.ToString());
				updateCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
				updateCommand.ExecuteNonQuery();
				kapcsolat.Close();
				this.RetryIndex += 1;
			}
			else
			{
				this.RetryIndex += 1;
			}
			this.label40.Text = "";
			// Disabling checkedListBox1 keeps the easy or hard choice fixed while the same text is
			// retried; elindit enables it again.
			this.checkedListBox1.Enabled = false;
		}

		/// <summary>
		/// Shows the fejlodes dialog modally over this form and disposes it once the dialog closes.
		/// </summary>
		private void button18_Click(object sender, EventArgs e)
		{
			fejlodes fejlodes = new fejlodes();
			fejlodes.ShowDialog(this);
			fejlodes.Dispose();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBox1vizsgal();
		}

		/// <summary>
		/// When comboBox1 has text, shows the matching history table for the current user in
		/// dataGridView1 and clears the other two boxes. Setting their SelectedIndex to -1 fires
		/// their handlers, but those find their own text empty and leave the grid visible because
		/// comboBox1 still has text. The grid is hidden only when all three boxes are empty. Any
		/// exception is swallowed, including the NullReferenceException thrown when SelectedItem is
		/// null, and the grid then keeps its previous data.
		/// </summary>
		private void comboBox1vizsgal()
		{
			if (this.comboBox1.Text.Length > 0)
			{
				this.dataGridView1.Visible = true;
				this.comboBox2.SelectedIndex = -1;
				this.comboBox3.SelectedIndex = -1;
				try
				{
					string kivalasztott;
					if ((kivalasztott = this.comboBox1.SelectedItem.ToString()) != null)
					{
						// The nested tests map the item text to a table: Leckék to leckék,
						// Karakterek gyakorlása to karakterekgyakorlasa, Szavak gyakorlása to
						// szavakgyakorlasa, Szövegek gyakorlása to szovegekgyakorlasa, and Játék
						// to jatek. Any other text leaves the grid unchanged.
						if (!(kivalasztott == "Leckék"))
						{
							if (!(kivalasztott == "Karakterek gyakorlása"))
							{
								if (!(kivalasztott == "Szavak gyakorlása"))
								{
									if (!(kivalasztott == "Szövegek gyakorlása"))
									{
										if (kivalasztott == "Játék")
										{
											SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
											SQLiteCommand parancs = new SQLiteCommand();
											parancs.Connection = cnn;
											parancs.CommandType = CommandType.Text;
											// strftime('%H:%M:%f') shows the stored elapsed time
											// as hours, minutes and seconds with milliseconds. The
											// columns are renamed to Hungarian headers through SQL
											// aliases.
											parancs.CommandText = "SELECT Játékazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', Highscore as Highscore, nehezseg as Nehézség FROM jatek where felhasznaloazonosito=@felhasznalo";
											parancs.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
											SQLiteDataAdapter adapter = new SQLiteDataAdapter(parancs);
											DataTable tabla = new DataTable();
											// Fill opens the closed connection itself and closes
											// it again when it is done. The DataTable is then
											// bound as the grid's DataSource.
											adapter.Fill(tabla);
											this.dataGridView1.DataSource = tabla;
											cnn.Close();
											parancs.Dispose();
											tabla.Dispose();
											adapter.Dispose();
										}
									}
									else
									{
										SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand parancs2 = new SQLiteCommand();
										parancs2.Connection = cnn2;
										parancs2.CommandType = CommandType.Text;
										parancs2.CommandText = "SELECT Szovegekazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisido) as 'Aktuális idő'  FROM szovegekgyakorlasa where felhasznaloazonosito=@felhasznalo";
										parancs2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter adapter2 = new SQLiteDataAdapter(parancs2);
										DataTable tabla2 = new DataTable();
										adapter2.Fill(tabla2);
										this.dataGridView1.DataSource = tabla2;
										cnn2.Close();
										tabla2.Dispose();
										parancs2.Dispose();
										adapter2.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand parancs3 = new SQLiteCommand();
									parancs3.Connection = cnn3;
									parancs3.CommandType = CommandType.Text;
									parancs3.CommandText = "SELECT Szavakazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisido) as 'Aktuális idő'  FROM szavakgyakorlasa where felhasznaloazonosito=@felhasznalo";
									parancs3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter adapter3 = new SQLiteDataAdapter(parancs3);
									DataTable tabla3 = new DataTable();
									adapter3.Fill(tabla3);
									this.dataGridView1.DataSource = tabla3;
									cnn3.Close();
									tabla3.Dispose();
									parancs3.Dispose();
									adapter3.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand parancs4 = new SQLiteCommand();
								parancs4.Connection = cnn4;
								parancs4.CommandType = CommandType.Text;
								// Unlike the other history queries, this one lists only the
								// karakterekgyakorlasa rows whose ujraazonosito is 1.
								parancs4.CommandText = "SELECT karakterekazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisdatum) as 'Aktuális idő' FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo AND ujraazonosito= 1";
								parancs4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter adapter4 = new SQLiteDataAdapter(parancs4);
								DataTable tabla4 = new DataTable();
								adapter4.Fill(tabla4);
								this.dataGridView1.DataSource = tabla4;
								cnn4.Close();
								tabla4.Dispose();
								parancs4.Dispose();
								adapter4.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn5 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand parancs5 = new SQLiteCommand();
							parancs5.Connection = cnn5;
							parancs5.CommandType = CommandType.Text;
							// Lesson rows show the lesson name and number instead of an
							// identifier, and they have no paragraph-count column.
							parancs5.CommandText = "SELECT leckeneve as Leckenév,  leckesorszama as Sorszáma, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', strftime('%Y-%m-%d %H:%M:%S', aktualisido)  as 'Aktuális idő'  FROM leckék where felhasznaloazonosito=@felhasznalo";
							parancs5.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter adapter5 = new SQLiteDataAdapter(parancs5);
							DataTable tabla5 = new DataTable();
							adapter5.Fill(tabla5);
							this.dataGridView1.DataSource = tabla5;
							cnn5.Close();
							tabla5.Dispose();
							parancs5.Dispose();
							adapter5.Dispose();
						}
					}
				}
				catch (Exception)
				{
				}
			}
			else if (this.comboBox2.Text.Length == 0 && this.comboBox3.Text.Length == 0)
			{
				this.dataGridView1.Visible = false;
			}
		}

		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBox2vizsgal();
			// Invalidate forces the grid to repaint after its DataSource may have been replaced.
			this.dataGridView1.Invalidate();
		}

		/// <summary>
		/// Same flow as comboBox1vizsgal, but it shows the sum of Hibakszama for the current user
		/// in one practice table. When the user has no rows, SUM returns NULL, so the grid shows a
		/// single empty cell.
		/// </summary>
		private void comboBox2vizsgal()
		{
			if (this.comboBox2.Text.Length > 0)
			{
				this.dataGridView1.Visible = true;
				this.comboBox3.SelectedIndex = -1;
				this.comboBox1.SelectedIndex = -1;
				try
				{
					string kivalasztott;
					if ((kivalasztott = this.comboBox2.SelectedItem.ToString()) != null)
					{
						// Karakterhibák, Leckehibák, Szavakhibák and Szöveghibák pick the
						// karakterekgyakorlasa, leckék, szavakgyakorlasa and szovegekgyakorlasa
						// tables respectively.
						if (!(kivalasztott == "Karakterhibák"))
						{
							if (!(kivalasztott == "Leckehibák"))
							{
								if (!(kivalasztott == "Szavakhibák"))
								{
									if (kivalasztott == "Szöveghibák")
									{
										SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand parancs = new SQLiteCommand();
										parancs.Connection = cnn;
										parancs.CommandType = CommandType.Text;
										parancs.CommandText = "SELECT Sum(Szovegekgyakorlasa.Hibakszama) AS 'Szövegek hibák száma'\r\nFROM Szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
										parancs.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter adapter = new SQLiteDataAdapter(parancs);
										DataTable tabla = new DataTable();
										adapter.Fill(tabla);
										this.dataGridView1.DataSource = tabla;
										cnn.Close();
										parancs.Dispose();
										adapter.Dispose();
										tabla.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand parancs2 = new SQLiteCommand();
									parancs2.Connection = cnn2;
									parancs2.CommandType = CommandType.Text;
									parancs2.CommandText = "SELECT Sum(Szavakgyakorlasa.Hibakszama) AS 'Szavak hibák száma'\r\nFROM Szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
									parancs2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter adapter2 = new SQLiteDataAdapter(parancs2);
									DataTable tabla2 = new DataTable();
									adapter2.Fill(tabla2);
									this.dataGridView1.DataSource = tabla2;
									cnn2.Close();
									parancs2.Dispose();
									adapter2.Dispose();
									tabla2.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand parancs3 = new SQLiteCommand();
								parancs3.Connection = cnn3;
								parancs3.CommandType = CommandType.Text;
								parancs3.CommandText = "SELECT Sum(Leckék.Hibakszama) AS 'Leckék hibák száma'\r\nFROM Leckék WHERE felhasznaloazonosito=@felhasznalo";
								parancs3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter adapter3 = new SQLiteDataAdapter(parancs3);
								DataTable tabla3 = new DataTable();
								adapter3.Fill(tabla3);
								this.dataGridView1.DataSource = tabla3;
								cnn3.Close();
								parancs3.Dispose();
								adapter3.Dispose();
								tabla3.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand parancs4 = new SQLiteCommand();
							parancs4.Connection = cnn4;
							parancs4.CommandType = CommandType.Text;
							parancs4.CommandText = "SELECT Sum(Karakterekgyakorlasa.Hibakszama) AS 'Karakter hibák száma'\r\nFROM Karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
							parancs4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter adapter4 = new SQLiteDataAdapter(parancs4);
							DataTable tabla4 = new DataTable();
							adapter4.Fill(tabla4);
							this.dataGridView1.DataSource = tabla4;
							cnn4.Close();
							parancs4.Dispose();
							adapter4.Dispose();
							tabla4.Dispose();
						}
					}
				}
				catch (Exception)
				{
				}
			}
			else if (this.comboBox1.Text.Length == 0 && this.comboBox3.Text.Length == 0)
			{
				this.dataGridView1.Visible = false;
			}
		}

		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.combobox3vizsgal();
		}

		/// <summary>
		/// Same flow as the other two combo handlers, but it shows the user's average Betumasodperc
		/// for one table, rounded to three decimals. For example, runs of 2.5 and 3.1234 average to
		/// 2.8117.
		/// </summary>
		private void combobox3vizsgal()
		{
			if (this.comboBox3.Text.Length > 0)
			{
				this.dataGridView1.Visible = true;
				this.comboBox2.SelectedIndex = -1;
				this.comboBox1.SelectedIndex = -1;
				try
				{
					string kivalasztott;
					if ((kivalasztott = this.comboBox3.SelectedItem.ToString()) != null)
					{
						// The four items choose karakterekgyakorlasa, leckék, szavakgyakorlasa or
						// szovegekgyakorlasa. Any other text does nothing.
						if (!(kivalasztott == "Karakterek betű per másodperc"))
						{
							if (!(kivalasztott == "Leckék betű per másodperc"))
							{
								if (!(kivalasztott == "Szavak betű per másodperc"))
								{
									if (kivalasztott == "Szöveg betű per másodperc")
									{
										SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand parancs = new SQLiteCommand();
										parancs.Connection = cnn;
										parancs.CommandType = CommandType.Text;
										parancs.CommandText = "SELECT round( Avg(Szovegekgyakorlasa.Betumasodperc),3) AS 'Szövegek gyakorlása betű per másodperc'\r\nFROM szovegekgyakorlasa WHERE szovegekgyakorlasa.felhasznaloazonosito=@felhasznalo";
										parancs.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter adapter = new SQLiteDataAdapter(parancs);
										DataTable tabla = new DataTable();
										adapter.Fill(tabla);
										this.dataGridView1.DataSource = tabla;
										cnn.Close();
										parancs.Dispose();
										adapter.Dispose();
										tabla.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand parancs2 = new SQLiteCommand();
									parancs2.Connection = cnn2;
									parancs2.CommandType = CommandType.Text;
									parancs2.CommandText = "SELECT round( Avg(Szavakgyakorlasa.Betumasodperc),3) AS 'Szavak gyakorlása betű per másodperc'\r\nFROM Szavakgyakorlasa WHERE szavakgyakorlasa.felhasznaloazonosito=@felhasznalo";
									parancs2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter adapter2 = new SQLiteDataAdapter(parancs2);
									DataTable tabla2 = new DataTable();
									adapter2.Fill(tabla2);
									this.dataGridView1.DataSource = tabla2;
									cnn2.Close();
									parancs2.Dispose();
									adapter2.Dispose();
									tabla2.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand parancs3 = new SQLiteCommand();
								parancs3.Connection = cnn3;
								parancs3.CommandType = CommandType.Text;
								parancs3.CommandText = "SELECT round( Avg(Leckék.Betumasodperc),3) AS 'Leckék átlag betű per másodperc'\r\nFROM Leckék WHERE leckék.felhasznaloazonosito=@felhasznalo";
								parancs3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter adapter3 = new SQLiteDataAdapter(parancs3);
								DataTable tabla3 = new DataTable();
								adapter3.Fill(tabla3);
								this.dataGridView1.DataSource = tabla3;
								cnn3.Close();
								parancs3.Dispose();
								adapter3.Dispose();
								tabla3.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand parancs4 = new SQLiteCommand();
							parancs4.Connection = cnn4;
							parancs4.CommandType = CommandType.Text;
							parancs4.CommandText = "SELECT round( Avg(Karakterekgyakorlasa.Betumasodperc),3) AS 'Karakterek gyakorlása betű per másodperc'\r\nFROM karakterekgyakorlasa WHERE karakterekgyakorlasa.felhasznaloazonosito=@felhasznalo";
							parancs4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter adapter4 = new SQLiteDataAdapter(parancs4);
							DataTable tabla4 = new DataTable();
							adapter4.Fill(tabla4);
							this.dataGridView1.DataSource = tabla4;
							cnn4.Close();
							parancs4.Dispose();
							adapter4.Dispose();
							tabla4.Dispose();
						}
					}
				}
				catch
				{
				}
			}
			else if (this.comboBox1.Text.Length == 0 && this.comboBox2.Text.Length == 0)
			{
				this.dataGridView1.Visible = false;
			}
		}

		private void button20_Click(object sender, EventArgs e)
		{
			this.beirtkarakter();
		}

		/// <summary>
		/// Totals helyeskarakterekszama for the current user across the karakter, lesson, word and
		/// text tables, shows the total in label43, then calls hibaszazalek. The word and text
		/// tables are queried twice, once for Hibaskarakterutanikurzorleptetes = 0 and once for 1.
		/// Rows with any other value in that column are not counted.
		/// </summary>
		private void beirtkarakter()
		{
			// Both totals are zeroed first, so repeated clicks recompute them instead of adding to
			// the last result.
			this.ossz = 0;
			this.hibaszazalekint = 0.0;
			SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
			string cmdText = "SELECT sum(helyeskarakterekszama) FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=0";
			string cmdText2 = "SELECT sum(helyeskarakterekszama) FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
			string cmdText3 = "SELECT sum(helyeskarakterekszama) FROM leckék WHERE felhasznaloazonosito=@felhasznalo";
			string cmdText4 = "SELECT sum(helyeskarakterekszama) FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=0";
			string cmdText5 = "SELECT sum(helyeskarakterekszama) FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=1";
			string cmdText6 = "SELECT sum(helyeskarakterekszama) FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=1";
			kapcsolat.Open();
			SQLiteCommand parancs = new SQLiteCommand(cmdText, kapcsolat);
			parancs.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			// Each scalar query runs twice, once to test for DBNull (SUM over no rows) and once to
			// read the value. A table with no rows for the user therefore adds nothing. A sum
			// above int.MaxValue makes Convert.ToInt32 throw.
			if (parancs.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs.ExecuteScalar());
			}
			SQLiteCommand parancs2 = new SQLiteCommand(cmdText2, kapcsolat);
			parancs2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (parancs2.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs2.ExecuteScalar());
			}
			SQLiteCommand parancs3 = new SQLiteCommand(cmdText3, kapcsolat);
			parancs3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (parancs3.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs3.ExecuteScalar());
			}
			SQLiteCommand parancs4 = new SQLiteCommand(cmdText4, kapcsolat);
			parancs4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (parancs4.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs4.ExecuteScalar());
			}
			SQLiteCommand parancs5 = new SQLiteCommand(cmdText5, kapcsolat);
			parancs5.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (parancs5.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs5.ExecuteScalar());
			}
			SQLiteCommand parancs6 = new SQLiteCommand(cmdText6, kapcsolat);
			parancs6.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (parancs6.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(parancs6.ExecuteScalar());
			}
			this.label43.Text = "Összes beírt karakter: " + this.ossz;
			kapcsolat.Close();
			parancs.Dispose();
			parancs2.Dispose();
			parancs3.Dispose();
			parancs4.Dispose();
			parancs5.Dispose();
			parancs6.Dispose();
			// hibaszazalek runs last, after ossz and label43 already hold the new total.
			this.hibaszazalek();
		}
    

		/// <summary>
		/// A szavak fül gyakorlásának alaphelyzete, a ResetPractice párja: szöveget nem tölt be.
		/// </summary>
		private void tukroz()
		{
			this.timer3.Stop();
			this.stopwatch2.Stop();
			this.btnstop2.Text = "STOP";
			this.btnstop2.Visible = false;
			this.label40.Text = "";
			this.textBox2.Visible = true;
			this.textBox2.ReadOnly = true;
			this.textBox2.Clear();
			this.textBox2.Text = "Kezdj el gépelni a kezdéshez!";
			this.mutato2 = 1;
			this.helyeskarakterek2 = 0;
			this.karakterhibak2 = 0.0;
			this.megvan2 = 0;
			this.lblhibakszama2.Text = "Hibák száma: ";
			this.lblhelyeskarakterek2.Text = "Helyes karakterek száma: ";
			this.lblbetumasodperc2.Text = "Betű/másodperc: ";
			this.lblhibaszazalek2.Text = "Hibaszázalék: ";
			this.lbltime2.Text = "Eltelt idő: ";
			this.label9.Text = "";
			// Unlike button19, this clears probana, so the next load decides the text from
			// scratch.
			this.probana = "";
			this.textbox = "";
			this.neenged2 = 0;
			this.selection2 = 0;
			this.hanyszor1 = 0;
			this.richTextBox4.Text = "";
			Array.Clear(this.szavaksz, 0, this.szavaksz.Length);
			this.szavakteljes = "";
			// With RetryIndex back at 0, the next finished run is saved as a first attempt and
			// button18 stays hidden.
			this.RetryIndex = 0;
			this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Újrakezdés a beépített szavakkal: a checkedListBox1-ben bejelölt könnyű vagy nehéz fájlból.
		/// </summary>
		private void elindit()
		{
			// tukroz runs first so that any previous run's state is cleared before szavakfeltolt
			// loads new words.
			this.tukroz();
			this.checkedListBox1.Enabled = true;
			// The two checks are independent. If both items are checked, nehéz.txt wins because it
			// is tested last. While checkedListBox1 is hidden, neither check applies and utvonal
			// keeps its value. GetFullPath resolves the names against the current working
			// directory.
			if (this.checkedListBox1.GetItemCheckState(0) == CheckState.Checked && this.checkedListBox1.Visible)
			{
				this.utvonal = System.IO.Path.GetFullPath("könnyű.txt");
			}
			if (this.checkedListBox1.GetItemCheckState(1) == CheckState.Checked && this.checkedListBox1.Visible)
			{
				this.utvonal = System.IO.Path.GetFullPath("nehéz.txt");
			}
			this.szavakfeltolt();
			this.ActiveControl = this.label15;
		}

		/// <summary>
		/// Újrakezdés gomb: betöltött fájlnál a legutóbb megnyitott fájlból (szovegek1), vágólapnál
		/// a legutóbbi vágólapszövegből (clipboard2), egyébként a beépített szavakkal.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			// If nothing is checked, the first item is checked so that a built-in list can still
			// be chosen.
			if (this.checkedListBox1.CheckedItems.Count < 1)
			{
				this.checkedListBox1.SetItemChecked(0, true);
			}
			this.fejlodeseltuntet1();
			// The retry button is hidden until the next run finishes, where textBox2_TextChanged
			// shows it again.
			this.button19.Visible = false;
			this.helytelenkarakterek2 = "";
			// Any utvonal other than the two built-in paths, including the empty string that
			// vagolapszavak sets, counts as a loaded source. igaz then chooses whether to reload
			// the last file (szovegek1) or the last clipboard text (clipboard2).
			if (this.utvonal != System.IO.Path.GetFullPath("könnyű.txt") && this.utvonal != System.IO.Path.GetFullPath("nehéz.txt"))
			{
				if (this.igaz == 0)
				{
					this.tukroz();
					this.utvonal = this.szovegek1;
					this.szavakfeltolt();
				}
				if (this.igaz == 1)
				{
					this.vagolapszavak(this.clipboard2);
				}
				this.ActiveControl = this.label15;
			}
			else
			{
				this.elindit();
			}
		}

		/// <summary>
		/// A vágólap szövegéből szavakat készít (kisbetű, írásjelek, "a" és "az" nélkül), és abból
		/// rakja össze a gyakorló bekezdéseket, ahogy a menuitemhand.
		/// </summary>
		private void vagolapszavak(string szoveg)
		{
			// Clearing utvonal makes button4_Click treat the source as loaded and use igaz.
			// clipboard keeps the text for BuildMenuItems, and clipboard2 keeps it for restarts.
			this.utvonal = "";
			this.clipboard = szoveg;
			this.clipboard2 = szoveg;
			this.igaz = 1;
			// tukroz empties szavakteljes, so it must run before szavakteljes is rebuilt below.
			this.tukroz();
			this.textBox2.ReadOnly = true;
			// Worked example: "Ez a Kutya, az ott!\r\nJó." becomes "ez a kutya az ott\r\njó" after
			// lower-casing and removing punctuation. The next line turns it into "ez kutya ott
			// jó", which splits into ez, kutya, ott, jó.
			this.szavakteljes = szoveg.ToLower().Replace("!", "").Replace("?", "").Replace(".", "").Replace(",", "").Replace("-", "");
			// " a " and " az " are removed only when a space sits on both sides, so an "a" at the
			// very start or right before a line break is kept. The line breaks are replaced
			// afterwards.
			this.szavakteljes = this.szavakteljes.Replace(" a ", " ").Replace(" az ", " ").Replace("\r", " ").Replace("\n", " ");
			// RemoveEmptyEntries drops the empty strings left by double spaces, such as those from
			// "\r\n".
			this.szavaksz = this.szavakteljes.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
			this.szavakrandomizalasa();
		}

		/// <summary>
		/// Toggles pausing. Pausing stops the timer and stopwatch and hides textBox2, so no keys
		/// can be typed. Resuming restarts both and puts the focus back in textBox2.
		/// </summary>
		private void btnstop2_Click(object sender, EventArgs e)
		{
			if (this.stopwatch2.IsRunning)
			{
				this.toolTip1.Active = true;
				this.btnstop2.Text = "START";
				this.timer3.Stop();
				this.stopwatch2.Stop();
				this.textBox2.Visible = false;
			}
			else
			{
				this.btnstop2.Text = "STOP";
				this.timer3.Start();
				this.stopwatch2.Start();
				this.textBox2.Visible = true;
				this.textBox2.Select();
			}
		}

		/// <summary>
		/// A szavak gyakorlásának élő adatai, a timer4_Tick párja; az eltelt2 értéket a befejezés is
		/// használja.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
			// "mm" is the minutes component only (0–59), so a run of 1 hour 2 minutes shows 02.
			this.lbltime2.Text = "Eltelt idő " + this.stopwatch2.Elapsed.ToString("mm\\:ss\\:fff");
			this.eltelt2 = this.stopwatch2.ElapsedMilliseconds;
			if (this.helyeskarakterek2 > 0)
			{
				// Example: 120 correct characters after 40 000 ms give 120 / 40 = 3.00 characters
				// per second.
				this.lblbetumasodperc2.Text = "Betű/másodperc " + (this.helyeskarakterek2 / (this.eltelt2 / 1000)).ToString("0.00");
				// The percentage is errors relative to correct characters, not to all keystrokes.
				// For example, 3 errors with 60 correct give 0.05, shown as 5.00%. The guard
				// avoids dividing by zero.
				this.lblhibaszazalek2.Text = "Hibaszázalék " + (this.karakterhibak2 / this.helyeskarakterek2).ToString("0.00%");
			}
			this.lblhelyeskarakterek2.Text = "Helyes karakterek száma " + this.helyeskarakterek2;
			this.lblhibakszama2.Text = "Hibák száma: " + this.karakterhibak2;
		}

		/// <summary>
		/// Az első utáni billentyűket ellenőrzi a probana szöveg mutato2 helyén, a textBox4_KeyPress
		/// párjaként, a leptetes beállítással.
		/// </summary>
		private void textBox2_KeyPress(object sender, KeyPressEventArgs ex)
		{
			// Every key is appended to textbox, so textbox[mutato2] is the character just typed
			// whenever textbox and mutato2 stay in step.
			this.textbox = this.textbox + ex.KeyChar;
			// Once textbox equals probana, or while textBox2 is ReadOnly, keys are no longer
			// compared.
			if (this.textbox != this.probana && this.textBox2.ReadOnly == false)
			{
				if (this.textbox[this.mutato2] == this.probana[this.mutato2])
				{
					// A nonzero selection2 means the previous key at this position was wrong. The
					// correct retype then only resets selection2 and leaves the character red.
					if (this.selection2 > 0)
					{
						this.selection2 = 0;
					}
					else
					{
						this.richTextBox4.Select(this.mutato2, 1);
						this.richTextBox4.SelectionBackColor = Color.Green;
					}
					this.sorgorget(this.richTextBox4, this.mutato2, ref this.sorindex2, ref this.sorindexorzo2);
					this.mutato2++;
					this.helyeskarakterek2++;
					this.label9.Text = "Oké";
				}
				else
				{
					// A wrong key records the expected character in helytelenkarakterek2 for the
					// most-frequent-error count and marks it red. Example, with probana "kutya"
					// and 'r' typed where 't' is expected: with leptetes on, textbox stays "ku",
					// the key is suppressed, and 't' must still be typed. With leptetes off,
					// textbox becomes "kur", and the next key is compared with 'y'.
					this.textBox2.Capture = true;
					this.helytelenkarakterek2 += this.probana[this.mutato2];
					this.richTextBox4.Select(this.mutato2, 1);
					this.richTextBox4.SelectionBackColor = Color.Red;
					this.selection2++;
					if (this.leptetes)
					{
						// Removing the character and setting Handled keeps the wrong key out of
						// both textbox and the textbox control, so the cursor stays on the same
						// position.
						this.textbox = this.textbox.Remove(this.textbox.Length - 1);
						ex.Handled = true;
					}
					else
					{
						this.mutato2++;
					}
					this.label9.Text = "hiba";
					this.karakterhibak2++;
					this.lblhibakszama2.Text = "Hibák száma: " + this.karakterhibak2;
				}
			}
		}

		/// <summary>
		/// Befejezi a szavak gyakorlását, ha a beírt szöveg pontosan egyezik, vagy (léptetés nélkül)
		/// ugyanolyan hosszú; a textBox4_TextChanged párja. Futásonként egy sort ment.
		/// </summary>
		private void textBox2_TextChanged(object sender, EventArgs e)
		{
			// A run ends when textbox equals probana, or when it has the same length after the
			// stopwatch has run (possible when leptetes is off and errors were skipped). ReadOnly
			// must be false and neenged2 must be 0. neenged2 is set to 1 at once, so later
			// TextChanged events do not save the run again.
			bool pontos = this.textbox == this.probana;
			if ((pontos || (this.textbox.Length == this.probana.Length && this.stopwatch2.ElapsedMilliseconds > 0)) && this.textBox2.ReadOnly == false && this.neenged2 == 0)
			{
				this.stopwatch2.Stop();
				this.timer3.Stop();
				this.textBox2.Capture = false;
				if (pontos)
				{
					this.richTextBox4.Select(this.mutato2, 1);
					// A character that took three or more wrong attempts (selection2 ≥ 3) stays
					// red even on an exact finish.
					this.richTextBox4.SelectionBackColor = this.selection2 < 3 ? Color.Green : Color.Red;
					this.hibásKarakterUtániKurzorLéptetésToolStripMenuItem.Enabled = true;
				}
				this.neenged2 = 1;
				this.textBox2.ReadOnly = true;
				this.label9.Text = "Véget ért a szöveg";
				if (this.helyeskarakterek2 > 0)
				{
					// This uses eltelt2, not the stopwatch, so the rate is based on the value
					// timer3_Tick last stored.
					this.lblbetumasodperc2.Text = "Betű/másodperc " + (this.helyeskarakterek2 / (this.eltelt2 / 1000)).ToString("0.00");
				}
				this.btnstop2.Visible = false;
				char most = this.leggyakoribbhiba(this.helytelenkarakterek2);
				// A space result is treated as no error character and leaves label40 empty.
				if (most != ' ')
				{
					this.label40.Text = "A leggyakoribb helytelen karakter: " + most.ToString();
				}
				// Only a run with at least one correct character is saved.
				if (this.helyeskarakterek2 > 0)
				{
					SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
					SQLiteCommand insert2 = new SQLiteCommand("insert into Szavakgyakorlasa(Szavakazonosito, Elteltido,Betumasodperc,Hibakszama,Helyeskarakterekszama,legtobbetelhibazottkarakter,Bekezdesekszama,Hibaskarakterutanikurzorleptetes,Felhasznalonev,ujra,Felhasznaloazonosito,aktualisido) values(@Szavakazonosito, @Elteltido,@Betumasodperc,@Hibakszama,@Helyeskarakterekszama,@legtobbetelhibazottkarakter,@Bekezdesekszama,@Hibaskarakterutanikurzorleptetes,@Felhasznalonev,@ujra,@Felhasznaloazonosito,@aktualisido)", kapcsolat);
					kapcsolat.Open();
					insert2.Parameters.AddWithValue("@Szavakazonosito", null);
					insert2.Parameters.AddWithValue("@Elteltido", this.stopwatch2.Elapsed);
					// The rate is formatted to two decimals and parsed back in the same culture,
					// so the stored value is rounded. For example, 3.14159 is stored as 3.14.
					insert2.Parameters.AddWithValue("@Betumasodperc", Convert.ToDouble((this.helyeskarakterek2 / (this.eltelt2 / 1000)).ToString("0.00")));
					insert2.Parameters.AddWithValue("@Hibakszama", (int)this.karakterhibak2);
					insert2.Parameters.AddWithValue("@Helyeskarakterekszama", this.helyeskarakterek2);
					insert2.Parameters.AddWithValue("@legtobbetelhibazottkarakter", most.ToString());
					insert2.Parameters.AddWithValue("@Bekezdesekszama", (int)this.numericUpDown2.Value);
					// The leptetes flag is stored here and is what beirtkarakter later filters on
					// as 0 or 1.
					insert2.Parameters.AddWithValue("@Hibaskarakterutanikurzorleptetes", this.leptetes);
					insert2.Parameters.AddWithValue("@Felhasznalonev", this.felhasznalonev);
					// ujra stores RetryIndex: 0 for a first run after tukroz, and 2 or more after
					// retries.
					insert2.Parameters.AddWithValue("@ujra", this.RetryIndex);
					insert2.Parameters.AddWithValue("@Felhasznaloazonosito", Settings.Default.aktualisfelhasznaloorzo);
					insert2.Parameters.AddWithValue("@aktualisido", DateTime.Now);
					insert2.ExecuteNonQuery();
					kapcsolat.Dispose();
					insert2.Dispose();
				}
				if (pontos || this.helyeskarakterek2 > 0)
				{
					this.button19.Visible = true;
					// RetryIndex passes 1 only after button19 has been used at least once, so
					// button18 appears only for retried runs.
					if (this.RetryIndex > 1)
					{
						this.button18.Visible = true;
					}
				}
				this.lbltime2.Text = "Eltelt idő " + this.stopwatch2.Elapsed.ToString("mm\\:ss\\:fff");
				// The label reads Elapsed before Reset zeroes the stopwatch for the next run.
				this.stopwatch2.Reset();
				this.lblhelyeskarakterek2.Text = "Helyes karakterek száma " + this.helyeskarakterek2;
				this.helytelenkarakterek2 = "";
			}
		}

		/// <summary>
		/// Turns leptetes on and highlights this item in gray while returning the other item to the
		/// normal control color.
		/// </summary>
		private void beToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.leptetes = true;
			this.beToolStripMenuItem1.BackColor = Color.Gray;
			this.kiToolStripMenuItem1.BackColor = SystemColors.Control;
		}

		/// <summary>
		/// Turns leptetes off, the mirror of beToolStripMenuItem1_Click.
		/// </summary>
		private void kiToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.leptetes = false;
			this.kiToolStripMenuItem1.BackColor = Color.Gray;
			this.beToolStripMenuItem1.BackColor = SystemColors.Control;
		}

		/// <summary>
		/// A most betöltött forrást felveszi a Más szövegek menübe: üres szavakteljes esetén a fájlt
		/// (openFileDialog1, az elérési útjával), vágólapszövegnél a teljes szöveggel.
		/// </summary>
		private void BuildMenuItems()
		{
			// The item's Name is the key that the load handlers' ContainsKey duplicate checks and
			// the restore handler's RemoveByKey use.
			ToolStripMenuItem menuItem = new ToolStripMenuItem();
			// The caller's order decides the branch. szövegbőlToolStripMenuItem_Click calls tukroz
			// first, so szavakteljes is empty. vágólapToolStripMenuItem_Click calls vagolapszavak
			// first, so it is filled.
			if (this.szavakteljes.Length == 0)
			{
				menuItem.Name = this.openFileDialog1.FileName;
				menuItem.Tag = this.openFileDialog1.FileName;
				menuItem.Text = this.openFileDialog1.SafeFileName;
				this.szovegek += this.openFileDialog1.FileName;
			}
			else
			{
				menuItem.Name = this.clipboard;
				// Remove(10) keeps the first 10 characters, so "Hello world example" is shown as
				// "Hello worl...". The clipboard handler accepts only texts longer than 20
				// characters.
				menuItem.Text = this.clipboard.Remove(10) + "...";
				// clipboard1 collects every loaded clipboard text, and MenuItemClickHandler
				// searches it to tell clipboard items from file items.
				this.clipboard1 += this.clipboard;
			}
			menuItem.Click += new EventHandler(this.MenuItemClickHandler);
			this.eltavolit.Add(menuItem.Name);
			this.másSzövegekToolStripMenuItem.DropDownItems.Add(menuItem);
		}

		/// <summary>
		/// A menüből választott forrást tölti be újra: a Name egy fájl elérési útja vagy a teljes
		/// vágólapszöveg.
		/// </summary>
		private void MenuItemClickHandler(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
			this.fejlodeseltuntet1();
			// The test is a substring search in clipboard1. Any Name contained in a stored
			// clipboard text is reloaded as clipboard words, and every other Name is treated as a
			// file path.
			if (this.clipboard1.Contains(menuItem.Name))
			{
				this.vagolapszavak(menuItem.Name);
			}
			else
			{
				// Setting igaz to 0 and storing the path in szovegek1 lets button4_Click restart
				// from this file later.
				this.igaz = 0;
				this.utvonal = menuItem.Name;
				this.szovegek1 = this.utvonal;
				this.tukroz();
				this.szavakfeltolt();
			}
			// Hiding checkedListBox1 stops elindit from switching back to a built-in list.
			this.checkedListBox1.Visible = false;
			this.ActiveControl = this.label15;
		}

		private void szövegbőlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.openFileDialog1.Filter = "Text files(*.txt)| *.txt";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// A file already in the menu (keyed by its full path) is rejected before any state
				// is reset.
				if (this.másSzövegekToolStripMenuItem.DropDownItems.ContainsKey(this.openFileDialog1.FileName))
				{
					MessageBox.Show("Meg van már nyitva!");
					return;
				}
				this.fejlodeseltuntet1();
				// tukroz must come before BuildMenuItems so that szavakteljes is empty and the
				// item is built from the file dialog.
				this.tukroz();
				this.BuildMenuItems();
				this.checkedListBox1.Visible = false;
				this.utvonal = this.openFileDialog1.FileName;
				this.szovegek1 = this.utvonal;
				this.igaz = 0;
				this.szavakfeltolt();
				// Saves the file path to Szovegek with the words flag set, so the restore handler
				// can delete it.
				this.szavakforrasment("insert into Szovegek(Szovegazonosito, Eleresiut,szavak,Felhasznalonev,Felhasznaloazonosito) values(@azonosito, @szoveg,@szavak,@Felhasznalonev,@Felhasznaloazonosito)", this.openFileDialog1.FileName);
				this.ActiveControl = this.label15;
			}
		}

		private void vágólapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Availability is checked with TextDataFormat.Text, but the text is read as
			// UnicodeText.
			if (!Clipboard.ContainsText(TextDataFormat.Text))
			{
				MessageBox.Show("Nem szöveg formátum!");
				return;
			}
			string szoveg = Clipboard.GetText(TextDataFormat.UnicodeText);
			// Text of 20 characters or fewer is rejected, so 21 characters is the shortest
			// accepted length.
			if (szoveg.Length <= 20)
			{
				MessageBox.Show("Túl rövid a szöveg! minimum 20 karakter!");
				return;
			}
			// The whole text is the menu key, so pasting the same text again is rejected.
			if (this.másSzövegekToolStripMenuItem.DropDownItems.ContainsKey(szoveg))
			{
				MessageBox.Show("Ezt már egyszer bemásoltad!");
				return;
			}
			this.fejlodeseltuntet1();
			this.checkedListBox1.Visible = false;
			// vagolapszavak must run before BuildMenuItems because it fills szavakteljes and
			// clipboard, which select the clipboard branch and provide the menu text.
			this.vagolapszavak(szoveg);
			this.BuildMenuItems();
			this.szavakforrasment("insert into Clipboard(Clipboardazonosito, clipboardszoveg,szavak,Felhasznalonev,Felhasznaloazonosito) values(@azonosito, @szoveg,@szavak,@Felhasznalonev,@Felhasznaloazonosito)", szoveg);
			this.ActiveControl = this.label15;
		}

		/// <summary>
		/// A betöltött szavak forrását menti a felhasználónak szavak = 1 jelöléssel.
		/// </summary>
		private void szavakforrasment(string sql, string szoveg)
		{
			SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
			SQLiteCommand insert = new SQLiteCommand(sql, kapcsolat);
			insert.Parameters.AddWithValue("@azonosito", null);
			insert.Parameters.AddWithValue("@szoveg", szoveg);
			insert.Parameters.AddWithValue("@szavak", true);
			insert.Parameters.AddWithValue("@Felhasznalonev", this.felhasznalonev);
			insert.Parameters.AddWithValue("@Felhasznaloazonosito", Settings.Default.aktualisfelhasznaloorzo);
			kapcsolat.Open();
			insert.ExecuteNonQuery();
			kapcsolat.Dispose();
			insert.Dispose();
		}

		/// <summary>
		/// Eltávolítja a betöltött forrásokat a menüből és az adatbázisból (szavak = 1), és
		/// visszatér a beépített szavakhoz.
		/// </summary>
		private void alapértelmezettSzavakVisszaállításaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.fejlodeseltuntet1();
			// RemoveByKey does nothing for a key that is not in the collection, so every name in
			// both lists can be tried.
			foreach (string r in this.eltavolit.Concat(this.eltavolitadat))
			{
				this.másSzövegekToolStripMenuItem.DropDownItems.RemoveByKey(r);
			}
			SQLiteConnection torles = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
			torles.Open();
			// Only rows with szavak = 1 belonging to the current user are deleted from clipboard
			// and szovegek.
			foreach (string sql in new string[] { "DELETE FROM clipboard WHERE felhasznaloazonosito=@felhasznalo and szavak=1", "DELETE FROM szovegek WHERE felhasznaloazonosito=@felhasznalo and szavak=1" })
			{
				SQLiteCommand parancs = new SQLiteCommand(sql, torles);
				parancs.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
				parancs.ExecuteNonQuery();
				parancs.Dispose();
			}
			torles.Close();
			this.checkedListBox1.Visible = true;
			// Clearing utvonal and showing checkedListBox1 lets elindit choose a built-in list
			// again from the check state.
			this.utvonal = "";
			this.elindit();
		}
    }
}
