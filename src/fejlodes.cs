/*
 * Loads the signed-in user's practice results from a local SQLite database into a read-only grid
 * and, when a grid cell is clicked, plots one column of those results as a 3D line chart. The Load
 * handler picks one of three queries by Settings.Default.tabcontrolhely (5, 4, or any other value)
 * and binds the same DataTable to both grid and chart. Later clicks therefore only change the
 * chart's X and Y member names and axis settings. The cell-click handler stores the clicked
 * column's index and the row count in fields, then branches on the same setting and that index.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using szakdolgozat_tabcontrollal.Properties;

namespace szakdolgozat_tabcontrollal
{
    public partial class fejlodes : MaterialForm
    {
        /// <summary>
        /// Shared between the handlers: index is the column index of the current cell, and
        /// cellaszam is the grid's row count, used as the X axis maximum.
        /// </summary>
        int index, cellaszam;
        /// <summary>
        /// Name of the clicked column, shown in the label and used as the Y axis title in several
        /// branches.
        /// </summary>
        string column = "";
        public fejlodes()
        {
            InitializeComponent();
            // Instance is one shared manager, so the light theme and blue-grey colour scheme set
            // here apply to every form it manages, not only this one; InitializeComponent runs
            // first so the controls exist before the form is registered.
            MaterialSkinManager manager = MaterialSkinManager.Instance;
            manager.AddFormToManage(this);
            manager.Theme = MaterialSkinManager.Themes.LIGHT;
            manager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);
            // Set after registering with the skin manager, so the user's saved background colour
            // is the last one applied.
            this.BackColor = Settings.Default.backcoloruser;
        }

        /// <summary>
        /// Runs once when the form is shown; each branch builds a query filtered by the current
        /// user, fills a DataTable and binds it to the grid and the chart.
        /// </summary>
        private void fejlodes_Load(object sender, EventArgs e)
        {
            // Values 5 and 4 read different tables but return the same four columns in the same
            // order, which the click handler relies on by index: 0 the strftime text of Elteltido,
            // 1 betumasodperc, 2 hibakszama, 3 ujra.
            if (Settings.Default.tabcontrolhely == 5)
            {
                var con = new System.Data.SQLite.SQLiteConnection("Data Source=QWERTZ.db;Version=3;");

                System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                // strftime with %H:%M:%f turns Elteltido into text such as 00:01:23.456, where %f
                // gives seconds with milliseconds; the ujra > 0 test leaves out rows whose ujra is
                // zero, negative or NULL.
                cmd.CommandText = "SELECT strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', ujra as azonosító FROM szovegekgyakorlasa where felhasznaloazonosito=@felhasznalo and ujra > 0";
                // The user key is bound as a parameter rather than joined into the SQL text.
                cmd.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
                var da = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                DataTable dt = new DataTable();
                // The connection is never opened explicitly; the data adapter's Fill opens a
                // closed connection for the query and closes it again afterwards.
                da.Fill(dt);
                // Grid and chart share one DataTable instance, so the chart's XValueMember and
                // YValueMembers can name any grid column's DataPropertyName.
                dataGridView1.DataSource = dt;
                chart1.DataSource = dt;
                con.Close();
                // Prompt text, replaced by the clicked column and cell value on a cell click.
                label1.Text = "Kattints bele egy mezőbe a chart-hoz!";


            }
            else if (Settings.Default.tabcontrolhely == 4)
            {
                var con = new System.Data.SQLite.SQLiteConnection("Data Source=QWERTZ.db;Version=3;");

                System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT strftime('%H:%M:%f', Elteltido) as 'Eltelt másodpercek', betumasodperc as 'Betű per másodperc', hibakszama as 'Hibák száma', ujra as azonosító FROM szavakgyakorlasa where felhasznaloazonosito=@felhasznalo and ujra > 0";
                cmd.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
                var da = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
                chart1.DataSource = dt;
                con.Close();
                label1.Text = "Kattints bele egy mezőbe a chart-hoz!";

            }
            else
            {
                var con = new System.Data.SQLite.SQLiteConnection("Data Source=QWERTZ.db;Version=3;");
                System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                // Any other tabcontrolhely value reads the Leckék table for one lesson, with a
                // different column order: 0 Leckesorszama, 1 the strftime time text, 2
                // Betumasodperc, 3 Hibakszama; the click handler's last branch indexes by this
                // layout.
                cmd.CommandText = "SELECT Leckesorszama as Azonosító, strftime('%H:%M:%f', Elteltido)  as 'Eltelt másodpercek', Betumasodperc as 'Betű per másodperc', Hibakszama as 'Hibák száma' FROM Leckék where felhasznaloazonosito=@felhasznalo and leckeneve=@leckenev";
                cmd.Parameters.AddWithValue("@felhasznalo", Settings.Default.aktualisfelhasznaloorzo);
                // Form1.aktualisleckenev is read when the form loads, so it must already hold the
                // lesson name; a name matching no row leaves the grid empty.
                cmd.Parameters.AddWithValue("@leckenev", Form1.aktualisleckenev);
                var da = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
                chart1.DataSource = dt;
                con.Close();
                label1.Text = "Kattints bele egy mezőbe a chart-hoz!";
            }


        }

        /// <summary>
        /// Rebuilds the chart for the clicked column. It resets the chart area, points Series[0] at
        /// an X and a Y column of the bound DataTable, and sets the Y value type and label format
        /// to suit that column. In most branches it also pins the X axis range to the row count.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CurrentCell is null when the grid has no cells, so an empty result charts nothing.
            if (dataGridView1.CurrentCell == null)
                return;

            // The designer hides the chart until the first cell click that passes the null check.
            chart1.Visible = true;

            column = dataGridView1.CurrentCell.OwningColumn.Name;
            index = dataGridView1.CurrentCell.OwningColumn.Index;
            // AllowUserToAddRows is false in the designer, so RowCount has no new-row placeholder
            // and equals the number of data rows.
            cellaszam = dataGridView1.RowCount;

            // A click on a row or column header arrives with a -1 index, so the indexer throws;
            // the catch keeps the label as it was, and charting still goes on.
            try
            {
                string cella = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                label1.Text = "Az oszlop neve: " + column + " A Cella: " + cella;
            }
            catch (Exception)
            {
                
            }
            


            // Same setting as in Load, so the column layout here matches the query that filled the
            // grid.
            if (Settings.Default.tabcontrolhely == 5)
            {
                if (index == 0)
                {
                    // Clearing and re-adding the area drops axis settings from an earlier click
                    // (minimum, maximum, interval, label format); the new area must be named
                    // ChartArea1 because the designer set Series[0].ChartArea to that name.
                    chart1.ChartAreas.Clear();

                    chart1.ChartAreas.Add("ChartArea1");

                    // X is the ujra column (index 3) and Y is the formatted time column (index 0).
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[0].DataPropertyName;

                    // With YValueType Time, the Y labels take a date-time pattern such as
                    // HH:mm:ss.fff rather than a number format.
                    chart1.Series[0].YValueType = ChartValueType.Time;
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "HH:mm:ss.fff";
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = dataGridView1.Columns[0].Name;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    // The X axis spans 1 up to the row count: with 8 rows it runs from 1 to 8, and
                    // a point whose ujra value lies outside that range falls outside the plot.
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
                else if (index == 1)
                {
                    chart1.ChartAreas.Clear();
                    // Points from the previous binding are removed before the series is bound to a
                    // different Y column.
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");
                    // Beall
                    chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                    // A two-decimal label pattern matches the Double value type set below for
                    // betumasodperc; an X interval of 1 puts a label at every whole ujra step.
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0.00}";

                    chart1.Series[0].YValueType = ChartValueType.Double;
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[index].DataPropertyName;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = column;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
                else
                {
                    // Column index 2 or 3 lands here; both chart hibakszama (index 2) against
                    // ujra, whichever of the two was clicked.
                    chart1.ChartAreas.Clear();
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");


                    // Beall

                    chart1.Series[0].YValueType = ChartValueType.Auto;
                    // Error counts are whole numbers, so labels have no decimals, and
                    // AxisY.Minimum below makes the Y axis start at 0.
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0";

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = dataGridView1.Columns[2].Name;
                    chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;
                    chart1.ChartAreas["ChartArea1"].AxisY.IsMarginVisible = false;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[2].DataPropertyName;

                    // responsive design
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
            }
            else if (Settings.Default.tabcontrolhely == 4)
            {
                // The same three cases as for the value 5, since both queries return the same
                // column order.
                if (index == 0)
                {
                    chart1.ChartAreas.Clear();

                    chart1.ChartAreas.Add("ChartArea1");


                    // Beall
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[0].DataPropertyName;

                    chart1.Series[0].YValueType = ChartValueType.Time;
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "HH:mm:ss.fff";
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = dataGridView1.Columns[0].Name;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
                else if (index == 1)
                {
                    chart1.ChartAreas.Clear();
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");
                    // Beall
                    chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0.00}";

                    chart1.Series[0].YValueType = ChartValueType.Double;
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[index].DataPropertyName;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = column;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
                else
                {
                    chart1.ChartAreas.Clear();
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");

                    // Beall
                    chart1.Series[0].YValueType = ChartValueType.Auto;
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0";
                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[3].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = dataGridView1.Columns[2].Name;
                    chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;
                    chart1.ChartAreas["ChartArea1"].AxisY.IsMarginVisible = false;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.Series[0].XValueMember = dataGridView1.Columns[3].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[2].DataPropertyName;

                    // responsive design
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
            }
            else
            {
                // For the Leckék layout, a click in column 0 or 1 charts the time (index 1)
                // against Leckesorszama (index 0); this branch sets no X range, so the chart
                // chooses one.
                if (index == 0 || index == 1)
                {
                    chart1.ChartAreas.Clear();

                    chart1.ChartAreas.Add("ChartArea1");


                    // Beall
                    chart1.Series[0].XValueMember = dataGridView1.Columns[0].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[1].DataPropertyName;

                    chart1.Series[0].YValueType = ChartValueType.Time;
                    // This pattern shows only minutes, seconds and milliseconds, so any hour part
                    // of a value does not appear in the labels.
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "mm:ss.fff";
                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[0].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = dataGridView1.Columns[1].Name;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;

                    chart1.Invalidate();

                }
                else if (index == 2)
                {
                    // Charts Betumasodperc (index 2) as a Double, with one decimal in the labels.
                    chart1.ChartAreas.Clear();
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");
                    // Beall
                    chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                    chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0.0}";

                    chart1.Series[0].YValueType = ChartValueType.Double;
                    chart1.Series[0].XValueMember = dataGridView1.Columns[0].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[index].DataPropertyName;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[0].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = column;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
                else if (index == 3)
                {
                    // Charts Hibakszama (index 3) and leaves the value type to the chart; an index
                    // outside 0 to 3 matches no branch and leaves the chart unchanged.
                    chart1.ChartAreas.Clear();
                    chart1.Series[0].Points.Clear();
                    chart1.ChartAreas.Add("ChartArea1");
                    
                    chart1.Series[0].YValueType = ChartValueType.Auto;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[0].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = column;

                    chart1.Series[0].XValueMember = dataGridView1.Columns[0].DataPropertyName;
                    chart1.Series[0].YValueMembers = dataGridView1.Columns[index].DataPropertyName;

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = dataGridView1.Columns[0].Name;
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = column;

                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Perspective = 10;
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.LightStyle = LightStyle.Realistic;

                    // responsive design
                    chart1.ChartAreas[0].AxisX.Minimum = 1;
                    chart1.ChartAreas[0].AxisX.Maximum = cellaszam;

                    chart1.Invalidate();
                }
            }


        }

        /// <summary>
        /// Stores the current cell's column index in the shared field; the cell-click handler reads
        /// index again from CurrentCell before it uses it.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentCell == null)
                return;
            index = dataGridView1.CurrentCell.OwningColumn.Index;

        }
    }
}
