namespace szakdolgozat_tabcontrollal
{
    partial class beallitasok
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.oldalszin = new System.Windows.Forms.Button();
            this.szovegszin = new System.Windows.Forms.Button();
            this.hatterszin = new System.Windows.Forms.Button();
            this.betutipus = new System.Windows.Forms.Button();
            this.oldalszinminta = new System.Windows.Forms.Panel();
            this.szovegszinminta = new System.Windows.Forms.Panel();
            this.hatterszinminta = new System.Windows.Forms.Panel();
            this.betutipuslabel = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.mentes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // colorDialog1, fontDialog1 (disposed with the form's components)
            // 
            this.colorDialog1.FullOpen = true;
            this.fontDialog1.ShowEffects = false;
            this.components.Add(this.colorDialog1);
            this.components.Add(this.fontDialog1);
            // 
            // oldalszin
            // 
            this.oldalszin.BackColor = System.Drawing.SystemColors.Control;
            this.oldalszin.Location = new System.Drawing.Point(30, 30);
            this.oldalszin.Name = "oldalszin";
            this.oldalszin.Size = new System.Drawing.Size(180, 30);
            this.oldalszin.TabIndex = 0;
            this.oldalszin.Text = "Oldal színe";
            this.oldalszin.UseVisualStyleBackColor = false;
            this.oldalszin.Click += new System.EventHandler(this.oldalszin_Click);
            // 
            // oldalszinminta
            // 
            this.oldalszinminta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldalszinminta.Location = new System.Drawing.Point(230, 32);
            this.oldalszinminta.Name = "oldalszinminta";
            this.oldalszinminta.Size = new System.Drawing.Size(40, 26);
            this.oldalszinminta.TabIndex = 7;
            // 
            // szovegszin
            // 
            this.szovegszin.BackColor = System.Drawing.SystemColors.Control;
            this.szovegszin.Location = new System.Drawing.Point(30, 75);
            this.szovegszin.Name = "szovegszin";
            this.szovegszin.Size = new System.Drawing.Size(180, 30);
            this.szovegszin.TabIndex = 1;
            this.szovegszin.Text = "Szöveg színe";
            this.szovegszin.UseVisualStyleBackColor = false;
            this.szovegszin.Click += new System.EventHandler(this.szovegszin_Click);
            // 
            // szovegszinminta
            // 
            this.szovegszinminta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.szovegszinminta.Location = new System.Drawing.Point(230, 77);
            this.szovegszinminta.Name = "szovegszinminta";
            this.szovegszinminta.Size = new System.Drawing.Size(40, 26);
            this.szovegszinminta.TabIndex = 8;
            // 
            // hatterszin
            // 
            this.hatterszin.BackColor = System.Drawing.SystemColors.Control;
            this.hatterszin.Location = new System.Drawing.Point(30, 120);
            this.hatterszin.Name = "hatterszin";
            this.hatterszin.Size = new System.Drawing.Size(180, 30);
            this.hatterszin.TabIndex = 2;
            this.hatterszin.Text = "Szöveg háttérszíne";
            this.hatterszin.UseVisualStyleBackColor = false;
            this.hatterszin.Click += new System.EventHandler(this.hatterszin_Click);
            // 
            // hatterszinminta
            // 
            this.hatterszinminta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hatterszinminta.Location = new System.Drawing.Point(230, 122);
            this.hatterszinminta.Name = "hatterszinminta";
            this.hatterszinminta.Size = new System.Drawing.Size(40, 26);
            this.hatterszinminta.TabIndex = 9;
            // 
            // betutipus
            // 
            this.betutipus.BackColor = System.Drawing.SystemColors.Control;
            this.betutipus.Location = new System.Drawing.Point(30, 165);
            this.betutipus.Name = "betutipus";
            this.betutipus.Size = new System.Drawing.Size(180, 30);
            this.betutipus.TabIndex = 3;
            this.betutipus.Text = "Betűtípus";
            this.betutipus.UseVisualStyleBackColor = false;
            this.betutipus.Click += new System.EventHandler(this.betutipus_Click);
            // 
            // betutipuslabel
            // 
            this.betutipuslabel.AutoSize = true;
            this.betutipuslabel.BackColor = System.Drawing.Color.Transparent;
            this.betutipuslabel.Location = new System.Drawing.Point(230, 174);
            this.betutipuslabel.Name = "betutipuslabel";
            this.betutipuslabel.Size = new System.Drawing.Size(0, 13);
            this.betutipuslabel.TabIndex = 10;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(30, 212);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(160, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Billentyű ismétlés tiltása";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Location = new System.Drawing.Point(30, 240);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(160, 17);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "Caps Lock engedélyezése";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // mentes
            // 
            this.mentes.BackColor = System.Drawing.SystemColors.Control;
            this.mentes.Location = new System.Drawing.Point(290, 280);
            this.mentes.Name = "mentes";
            this.mentes.Size = new System.Drawing.Size(100, 30);
            this.mentes.TabIndex = 6;
            this.mentes.Text = "Mentés";
            this.mentes.UseVisualStyleBackColor = false;
            this.mentes.Click += new System.EventHandler(this.mentes_Click);
            // 
            // beallitasok
            // 
            this.AcceptButton = this.mentes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.mentes);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.betutipuslabel);
            this.Controls.Add(this.betutipus);
            this.Controls.Add(this.hatterszinminta);
            this.Controls.Add(this.hatterszin);
            this.Controls.Add(this.szovegszinminta);
            this.Controls.Add(this.szovegszin);
            this.Controls.Add(this.oldalszinminta);
            this.Controls.Add(this.oldalszin);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "beallitasok";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program beállításai";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.beallitasok_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button oldalszin;
        private System.Windows.Forms.Button szovegszin;
        private System.Windows.Forms.Button hatterszin;
        private System.Windows.Forms.Button betutipus;
        private System.Windows.Forms.Panel oldalszinminta;
        private System.Windows.Forms.Panel szovegszinminta;
        private System.Windows.Forms.Panel hatterszinminta;
        private System.Windows.Forms.Label betutipuslabel;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button mentes;
    }
}
