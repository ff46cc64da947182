namespace protest
{
    public partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.preview = new System.Windows.Forms.Button();
            this.print = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.laden = new System.Windows.Forms.CheckBox();
            this.lossen = new System.Windows.Forms.CheckBox();
            this.groep = new System.Windows.Forms.Label();
            this.lading = new System.Windows.Forms.Label();
            this.produckt = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.taal = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // preview
            // 
            this.preview.Location = new System.Drawing.Point(4, 179);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(75, 23);
            this.preview.TabIndex = 3;
            this.preview.Text = "print priv";
            this.preview.UseVisualStyleBackColor = true;
            this.preview.Click += new System.EventHandler(this.btnprintpreview_Click);
            // 
            // print
            // 
            this.print.Location = new System.Drawing.Point(97, 179);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(75, 23);
            this.print.TabIndex = 2;
            this.print.Text = "print";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new System.EventHandler(this.bnprint_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.AutoSize = true;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(57, 37);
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
            this.numericUpDown1.Size = new System.Drawing.Size(47, 26);
            this.numericUpDown1.TabIndex = 7;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // laden
            // 
            this.laden.AutoSize = true;
            this.laden.Location = new System.Drawing.Point(4, 109);
            this.laden.Name = "laden";
            this.laden.Size = new System.Drawing.Size(69, 17);
            this.laden.TabIndex = 8;
            this.laden.Text = "Na laden";
            this.laden.UseVisualStyleBackColor = true;
            this.laden.CheckedChanged += new System.EventHandler(this.laden_CheckedChanged);
            // 
            // lossen
            // 
            this.lossen.AutoSize = true;
            this.lossen.Checked = true;
            this.lossen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lossen.Location = new System.Drawing.Point(4, 132);
            this.lossen.Name = "lossen";
            this.lossen.Size = new System.Drawing.Size(73, 17);
            this.lossen.TabIndex = 9;
            this.lossen.Text = "Na lossen";
            this.lossen.UseVisualStyleBackColor = true;
            this.lossen.CheckedChanged += new System.EventHandler(this.lossen_CheckedChanged);
            // 
            // groep
            // 
            this.groep.AutoSize = true;
            this.groep.Location = new System.Drawing.Point(1, 43);
            this.groep.Name = "groep";
            this.groep.Size = new System.Drawing.Size(39, 13);
            this.groep.TabIndex = 10;
            this.groep.Text = "Groep:";
            // 
            // lading
            // 
            this.lading.AutoSize = true;
            this.lading.Location = new System.Drawing.Point(1, 76);
            this.lading.Name = "lading";
            this.lading.Size = new System.Drawing.Size(35, 13);
            this.lading.TabIndex = 11;
            this.lading.Text = "Cargo";
            // 
            // produckt
            // 
            this.produckt.AutoSize = true;
            this.produckt.Location = new System.Drawing.Point(54, 76);
            this.produckt.Name = "produckt";
            this.produckt.Size = new System.Drawing.Size(42, 13);
            this.produckt.TabIndex = 12;
            this.produckt.Text = "Lading:";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(60, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 11);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(35, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 11);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 11);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // taal
            // 
            this.taal.AutoSize = true;
            this.taal.Location = new System.Drawing.Point(123, 8);
            this.taal.Name = "taal";
            this.taal.Size = new System.Drawing.Size(61, 13);
            this.taal.TabIndex = 13;
            this.taal.Text = "Nederlands";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(85, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 11);
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(193, 224);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.taal);
            this.Controls.Add(this.produckt);
            this.Controls.Add(this.lading);
            this.Controls.Add(this.groep);
            this.Controls.Add(this.lossen);
            this.Controls.Add(this.laden);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.print);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Protest";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button preview;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox laden;
        private System.Windows.Forms.CheckBox lossen;
        private System.Windows.Forms.Label groep;
        private System.Windows.Forms.Label lading;
        private System.Windows.Forms.Label produckt;
        private System.Windows.Forms.Label taal;
        private System.Windows.Forms.PictureBox pictureBox4;
    }
}
