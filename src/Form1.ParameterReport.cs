/*
 * Builds a one-page PDF record of the parameter set held by the form when the print menu item is
 * clicked, then lets the user save and open it. The handler reads the string array Parameter at
 * fixed offsets from PVerschiebung, plus Serial_Number and Parameter_Loaded, all shared with the
 * rest of the form. Each coded entry becomes a localized label or a scaled number. PdfSharp draws
 * everything top to bottom at fixed coordinates: title, framed header block, general settings,
 * function table, vector surge row, notes area, signature strip and logo. The save dialog appears
 * only after the whole page is drawn, so an exception while drawing leaves the handler before the
 * user is asked for a file name.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;


namespace CDMR_NEU_Kommunikation
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes nothing back into Parameter or Serial_Number; the only results are a saved and
        /// opened PDF, or a message box.
        /// </summary>
        private void druckenToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Stays empty when the blockade code is not one of "0" to "3". The blockade row then
            // prints its option list with a blank value.
            string blockageText = "";
            // Nothing is drawn or saved without a loaded parameter set; the else branch only shows
            // saveDocLoadError.
            if (Parameter_Loaded)
            {
                //constants for text
                double yPos;
                // Vertical step between general settings rows. With a start of 149, the eleven
                // rows land on baselines 149 to 286, all above the closing rule at 305.
                double lineSpacing;
                // Reassigned before each table because each block has its own column widths. A new
                // array takes effect only once it is passed to f.SetTabStops.
                float[] tabstops;
                // A System.Drawing pen passed to XGraphics.DrawLine. Width 1.4 marks the frame and
                // section borders; width 0.7 marks inner grid lines.
                Pen p;
                PdfSharp.Drawing.XFont font;
                //create document
                PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                // Stored in the PDF document properties, separate from the heading drawn on the
                // page.
                document.Info.Title = CDMR_NEU_Kommunikation.Properties.Resources.docTitle;
                //create page
                PdfSharp.Pdf.PdfPage page = document.AddPage();
                //create drawing object from page
                PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                //header
                font = new PdfSharp.Drawing.XFont("Verdana", 16, PdfSharp.Drawing.XFontStyle.Bold);
                // Centered across the full page width in a band from y 20 to 90, so its middle at
                // y 55 sits above the frame's top edge at 70.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docHeaderTitle, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(0, 20, page.Width, 70), PdfSharp.Drawing.XStringFormats.Center);
                //frame
                p = new Pen(System.Drawing.Brushes.Black, 1.4f);
                // Outer frame spans x 45 to 549 and y 70 to 800. Every later horizontal rule uses
                // the same x range so it meets both sides.
                gfx.DrawLine(p, 45, 70, 45, 800);
                gfx.DrawLine(p, 549, 70, 549, 800);
                gfx.DrawLine(p, 45, 70, 549, 70);
                gfx.DrawLine(p, 45, 800, 549, 800);
                //subtitle
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Regular);
                p = new Pen(System.Drawing.Brushes.Black, 1.4f);
                // Three tab stops split the header rows into four columns: label, date or time or
                // serial, second label, and a dotted blank to fill in by hand.
                tabstops = new float[] { 100, 235, 60 };
                // One format object serves every tabbed row below. Its tab stops are changed in
                // place before each table, so a row drawn before the next SetTabStops call keeps
                // the earlier columns.
                PdfSharp.Drawing.XStringFormat f = PdfSharp.Drawing.XStringFormats.Default;
                f.SetTabStops(0.0f, tabstops);
                f.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
                // With Near and BaseLine alignment and zero-size rectangles, each row's XRect
                // corner is the left end of its text baseline, not a box the text is fitted into.
                f.LineAlignment = PdfSharp.Drawing.XLineAlignment.BaseLine;
                // Date and time come from the local clock at the moment of printing.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.date + "\t" + System.DateTime.Now.ToString("dd.MM.yyyy") + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.facility + "\t..........................", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 75, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.time + "\t" + System.DateTime.Now.ToString("HH:mm:ss") + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.cabinet + "\t..........................", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 90, 0, 0), f);
                // The serial row has dotted placeholders in both right-hand columns; Serial_Number
                // prints as the form holds it.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.serialNumber + "\t" + Serial_Number + "\t...............\t..........................", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 105, 0, 0), f);
                // Closes the header block. The section title sits between this rule and the one at
                // 145.
                gfx.DrawLine(p, 45, 120, 549, 120);
                //general settings
                font = new PdfSharp.Drawing.XFont("Verdana", 13, PdfSharp.Drawing.XFontStyle.Bold);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docGeneral, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(0, 125, page.Width, 15), PdfSharp.Drawing.XStringFormats.Center);
                gfx.DrawLine(p, 45, 145, 549, 145);
                p = new Pen(System.Drawing.Brushes.Black, 0.7f);
                // Column divider for the general settings block only, running from 145 to the
                // closing rule at 305.
                gfx.DrawLine(p, 335, 145, 335, 305);
                //general values
                yPos = 149.0;
                lineSpacing = 13.7d;
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Regular);
                // Two stops give three columns: label, bracketed list of allowed choices, selected
                // value.
                tabstops = new float[] { 120, 250 };
                f.SetTabStops(0.0f, tabstops);
                // Offset 0 is the wiring code: "1" prints 3-wire, and any other value prints
                // 4-wire. The same offset later picks the nominal voltage labels.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docMain + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_4wire.ToUpper() + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_3wire.ToUpper() + "]" + "\t" + ((Parameter[PVerschiebung] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_3wire.ToUpper() : CDMR_NEU_Kommunikation.Properties.Resources.cb_4wire.ToUpper()), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docBlockTime + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docBlockTimeOption + "\t" + ((Convert.ToDouble(Parameter[PVerschiebung + 1]) / 100).ToString() + CDMR_NEU_Kommunikation.Properties.Resources.docSecondsShort), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                // Offset 2: "0" prints off, "1" normally closed, and any other value normally
                // open.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docAuxContacts + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNC.ToUpper() + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNO.ToUpper() + "]" + "\t" + ((Parameter[PVerschiebung + 2] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : ((Parameter[PVerschiebung + 2] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNC.ToUpper() : CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNO.ToUpper())), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                // Offset 3: "0" prints German, and anything else English.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docLanguage + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_german.ToUpper() + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_english.ToUpper() + "]" + "\t" + ((Parameter[PVerschiebung + 3] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_german.ToUpper() : CDMR_NEU_Kommunikation.Properties.Resources.cb_english.ToUpper()), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                // Offsets 5 to 8 share one rule in this and the next three rows: only "0" prints
                // off, and any other value prints on.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docfULogic + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_on + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "]" + "\t" + ((Parameter[PVerschiebung + 5] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : CDMR_NEU_Kommunikation.Properties.Resources.cb_on), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docShortBreak + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_on + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "]" + "\t" + ((Parameter[PVerschiebung + 6] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : CDMR_NEU_Kommunikation.Properties.Resources.cb_on), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docIsolatedNetworkLL + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_on + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "]" + "\t" + ((Parameter[PVerschiebung + 7] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : CDMR_NEU_Kommunikation.Properties.Resources.cb_on), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docPhaseSequence + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_on + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "]" + "\t" + ((Parameter[PVerschiebung + 8] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : CDMR_NEU_Kommunikation.Properties.Resources.cb_on), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                yPos = yPos + lineSpacing;
                // The wiring code at offset 0 selects the voltage pair: 3-wire offers 100 V/400 V,
                // and 4-wire offers 57 V/230 V.
                if (Parameter[PVerschiebung] == "1")
                {
                    // Offset 9 equal to "100" picks the lower option; any other value prints 400
                    // V.
                    gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docNominalVoltage3wire + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_100V + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_400V + "]" + "\t" + ((Parameter[PVerschiebung + 9] == "100") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_100V : CDMR_NEU_Kommunikation.Properties.Resources.cb_400V), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                }
                else
                {
                    // Here too the stored "100" picks the lower option, so a 4-wire set prints 57
                    // V; any other value prints 230 V.
                    gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docNominalVoltage4wire + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_57V + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_230V + "]" + "\t" + ((Parameter[PVerschiebung + 9] == "100") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_57V : CDMR_NEU_Kommunikation.Properties.Resources.cb_230V), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                }
                yPos = yPos + lineSpacing;
                // Offset 10 is read as a code. "0", "0000" or an empty string print off; any other
                // text prints on.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docCodelock + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_on + "/" + CDMR_NEU_Kommunikation.Properties.Resources.cb_off + "]" + "\t" + ((Parameter[PVerschiebung + 10] == "0" || Parameter[PVerschiebung + 10] == "0000" || Parameter[PVerschiebung + 10] == "") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_off : CDMR_NEU_Kommunikation.Properties.Resources.cb_on), font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                // Offset 4 holds the blockade mode. It is resolved here so its row can come last
                // in the block, although its offset comes before the on/off flags.
                switch (Parameter[PVerschiebung + 4])
                {
                    case "0":
                        blockageText = CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItemOff;
                        break;
                    case "1":
                        blockageText = CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptAusl;
                        break;
                    case "2":
                        blockageText = CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptNO;
                        break;
                    case "3":
                        blockageText = CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptNC;
                        break;
                }
                // Eleventh row: 149 + 10 × 13.7 = 286.
                yPos = yPos + lineSpacing;
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docBlockade + "\t" + "[" + CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItemOff + "/" + CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptAusl + "/" + CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptNO + "/" + CDMR_NEU_Kommunikation.Properties.Resources.docBlocadeOptNC + "]" + "\t" + blockageText, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, yPos, 0, 0), f);
                //horizontal line at the end of general settings
                p = new Pen(System.Drawing.Brushes.Black, 1.4f);
                // Fixed at 305 rather than taken from yPos. Adding a general row means moving this
                // rule and the divider that ends at 305, or the text runs into the next section.
                gfx.DrawLine(p, 45, 305, 549, 305);
                //function settings
                font = new PdfSharp.Drawing.XFont("Verdana", 13, PdfSharp.Drawing.XFontStyle.Bold);
                // Section title sits between the rules at 305 and 330.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docFunctions, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(0, 310, page.Width, 15), PdfSharp.Drawing.XStringFormats.Center);
                gfx.DrawLine(p, 45, 330, 549, 330);
                p = new Pen(System.Drawing.Brushes.Black, 0.7f);
                // Thin rule under the column header row. The five vertical lines run from 330 to
                // 590, through the vector table as well, so both tables share the same column
                // grid.
                gfx.DrawLine(p, 45, 350, 549, 350);
                gfx.DrawLine(p, 205, 330, 205, 590);
                gfx.DrawLine(p, 265, 330, 265, 590);
                gfx.DrawLine(p, 335, 330, 335, 590);
                gfx.DrawLine(p, 405, 330, 405, 590);
                gfx.DrawLine(p, 475, 330, 475, 590);
                //function settings table header
                tabstops = new float[] { 55, 104, 61, 75, 66, 77 };
                f.SetTabStops(0.0f, tabstops);
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Italic);
                // The leading tab leaves the first column, which holds the row labels in value
                // rows, empty in the header.
                gfx.DrawString("\t" + CDMR_NEU_Kommunikation.Properties.Resources.docFunction + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docRelays + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docTripValue + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docHysteresis + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docDelay + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docReturn, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 335, 0, 0), f);
                //function values
                tabstops = new float[] { 30, 145, 55, 70, 70, 70 };
                f.SetTabStops(0.0f, tabstops);
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Regular);
                // Each function row reads five consecutive entries, here offsets 15 to 19. First
                // is an enable flag, where only "1" prints on, unlike the general block where only
                // "0" is off. Then come trip, hysteresis, delay and return, each in hundredths
                // with two decimals. For example, "11000" prints 110.00% and "50" prints 0.50s.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label70 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docOverVolt1 + "\t" + ((Parameter[PVerschiebung + 15] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 16]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 17]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 18]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 19]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 355, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label71 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docOverVolt2 + "\t" + ((Parameter[PVerschiebung + 20] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 21]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 22]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 23]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 24]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 370, 0, 0), f);
                // Row n starts at offset 15 + 5 × (n − 1), so this third row reads 25 to 29. Rows
                // sit 15 units apart, from baseline 355 to 475.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label72 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docUnderVolt1 + "\t" + ((Parameter[PVerschiebung + 25] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 26]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 27]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 28]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 29]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 385, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label73 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docUnderVolt2 + "\t" + ((Parameter[PVerschiebung + 30] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 31]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 32]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 33]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 34]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 400, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label75 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.doc10minAverage + "\t" + ((Parameter[PVerschiebung + 35] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 36]) / 100).ToString("0.00") + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 37]) / 100).ToString("0.00")  + "%" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 38]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 39]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 415, 0, 0), f);
                // Frequency rows use the same hundredths scaling with Hz, so "5150" prints
                // 51.50Hz.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label76 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docOverFreq1 + "\t" + ((Parameter[PVerschiebung + 40] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 41]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 42]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 43]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 44]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 430, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label77 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docOverFreq2 + "\t" + ((Parameter[PVerschiebung + 45] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 46]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 47]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 48]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 49]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 445, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label79 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docUnderFreq1 + "\t" + ((Parameter[PVerschiebung + 50] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 51]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 52]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 53]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 54]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 460, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label80 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docUnderFreq2 + "\t" + ((Parameter[PVerschiebung + 55] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 56]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 57]) / 100).ToString("0.00") + "Hz" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 58]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 59]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 475, 0, 0), f);
                // Closes the nine function rows; the last baseline is 475.
                gfx.DrawLine(p, 45, 490, 549, 490);
                tabstops = new float[] { 55, 104, 85, 70, 50, 82 };
                f.SetTabStops(0.0f, tabstops);
                // The band between the rules at 490 and 530 gets no text in this report.
                gfx.DrawLine(p, 45, 530, 549, 530);
                //vector table header
                tabstops = new float[] { 55, 104, 61, 71, 73, 82 };
                f.SetTabStops(0.0f, tabstops);
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Italic);
                // Vector header columns: function, trip, trip value, sensitivity, block, pulse.
                gfx.DrawString("\t" + CDMR_NEU_Kommunikation.Properties.Resources.docFunction + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.auslosung + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docTripValue + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docSensitivity + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docBlock + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docPulse, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 535, 0, 0), f);
                gfx.DrawLine(p, 45, 550, 549, 550);
                //vector table values
                tabstops = new float[] { 30, 145, 55, 65, 75, 70 };
                f.SetTabStops(0.0f, tabstops);
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Regular);
                // Reads offsets 65 to 69. The enable flag prints on only for "1". The trip angle
                // is in hundredths of a degree, so "1000" prints 10.00°. Sensitivity "0" picks the
                // first option and any other value the second. Block and pulse times are in
                // hundredths of a second.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.label82 + "\t" + CDMR_NEU_Kommunikation.Properties.Resources.docVectorsurge + "\t" + ((Parameter[PVerschiebung + 65] == "1") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_on : CDMR_NEU_Kommunikation.Properties.Resources.cb_off) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 66]) / 100).ToString("0.00") +"°" + "\t" + ((Parameter[PVerschiebung + 67] == "0") ? CDMR_NEU_Kommunikation.Properties.Resources.cb_vk_sensitivity1 : CDMR_NEU_Kommunikation.Properties.Resources.cb_vk_sensitivity2) + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 68]) / 100).ToString("0.00") + "s" + "\t" + (Convert.ToDouble(Parameter[PVerschiebung + 69]) / 100).ToString("0.00") + "s", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(50, 555, 0, 0), f);
                //remarks
                p = new Pen(System.Drawing.Brushes.Black, 1.4f);
                // The thick rule at 590 also ends the column lines of both tables.
                gfx.DrawLine(p, 45, 590, 549, 590);
                //remarks header
                font = new PdfSharp.Drawing.XFont("Verdana", 13, PdfSharp.Drawing.XFontStyle.Bold);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docNotes, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(0, 595, page.Width, 15), PdfSharp.Drawing.XStringFormats.Center);
                // The area from 615 down to 750 is left empty for handwritten notes.
                gfx.DrawLine(p, 45, 615, 549, 615);
                //signature
                gfx.DrawLine(p, 335, 750, 335, 800);
                gfx.DrawLine(p, 45, 750, 549, 750);
                font = new PdfSharp.Drawing.XFont("Verdana", 10, PdfSharp.Drawing.XFontStyle.Regular);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docSign, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(340, 765, 0, 0), f);
                gfx.DrawString("........................................................", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(340, 795, 0, 0), f);
                // The logo is opened from the program's folder, as Startup.par is, so a dialog that
                // changes the current directory does not lose it. A missing file throws here,
                // outside the try below.
                using (Stream myStream = File.Open(System.AppDomain.CurrentDomain.BaseDirectory + "CE LOGO.png", FileMode.Open, FileAccess.Read))
                {
                    // Decoded from the open stream and drawn inside the using block, before the
                    // stream is closed.
                    System.Drawing.Image img = System.Drawing.Image.FromStream(myStream);
                    Bitmap myBitmap = new Bitmap(img, new System.Drawing.Size(img.Width, img.Height));
                    // Drawn at half its pixel width and height with its top-left at 48,758; a 200
                    // × 80 image takes 100 × 40 units.
                    gfx.DrawImage(myBitmap, new System.Drawing.Rectangle(48, 758, myBitmap.Width / 2, myBitmap.Height / 2));
                    myBitmap.Dispose();
                    img.Dispose();
                }
                // A single stop at 18 applies to any tab inside the contact texts below.
                tabstops = new float[] { 18 };
                f.SetTabStops(0.0f, tabstops);
                font = new PdfSharp.Drawing.XFont("Verdana", 6, PdfSharp.Drawing.XFontStyle.Regular);
                // Four 6-point lines, 8 units apart from 762 to 786, left of the signature divider
                // at 335.
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docCETelNumber, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(236, 762, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docCEFaxNumber, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(236, 770, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docCEMail, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(236, 778, 0, 0), f);
                gfx.DrawString(CDMR_NEU_Kommunikation.Properties.Resources.docCEWeb, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(236, 786, 0, 0), f);
                //save document
                System.Windows.Forms.SaveFileDialog saveD = new System.Windows.Forms.SaveFileDialog();
                saveD.Filter = CDMR_NEU_Kommunikation.Properties.Resources.pdfFilter;
                saveD.Title = CDMR_NEU_Kommunikation.Properties.Resources.saveDocTitle;
                // Default name ends with the serial, so serial "12345" gives saveDocDefaultName
                // followed by "12345.pdf".
                saveD.FileName = CDMR_NEU_Kommunikation.Properties.Resources.saveDocDefaultName + Serial_Number + ".pdf";
                saveD.InitialDirectory = getSpeicherpfad();
                // Called outside the try, so the catch below covers only saving and opening.
                System.Windows.Forms.DialogResult res = saveD.ShowDialog();
                try
                {
                    // FileName already holds the default name, so it stays non-empty after Cancel.
                    // The DialogResult check is what prevents saving on Cancel.
                    if (saveD.FileName != "" && res == System.Windows.Forms.DialogResult.OK)
                    {
                        string filename = saveD.FileName;
                        document.Save(filename);
                        // Opens the saved file with the program registered for its type. If that
                        // fails, the catch shows saveDocSavingError even though the file was
                        // already written.
                        System.Diagnostics.Process.Start(filename);
                    }
                }
                catch (System.Exception)
                {
                    // Any exception from saving or opening ends here with one fixed message; the
                    // exception details are not shown.
                    System.Windows.Forms.MessageBox.Show( CDMR_NEU_Kommunikation.Properties.Resources.saveDocSavingError);
                }
                // Reached after the try/catch whether saving succeeded or failed, because the
                // catch takes every exception type.
                saveD.Dispose();
            }
            else
            {
                // Reached when no parameter set is loaded; nothing is drawn.
                System.Windows.Forms.MessageBox.Show( CDMR_NEU_Kommunikation.Properties.Resources.saveDocLoadError);
            }
        }
    }
}
