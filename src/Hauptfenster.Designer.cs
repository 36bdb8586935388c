namespace JPG_TO_Canvas
{
    partial class Hauptfenster
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnQuellpfad = new System.Windows.Forms.Button();
            this.tbxQuellpfad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grbQuellbild = new System.Windows.Forms.GroupBox();
            this.tbxWidthResolution = new System.Windows.Forms.TextBox();
            this.tbxHeightResolution = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxWidthMm = new System.Windows.Forms.TextBox();
            this.tbxWidthPixel = new System.Windows.Forms.TextBox();
            this.tbxHeightMm = new System.Windows.Forms.TextBox();
            this.tbxHeightPixel = new System.Windows.Forms.TextBox();
            this.grbEigenschaften = new System.Windows.Forms.GroupBox();
            this.tbxSchnittlinienMm = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxBetrachtungsAbstand = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cobo_Verwischen = new System.Windows.Forms.ComboBox();
            this.tbxWidthPixelZiel = new System.Windows.Forms.TextBox();
            this.tbxRahmenMm = new System.Windows.Forms.TextBox();
            this.tbxHeightPixelZiel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxWidthResolutionZiel = new System.Windows.Forms.TextBox();
            this.tbxHeightResolutionZiel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxWidthMmZiel = new System.Windows.Forms.TextBox();
            this.tbxHeightMmZiel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnKonvert = new System.Windows.Forms.Button();
            this.progB_Konvert = new System.Windows.Forms.ProgressBar();
            this.lbZieldatei = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grbQuellbild.SuspendLayout();
            this.grbEigenschaften.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuellpfad
            // 
            this.btnQuellpfad.Location = new System.Drawing.Point(342, 26);
            this.btnQuellpfad.Name = "btnQuellpfad";
            this.btnQuellpfad.Size = new System.Drawing.Size(25, 23);
            this.btnQuellpfad.TabIndex = 1;
            this.btnQuellpfad.Text = "...";
            this.btnQuellpfad.UseVisualStyleBackColor = true;
            this.btnQuellpfad.Click += new System.EventHandler(this.btnQuellpfad_Click);
            // 
            // tbxQuellpfad
            // 
            this.tbxQuellpfad.Location = new System.Drawing.Point(6, 28);
            this.tbxQuellpfad.Name = "tbxQuellpfad";
            this.tbxQuellpfad.ReadOnly = true;
            this.tbxQuellpfad.Size = new System.Drawing.Size(330, 20);
            this.tbxQuellpfad.TabIndex = 1;
            this.tbxQuellpfad.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Höhe";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Breite";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(88, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pixel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "mm";
            // 
            // grbQuellbild
            // 
            this.grbQuellbild.Controls.Add(this.tbxWidthResolution);
            this.grbQuellbild.Controls.Add(this.tbxHeightResolution);
            this.grbQuellbild.Controls.Add(this.label5);
            this.grbQuellbild.Controls.Add(this.tbxWidthMm);
            this.grbQuellbild.Controls.Add(this.tbxWidthPixel);
            this.grbQuellbild.Controls.Add(this.tbxHeightMm);
            this.grbQuellbild.Controls.Add(this.tbxHeightPixel);
            this.grbQuellbild.Controls.Add(this.tbxQuellpfad);
            this.grbQuellbild.Controls.Add(this.label4);
            this.grbQuellbild.Controls.Add(this.btnQuellpfad);
            this.grbQuellbild.Controls.Add(this.label3);
            this.grbQuellbild.Controls.Add(this.label2);
            this.grbQuellbild.Controls.Add(this.label1);
            this.grbQuellbild.Cursor = System.Windows.Forms.Cursors.Default;
            this.grbQuellbild.Location = new System.Drawing.Point(12, 12);
            this.grbQuellbild.Name = "grbQuellbild";
            this.grbQuellbild.Size = new System.Drawing.Size(387, 150);
            this.grbQuellbild.TabIndex = 0;
            this.grbQuellbild.TabStop = false;
            this.grbQuellbild.Text = "Quellbild";
            // 
            // tbxWidthResolution
            // 
            this.tbxWidthResolution.Location = new System.Drawing.Point(133, 105);
            this.tbxWidthResolution.Name = "tbxWidthResolution";
            this.tbxWidthResolution.ReadOnly = true;
            this.tbxWidthResolution.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthResolution.TabIndex = 12;
            this.tbxWidthResolution.TabStop = false;
            // 
            // tbxHeightResolution
            // 
            this.tbxHeightResolution.Location = new System.Drawing.Point(133, 79);
            this.tbxHeightResolution.Name = "tbxHeightResolution";
            this.tbxHeightResolution.ReadOnly = true;
            this.tbxHeightResolution.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightResolution.TabIndex = 11;
            this.tbxHeightResolution.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "ppi";
            // 
            // tbxWidthMm
            // 
            this.tbxWidthMm.Location = new System.Drawing.Point(189, 105);
            this.tbxWidthMm.Name = "tbxWidthMm";
            this.tbxWidthMm.ReadOnly = true;
            this.tbxWidthMm.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthMm.TabIndex = 9;
            this.tbxWidthMm.TabStop = false;
            // 
            // tbxWidthPixel
            // 
            this.tbxWidthPixel.Location = new System.Drawing.Point(77, 105);
            this.tbxWidthPixel.Name = "tbxWidthPixel";
            this.tbxWidthPixel.ReadOnly = true;
            this.tbxWidthPixel.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthPixel.TabIndex = 8;
            this.tbxWidthPixel.TabStop = false;
            // 
            // tbxHeightMm
            // 
            this.tbxHeightMm.Location = new System.Drawing.Point(189, 79);
            this.tbxHeightMm.Name = "tbxHeightMm";
            this.tbxHeightMm.ReadOnly = true;
            this.tbxHeightMm.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightMm.TabIndex = 7;
            this.tbxHeightMm.TabStop = false;
            // 
            // tbxHeightPixel
            // 
            this.tbxHeightPixel.Location = new System.Drawing.Point(77, 79);
            this.tbxHeightPixel.Name = "tbxHeightPixel";
            this.tbxHeightPixel.ReadOnly = true;
            this.tbxHeightPixel.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightPixel.TabIndex = 6;
            this.tbxHeightPixel.TabStop = false;
            // 
            // grbEigenschaften
            // 
            this.grbEigenschaften.Controls.Add(this.tbxSchnittlinienMm);
            this.grbEigenschaften.Controls.Add(this.label15);
            this.grbEigenschaften.Controls.Add(this.label14);
            this.grbEigenschaften.Controls.Add(this.tbxBetrachtungsAbstand);
            this.grbEigenschaften.Controls.Add(this.label13);
            this.grbEigenschaften.Controls.Add(this.label12);
            this.grbEigenschaften.Controls.Add(this.cobo_Verwischen);
            this.grbEigenschaften.Controls.Add(this.tbxWidthPixelZiel);
            this.grbEigenschaften.Controls.Add(this.tbxRahmenMm);
            this.grbEigenschaften.Controls.Add(this.tbxHeightPixelZiel);
            this.grbEigenschaften.Controls.Add(this.label11);
            this.grbEigenschaften.Controls.Add(this.label8);
            this.grbEigenschaften.Controls.Add(this.tbxWidthResolutionZiel);
            this.grbEigenschaften.Controls.Add(this.tbxHeightResolutionZiel);
            this.grbEigenschaften.Controls.Add(this.label6);
            this.grbEigenschaften.Controls.Add(this.tbxWidthMmZiel);
            this.grbEigenschaften.Controls.Add(this.tbxHeightMmZiel);
            this.grbEigenschaften.Controls.Add(this.label7);
            this.grbEigenschaften.Controls.Add(this.label9);
            this.grbEigenschaften.Controls.Add(this.label10);
            this.grbEigenschaften.Location = new System.Drawing.Point(13, 169);
            this.grbEigenschaften.Name = "grbEigenschaften";
            this.grbEigenschaften.Size = new System.Drawing.Size(386, 201);
            this.grbEigenschaften.TabIndex = 2;
            this.grbEigenschaften.TabStop = false;
            this.grbEigenschaften.Text = "Ziel Eigenschaften";
            this.grbEigenschaften.Visible = false;
            // 
            // tbxSchnittlinienMm
            // 
            this.tbxSchnittlinienMm.Location = new System.Drawing.Point(188, 142);
            this.tbxSchnittlinienMm.Name = "tbxSchnittlinienMm";
            this.tbxSchnittlinienMm.Size = new System.Drawing.Size(50, 20);
            this.tbxSchnittlinienMm.TabIndex = 9;
            this.tbxSchnittlinienMm.Validating += new System.ComponentModel.CancelEventHandler(this.tbxSchnittlinienMm_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 145);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(160, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Schnittlinien                              +";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(244, 171);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "cm";
            // 
            // tbxBetrachtungsAbstand
            // 
            this.tbxBetrachtungsAbstand.Location = new System.Drawing.Point(188, 168);
            this.tbxBetrachtungsAbstand.Name = "tbxBetrachtungsAbstand";
            this.tbxBetrachtungsAbstand.ReadOnly = true;
            this.tbxBetrachtungsAbstand.Size = new System.Drawing.Size(50, 20);
            this.tbxBetrachtungsAbstand.TabIndex = 28;
            this.tbxBetrachtungsAbstand.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "mindest Betrachtungsabstand";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Rahmen verwischen";
            // 
            // cobo_Verwischen
            // 
            this.cobo_Verwischen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobo_Verwischen.FormattingEnabled = true;
            this.cobo_Verwischen.Location = new System.Drawing.Point(133, 115);
            this.cobo_Verwischen.Name = "cobo_Verwischen";
            this.cobo_Verwischen.Size = new System.Drawing.Size(105, 21);
            this.cobo_Verwischen.TabIndex = 8;
            // 
            // tbxWidthPixelZiel
            // 
            this.tbxWidthPixelZiel.Location = new System.Drawing.Point(76, 63);
            this.tbxWidthPixelZiel.Name = "tbxWidthPixelZiel";
            this.tbxWidthPixelZiel.ReadOnly = true;
            this.tbxWidthPixelZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthPixelZiel.TabIndex = 11;
            this.tbxWidthPixelZiel.TabStop = false;
            // 
            // tbxRahmenMm
            // 
            this.tbxRahmenMm.Location = new System.Drawing.Point(188, 89);
            this.tbxRahmenMm.Name = "tbxRahmenMm";
            this.tbxRahmenMm.Size = new System.Drawing.Size(50, 20);
            this.tbxRahmenMm.TabIndex = 7;
            this.tbxRahmenMm.Validating += new System.ComponentModel.CancelEventHandler(this.tbxRahmenMm_Validating);
            // 
            // tbxHeightPixelZiel
            // 
            this.tbxHeightPixelZiel.Location = new System.Drawing.Point(76, 37);
            this.tbxHeightPixelZiel.Name = "tbxHeightPixelZiel";
            this.tbxHeightPixelZiel.ReadOnly = true;
            this.tbxHeightPixelZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightPixelZiel.TabIndex = 10;
            this.tbxHeightPixelZiel.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(87, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Pixel";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Rahmen                                    +";
            // 
            // tbxWidthResolutionZiel
            // 
            this.tbxWidthResolutionZiel.Location = new System.Drawing.Point(132, 63);
            this.tbxWidthResolutionZiel.Name = "tbxWidthResolutionZiel";
            this.tbxWidthResolutionZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthResolutionZiel.TabIndex = 5;
            this.tbxWidthResolutionZiel.Validating += new System.ComponentModel.CancelEventHandler(this.tbxWidthResolutionZiel_Validating);
            // 
            // tbxHeightResolutionZiel
            // 
            this.tbxHeightResolutionZiel.Location = new System.Drawing.Point(132, 37);
            this.tbxHeightResolutionZiel.Name = "tbxHeightResolutionZiel";
            this.tbxHeightResolutionZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightResolutionZiel.TabIndex = 3;
            this.tbxHeightResolutionZiel.Validating += new System.ComponentModel.CancelEventHandler(this.tbxHeightResolutionZiel_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "ppi";
            // 
            // tbxWidthMmZiel
            // 
            this.tbxWidthMmZiel.Location = new System.Drawing.Point(188, 63);
            this.tbxWidthMmZiel.Name = "tbxWidthMmZiel";
            this.tbxWidthMmZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxWidthMmZiel.TabIndex = 6;
            this.tbxWidthMmZiel.Validating += new System.ComponentModel.CancelEventHandler(this.tbxWidthMmZiel_Validating);
            // 
            // tbxHeightMmZiel
            // 
            this.tbxHeightMmZiel.Location = new System.Drawing.Point(188, 37);
            this.tbxHeightMmZiel.Name = "tbxHeightMmZiel";
            this.tbxHeightMmZiel.Size = new System.Drawing.Size(50, 20);
            this.tbxHeightMmZiel.TabIndex = 4;
            this.tbxHeightMmZiel.Validating += new System.ComponentModel.CancelEventHandler(this.tbxHeightMmZiel_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(199, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "mm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Breite";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Höhe";
            // 
            // btnKonvert
            // 
            this.btnKonvert.Enabled = false;
            this.btnKonvert.Location = new System.Drawing.Point(304, 395);
            this.btnKonvert.Name = "btnKonvert";
            this.btnKonvert.Size = new System.Drawing.Size(75, 23);
            this.btnKonvert.TabIndex = 15;
            this.btnKonvert.Text = "Konvertieren";
            this.btnKonvert.UseVisualStyleBackColor = true;
            this.btnKonvert.Click += new System.EventHandler(this.btnKonvert_Click);
            // 
            // progB_Konvert
            // 
            this.progB_Konvert.Location = new System.Drawing.Point(18, 395);
            this.progB_Konvert.Name = "progB_Konvert";
            this.progB_Konvert.Size = new System.Drawing.Size(269, 23);
            this.progB_Konvert.TabIndex = 9;
            this.progB_Konvert.Visible = false;
            // 
            // lbZieldatei
            // 
            this.lbZieldatei.AutoSize = true;
            this.lbZieldatei.Location = new System.Drawing.Point(25, 400);
            this.lbZieldatei.Name = "lbZieldatei";
            this.lbZieldatei.Size = new System.Drawing.Size(47, 13);
            this.lbZieldatei.TabIndex = 10;
            this.lbZieldatei.Text = "Zieldatei";
            this.lbZieldatei.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // Hauptfenster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 440);
            this.Controls.Add(this.lbZieldatei);
            this.Controls.Add(this.progB_Konvert);
            this.Controls.Add(this.btnKonvert);
            this.Controls.Add(this.grbEigenschaften);
            this.Controls.Add(this.grbQuellbild);
            this.Name = "Hauptfenster";
            this.Text = "JPG to Canvas";
            this.grbQuellbild.ResumeLayout(false);
            this.grbQuellbild.PerformLayout();
            this.grbEigenschaften.ResumeLayout(false);
            this.grbEigenschaften.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnQuellpfad;
        private System.Windows.Forms.TextBox tbxQuellpfad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grbQuellbild;
        private System.Windows.Forms.TextBox tbxWidthMm;
        private System.Windows.Forms.TextBox tbxWidthPixel;
        private System.Windows.Forms.TextBox tbxHeightMm;
        private System.Windows.Forms.TextBox tbxHeightPixel;
        private System.Windows.Forms.TextBox tbxWidthResolution;
        private System.Windows.Forms.TextBox tbxHeightResolution;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grbEigenschaften;
        private System.Windows.Forms.TextBox tbxWidthResolutionZiel;
        private System.Windows.Forms.TextBox tbxHeightResolutionZiel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxWidthMmZiel;
        private System.Windows.Forms.TextBox tbxHeightMmZiel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxWidthPixelZiel;
        private System.Windows.Forms.TextBox tbxRahmenMm;
        private System.Windows.Forms.TextBox tbxHeightPixelZiel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnKonvert;
        private System.Windows.Forms.ProgressBar progB_Konvert;
        private System.Windows.Forms.Label lbZieldatei;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cobo_Verwischen;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxBetrachtungsAbstand;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbxSchnittlinienMm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolTip toolTip1;
    } // public partial class Hauptfenster : Form
} // namespace JPG_TO_Canvas
