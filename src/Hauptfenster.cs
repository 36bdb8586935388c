using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Reflection;

namespace JPG_TO_Canvas
{
    /// <summary>
    /// Das Hauptfenster für die Konvertierung.
    /// </summary>
    public partial class Hauptfenster : Form
    {
        /// <summary>
        /// Standardbreite des Rahmens in mm.
        /// </summary>
        private const float RAHMENBREITE = 30;


        /// <summary>
        /// Standardbreite des Bereiches für Schnittlinien in mm.
        /// </summary>
        private const float SCHNITTLINIEN = 55;


        /// <summary>
        /// Das enthaltene Bild.
        /// </summary>
        private Canvas canvasBild;


        /// <summary>
        /// Das Hauptfenster für die Konvertierung.
        /// </summary>
        public Hauptfenster()
        {
            // Must run first, since the combo box and the tooltip component are created inside
            // InitializeComponent.
            InitializeComponent();

            //DataSource für die Combobox setzen
            cobo_Verwischen.DataSource = Enum.GetValues(typeof(Canvas.verwischStufe));

            //Titeltext aus den High-Level-Assembly-Attributen erstellen.
            String Product = ((AssemblyProductAttribute)Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0]).Product;
            String Version = ((AssemblyFileVersionAttribute)Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0]).Version;
            String Copyright = ((AssemblyCopyrightAttribute)Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0]).Copyright;
            this.Text = Product + " V" + Version + " " + Copyright;
            //ToolTips setzen
            toolTip1.SetToolTip(this.btnQuellpfad, "Öffnet die Dateiauswahl für das Quellbild.");
            toolTip1.SetToolTip(this.tbxRahmenMm, "Breite des färbigen Rahmens welcher um das Quellbild erstellt wird in mm.");
            toolTip1.SetToolTip(this.tbxSchnittlinienMm, "Abstand in mm um das Quellbild zum Hinzufügen der Schnittlinien.\r\nWenn kleiner der Rahmenbreite werden keine Schnittlinien hinzugefügt.");
            toolTip1.SetToolTip(this.tbxBetrachtungsAbstand, "Empfohlener Mindestbetrachtungsabstand in cm, damit die einzelnen Pixel nicht erkannt werden.");
            toolTip1.SetToolTip(this.btnKonvert, "Startet die Konvertierung.");
            
        }  // Konstruktor


        /// <summary>
        /// Ereignis für den Button zum Öffnen des Quellbildes.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void btnQuellpfad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Quellbild öffnen";
            ofd.Multiselect = false;
            ofd.DefaultExt = "bmp";
            ofd.Filter = "Windows JPG (*.jpg)|*.jpg";
            ofd.ShowDialog();

            // The dialog result is not checked. A cancelled dialog leaves FileName empty, and this
            // length test is what skips loading in that case.
            if (ofd.FileName.Length > 0)
            {
                this.tbxQuellpfad.TextAlign = HorizontalAlignment.Left;

                try
                {
                    //Erstellt das Canvasbild mit dem geöffneten Quellbild.
                    this.canvasBild = new Canvas(ofd.FileName);
                    // The path is shown only once the image has loaded, since the conversion takes
                    // its target name from this box.
                    this.tbxQuellpfad.Text = ofd.FileName;
                    // Subscribing only after construction means any progress raised inside the
                    // constructor is not shown.
                    this.canvasBild.ProgressEvent += canvasBild_ProgressEvent;

                    // The source fields show the values read at load time, before any target
                    // setting is changed.
                    this.tbxHeightPixel.Text = this.canvasBild.ZielHeight.ToString();
                    this.tbxHeightResolution.Text = this.canvasBild.ZielVertPPI.ToString();
                    this.tbxHeightMm.Text = this.canvasBild.ZielVertDimension.ToString();
                    this.tbxWidthPixel.Text = this.canvasBild.ZielWidth.ToString();
                    this.tbxWidthResolution.Text = this.canvasBild.ZielHorPPI.ToString();
                    this.tbxWidthMm.Text = this.canvasBild.ZielHorDimension.ToString();

                    //Standardwerte setzen.
                    this.tbxRahmenMm.Text = Hauptfenster.RAHMENBREITE.ToString();
                    // The text box and the canvas receive the same default so both agree before
                    // the user first edits the field.
                    this.canvasBild.ZielRahmenDimension = RAHMENBREITE;

                    this.tbxSchnittlinienMm.Text = Hauptfenster.SCHNITTLINIEN.ToString();
                    this.canvasBild.ZielSchnittLinien = SCHNITTLINIEN;

                    // Fills the target fields from the canvas after the defaults are applied, so
                    // they reflect the frame and cut-line values.
                    ZielanzeigenAktualisieren();

                    //"Zieleinstellungen" können werden freigegeben.
                    this.grbEigenschaften.Visible = true;
                    this.btnKonvert.Enabled = true;
                }
                catch (Exception err)
                {
                    // Only the exception message is shown. The form, path and canvas stay as they
                    // were before the selection.
                    MessageBox.Show(err.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            ofd.Dispose();
        } // Quellbildpfad öffnen


        /// <summary>
        /// Ereignis wenn der Fokus vom Höhenzielauflösungseingabefeld entfernt wird.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxHeightResolutionZiel_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsNotPosFloat(this.tbxHeightResolutionZiel.Text))
            {
                // Cancelling Validating keeps the focus in this box until a valid number is
                // entered.
                e.Cancel = true;
                // Selecting the whole text lets the user overwrite the wrong entry directly.
                this.tbxHeightResolutionZiel.Select(0, this.tbxHeightResolutionZiel.Text.Length);
                this.tbxHeightResolutionZiel.BackColor = Color.Red;
            }
            else
            {
                this.tbxHeightResolutionZiel.BackColor = SystemColors.Window;
                // The handler parses again after the check. This works only because IsNotPosFloat
                // used the same float parsing rules.
                this.canvasBild.ZielVertPPI = float.Parse(this.tbxHeightResolutionZiel.Text);
                // Re-reads every target value from the canvas so all boxes, including pixel count
                // and viewing distance, show what the canvas now holds.
                ZielanzeigenAktualisieren();
            }
        }  // tbxHeightResolutionZiel_Validating


        /// <summary>
        /// Ereignis wenn der Fokus vom Eingabefeld Zielhöhe verlässt.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxHeightMmZiel_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsNotPosFloat(this.tbxHeightMmZiel.Text))
            {
                e.Cancel = true;
                this.tbxHeightMmZiel.Select(0, this.tbxHeightMmZiel.Text.Length);
                this.tbxHeightMmZiel.BackColor = Color.Red;
            }
            else
            {
                this.tbxHeightMmZiel.BackColor = SystemColors.Window;
                this.canvasBild.ZielVertDimension = float.Parse(this.tbxHeightMmZiel.Text);
                ZielanzeigenAktualisieren();
            }
        }  // tbxHeightMmZiel_Validating


        /// <summary>
        /// Ereignis wenn der Fokus vom Eingabefeld Zielauflösung Breite verlässt.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxWidthResolutionZiel_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsNotPosFloat(this.tbxWidthResolutionZiel.Text))
            {
                e.Cancel = true;
                this.tbxWidthResolutionZiel.Select(0, this.tbxWidthResolutionZiel.Text.Length);
                this.tbxWidthResolutionZiel.BackColor = Color.Red;
            }
            else
            {
                this.tbxWidthResolutionZiel.BackColor = SystemColors.Window;
                this.canvasBild.ZielHorPPI = float.Parse(this.tbxWidthResolutionZiel.Text);
                ZielanzeigenAktualisieren();
            }
        }  // tbxWidthResolutionZiel_Validating


        /// <summary>
        /// Ereignis wenn der Focus das Eingabefeld Zielbreite verlässt.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxWidthMmZiel_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsNotPosFloat(this.tbxWidthMmZiel.Text))
            {
                e.Cancel = true;
                this.tbxWidthMmZiel.Select(0, this.tbxWidthMmZiel.Text.Length);
                this.tbxWidthMmZiel.BackColor = Color.Red;
            }
            else
            {
                this.tbxWidthMmZiel.BackColor = SystemColors.Window;
                this.canvasBild.ZielHorDimension = float.Parse(this.tbxWidthMmZiel.Text);
                ZielanzeigenAktualisieren();
            }
        }  // tbxWidthMmZiel_Validating


        /// <summary>
        /// Ereignis wenn der Fokus vom Eingabefeld These des Rahmens verlässt.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxRahmenMm_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsNotPosFloat(this.tbxRahmenMm.Text))
            {
                e.Cancel = true;
                this.tbxRahmenMm.Select(0, this.tbxRahmenMm.Text.Length);
                this.tbxRahmenMm.BackColor = Color.Red;
            }
            else
            {
                this.tbxRahmenMm.BackColor = SystemColors.Window;
                this.canvasBild.ZielRahmenDimension = float.Parse(this.tbxRahmenMm.Text);
                ZielanzeigenAktualisieren();
            }
        }  // tbxRahmenMm_Validating


        /// <summary>
        /// Ereignis wenn der Fokus vom Eingabefeld These der Schnittlinien verlässt.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void tbxSchnittlinienMm_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the other fields, an empty cut-line box is accepted and means 0 mm. Any other
            // invalid text is rejected as usual.
            if (!this.IsNotPosFloat(this.tbxSchnittlinienMm.Text))
            {
                this.tbxSchnittlinienMm.BackColor = SystemColors.Window;
                this.canvasBild.ZielSchnittLinien = float.Parse(this.tbxSchnittlinienMm.Text);
                ZielanzeigenAktualisieren();
            }
            else if (this.tbxSchnittlinienMm.Text != "")
            {
                e.Cancel = true;
                this.tbxSchnittlinienMm.Select(0, this.tbxSchnittlinienMm.Text.Length);
                this.tbxSchnittlinienMm.BackColor = Color.Red;
            }
            else
            {
                this.tbxSchnittlinienMm.BackColor = SystemColors.Window;
                this.canvasBild.ZielSchnittLinien = 0;
                ZielanzeigenAktualisieren();
            }

        } // tbxSchnittlinienMm_validating


        /// <summary>
        /// Ereignis das die Konvertierung auslöst.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void btnKonvert_Click(object sender, EventArgs e)
        {

            //verwischeinstellung setzen.
            this.canvasBild.ZielRahmenVerwischen = (Canvas.verwischStufe)(cobo_Verwischen.SelectedItem);

            //Ziele speichern.
            String zielbild = this.tbxQuellpfad.Text;

            // Cuts the path at its last dot and appends the new extension, e.g.
            // "C:\Bilder\foto.jpg" becomes "C:\Bilder\foto.bmp". This relies on the chosen path
            // containing a dot; an existing file of that name is overwritten.
            zielbild = zielbild.Remove(zielbild.LastIndexOf('.'));
            zielbild += ".bmp";

            // The progress bar and wait cursor are set before the conversion runs synchronously on
            // the UI thread.
            this.progB_Konvert.Visible = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                //Erstellt eine Kopie des Quellbildes mit dem Rahmen.
                using (Bitmap neuesBild = this.canvasBild.RahmenHinzufuegen())
                {
                    //Neues Bild als Bitmap speichern.
                    neuesBild.Save(zielbild, ImageFormat.Bmp);
                }
                this.lbZieldatei.Text = zielbild;
                this.lbZieldatei.Visible = true;
            }
            catch (Exception err)
            {
                // A file that cannot be written is reported like a file that cannot be loaded.
                MessageBox.Show(err.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.progB_Konvert.Visible = false;
            this.Cursor = Cursors.Default;
        } // Konvertieren


        /// <summary>
        /// Überprüft ob die Eingabe eine positive gültige Zahl ist.
        /// </summary>
        /// <param name="text">Der Eingabetext.</param>
        /// <returns>false, es handelt sich um eine positiv gültige Zahl.</returns>
        private bool IsNotPosFloat(String text)
        {
            bool ungueltig = false;
            
            float value;

            // float.TryParse uses the current culture, so the decimal separator the user must type
            // follows the Windows regional settings. Empty or whitespace-only text fails here and
            // counts as invalid.
            if (!float.TryParse(text, out value))
            {
                ungueltig = true;
            }

            // Zero and negative numbers are rejected after parsing.
            if (!ungueltig && value <= 0) ungueltig = true;

            // true means reject the input; callers test for true to mark the field red.
            return ungueltig;
        }  // IsNotPosFloat


        /// <summary>
        /// Aktualisiert die Anzeige des Zielwertes auf dem Bildschirm.
        /// </summary>
        private void ZielanzeigenAktualisieren()
        {
            
                // "0.##" shows at most two decimals and drops trailing zeros, e.g. 299.999 becomes
                // "300" and 12.50 becomes "12.5". This replaces what the user typed with the
                // rounded form.
                this.tbxHeightResolutionZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielVertPPI);
                this.tbxHeightMmZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielVertDimension);
                this.tbxHeightPixelZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielHeight);

                this.tbxWidthResolutionZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielHorPPI);
                this.tbxWidthMmZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielHorDimension);
                this.tbxWidthPixelZiel.Text = String.Format("{0:0.##}", this.canvasBild.ZielWidth);

                this.tbxBetrachtungsAbstand.Text = String.Format("{0:0.##}", this.canvasBild.MinBetrachtungsabstand);

         
        } // ZielanzeigenAktualisieren
         

        /// <summary>
        /// Visualisierung des Fortschrittes auf der Bedieneroberfläche.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Ereignisparameter.</param>
        private void canvasBild_ProgressEvent(object sender, ProgressEventArgs e)
        {
            // Maximum is set before Value because ProgressBar throws ArgumentOutOfRangeException
            // when Value lies outside Minimum..Maximum.
            this.progB_Konvert.Maximum = e.MaxValue;
            this.progB_Konvert.Value = e.ActualValue;
        }
    } // public partial class Hauptfenster : Form
} // namespace JPG_TO_Canvas
