namespace szakdolgozat_tabcontrollal
{
    partial class Sugo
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox1.Size = new System.Drawing.Size(600, 500);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text =
                "Üdvözöl a QWERTZ gépíró oktatóprogram!\n\n" +
                "Kezdőlap: új felhasználót a név és kétszer a jelszó megadásával adhat hozzá. " +
                "Belépéshez válassza ki a nevét a listából, kattintson a Belépés gombra, írja be a jelszavát, " +
                "majd kattintson újra a Belépés gombra. Itt nevezheti át a felhasználót, változtathat jelszót, és itt léphet ki. " +
                "A gyakorló fülek csak belépés után használhatók.\n\n" +
                "Elmélet: négy lépésben mutatja be a helyes kéztartást és az ujjak helyét; a Vissza és a Tovább gombbal lapozhat.\n\n" +
                "Leckék: válasszon egy leckét, nyomjon meg egy billentyűt a betöltéshez, majd gépelje be a szöveget. " +
                "Egy lecke befejezése után megnyílik a következő.\n\n" +
                "Karakterek, Szavak, Szövegek: gépelje be a szürke szöveget. A STOP gomb szünetelteti a gyakorlást, " +
                "az Újrakezdés elölről kezdi a gyakorlatot, a Fejlődés gomb pedig grafikonon mutatja az ismétlések eredményeit. " +
                "A menüben más szöveget (fájlból vagy vágólapról) is betölthet.\n\n" +
                "Játék: a kígyót a w, a, s, d billentyűkkel irányíthatja; egye meg a szó betűit sorban. " +
                "A játék vége után az Enter új játékot indít. A nehezebb fokozatokon a billentyűk játék közben felcserélődnek.\n\n" +
                "Eredmények: válasszon a listákból a gyakorlatok eredményeinek megtekintéséhez; az Összesítés a teljes " +
                "teljesítményt mutatja. Az eredmények nullázása a menüben található.\n\n" +
                "Program beállításai (minden fül menüjében): az oldal, a szöveg színe, a szöveg háttérszíne, a betűtípus, " +
                "a billentyű ismétlés tiltása és a Caps Lock engedélyezése.";
            // 
            // Sugo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.richTextBox1);
            this.MaximizeBox = false;
            this.Name = "Sugo";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QWERTZ Súgó";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Sugo_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
