/*
 * Builds and prints a one-page protest letter about a quantity difference for one cargo group,
 * using data read from two INI files. Readini fills the per-group arrays and the ship fields. It
 * runs again from change_form_data on every language, group or mode change, and from both print
 * buttons, so the letter always reflects the files as they are at that moment. The form keeps
 * three choices in fields: lang (text column 0 to 3), laadlos (1 after loading, 0 after unloading)
 * and GroepNr (zero-based group). printDocument1_PrintPage draws the letter at fixed coordinates
 * on an A4 page from these fields and the translated text arrays.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Utilities;

namespace protest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Data file read for the group count (NGR), the voyage number (VNR) and all per-group
        /// sections G{i}, GL{i} and GD{i}.
        /// </summary>
        string Adres1 = "C:\\Program Files\\NxT\\data\\cvoy.set";
        /// <summary>
        /// Configuration file read only for the ship name and registration number in section Schip.
        /// </summary>
        string Adres2 = "C:\\Program Files\\NxT\\config\\nxt.cfg";

        /// <summary>
        /// Header table for the letter: column 0 holds the label and column 1 the text after it,
        /// starting with ": ". Even rows form the left column (date, voyage, port, plant or
        /// transfer ship). Odd rows form the right column (cargo, calculation, SG, optional
        /// expansion coefficient, UN number, class), because PrintPage draws row j and row j + 1 on
        /// one printed line.
        /// </summary>
        string[,] KOP = new string[20, 2];

        /// <summary>
        /// Count of KOP rows PrintPage draws; always even, since it is twice the longer of the two
        /// header columns.
        /// </summary>
        int Kopline;

        /// <summary>
        /// Ship name and registration number come from the configuration file, and the voyage
        /// number from the data file; all three are refreshed on each Readini.
        /// </summary>
        string Schip;
        string Regnr;
        string VNR;

        /// <summary>
        /// Number of groups in the data file; Readini reads sections for indexes 0 to NGR - 1 into
        /// the ten-entry arrays below, and change_form_data uses it as the group selector's
        /// maximum.
        /// </summary>
        int NGR;

        /// <summary>
        /// Zero-based index of the selected group into every per-group array; it is
        /// numericUpDown1.Value minus 1.
        /// </summary>
        int GroepNr;

        //variablen groep
        string[] PRD = new string[10];
        /// <summary>
        /// These arrays, with PRD before them, are read from the group's own section G{i}, one
        /// entry per group index; TYP is turned into a calculation name by Readini.
        /// </summary>
        string[] RDN = new string[10];
        string[] TYP = new string[10];
        string[] UNN = new string[10];
        string[] KLC = new string[10];
        string[] KRT = new string[10];
        //variablen laden\lossen
        string[] NAM = new string[10];
        string[] NAML = new string[10];
        /// <summary>
        /// NAM, INS and SHP come from the mode section (GL{i} after loading, GD{i} after unloading)
        /// and hold the port name, plant name and transfer ship name printed in the header and
        /// signature.
        /// </summary>
        string[] INS = new string[10];
        string[] INSL = new string[10];
        /// <summary>
        /// Expansion coefficient, read from section G{i} and printed only when the calculation type
        /// is Lineair.
        /// </summary>
        string[] HEC = new string[10];

        /// <summary>
        /// Ship measurement in litres at 15 and kg vacuum, printed as the first row of the
        /// measurement table.
        /// </summary>
        string[] MD_L15 = new string[10];
        string[] MD_KGV = new string[10];

        /// <summary>
        /// Second measurement row: bill of lading after loading, shore measurement after unloading
        /// at a plant, or the transfer ship's measurement after unloading with LSS set.
        /// </summary>
        string[] MD_L15W = new string[10];
        string[] MD_KGVW = new string[10];

        /// <summary>
        /// Difference row of the table, printed exactly as read; Readini does not compute it from
        /// the two rows above.
        /// </summary>
        string[] MD_VL15W = new string[10];
        string[] MD_VKGVW = new string[10];

        /// <summary>
        /// Difference in percent; PrintPage appends the % sign to the value from the file.
        /// </summary>
        string[] MD_VL15WP = new string[10];
        string[] MD_VKGVWP = new string[10];

        /// <summary>
        /// Transfer ship name, printed instead of the plant when LSS is set for the group.
        /// </summary>
        string[] SHP = new string[10];
        string[] SHPL = new string[10];


        /// <summary>
        /// Per group, true when the cargo goes to or comes from another ship (SHP) rather than a
        /// plant (INS); read from key LSS of the mode section.
        /// </summary>
        bool[] LSS = new bool[10];
        bool[] LSSL = new bool[10];
        bool[] PRNL = new bool[10];
        bool[] PRND = new bool[10];

        /// <summary>
        /// Scratch section name that Readini rebuilds for each group, first G{i} and then GL{i} or
        /// GD{i}.
        /// </summary>
        string IniGroep;
        /// <summary>
        /// Letter date, taken once in the constructor as the current short date, so it stays the
        /// same while the form is open.
        /// </summary>
        string DAT;

        /// <summary>
        /// Mode flag: 1 after loading (laden checked), 0 after unloading (lossen checked, the
        /// initial state). It picks the GL or GD section in Readini and the wording in PrintPage,
        /// so Readini must run after every change to it.
        /// </summary>
        int laadlos;

        /// <summary>
        /// Extra x offset in page units for the measurement table's colon and value columns, set in
        /// PrintPage for each page.
        /// </summary>
        int NaamLn;

        /// <summary>
        /// A4 size in hundredths of an inch (8.27 by 11.70 inches); the page coordinates in
        /// PrintPage assume this 827 by 1170 page.
        /// </summary>
        PaperSize paperSize;

        int totalnumber;
        int itemperpage;

        /// <summary>
        /// Language index into every Tk, Td and Tf array: 0 Dutch, 1 German, 2 English, 3 French,
        /// in the order of Tf1.
        /// </summary>
        int lang;

        /// <summary>
        /// Letter header labels, one entry per language in lang order. Tk3 is the title, Tk12 and
        /// Tk13 label the transfer ship, and Tk15 labels the expansion coefficient.
        /// </summary>
        string[] Tk1 ={"MTS: ",              "MTS: ",                   "MTS: ",           "" };
        string[] Tk2 = { "Reg.nr: ",          "Reg.nr: ",                "Reg.no: ",        "" };
        string[] Tk3 = { "PROTESTBRIEF",      "PROTESTBRIEF",            "LETTER OF PROTEST",        "" };
        string[] Tk4 = { "Reisnr",            "Reisenr",                 "Voyage no",        "" };
        string[] Tk5 = { "Haven",             "Hafen",                   "Port",        "" };
        string[] Tk6 = { "Lading",            "Ladung",                  "Cargo",       "" };
        string[] Tk7 = { "Berekening",        "Berechnung",              "calculation",    "" };
        string[] Tk8 = { "UN Nummer",         "UN Nummer",               "UN nummer",        "" };
        string[] Tk9 = { "Datum",             "Datum",                   "Date",       "" };
        string[] Tk10 = { "Installatie",       "Pflanze",                 "plant",      "" };
        string[] Tk11 = { "SG",                "SG",                      "SG",    "" };
        string[] Tk12 = { "Overslag naar",     "Transfer nach",           "Transver to","" };
        string[] Tk13 = { "Overslag van",      "Transfer von",            "Transver From", "" };
        string[] Tk14 = { "Gev.Klasse",        "Klasse",                  "Class"  ,      "" };
        string[] Tk15 = { "Exp.coeff.",        "Exp.coeff.",              "Exp.coeff.", "" };
        string[] Tk16 = { "",                "",                         "", "" };
        string[] Tk17 = { "",                "",                         "", "" };
        string[] Tk18 = { "",                "",                         "", "" };
        string[] Tk19 = { "",                "",                         "", "" };
        string[] Tk20 = { "",                "",                         "", "" };

        /// <summary>
        /// Letter body text per language: the opening (Td1 to Td4, with the ship name appended to
        /// Td3 or Td4), table headings and row labels (Td5 to Td14), the product line, the
        /// liability text (Td16, Td17) and the signature labels (Td18 to Td20).
        /// </summary>
        string[] Td1 = { "Mijne Heren,",                                                                  "Meine Herren,",                                                                 "Dear Sirs",                                                                               "" };
        string[] Td2 = { "Uit naam van onze opdrachtgever(s) moeten wij protest aantekenen tegen het kwantitative verschil,",   "Im Namen unserer Auftraggeber(n) , protestieren wir  gegen den quantitativen Unterschied, ",    "On behalf of our client (s), we protest against the quantitative difference, detected after ",         "" };
        string[] Td3 = { "geconstateerd na belading van de MTS ",                                         "festgestellt nach dem Laden der MTS ",                                           "loading the: MTS ",                                                                        "" };
        string[] Td4 = { "geconstateerd na het lossen van de MTS ",                                       "festgestellt nach dem entladen der MTS ",                                       "unloading the: MTS ",                                                                         "" };
        string[] Td5 = { "Meting na laden: ",                                                             "Messung nach dem Laden :",                                                                    "Measuring after loading :",                                                                      "" };
        string[] Td6 = { "Meting na lossen:",                                                             "Messung nach dem entladen :",                                                                    "Measuring after unloading :",                                                                   "" };
        string[] Td7 = { "Liters 15"  ,                                                                    "Liters 15",                                                                       "Liters 15",                                                                           "Litre 15"};
        string[] Td8 = { "Kg.vac."  ,                                                                      "Kg.vac.",                                                                         "Kg.vac.",                                                                                 "Kg.vac."};
        string[] Td9 = { "Scheepsmeting",                                                                 "Schiffsmessung" ,                                                                 "Ship measurement",                                                                        "" };
        string[] Td10 = { "Connossement" ,                                                                "Konnossement" ,                                                                   "Bill of Lading",                                                                         "" };
        string[] Td11 = { "Walmeting",                                                                    "Ufer Messung" ,                                                                   "shore measuring",                                                                         "" };
        string[] Td12 = { "Meting ",                                                                      "Messung ",                                                                         "measuring ",                                                                                   "" };
        string[] Td13 = { "Verschil",                                                                     "Unterschied",                                                                     "Difference",                                                                                   "" };
        string[] Td14 = { "In %",                                                                          "Im %",                                                                              "In %",                                                                                        "à %"};
        string[] Td15 = { "Product: ",                                                                     "Product: ",                                                                         "Product: ",                                                                                  "" };
        string[] Td16 = { "Middels dit schrijven stellen wij U aansprakelijk voor alle kosten welke voortvloeien uit deze",              "Mit diesem Brief halten wir Sie haftet für alle Kosten, welche aus diesem Ergebnis erfolgen ", "With this letter we hold you liable for all costs arising from this matter ",     "" };
        string[] Td17 = { "aangelegenheid en behouden het recht voor later op deze zaak terug te komen.",                              "und behalten uns das Recht um später da auf zurück zu bekommen.",                                                       "and prereserve the right to come back on this matter.",                                         "" };
        string[] Td18 = { "Ondertekening:",                                                                "Unterschrift",                                                                     "Signature:",                                                                            "" };
        string[] Td19 = { "Namens: MTS ",                                                                 "Im Auftrag von: MTS ",                                                                    "On behalf of: MTS ",                                                                          "" };
        string[] Td20 = { "Namens: ",                                                                     "Im Auftrag von:",                                                                   "On behalf of: ",                                                                               "" };

        /// <summary>
        /// Labels for the form's own controls, applied by change_form_data.
        /// </summary>
        string[] Tf1 = { "Nederlands",   "Deutsch",   "English",  "français" };
        string[] Tf2 = { "Groep:",       "Gruppe:",  "Group:" , "Groupe:" };
        string[] Tf3 = { "Lading:",      "Fracht:", "Cargo:", "Cargaison:" };
        string[] Tf4 = { "Na het laden", "Nach dem Laden", "After loading", "Après le chargement" };
        string[] Tf5 = { "Na het lossen", "Nach dem Entladen", "After unloading", "Après le déchargement" };
        string[] Tf6 = { "Voorbeeld", "Vorschau", "Preview", "Aperçu" };
        string[] Tf7 = { "Afdrukken", "Drucken", "Printen", "Imprimer" };


        //Initialize the form
        public Form1()
        {
            // Controls must exist before change_form_data sets their text. Value and Checked are
            // assigned in InitializeComponent before their event handlers are attached, so no
            // handler runs during it.
            InitializeComponent();
            DAT = DateTime.Now.ToShortDateString();
            paperSize = new PaperSize("A4", 827, 1170);
            // Reads the files and labels the form for the defaults: Dutch, after unloading, group
            // index 0.
            change_form_data();
        }
        private void Readini()
        {
            // Both files are opened anew on each call, so edits to them show up on the next
            // refresh or print.
            IniFile myIni = new IniFile(Adres1);
            IniFile myIni2 = new IniFile(Adres2);

            // With NGR 0 the loop below does not run, and the arrays keep whatever an earlier call
            // stored in them.
            NGR = myIni.GetInt16("GEN", "NGR", 0);

            Schip = myIni2.GetString("Schip", "ScheepsNaam", "");
            Regnr = myIni2.GetString("Schip", "RegNum", "");

            VNR = myIni.GetString("GEN", "VNR", "");

            //loop for reading the ini files
            for (int i = 0; i < NGR; i++)
            {
                // Group index i maps to section G{i}; for example, group 3 on the form reads
                // section G2.
                IniGroep = string.Format("G{0}", i);
                PRD[i] = myIni.GetString(IniGroep, "prd", "");
                RDN[i] = myIni.GetString(IniGroep, "RDN", "");
                TYP[i] = myIni.GetString(IniGroep, "TYP", "");
                UNN[i] = myIni.GetString(IniGroep, "UNN", "");
                KLC[i] = myIni.GetString(IniGroep, "KLC", "");
                HEC[i] = myIni.GetString(IniGroep, "HEC", "");
                KRT[i] = myIni.GetString(IniGroep, "KRT", "");

                // The same index then switches to the mode section: GL2 after loading or GD2 after
                // unloading, for group 3.
                if (laadlos == 1)
                {
                    IniGroep = string.Format("GL{0}", i);
                }
                else 
                {
                    IniGroep = string.Format("GD{0}", i);
                }
		    
		        NAM[i] = myIni.GetString(IniGroep,"NAM", "");
		        INS[i] = myIni.GetString(IniGroep,"INS", "");
		        SHP[i] = myIni.GetString(IniGroep,"SHP", "");

                // LSS chooses between plant and transfer ship throughout PrintPage: in the header,
                // the second table row and the signature.
                LSS[i] = myIni.GetBoolean(IniGroep, "LSS", false);

                MD_L15[i] = myIni.GetString(IniGroep, "MD_L15", "");
                MD_KGV[i] = myIni.GetString(IniGroep, "MD_KGV", "");

                MD_L15W[i] = myIni.GetString(IniGroep, "MD_L15W", "");
                MD_KGVW[i] = myIni.GetString(IniGroep, "MD_KGVW", "");

                MD_VL15W[i] = myIni.GetString(IniGroep, "MD_VL15W", "");
                MD_VKGVW[i] = myIni.GetString(IniGroep, "MD_VKGVW", "");

                MD_VL15WP[i] = myIni.GetString(IniGroep, "MD_VL15WP", "");
                MD_VKGVWP[i] = myIni.GetString(IniGroep, "MD_VKGVWP", "");

                PRNL[i] = myIni.GetBoolean(IniGroep, "LOP", false);

                

                // Numeric type codes become names: 0 Lineair, 1 ASTM 54B, 2 ASTM 54D; any other
                // value stays as read. PrintPage tests for the exact text Lineair, so this mapping
                // and that test must change together. TYP is reread on every call, so the mapping
                // never meets an already mapped value.
                if (TYP[i] == "0")
                    {TYP[i] = "Lineair";}
		        if (TYP[i] == "1")
                    {TYP[i] = "ASTM 54B";}
		        if (TYP[i] == "2")
                    {TYP[i] = "ASTM 54D";}
            }
        }

        //Selects print option for print priv button
        private void btnprintpreview_Click(object sender, EventArgs e)
        {
            // Rereads the files so the preview uses the current group data and mode sections.
            Readini();
            itemperpage = totalnumber = 0;

            // The preview dialog renders by calling printDocument1_PrintPage, which draws the
            // letter once as a single page, since it never sets HasMorePages.
            printPreviewDialog1.Document = printDocument1;
            printDocument1.DefaultPageSettings.PaperSize = paperSize;

            printPreviewDialog1.WindowState= FormWindowState.Maximized;
            // Zoom 1.0 shows the page at full size in the maximized window.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.Icon = global::protest.Properties.Resources.Avosoft_Warm_Toolbar_Print;
            printPreviewDialog1.ShowDialog();
        }

        //Selects print option for print button
        private void bnprint_Click(object sender, EventArgs e)
        {
            // As for the preview, the files are reread first; the letter is sent to the printer
            // only when the user confirms the print dialog with OK.
            Readini();
            itemperpage = totalnumber = 0;

            printDialog1.Document = printDocument1;
            printDocument1.DefaultPageSettings.PaperSize = paperSize;
            if (printDialog1.ShowDialog() == DialogResult.OK)
                printDocument1.Print();
        }

        //Lays out the output (print priv and print)
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Fonts are created per page and disposed at the end of this method.
            Font font1 = new Font("Arial", 12, FontStyle.Bold);

            Font Underlinor  = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);

            Font font2 = new Font("Arial", 10, FontStyle.Regular);
            Font font3 = new Font("Arial", 12, FontStyle.Regular);
            Font UnderLtitle = new Font("Arial", 16, FontStyle.Underline);

            int k;

            int ki;
            int ii;

            // The two branches fill KOP the same way except for row 6 with a transfer ship: after
            // unloading it uses Tk12, after loading Tk13.
            if (laadlos == 0)
            {
                // k counts left-column rows (0, 2, 4, 6); exactly one of the two LSS tests below
                // fills row 6, so k always ends at 4.
                k = 0;
                KOP[0, 0] = Tk9[lang];
                KOP[0, 1] = ": " + DAT;
                k += 1;
                KOP[2, 0] = Tk4[lang];
                KOP[2, 1] = ": " + VNR;
                k += 1;
                KOP[4, 0] = Tk5[lang];
                KOP[4, 1] = ": " + NAM[GroepNr];
                k += 1;
                
                

                if (LSS[GroepNr] == false)
                {
                    KOP[6, 0] = Tk10[lang];
                    KOP[6, 1] = ": " + INS[GroepNr];
                    k += 1;
                }
                if (LSS[GroepNr] == true)
                {
                    KOP[6, 0] = Tk12[lang];
                    KOP[6, 1] = ": " + SHP[GroepNr];
                    k += 1;
                }

                // ki counts right-column rows, written at odd indexes starting at 1 and stepping
                // by 2.
                ki = 0;
                ii = 1;

                KOP[ii, 0] = Tk6[lang];
                KOP[ii, 1] = ": " + PRD[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk7[lang];
                KOP[ii, 1] = ": " + TYP[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk11[lang];
                KOP[ii, 1] = ": " + RDN[GroepNr] + "  (kg/l 15.0 °C)";
                ii += 2;
                ki += 1;
                // The expansion coefficient row is added only for a linear calculation, and it
                // pushes the UN number and class down one row each.
                if (TYP[GroepNr] == "Lineair")
                {
                    KOP[ii, 0] = Tk15[lang];
                    KOP[ii, 1] = ": " + HEC[GroepNr] + "  (kg/l °C)";
                    ii += 2;
                    ki += 1;
                }

                KOP[ii, 0] = Tk8[lang];
                KOP[ii, 1] = ": " + UNN[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk14[lang];
                KOP[ii, 1] = ": " + KLC[GroepNr];
                ii += 2;
                ki += 1;

                // Trace: when the type is not Lineair, ki is 5 (rows 1 to 9) and Kopline is 10.
                // For Lineair, ki is 6 (rows 1 to 11) and Kopline is 12; rows 8 and 10 then get no
                // left entry.
                if (k >= ki)
                {
                    Kopline = k * 2;
                }
                else
                {
                    Kopline = ki * 2;
                }
            }
            else
            {
                // Same layout as the branch above, for the after-loading mode.
                k = 0;
                KOP[0, 0] = Tk9[lang];
                KOP[0, 1] = ": " + DAT;
                k += 1;
                KOP[2, 0] = Tk4[lang]; 
                KOP[2, 1] = ": " + VNR;
                k += 1;
                KOP[4, 0] = Tk5[lang]; 
                KOP[4, 1] = ": " + NAM[GroepNr];
                k += 1;
                if (LSS[GroepNr] == false)
                {
                    KOP[6, 0] = Tk10[lang];
                    KOP[6, 1] = ": " + INS[GroepNr];
                    k += 1;
                }
                if (LSS[GroepNr] == true)
                {
                    KOP[6, 0] = Tk13[lang];
                    KOP[6, 1] = ": " + SHP[GroepNr];
                    k += 1;
                }

                ki = 0;
                ii = 1;

                KOP[ii, 0] = Tk6[lang];
                KOP[ii, 1] = ": " + PRD[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk7[lang];
                KOP[ii, 1] = ": " + TYP[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk11[lang];
                KOP[ii, 1] = ": " + RDN[GroepNr] + "  (kg/l 15.0 °C)";
                ii += 2;
                ki += 1;

                if (TYP[GroepNr] == "Lineair")
                {
                    KOP[ii, 0] = Tk15[lang];
                    KOP[ii, 1] = ": " + HEC[GroepNr] + "  (kg/l °C)";
                    ii += 2;
                    ki += 1;
                }

                KOP[ii, 0] = Tk8[lang]; 
                KOP[ii, 1] = ": " + UNN[GroepNr];
                ii += 2;
                ki += 1;
                KOP[ii, 0] = Tk14[lang]; 
                KOP[ii, 1] = ": " + KLC[GroepNr];
                ii += 2;
                ki += 1;

                if (k >= ki)
                {
                    Kopline = k * 2;
                }
                else
                {
                    Kopline = ki * 2;
                }
                
                
            }

            // Running y position in page units; the ship lines use y 15 and 35, and the title y
            // 130.
            int i1 = 15;

            e.Graphics.DrawString(Tk1[lang] + Schip.ToUpper(), font1, Brushes.Black, 50,  i1);
            i1 += 20;
            e.Graphics.DrawString(Tk2[lang] + Regnr, font2, Brushes.Black, 50, i1);
            i1 += 95;


            // The title is centred on the 827 wide page, taking 14 units per character: integer
            // arithmetic puts "PROTESTBRIEF" (12 characters) at x 329 and "LETTER OF PROTEST" (17)
            // at x 294. It stands at y 130, after the two ship lines (15 + 20 + 95).
            e.Graphics.DrawString(Tk3[lang], UnderLtitle, Brushes.Black, 413 - (Tk3[lang].Length * 14/2), i1);

            // The header table starts at y 180.
            i1 += 50;

           

            // Each pass draws an even row on the left (x 50 and 140) and the next odd row on the
            // right (x 420 and 510), then moves 20 down. Kopline is even, so j + 1 stays within
            // the filled rows; 12 rows give six lines ending at y 300.
            for (int j = 0; j < Kopline; j++)
            {
                e.Graphics.DrawString(KOP[j,0], font2, Brushes.Black, 50, i1);
                e.Graphics.DrawString(KOP[j,1], font2, Brushes.Black, 140, i1);
                j++;
                e.Graphics.DrawString(KOP[j,0], font2, Brushes.Black,420, i1);
                e.Graphics.DrawString(KOP[j,1], font2, Brushes.Black, 510, i1);
                i1 += 20;
            }
           
		    //Bepalen langte van de regel aan de rechter kant van de schip
            if (laadlos == 0 && LSS[GroepNr] && SHP[GroepNr].Length > 10)
		    {
			    // Applies only after unloading to or from a transfer ship whose name is longer
			    // than 10 characters: 7 units per extra character, capped at 280. A 20-character
			    // name gives (20 - 10) * 7 = 70, and names of 50 characters or more reach the cap.
			    // The shift moves the colon and value columns right so they clear the row label
			    // that contains the ship name.
			    NaamLn = (SHP[GroepNr].Length -10) * 7;
			    if (NaamLn > 280)
			    {NaamLn = 280;}
		    }
		    else 
		    {
			    // In all other cases the table keeps its base columns.
			    NaamLn = 0;
		    }
            


            // Rule under the header, at y 280 without and y 300 with the expansion coefficient
            // row.
            e.Graphics.DrawLine(Pens.Black, 50, i1, 780, i1);
            i1 += 40;

            e.Graphics.DrawString(Td1[lang], font2, Brushes.Black, 50, i1);
            i1 += 40;
            e.Graphics.DrawString(Td2[lang], font2, Brushes.Black, 50, i1);
            i1 += 20;

            // Td3 or Td4 finishes the sentence begun by Td2, with the ship name appended.
            if (laadlos == 1)
            {
                e.Graphics.DrawString(Td3[lang] + Schip.ToUpper(), font2, Brushes.Black, 50, i1);
                i1 += 80;
            }
            else
            {
                e.Graphics.DrawString(Td4[lang] + Schip.ToUpper(), font2, Brushes.Black, 50, i1);
                i1 += 80;
            }

            if (laadlos == 1)
            {
                e.Graphics.DrawString(Td5[lang], font2, Brushes.Black, 50, i1);
                i1 += 40;
            }
            else
            {
                e.Graphics.DrawString(Td6[lang], font2, Brushes.Black, 50, i1);
                i1 += 40;
            }
        
            // Column headings: litres at 15 at x 300 and kg vacuum at x 500, both shifted by
            // NaamLn; the rule below runs from x 200 to 600 with the same shift.
            e.Graphics.DrawString(Td7[lang], font2, Brushes.Black, 300 + NaamLn, i1);
            e.Graphics.DrawString(Td8[lang], font2, Brushes.Black, 500 + NaamLn, i1);
            i1 += 20;

            e.Graphics.DrawLine(Pens.Black, 200 + NaamLn, i1, 600 + NaamLn, i1);

            i1 += 10;

            e.Graphics.DrawString(Td9[lang], font2, Brushes.Black, 50, i1);//de schip
            e.Graphics.DrawString(":", font2, Brushes.Black, 180  + NaamLn, i1);
            e.Graphics.DrawString(MD_L15[GroepNr], font2, Brushes.Black, 300 + NaamLn, i1);
            e.Graphics.DrawString(MD_KGV[GroepNr], font2, Brushes.Black, 500 + NaamLn, i1);

            i1 += 20;

            // The second row's label depends on mode and LSS; laadlos is only ever set to 0 or 1,
            // so exactly one of these three labels is drawn.
            if (laadlos == 1)
            {
                e.Graphics.DrawString(Td10[lang], font2, Brushes.Black, 50, i1);
            }

            if (laadlos == 0 && LSS[GroepNr] == false)
            {
                e.Graphics.DrawString(Td11[lang], font2, Brushes.Black, 50, i1);
            }

            if (laadlos == 0 && LSS[GroepNr] == true)
            {
                // This label contains the transfer ship name, which is what NaamLn makes room for.
                e.Graphics.DrawString(Td12[lang] + SHP[GroepNr].ToLower(), font2, Brushes.Black, 50, i1);
            }

            e.Graphics.DrawString(":", font2, Brushes.Black, 180 + NaamLn, i1);

            e.Graphics.DrawString(MD_L15W[GroepNr], font2, Brushes.Black, 300 + NaamLn, i1);
            e.Graphics.DrawString(MD_KGVW[GroepNr], font2, Brushes.Black, 500 + NaamLn, i1);

            i1 += 20;

            e.Graphics.DrawString(Td13[lang], font2, Brushes.Black, 50, i1);
            e.Graphics.DrawString(":", font2, Brushes.Black, 180 + NaamLn, i1);
            e.Graphics.DrawString(MD_VL15W[GroepNr], font2, Brushes.Black, 300 + NaamLn, i1);
            e.Graphics.DrawString(MD_VKGVW[GroepNr], font2, Brushes.Black, 500 + NaamLn, i1);

            i1 += 20;
            e.Graphics.DrawString(Td14[lang], font2, Brushes.Black, 50, i1);
            e.Graphics.DrawString(":", font2, Brushes.Black, 180 + NaamLn, i1);
            e.Graphics.DrawString(MD_VL15WP[GroepNr] + "%", font2, Brushes.Black, 300 + NaamLn, i1);
            e.Graphics.DrawString(MD_VKGVWP[GroepNr] + "%", font2, Brushes.Black, 500 + NaamLn, i1);

            i1 += 50;
            
            e.Graphics.DrawString(Td15[lang] + PRD[GroepNr], font2, Brushes.Black, 50, i1);//Product

            i1 += 60;

            e.Graphics.DrawString(Td16[lang], font2, Brushes.Black, 50, i1);
            i1 += 20;
            e.Graphics.DrawString(Td17[lang], font2, Brushes.Black, 50, i1);

            // The signature block uses fixed y positions (900 to 1050), not i1, so the body above
            // must end before y 900. With the spacing traced above, the body ends near y 720, or y
            // 740 with the coefficient row.
            e.Graphics.DrawString(Td18[lang], Underlinor, Brushes.Black, 50, 900);
            e.Graphics.DrawString(DAT ,font3, Brushes.Black, 50, 930);

            // Both mode branches draw the same lines: the on-behalf line for the transfer ship or
            // the plant on the left, and the on-behalf line for the own ship on the right.
            if (laadlos == 1)
            {
                if (LSS[GroepNr] == true)
                {
                    e.Graphics.DrawString(Td20[lang] + SHP[GroepNr], font3, Brushes.Black, 50, 955);
                }
                else
                {
                    e.Graphics.DrawString(Td20[lang] + INS[GroepNr], font3, Brushes.Black, 50, 955);
                }

                e.Graphics.DrawString(Td19[lang] + Schip.ToUpper(), font3, Brushes.Black, 500, 955);
            }
            else
            {
                if (LSS[GroepNr] == true)
                {
                    e.Graphics.DrawString(Td20[lang] + SHP[GroepNr], font3, Brushes.Black, 50, 955);
                }
                else
                {
                    e.Graphics.DrawString(Td20[lang] + INS[GroepNr], font3, Brushes.Black, 50, 955);
                }

                e.Graphics.DrawString(Td19[lang] + Schip.ToUpper(), font3, Brushes.Black, 500, 955);
            }
            // Signature lines under the two names.
            e.Graphics.DrawLine(Pens.Black, 50, 1050, 300, 1050);
            e.Graphics.DrawLine(Pens.Black, 500, 1050, 750, 1050);

            font1.Dispose();
            Underlinor.Dispose();
            font2.Dispose();
            font3.Dispose();
            UnderLtitle.Dispose();
        }

        //Change language to NL
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each flag picture sets lang and relabels the form; the letter picks up lang at the
            // next print.
            lang = 0;
            change_form_data();
        }
        //Change language to DE
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            lang = 1;
            change_form_data();
        }
        //Change language to ENG
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            lang = 2;
            change_form_data();
        }
        //change language to Fra
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            lang = 3;
            change_form_data();
        }
        //Updates all the text on screen
        private void change_form_data()
        {
            // Rereads the files, so NGR and the product shown follow the current laadlos section
            // and the file contents.
            Readini();
            taal.Text = Tf1[lang];
            groep.Text = Tf2[lang];
            lading.Text = Tf3[lang];
            laden.Text = Tf4[lang];
            lossen.Text = Tf5[lang];
            preview.Text = Tf6[lang];
            print.Text = Tf7[lang];

            // Lowering Maximum below the current Value makes NumericUpDown clamp Value and raise
            // ValueChanged, which re-enters this method once more with the new GroepNr. Maximum
            // stays at least 1, so a file with no groups cannot bring Value and GroepNr below
            // group 1.
            numericUpDown1.Maximum = Math.Max(NGR, 1);

            // Shows the selected group's product name next to the cargo label.
            produckt.Text = PRD[GroepNr];

           
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Value runs from 1 to the maximum, so GroepNr runs from 0 to NGR - 1; for example,
            // Value 3 gives GroepNr 2.
            GroepNr = Convert.ToInt16(numericUpDown1.Value)-1;
            change_form_data();
        }
        //Lossen button
        private void lossen_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes act as a pair. Changing one sets the other to the opposite state,
            // which raises that box's handler once; that handler finds its partner already in the
            // wanted state, so no further event follows. Both handlers set the same laadlos, and
            // change_form_data runs twice per click.
            if (lossen.Checked == true)
            {
                laden.Checked = false;
                laadlos = 0;
                change_form_data();
            }
            else
            {
                // Unchecking lossen checks laden, so one box is always checked; the mode becomes
                // after loading, with laadlos 1.
                laden.Checked = true;
                laadlos = 1;
                change_form_data();
            }
        }
        //Laden button
        private void laden_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of lossen_CheckedChanged: laden checked means after loading, with laadlos 1,
            // and unchecking it falls back to after unloading.
            if (laden.Checked == true)
            {
                lossen.Checked = false;
                laadlos = 1;
                change_form_data();
            }
            else
            {
                lossen.Checked = true;
                laadlos = 0;
                change_form_data();
            }
        }
    }
}
