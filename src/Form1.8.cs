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
        private void button19_Click(object sender, EventArgs e)
		{
			// probana is filled only on the first restart. After that every restart reuses the
			// same text, because richTextBox4 is cleared further down and then refilled from
			// probana.
			if (this.probana.Length == 0)
			{
				this.probana = this.richTextBox4.Text;
			}
			// Stop the timer and the stopwatch before the counters are reset, so that no tick can
			// write stale values back into the labels that are cleared below.
			this.timer3.Stop();
			this.stopwatch2.Stop();
			this.btnstop2.Text = "STOP";
			this.btnstop2.Visible = false;
			// mutato2 goes back to 1 and not 0, so the restarted run begins from the same starting
			// position as a fresh one.
			this.mutato2 = 1;
			this.textBox2.Clear();
			this.textBox2.Visible = true;
			this.textBox2.Text = "Kezdj el gépelni a kezdéshez!";
			// The box is read-only and shows the prompt text. Typing into it is what starts the
			// next run.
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
			this.neenged2 = 0;
			// Clear the box and then append, instead of assigning Text, so that the gray
			// background applied next covers exactly the text in probana.
			this.richTextBox4.Text = "";
			// Reset the per-word entries of the previous attempt. The array keeps its length, and
			// every element returns to its default value.
			Array.Clear(this.szavaksz, 0, this.szavaksz.Length);
			this.szavakteljes = "";
			this.selection2 = 0;
			this.richTextBox4.AppendText(this.probana);
			this.richTextBox4.SelectionStart = 0;
			this.richTextBox4.SelectionLength = this.richTextBox4.Text.Length;
			this.richTextBox4.SelectionBackColor = Color.LightGray;
			// Each line break is marked by colouring the character just before it brown and making
			// it 1.2 times the font size. For example, a 10 pt font gives 12 pt for that
			// character.
			for (int i = 0; i < this.richTextBox4.Text.Length; i++)
			{
				if (this.richTextBox4.Text[i] == '\n')
				{
					// This uses i - 1, the last character of the line, not the newline itself.
					this.richTextBox4.SelectionStart = i - 1;
					this.richTextBox4.SelectionLength = 1;
					this.richTextBox4.SelectionColor = Color.Brown;
					this.richTextBox4.SelectionFont = new Font(this.richTextBox4.Font.FontFamily, this.richTextBox4.Font.Size * 1.2f);
				}
			}
			// While RetryIndex is below 1, the first restart saves the retry flag "1" (passed as a
			// string) and then steps RetryIndex to 2. Every later restart only counts up and never
			// touches the database again.
			if (this.RetryIndex < 1)
			{
				this.RetryIndex += 1;
				// The row to update is the one with the highest szavakazonosito in the whole
				// table. It changes only if that row also belongs to the signed-in user; otherwise
				// no row is updated.
				string commandText = " update szavakgyakorlasa set ujra=@ujra WHERE szavakazonosito=(SELECT max(szavakazonosito) from szavakgyakorlasa) and felhasznaloazonosito=@felhasznalo";
				SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
				sQLiteConnection.Open();
				SQLiteCommand updateCommand = new SQLiteCommand(commandText, sQLiteConnection);
				updateCommand.Parameters.AddWithValue("@ujra", this.RetryIndex.ToString());
				updateCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
				updateCommand.ExecuteNonQuery();
				sQLiteConnection.Close();
				this.RetryIndex += 1;
			}
			else
			{
				this.RetryIndex += 1;
			}
			this.label40.Text = "";
			// The list stays disabled while the restarted run is in progress.
			this.checkedListBox1.Enabled = false;
		}

		private void button18_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until the progress window closes. A form shown this way is not
			// disposed when it closes, so it is disposed here.
			fejlodes fejlodes = new fejlodes();
			fejlodes.ShowDialog(this);
			fejlodes.Dispose();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBox1vizsgal();
		}

		/// <summary>
		/// comboBox1, comboBox2 and comboBox3 act as one choice. Picking an item in one clears the
		/// other two. Their handlers then run with empty text and hide the grid only if all three
		/// boxes are empty, which is not the case while this box has text.
		/// </summary>
		private void comboBox1vizsgal()
		{
			if (this.comboBox1.Text.Length > 0)
			{
				// The grid is made visible before the other boxes are cleared. Their handlers
				// therefore find this box non-empty and leave the grid visible.
				this.dataGridView1.Visible = true;
				this.comboBox2.SelectedIndex = -1;
				this.comboBox3.SelectedIndex = -1;
				try
				{
					string kivalasztott;
					// If SelectedItem is null, ToString throws. The empty catch swallows that and
					// any SQLite error, and the grid keeps its previous data.
					if ((kivalasztott = this.comboBox1.SelectedItem.ToString()) != null)
					{
						if (!(kivalasztott == "Leckék"))
						{
							if (!(kivalasztott == "Karakterek gyakorlása"))
							{
								if (!(kivalasztott == "Szavak gyakorlása"))
								{
									if (!(kivalasztott == "Szövegek gyakorlása"))
									{
										// An item text that matches none of the branches leaves
										// the grid as it was.
										if (kivalasztott == "Játék")
										{
											SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
											SQLiteCommand sQLiteCommand = new SQLiteCommand();
											sQLiteCommand.Connection = cnn;
											sQLiteCommand.CommandType = CommandType.Text;
											// %f gives seconds with three decimals, so the
											// elapsed-time column reads like 00:01:23.456.
											sQLiteCommand.CommandText = "SELECT Játékazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', Highscore as Highscore, nehezseg as Nehézség FROM jatek where felhasznaloazonosito=@felhasznalo";
											sQLiteCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
											SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(sQLiteCommand);
											DataTable dataTable = new DataTable();
											// Fill opens the closed connection for the query
											// itself and closes it again afterwards.
											sQLiteDataAdapter.Fill(dataTable);
											this.dataGridView1.DataSource = dataTable;
											cnn.Close();
											sQLiteCommand.Dispose();
											dataTable.Dispose();
											sQLiteDataAdapter.Dispose();
										}
									}
									else
									{
										SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand sQLiteCommand2 = new SQLiteCommand();
										sQLiteCommand2.Connection = cnn2;
										sQLiteCommand2.CommandType = CommandType.Text;
										sQLiteCommand2.CommandText = "SELECT Szovegekazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisido) as 'Aktuális idő'  FROM szovegekgyakorlasa where felhasznaloazonosito=@felhasznalo";
										sQLiteCommand2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter sQLiteDataAdapter2 = new SQLiteDataAdapter(sQLiteCommand2);
										DataTable dataTable2 = new DataTable();
										sQLiteDataAdapter2.Fill(dataTable2);
										this.dataGridView1.DataSource = dataTable2;
										cnn2.Close();
										dataTable2.Dispose();
										sQLiteCommand2.Dispose();
										sQLiteDataAdapter2.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand sQLiteCommand3 = new SQLiteCommand();
									sQLiteCommand3.Connection = cnn3;
									sQLiteCommand3.CommandType = CommandType.Text;
									sQLiteCommand3.CommandText = "SELECT Szavakazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisido) as 'Aktuális idő'  FROM szavakgyakorlasa where felhasznaloazonosito=@felhasznalo";
									sQLiteCommand3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter sQLiteDataAdapter3 = new SQLiteDataAdapter(sQLiteCommand3);
									DataTable dataTable3 = new DataTable();
									sQLiteDataAdapter3.Fill(dataTable3);
									this.dataGridView1.DataSource = dataTable3;
									cnn3.Close();
									dataTable3.Dispose();
									sQLiteCommand3.Dispose();
									sQLiteDataAdapter3.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand sQLiteCommand4 = new SQLiteCommand();
								sQLiteCommand4.Connection = cnn4;
								sQLiteCommand4.CommandType = CommandType.Text;
								// Only karakterekgyakorlasa is filtered by ujraazonosito = 1. The
								// other tables show every row of the user.
								sQLiteCommand4.CommandText = "SELECT karakterekazonosito as Azonosító, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', bekezdesekszama as 'Bekezdések száma', strftime('%Y-%m-%d %H:%M:%S', aktualisdatum) as 'Aktuális idő' FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo AND ujraazonosito= 1";
								sQLiteCommand4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter sQLiteDataAdapter4 = new SQLiteDataAdapter(sQLiteCommand4);
								DataTable dataTable4 = new DataTable();
								sQLiteDataAdapter4.Fill(dataTable4);
								this.dataGridView1.DataSource = dataTable4;
								cnn4.Close();
								dataTable4.Dispose();
								sQLiteCommand4.Dispose();
								sQLiteDataAdapter4.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn5 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand sQLiteCommand5 = new SQLiteCommand();
							sQLiteCommand5.Connection = cnn5;
							sQLiteCommand5.CommandType = CommandType.Text;
							sQLiteCommand5.CommandText = "SELECT leckeneve as Leckenév,  leckesorszama as Sorszáma, strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', helyeskarakterekszama as 'Karakterek száma', legtobbetelhibazottkarakter as 'Legtöbbet elhibázott karakter', strftime('%Y-%m-%d %H:%M:%S', aktualisido)  as 'Aktuális idő'  FROM leckék where felhasznaloazonosito=@felhasznalo";
							sQLiteCommand5.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter sQLiteDataAdapter5 = new SQLiteDataAdapter(sQLiteCommand5);
							DataTable dataTable5 = new DataTable();
							sQLiteDataAdapter5.Fill(dataTable5);
							this.dataGridView1.DataSource = dataTable5;
							cnn5.Close();
							dataTable5.Dispose();
							sQLiteCommand5.Dispose();
							sQLiteDataAdapter5.Dispose();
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
			// Repaint the grid, because the new data source can be a one-cell result of a
			// different shape.
			this.dataGridView1.Invalidate();
		}

		/// <summary>
		/// Same mutual-exclusion rules as comboBox1vizsgal. Each branch returns one summed error
		/// count for the user.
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
						if (!(kivalasztott == "Karakterhibák"))
						{
							if (!(kivalasztott == "Leckehibák"))
							{
								if (!(kivalasztott == "Szavakhibák"))
								{
									if (kivalasztott == "Szöveghibák")
									{
										SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand sQLiteCommand = new SQLiteCommand();
										sQLiteCommand.Connection = cnn;
										sQLiteCommand.CommandType = CommandType.Text;
										// SUM over no rows gives NULL, so a user with no saved
										// results sees an empty cell, not 0.
										sQLiteCommand.CommandText = "SELECT Sum(Szovegekgyakorlasa.Hibakszama) AS 'Szövegek hibák száma'\r\nFROM Szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
										sQLiteCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(sQLiteCommand);
										DataTable dataTable = new DataTable();
										sQLiteDataAdapter.Fill(dataTable);
										this.dataGridView1.DataSource = dataTable;
										cnn.Close();
										sQLiteCommand.Dispose();
										sQLiteDataAdapter.Dispose();
										dataTable.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand sQLiteCommand2 = new SQLiteCommand();
									sQLiteCommand2.Connection = cnn2;
									sQLiteCommand2.CommandType = CommandType.Text;
									sQLiteCommand2.CommandText = "SELECT Sum(Szavakgyakorlasa.Hibakszama) AS 'Szavak hibák száma'\r\nFROM Szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
									sQLiteCommand2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter sQLiteDataAdapter2 = new SQLiteDataAdapter(sQLiteCommand2);
									DataTable dataTable2 = new DataTable();
									sQLiteDataAdapter2.Fill(dataTable2);
									this.dataGridView1.DataSource = dataTable2;
									cnn2.Close();
									sQLiteCommand2.Dispose();
									sQLiteDataAdapter2.Dispose();
									dataTable2.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand sQLiteCommand3 = new SQLiteCommand();
								sQLiteCommand3.Connection = cnn3;
								sQLiteCommand3.CommandType = CommandType.Text;
								sQLiteCommand3.CommandText = "SELECT Sum(Leckék.Hibakszama) AS 'Leckék hibák száma'\r\nFROM Leckék WHERE felhasznaloazonosito=@felhasznalo";
								sQLiteCommand3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter sQLiteDataAdapter3 = new SQLiteDataAdapter(sQLiteCommand3);
								DataTable dataTable3 = new DataTable();
								sQLiteDataAdapter3.Fill(dataTable3);
								this.dataGridView1.DataSource = dataTable3;
								cnn3.Close();
								sQLiteCommand3.Dispose();
								sQLiteDataAdapter3.Dispose();
								dataTable3.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand sQLiteCommand4 = new SQLiteCommand();
							sQLiteCommand4.Connection = cnn4;
							sQLiteCommand4.CommandType = CommandType.Text;
							sQLiteCommand4.CommandText = "SELECT Sum(Karakterekgyakorlasa.Hibakszama) AS 'Karakter hibák száma'\r\nFROM Karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
							sQLiteCommand4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter sQLiteDataAdapter4 = new SQLiteDataAdapter(sQLiteCommand4);
							DataTable dataTable4 = new DataTable();
							sQLiteDataAdapter4.Fill(dataTable4);
							this.dataGridView1.DataSource = dataTable4;
							cnn4.Close();
							sQLiteCommand4.Dispose();
							sQLiteDataAdapter4.Dispose();
							dataTable4.Dispose();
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
		/// Same mutual-exclusion rules as comboBox1vizsgal. Each branch returns the user's average
		/// letters per second.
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
						if (!(kivalasztott == "Karakterek betű per másodperc"))
						{
							if (!(kivalasztott == "Leckék betű per másodperc"))
							{
								if (!(kivalasztott == "Szavak betű per másodperc"))
								{
									if (kivalasztott == "Szöveg betű per másodperc")
									{
										SQLiteConnection cnn = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
										SQLiteCommand sQLiteCommand = new SQLiteCommand();
										sQLiteCommand.Connection = cnn;
										sQLiteCommand.CommandType = CommandType.Text;
										// The average is rounded to three decimals, so 4.12345
										// shows as 4.123. With no rows, AVG gives NULL and the
										// cell is empty.
										sQLiteCommand.CommandText = "SELECT round( Avg(Szovegekgyakorlasa.Betumasodperc),3) AS 'Szövegek gyakorlása betű per másodperc'\r\nFROM szovegekgyakorlasa WHERE szovegekgyakorlasa.felhasznaloazonosito=@felhasznalo";
										sQLiteCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
										SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(sQLiteCommand);
										DataTable dataTable = new DataTable();
										sQLiteDataAdapter.Fill(dataTable);
										this.dataGridView1.DataSource = dataTable;
										cnn.Close();
										sQLiteCommand.Dispose();
										sQLiteDataAdapter.Dispose();
										dataTable.Dispose();
									}
								}
								else
								{
									SQLiteConnection cnn2 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
									SQLiteCommand sQLiteCommand2 = new SQLiteCommand();
									sQLiteCommand2.Connection = cnn2;
									sQLiteCommand2.CommandType = CommandType.Text;
									sQLiteCommand2.CommandText = "SELECT round( Avg(Szavakgyakorlasa.Betumasodperc),3) AS 'Szavak gyakorlása betű per másodperc'\r\nFROM Szavakgyakorlasa WHERE szavakgyakorlasa.felhasznaloazonosito=@felhasznalo";
									sQLiteCommand2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
									SQLiteDataAdapter sQLiteDataAdapter2 = new SQLiteDataAdapter(sQLiteCommand2);
									DataTable dataTable2 = new DataTable();
									sQLiteDataAdapter2.Fill(dataTable2);
									this.dataGridView1.DataSource = dataTable2;
									cnn2.Close();
									sQLiteCommand2.Dispose();
									sQLiteDataAdapter2.Dispose();
									dataTable2.Dispose();
								}
							}
							else
							{
								SQLiteConnection cnn3 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
								SQLiteCommand sQLiteCommand3 = new SQLiteCommand();
								sQLiteCommand3.Connection = cnn3;
								sQLiteCommand3.CommandType = CommandType.Text;
								sQLiteCommand3.CommandText = "SELECT round( Avg(Leckék.Betumasodperc),3) AS 'Leckék átlag betű per másodperc'\r\nFROM Leckék WHERE leckék.felhasznaloazonosito=@felhasznalo";
								sQLiteCommand3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
								SQLiteDataAdapter sQLiteDataAdapter3 = new SQLiteDataAdapter(sQLiteCommand3);
								DataTable dataTable3 = new DataTable();
								sQLiteDataAdapter3.Fill(dataTable3);
								this.dataGridView1.DataSource = dataTable3;
								cnn3.Close();
								sQLiteCommand3.Dispose();
								sQLiteDataAdapter3.Dispose();
								dataTable3.Dispose();
							}
						}
						else
						{
							SQLiteConnection cnn4 = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
							SQLiteCommand sQLiteCommand4 = new SQLiteCommand();
							sQLiteCommand4.Connection = cnn4;
							sQLiteCommand4.CommandType = CommandType.Text;
							sQLiteCommand4.CommandText = "SELECT round( Avg(Karakterekgyakorlasa.Betumasodperc),3) AS 'Karakterek gyakorlása betű per másodperc'\r\nFROM karakterekgyakorlasa WHERE karakterekgyakorlasa.felhasznaloazonosito=@felhasznalo";
							sQLiteCommand4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
							SQLiteDataAdapter sQLiteDataAdapter4 = new SQLiteDataAdapter(sQLiteCommand4);
							DataTable dataTable4 = new DataTable();
							sQLiteDataAdapter4.Fill(dataTable4);
							this.dataGridView1.DataSource = dataTable4;
							cnn4.Close();
							sQLiteCommand4.Dispose();
							sQLiteDataAdapter4.Dispose();
							dataTable4.Dispose();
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
		/// Adds up the saved character counts from all four practice tables and shows the total in
		/// label43.
		/// </summary>
		private void beirtkarakter()
		{
			// ossz is reset on every call, so repeated clicks recompute the total instead of
			// adding to it.
			this.ossz = 0;
			this.hibaszazalekint = 0.0;
			SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
			// The text and word tables are each read twice, once for flag 0 and once for flag 1.
			// Rows with any other value of Hibaskarakterutanikurzorleptetes, or NULL, are left out
			// of the total.
			string cmdText = "SELECT sum(helyeskarakterekszama) FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=0";
			string cmdText2 = "SELECT sum(helyeskarakterekszama) FROM karakterekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo";
			string cmdText3 = "SELECT sum(helyeskarakterekszama) FROM leckék WHERE felhasznaloazonosito=@felhasznalo";
			string cmdText4 = "SELECT sum(helyeskarakterekszama) FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=0";
			string cmdText5 = "SELECT sum(helyeskarakterekszama) FROM szavakgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=1";
			string cmdText6 = "SELECT sum(helyeskarakterekszama) FROM szovegekgyakorlasa WHERE felhasznaloazonosito=@felhasznalo and Hibaskarakterutanikurzorleptetes=1";
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, sQLiteConnection);
			sQLiteCommand.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			// A SUM over no matching rows returns DBNull, which would make Convert.ToInt32 throw,
			// so it is skipped. ExecuteScalar runs once for the check and once again for the
			// value.
			if (sQLiteCommand.ExecuteScalar() != DBNull.Value)
			{
				// Convert.ToInt32 throws an OverflowException if a sum goes beyond the int range.
				this.ossz += Convert.ToInt32(sQLiteCommand.ExecuteScalar());
			}
			SQLiteCommand sQLiteCommand2 = new SQLiteCommand(cmdText2, sQLiteConnection);
			sQLiteCommand2.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (sQLiteCommand2.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(sQLiteCommand2.ExecuteScalar());
			}
			SQLiteCommand sQLiteCommand3 = new SQLiteCommand(cmdText3, sQLiteConnection);
			sQLiteCommand3.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (sQLiteCommand3.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(sQLiteCommand3.ExecuteScalar());
			}
			SQLiteCommand sQLiteCommand4 = new SQLiteCommand(cmdText4, sQLiteConnection);
			sQLiteCommand4.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (sQLiteCommand4.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(sQLiteCommand4.ExecuteScalar());
			}
			SQLiteCommand sQLiteCommand5 = new SQLiteCommand(cmdText5, sQLiteConnection);
			sQLiteCommand5.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (sQLiteCommand5.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(sQLiteCommand5.ExecuteScalar());
			}
			SQLiteCommand sQLiteCommand6 = new SQLiteCommand(cmdText6, sQLiteConnection);
			sQLiteCommand6.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
			if (sQLiteCommand6.ExecuteScalar() != DBNull.Value)
			{
				this.ossz += Convert.ToInt32(sQLiteCommand6.ExecuteScalar());
			}
			// The label is set before hibaszazalek runs. hibaszazalekint was zeroed at the start
			// so that the error percentage is recomputed from scratch.
			this.label43.Text = "Összes beírt karakter: " + this.ossz;
			sQLiteConnection.Close();
			sQLiteCommand.Dispose();
			sQLiteCommand2.Dispose();
			sQLiteCommand3.Dispose();
			sQLiteCommand4.Dispose();
			sQLiteCommand5.Dispose();
			sQLiteCommand6.Dispose();
			this.hibaszazalek();
		}
    }
}
