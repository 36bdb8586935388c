using System;
using System.IO;
using System.Drawing;

/* Es soll ein Canvas erstellt werden: Um ein Bild wird ein einfarbiger Rand geklappt, 
 * damit mit Hilfe einer Rahmenleiste das auf die Leinwand aufgezogene Foto gehalten werden kann 
 * Dieser Rahmen kann von Hand gesetzt werden, oder es kann auch ein Minimum vorgegeben werden,
 * welches sich dann aus der Schnittlinie zusammensetzt.
 * Die Schnittlinie ist eine dünne schwarze Linie um das gesamte Bild am äußeren Rand
 * Zusätzlich orientiert sich der Rahmen am ersten und letzten Pixel von jeder Bildseite für die jeweilige Rahmenfarbe.
 */
namespace JPG_TO_Canvas
{
    /// <summary>
    /// Turns a source bitmap into a larger canvas bitmap. The image sits centred and is surrounded
    /// by a border of rahmenpixelGesamt pixels on every side, built by extending the image's edge
    /// pixels outward.
    /// </summary>
    class Canvas
    {
        #region Events
        //EventHandler Defintion
        public event ProgressEventHandler ProgressEvent;
        #endregion
        #region Enums
        /// <summary>
        /// The numeric value n sets a blur window of 2n+1 pixels, so schwach=3, mittel=5, stark=7.
        /// kein switches averaging off.
        /// </summary>
        public enum verwischStufe { kein = 0, schwach = 1, mittel = 2, stark = 3 }
        #endregion
        #region Felder
        //Schnittlinien-Color
        private readonly Color FARBESCHNITTLINIEN = Color.Black;
        //Komponenten des Canvas
        private Bitmap quellbild;
        #region backing fields für Properties
        //Ziel-Eigenschaften
        private int zielWidth;
        /// <summary>
        /// zielWidth and zielHeight are recomputed from the source size plus twice
        /// rahmenpixelGesamt whenever a PPI, dimension, border or cut-line setting changes.
        /// </summary>
        private int zielHeight;
        /// <summary>
        /// Horizontal and vertical PPI are always set together by the setters, so the pixels stay
        /// square.
        /// </summary>
        private float zielHorPPI;
        private float zielVertPPI;
        /// <summary>
        /// Physical sizes are in millimetres, hence the 25.4 factor (mm per inch) wherever they
        /// meet PPI.
        /// </summary>
        private float zielHorDimension;
        private float zielVertDimension;
        //Einstellungen für die Canvasart
        private float zielRahmenDimension;
        /// <summary>
        /// This is only read when RahmenHinzufuegen runs. Changing it does not recompute any sizes.
        /// </summary>
        private verwischStufe zielRahmenVerwischen;
        /// <summary>
        /// Cut-line distance in mm. It may be zero. When it exceeds the border width, it decides
        /// the total border instead.
        /// </summary>
        private float zielSchnittLinien;
        #endregion
        //Für das Erstellen benötigte Werte
        private int rahmenpixelGesamt;
        #endregion
        #region Properties
        #region Properties Ziel-Eigenschaften
        /// <summary>
        /// Posivive Ganzzahl zur Angabe der horizontale Pixelanzahl im Ziel
        /// </summary>
        public int ZielWidth
        {
            get { return zielWidth; }
            set
            {
                // A setter called later on a PPI, dimension or border property, and
                // RahmenHinzufuegen, overwrite this value through ZielbildPixelAktualisieren.
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielWidth = value;
            }
        }

        /// <summary>
        /// Posivive Ganzzahl zur Angabe der Pixelanzahl im Ziel
        /// </summary>
        public int ZielHeight
        {
            get { return zielHeight; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielHeight = value;
            }
        }

        /// <summary>
        /// Setzen der PPI im Ziel, damit werden zusätzlich immer noch ZielVertPPI, ZielHorDimension und ZielVertDimension aktualisiert
        /// </summary>
        public float ZielHorPPI
        {
            get { return zielHorPPI; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielHorPPI = value;
                zielVertPPI = value;
                // Dimensions describe the source image only, without the border. For example, a
                // 3000 px wide image at 300 PPI gives 254 mm.
                zielHorDimension = (quellbild.Width / zielHorPPI) * 25.4f;
                zielVertDimension = (quellbild.Height / zielVertPPI) * 25.4f;
                ZielbildPixelAktualisieren();
            }
        }

        /// <summary>
        /// Setzen der Vertikalen PPI im Ziel, damit werden zusätzlich immer noch ZielHorPPI, ZielHorDimension und ZielVertDimension aktualisiert
        /// </summary>
        public float ZielVertPPI
        {
            get { return zielVertPPI; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielHorPPI = value;
                zielVertPPI = value;
                zielHorDimension = (quellbild.Width / zielHorPPI) * 25.4f;
                zielVertDimension = (quellbild.Height / zielVertPPI) * 25.4f;
                ZielbildPixelAktualisieren();
            }
        }

        /// <summary>
        /// Setzen der der horizontale Ausdehnung des zukünftigen Bildes im Ziel, damit werden zusätzlich immer noch ZielHorPPI, ZielVertPPI und ZielVertDimension aktualisiert
        /// </summary>
        public float ZielHorDimension
        {
            get { return zielHorDimension; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielHorDimension = value;
                // Going from width to PPI: 3000 px over 254 mm gives 300 PPI, and the height then
                // follows from that PPI.
                zielHorPPI = (quellbild.Width * 25.4f) / zielHorDimension;
                zielVertPPI = zielHorPPI;
                zielVertDimension = (quellbild.Height / zielVertPPI) * 25.4f;
                ZielbildPixelAktualisieren();
            }
        }

        /// <summary>
        /// Setzen der der vertikalen Ausdehnung des zukünftigen Bildes im Ziel, damit werden zusätzlich immer noch ZielHorPPI, ZielVertPPI und ZielHorDimension aktualisiert
        /// </summary>
        public float ZielVertDimension
        {
            get { return zielVertDimension; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielVertDimension = value;
                // Same formula as Height*25.4/dimension. It is written in a different order, which
                // gives the same result up to float rounding.
                zielVertPPI = (quellbild.Height / zielVertDimension) * 25.4f;
                zielHorPPI = zielVertPPI;
                zielHorDimension = (quellbild.Width / zielHorPPI) * 25.4f;
                ZielbildPixelAktualisieren();
            }
        }
        #endregion
        #region Properties Einstellungen für die Canvasart
        /// <summary>
        /// Setzen der Rahmenbreite, sobald nicht mindestens ZielSchnittlinien überschritten wird
        /// </summary>
        public float ZielRahmenDimension
        {
            get { return zielRahmenDimension; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielRahmenDimension = value;
                // The effective border is the larger of this value and ZielSchnittLinien. A border
                // smaller than the cut-line distance leaves a white, unblurred gap.
                ZielbildPixelAktualisieren();
            }
        }
        /// <summary>
        /// Angabe unter welchem Verwischungsgrad das verwischte Bild ausgegeben werden soll
        /// </summary>
        public verwischStufe ZielRahmenVerwischen { get => zielRahmenVerwischen; set => zielRahmenVerwischen = value; }
        /// <summary>
        /// Setzen der schwarzen Schnittlinien, welche sich um das gesamte Bild befinden, dabei wird sowohl nach oben, wie nach unten verlängert
        /// </summary>
        public float ZielSchnittLinien
        {
            get { return zielSchnittLinien; }
            set
            {
                // Zero is allowed here, unlike the other sizes. With zero, the border width alone
                // decides the total border.
                if (value < 0) throw new ArgumentOutOfRangeException("Werte muss positiv sein!");
                zielSchnittLinien = value;
                ZielbildPixelAktualisieren();
            }
        }
        #endregion
        #region Properties für die Betrachtung
        /// <summary>
        /// Angabe basierend auf 0,5 Bogenminuten Sehwinkeln (20/10 Sehfähigkeit) nach Ansel Adams
        /// </summary>
        public int MinBetrachtungsabstand { get { return (int)(5500f / ZielHorPPI); } }
        #endregion
        #endregion
        #region Konstruktoren
        /// <summary>
        /// Erstellen eines Canvas aus dem angegeben Bild 
        /// </summary>
        /// <param name="quellb">Bitmap Quellbild</param>
        public Canvas(Bitmap quellb)
        {
            // Sizes start out equal to the source with no border. rahmenpixelGesamt stays 0 until
            // a size setter runs.
            quellbild = quellb;
            QuellbildToEigenschaften();
        }
        /// <summary>
        /// Erstellen eines Canvas aus der angegebenen Datei
        /// </summary>
        /// <param name="pfad">Erreichbarer Dateipfad</param>
        public Canvas(string pfad)
        {
            if (!File.Exists(pfad)) throw new FileNotFoundException();
            // Image.FromFile keeps the file locked for as long as the bitmap lives. A file that is
            // not a bitmap fails on the cast.
            quellbild = (Bitmap)Image.FromFile(pfad);
            QuellbildToEigenschaften();
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Erstellen und ergänzen des Rahmens nach den Initialisierungswerten
        /// </summary>
        public Bitmap RahmenHinzufuegen()
        {
            // A width or height set directly is replaced by the one that the margin gives, since
            // every loop below expects the image edge at rahmenpixelGesamt.
            ZielbildPixelAktualisieren();
            //eigentlicher Rahmen ohne den Schnitttlinien
            int rahmenpixelEcht = (int)((zielRahmenDimension * zielHorPPI) / 25.4);
            //Anzahl der nicht zu verwischenden Pixel
            int anzahlNonVerwischPixel = rahmenpixelGesamt - rahmenpixelEcht;
            // Counts finished border rows and columns, used for progress reporting.
            int actualPixel = 0;
            #region Neue Bitmapinitialisierung
            //neue Bitmap
            Bitmap neuZwischenBild = new Bitmap(zielWidth, zielHeight);
            //Leere Quell-Clip-Box erstellen
            Rectangle quellClip = new Rectangle(0, 0, 1, 1);
            //auswählen welcher Handabsicht das Bild unterworfen werden soll
            Rectangle zielClip = new Rectangle(0, 0, zielWidth, zielHeight);

            //Abstandshalter wenn die Schnittlinien vorhaltung eines Rahmens größer ist
            if (anzahlNonVerwischPixel > 0)
            {
                //Einfügen eines weißen Rechtecks um das zu erstellen
                using (Graphics zwischenbild = Graphics.FromImage(neuZwischenBild))
                using (SolidBrush pinsel = new SolidBrush(Color.White))
                {
                    // Only needed when there is a gap between the cut line and the real border.
                    // Otherwise every pixel is overwritten later.
                    zwischenbild.FillRectangle(pinsel, zielClip);
                }
            }

            //Quell-Clip-Box Setzen
            quellClip = new Rectangle(0, 0, quellbild.Width, quellbild.Height);
            //Ziel-Clip-Box Setzen
            zielClip = new Rectangle((zielWidth - quellbild.Width) / 2, (zielHeight - quellbild.Height) / 2, quellbild.Width, quellbild.Height);

            //Physikalische Startlage des Bildes in der neue Bitmap festlegen
            using (Graphics zwischenbild = Graphics.FromImage(neuZwischenBild))
            {
                // With equal margins the offset equals rahmenpixelGesamt, which is where all the
                // later loops expect the image edge to be.
                zwischenbild.DrawImage(quellbild, zielClip, quellClip, GraphicsUnit.Pixel);
            }
            //setzen der internen Bildauflösung 
            neuZwischenBild.SetResolution(zielHorPPI, zielVertPPI);
            #endregion
            #region Befüllung des Bildes
            //Verwischungsstufe Festlegen
            int verwischStufe = 0;
            // For example, mittel gives 5. The averaging loops then sample offsets -2 to +2 around
            // the pixel.
            if (zielRahmenVerwischen != Canvas.verwischStufe.kein)
                verwischStufe = (int)zielRahmenVerwischen * 2 + 1;

            // Progress maximum: counts border rows and columns of the real border, four sides each
            // rahmenpixelEcht deep.
            OnProgressEvent(4 * rahmenpixelEcht, actualPixel); //am Anfang
            #region obere horizontale Schnittlinie setzen
            // The row index is the top image row itself, so only its corner extensions left and
            // right of the image get written.
            int achsenPosition = rahmenpixelGesamt;
            // Once x reaches the image, it jumps to the last image column, so the loop skips the
            // interior.
            for (int x = anzahlNonVerwischPixel; x < neuZwischenBild.Width - anzahlNonVerwischPixel; x++)
            {
                if (x < rahmenpixelGesamt) //linke Ecken
                    neuZwischenBild.SetPixel(x, achsenPosition, quellbild.GetPixel(0, 0));
                else if (x >= rahmenpixelGesamt + quellbild.Width) //rechte Ecken
                    neuZwischenBild.SetPixel(x, achsenPosition, quellbild.GetPixel(quellbild.Width - 1, 0));
                else //Bild
                    x = rahmenpixelGesamt + quellbild.Width - 1;
            }
            #endregion
            #region untere horizontale Schnittlinie setzen
            // The same corner extension, applied on the bottom image row.
            achsenPosition = rahmenpixelGesamt + quellbild.Height - 1;
            for (int x = anzahlNonVerwischPixel; x < neuZwischenBild.Width - anzahlNonVerwischPixel; x++)
            {
                if (x < rahmenpixelGesamt) //linke Ecken
                    neuZwischenBild.SetPixel(x, achsenPosition, quellbild.GetPixel(0, quellbild.Height - 1));
                else if (x >= rahmenpixelGesamt + quellbild.Width) //rechte Ecken
                    neuZwischenBild.SetPixel(x, achsenPosition, quellbild.GetPixel(quellbild.Width - 1, quellbild.Height - 1));
                else //Bild
                    x = rahmenpixelGesamt + quellbild.Width - 1;
            }
            #endregion
            #region Füllung des oberen horizontalen Abschnittes
            // Rows are filled bottom-up away from the image, because each row reads the row just
            // below it, which is already filled.
            for (int y = rahmenpixelGesamt - 1; y >= anzahlNonVerwischPixel; y--)
            {
                for (int x = anzahlNonVerwischPixel; x < neuZwischenBild.Width - anzahlNonVerwischPixel; x++)
                {
                    // Columns near the left and right edges get the flat corner colour. This keeps
                    // the averaging window inside the border, out of the white cut-line gap.
                    if (x < anzahlNonVerwischPixel + verwischStufe) //linke Ecken
                        neuZwischenBild.SetPixel(x, y, quellbild.GetPixel(0, 0));
                    else if (x >= neuZwischenBild.Width - anzahlNonVerwischPixel - verwischStufe - 1) //rechte Ecken
                        neuZwischenBild.SetPixel(x, y, quellbild.GetPixel(quellbild.Width - 1, 0));
                    else //Artefakt
                    {
                        #region Artefakterstellung
                        // Only the first verwischStufe-1 rows next to the image are averaged. Rows
                        // further out copy the row beneath, so the blur stays fixed there.
                        if (y > rahmenpixelGesamt - verwischStufe) //Bildung mit Mittelwert
                        {
                            //Bilden des Mittelwerts für den Abschnitt unterhalb des betrachteten Pixel
                            int[] artefakt = new int[3];
                            // Integer division gives a symmetric window. For verwischStufe 5, i
                            // runs from -2 to 2.
                            for (int i = (verwischStufe - 1) / (-2); i < (verwischStufe + 1) / 2; i++)
                            {
                                artefakt[0] += neuZwischenBild.GetPixel(x + i, y + 1).R;
                                artefakt[1] += neuZwischenBild.GetPixel(x + i, y + 1).G;
                                artefakt[2] += neuZwischenBild.GetPixel(x + i, y + 1).B;
                            }
                            // This never divides by zero. When verwischStufe is 0, the condition
                            // above is false and this branch is skipped.
                            artefakt[0] /= verwischStufe;
                            artefakt[1] /= verwischStufe;
                            artefakt[2] /= verwischStufe;
                            neuZwischenBild.SetPixel(x, y, Color.FromArgb(artefakt[0], artefakt[1], artefakt[2]));
                        }
                        else //Bild kopieren
                        {
                            neuZwischenBild.SetPixel(x, y, neuZwischenBild.GetPixel(x, y + 1));
                        }
                        #endregion
                    }
                }
                // One tick per finished border row.
                OnProgressEvent(4 * rahmenpixelEcht, ++actualPixel);
            }
            #endregion
            #region Füllung des unteren horizontalen Abschnittes
            // Here x is the row index and y is the column index. Rows are filled top-down, away
            // from the image, each reading the row above.
            for (int x = rahmenpixelGesamt + quellbild.Height; x < neuZwischenBild.Height - anzahlNonVerwischPixel; x++)
            {
                for (int y = anzahlNonVerwischPixel; y < neuZwischenBild.Width - anzahlNonVerwischPixel; y++)
                {
                    if (y < anzahlNonVerwischPixel + verwischStufe) //linke Ecken
                        neuZwischenBild.SetPixel(y, x, quellbild.GetPixel(0, quellbild.Height - 1));
                    else if (y >= neuZwischenBild.Width - anzahlNonVerwischPixel - verwischStufe - 1) //rechte Ecken
                        neuZwischenBild.SetPixel(y, x, quellbild.GetPixel(quellbild.Width - 1, quellbild.Height - 1));
                    else //Artefakt
                    {
                        #region Artefakterstellung
                        // Mirrors the top section. Only rows close to the image are averaged.
                        if (x < rahmenpixelGesamt + quellbild.Height + verwischStufe) //Bildung mit Mittelwert
                        {
                            //Bilden des Mittelwerts für den Abschnitt oberhalb des betrachteten Pixel
                            int[] artefakt = new int[3];
                            for (int i = (verwischStufe - 1) / (-2); i < (verwischStufe + 1) / 2; i++)
                            {
                                artefakt[0] += neuZwischenBild.GetPixel(y + i, x - 1).R;
                                artefakt[1] += neuZwischenBild.GetPixel(y + i, x - 1).G;
                                artefakt[2] += neuZwischenBild.GetPixel(y + i, x - 1).B;
                            }
                            artefakt[0] /= verwischStufe;
                            artefakt[1] /= verwischStufe;
                            artefakt[2] /= verwischStufe;
                            neuZwischenBild.SetPixel(y, x, Color.FromArgb(artefakt[0], artefakt[1], artefakt[2]));
                        }
                        else //Bild kopieren
                        {
                            neuZwischenBild.SetPixel(y, x, neuZwischenBild.GetPixel(y, x - 1));
                        }
                        #endregion
                    }
                }
                OnProgressEvent(4 * rahmenpixelEcht, ++actualPixel);
            }
            #endregion
            //Gesamtpixel erreicht, nun kommt der spaltenweise Abschnitt, Verwischungsstufe bleibt weiterhin gültig
            #region linker Abschnitt
            for (int x = rahmenpixelGesamt - 1; x >= anzahlNonVerwischPixel; x--)
            {
                // The rows cover only the image height. The top and bottom border strips,
                // including the corners, are already done.
                for (int y = rahmenpixelGesamt; y < neuZwischenBild.Height - rahmenpixelGesamt; y++)
                {
                    //oberen und unteren Ecken werden ausgelasen
                    if (x > rahmenpixelGesamt - verwischStufe) //Bildung mit Mittelwert
                    {
                        //Bilden des Mittelwerts für den Abschnitt rechts des betrachteten Pixel
                        int[] artefakt = new int[3];
                        // The window runs vertically along the column to the right, which is
                        // already filled, because columns proceed right to left.
                        for (int i = (verwischStufe - 1) / (-2); i < (verwischStufe + 1) / 2; i++)
                        {
                            artefakt[0] += neuZwischenBild.GetPixel(x + 1, y + i).R;
                            artefakt[1] += neuZwischenBild.GetPixel(x + 1, y + i).G;
                            artefakt[2] += neuZwischenBild.GetPixel(x + 1, y + i).B;
                        }
                        artefakt[0] /= verwischStufe;
                        artefakt[1] /= verwischStufe;
                        artefakt[2] /= verwischStufe;
                        neuZwischenBild.SetPixel(x, y, Color.FromArgb(artefakt[0], artefakt[1], artefakt[2]));
                    }
                    else //Bild kopieren
                    {
                        neuZwischenBild.SetPixel(x, y, neuZwischenBild.GetPixel(x + 1, y));
                    }
                }
                OnProgressEvent(4 * rahmenpixelEcht, ++actualPixel);
            }
            #endregion
            #region rechter Abschnitt
            // Columns proceed left to right, each reading the filled column to its left.
            for (int x = rahmenpixelGesamt + quellbild.Width; x < neuZwischenBild.Width - anzahlNonVerwischPixel; x++)
            {
                for (int y = rahmenpixelGesamt; y < neuZwischenBild.Height - rahmenpixelGesamt; y++)
                {
                    // Only columns close to the image are averaged. Further out they are plain
                    // copies.
                    if (x < rahmenpixelGesamt + quellbild.Width + verwischStufe) //Bildung mit Mittelwert
                    {
                        //Bilden des Mittelwerts für den Abschnitt links des betrachteten Pixel
                        int[] artefakt = new int[3];
                        for (int i = (verwischStufe - 1) / (-2); i < (verwischStufe + 1) / 2; i++)
                        {
                            artefakt[0] += neuZwischenBild.GetPixel(x - 1, y + i).R;
                            artefakt[1] += neuZwischenBild.GetPixel(x - 1, y + i).G;
                            artefakt[2] += neuZwischenBild.GetPixel(x - 1, y + i).B;
                        }
                        artefakt[0] /= verwischStufe;
                        artefakt[1] /= verwischStufe;
                        artefakt[2] /= verwischStufe;
                        neuZwischenBild.SetPixel(x, y, Color.FromArgb(artefakt[0], artefakt[1], artefakt[2]));
                    }
                    else //Bild kopieren
                    {
                        neuZwischenBild.SetPixel(x, y, neuZwischenBild.GetPixel(x - 1, y));
                    }
                }
                // One tick per finished border column.
                OnProgressEvent(4 * rahmenpixelEcht, ++actualPixel);
            }
            #endregion
            //Festlegen der Scnitlinien
            #region Setzen Schnittlinien
            if (anzahlNonVerwischPixel > 0)
            {
                // Width-1 and height-1 are used because DrawRectangle draws one pixel further than
                // the given size. The outline therefore stays inside the bitmap.
                zielClip = new Rectangle(0, 0, zielWidth - 1, zielHeight - 1);
                using (Graphics zwischenbild = Graphics.FromImage(neuZwischenBild))
                using (Pen stift = new Pen(FARBESCHNITTLINIEN))
                {
                    zwischenbild.DrawRectangle(stift, zielClip);
                }
                // Marks, in the white gap, where the real border starts, as short ticks from the
                // top edge.
                for (int pixel = 0; pixel < anzahlNonVerwischPixel; pixel++)
                {
                    //horizontale
                    neuZwischenBild.SetPixel(rahmenpixelGesamt, pixel, FARBESCHNITTLINIEN);
                    // The right tick sits at zielWidth-rahmenpixelGesamt, which is one column
                    // right of the last image column.
                    neuZwischenBild.SetPixel(zielWidth - rahmenpixelGesamt, pixel, FARBESCHNITTLINIEN);
                }
                // The same ticks at the bottom edge.
                for (int pixel = zielHeight - anzahlNonVerwischPixel; pixel < zielHeight; pixel++)
                {
                    //horizontale
                    neuZwischenBild.SetPixel(rahmenpixelGesamt, pixel, FARBESCHNITTLINIEN);
                    neuZwischenBild.SetPixel(zielWidth - rahmenpixelGesamt, pixel, FARBESCHNITTLINIEN);
                }
                // The same ticks on the left edge, at the top and bottom image boundary rows.
                for (int pixel = 0; pixel < anzahlNonVerwischPixel; pixel++)
                {
                    //vertikale
                    neuZwischenBild.SetPixel(pixel, rahmenpixelGesamt, FARBESCHNITTLINIEN);
                    neuZwischenBild.SetPixel(pixel, zielHeight - rahmenpixelGesamt, FARBESCHNITTLINIEN);
                }
                // The same ticks on the right edge.
                for (int pixel = zielWidth - anzahlNonVerwischPixel; pixel < zielWidth; pixel++)
                {
                    //vertikale
                    neuZwischenBild.SetPixel(pixel, rahmenpixelGesamt, FARBESCHNITTLINIEN);
                    neuZwischenBild.SetPixel(pixel, zielHeight - rahmenpixelGesamt, FARBESCHNITTLINIEN);
                }
            }
            #endregion
            #endregion
            // The caller owns the returned bitmap. Its resolution is already set to the target
            // PPI.
            return neuZwischenBild;
        }
        /// <summary>
        /// Setzt die Eigenschaften anhand des Quellbildes
        /// </summary>
        private void QuellbildToEigenschaften()
        {
            zielWidth = quellbild.Width;
            zielHeight = quellbild.Height;
            zielHorPPI = quellbild.HorizontalResolution;
            zielVertPPI = quellbild.VerticalResolution;
            // The dimension comes from the source resolution. For example, 96 DPI and 960 px give
            // 254 mm.
            zielHorDimension = (zielWidth / zielHorPPI) * 25.4f;
            zielVertDimension = (zielHeight / zielVertPPI) * 25.4f;
        }
        /// <summary>
        /// Passt die gesamten Pixelanzahl der Rahmenbreite und die Gesamtliniendimension an
        /// </summary>
        private void ZielbildPixelAktualisieren()
        {
            // The larger of border and cut-line distance decides the pixel margin. For example, 20
            // mm at 300 PPI gives (int)236.2 = 236 px.
            if (zielRahmenDimension > zielSchnittLinien)
            {
                rahmenpixelGesamt = (int)(zielRahmenDimension * zielHorPPI / 25.4);
            }
            else
            {
                rahmenpixelGesamt = (int)(zielSchnittLinien * zielHorPPI / 25.4);
            }
            // The border is added on both sides, so it appears twice in each target size.
            zielWidth = 2 * rahmenpixelGesamt + quellbild.Width;
            zielHeight = 2 * rahmenpixelGesamt + quellbild.Height;
        }
        /// <summary>
        /// Löst den Progress-Event aus
        /// </summary>
        /// <param name="max">Pixelmaximum</param>
        /// <param name="actual">Letzter Artefaktpixel </param>
        private void OnProgressEvent(int max, int actual)
        {
            // Nothing happens without subscribers. Handlers run synchronously inside
            // RahmenHinzufuegen.
            ProgressEvent?.Invoke(this, new ProgressEventArgs(max, actual));
        }

        #endregion
    }
}
