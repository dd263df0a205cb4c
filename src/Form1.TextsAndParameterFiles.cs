/*
 * Localizes Form1's visible texts from the resource strings, builds the COM-port drop-down from
 * the serial ports present, and opens and saves parameter files. The open handler reads a file
 * into Parameter_Package, splits it into the shared Parameter array, and decides from the first
 * field whether the file has the older layout or the newer one with two header fields. It then
 * sets isNewVersion and PVerschiebung to match before InsertParameterIntoForm fills the form.
 * Choosing a port, opening a file and receiving parameters share the Parameter_Loaded flag, so the
 * automatic receive after a port selection happens only while no parameters have been loaded yet.
 * Saving first calls CopyParameterFromForm and then writes Parameter_Package_NoCode to the chosen
 * file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing.Printing;

namespace CDMR_NEU_Kommunikation
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each assignment reads its resource string at call time, so calling this again after the
        /// resource culture changes replaces every caption, combo box entry, label and tooltip set
        /// here with the new language's text.
        /// </summary>
        public void initializeText(CultureInfo info, bool startup)
        {
            this.Text = CDMR_NEU_Kommunikation.Properties.Resources.mainFormTitle + " " + CDMR_NEU_Kommunikation.Properties.Resources.mainFormTitleVersion;

            groupBox1.Text = CDMR_NEU_Kommunikation.Properties.Resources.generalConfigLabel;
            groupBox9.Text = CDMR_NEU_Kommunikation.Properties.Resources.underFrequencySt1Label;
            groupBox8.Text = CDMR_NEU_Kommunikation.Properties.Resources.underFrequencySt2Label;
            groupBox7.Text = CDMR_NEU_Kommunikation.Properties.Resources.overFrequencySt1Label;
            groupBox6.Text = CDMR_NEU_Kommunikation.Properties.Resources.overFrequencySt2Label;
            groupBox11.Text = CDMR_NEU_Kommunikation.Properties.Resources.tenMinAverageLabel;
            groupBox10.Text = CDMR_NEU_Kommunikation.Properties.Resources.frequencyGradientLabel;
            groupBox12.Text = CDMR_NEU_Kommunikation.Properties.Resources.vectorsurgeLabel;
            groupBox3.Text = CDMR_NEU_Kommunikation.Properties.Resources.overVoltageSt1Label;
            groupBox2.Text = CDMR_NEU_Kommunikation.Properties.Resources.overVoltageSt2Label;
            groupBox5.Text = CDMR_NEU_Kommunikation.Properties.Resources.underVoltageSt1Label;
            groupBox4.Text = CDMR_NEU_Kommunikation.Properties.Resources.underVoltageSt2Label;

            beendenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.closeDropDownMenuItem;

            // After startup the COM-port menu shows the selected port, written by the port click
            // handler below. Re-localizing with startup false therefore leaves that text alone
            // instead of resetting it to the generic prompt.
            if (startup)
                comportToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.chooseComPortMenuItem;

            // Combo box entries are overwritten by position instead of being cleared and re-added,
            // so the order of choices stays the same. Each box must already hold at least as many
            // entries as the highest index written here, or the indexer throws.
            cb_blockade.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItemOff;
            cb_blockade.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItem1;
            cb_blockade.Items[2] = CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItem2;
            cb_blockade.Items[3] = CDMR_NEU_Kommunikation.Properties.Resources.cb_blockadeItem3;

            // The on/off boxes all use the same order: index 0 is the "on" text and index 1 is the
            // "off" text.
            cb_inselnetz_aussenleiter.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_inselnetz_aussenleiter.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_zuschaltlogik.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_zuschaltlogik.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_kurzzeitunterbrechung.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_kurzzeitunterbrechung.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_messung.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_3wire;
            cb_messung.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_4wire;

            cb_drehrichtung.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_drehrichtung.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_up.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_up.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_upp.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_upp.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_um.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_um.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_umm.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_umm.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_up10.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_up10.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_fp.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_fp.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_fpp.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_fpp.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_fm.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_fm.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_fmm.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_fmm.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_dfdt.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_dfdt.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            cb_vk.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_on;
            cb_vk.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            // This box has three positions: NC text at 0, NO text at 1 and the shared "off" text
            // at 2.
            cb_rueckmeldekontakte.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNC;
            cb_rueckmeldekontakte.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_rueckmeldekontakteNO;
            cb_rueckmeldekontakte.Items[2] = CDMR_NEU_Kommunikation.Properties.Resources.cb_off;

            // Language choices sit at index 0 for English and index 1 for German.
            cb_sprache.Items[0] = CDMR_NEU_Kommunikation.Properties.Resources.cb_english;
            cb_sprache.Items[1] = CDMR_NEU_Kommunikation.Properties.Resources.cb_german;

            // Eleven labels across the protection groups share the same resource text.
            label11.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label6.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label21.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label16.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label51.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label31.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label26.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label41.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label36.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label46.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;
            label56.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;

            dateiToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.fileMenuItem;

            druckenEreignisspeicherToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.printEventlogDropDownMenuItem;
            druckenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.printParameterDropDownMenuItem;

            ereignisspeicherEmpfangenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.recieveEventLogDropDownMenuItem;
            ereignisspeicherToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.eventLogMenuItem;

            label1.Text = CDMR_NEU_Kommunikation.Properties.Resources.mainWire;

            label10.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label12.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label13.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label14.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisPercLabel;
            label15.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripVoltageLabel;
            label106.Text = CDMR_NEU_Kommunikation.Properties.Resources.serialNumberLabel;

            label17.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label18.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label19.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisPercLabel;
            label2.Text = CDMR_NEU_Kommunikation.Properties.Resources.blockTimeLabel;
            label20.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripVoltageLabel;

            label21.Text = CDMR_NEU_Kommunikation.Properties.Resources.auslosung;

            label22.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label23.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label24.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisPercLabel;
            label25.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripVoltageLabel;

            label27.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label28.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            // Frequency groups use the hertz hysteresis text, while the voltage groups above and
            // below use the percentage variant.
            label29.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisHerzLabel;
            label3.Text = CDMR_NEU_Kommunikation.Properties.Resources.fULogicLabel;
            label30.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripFrequencyLabel;

            label32.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label33.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label34.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisHerzLabel;
            label35.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripFrequencyLabel;

            label37.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label38.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label39.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisHerzLabel;
            label4.Text = CDMR_NEU_Kommunikation.Properties.Resources.isolatetNetworkDetLabel;
            label40.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripFrequencyLabel;

            label42.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label43.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label44.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisHerzLabel;
            label45.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripFrequencyLabel;

            label5.Text = CDMR_NEU_Kommunikation.Properties.Resources.shortbreakLabel;

            label52.Text = CDMR_NEU_Kommunikation.Properties.Resources.returnLabel;
            label53.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;
            label54.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisPercLabel;
            label55.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripVoltageLabel;

            label57.Text = CDMR_NEU_Kommunikation.Properties.Resources.tPulseLabel;
            label58.Text = CDMR_NEU_Kommunikation.Properties.Resources.tBlockLabel;
            label59.Text = CDMR_NEU_Kommunikation.Properties.Resources.sensitivityLabel;
            label60.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripAngleLabel;

            label61.Text = CDMR_NEU_Kommunikation.Properties.Resources.contactsLabel;
            label62.Text = CDMR_NEU_Kommunikation.Properties.Resources.nominalVoltageLabel;
            label63.Text = CDMR_NEU_Kommunikation.Properties.Resources.languageLabel;
            label64.Text = CDMR_NEU_Kommunikation.Properties.Resources.phaseSequence;
            label65.Text = CDMR_NEU_Kommunikation.Properties.Resources.actualCodeLabel;
            label66.Text = CDMR_NEU_Kommunikation.Properties.Resources.blocadeLabel;

            label7.Text = CDMR_NEU_Kommunikation.Properties.Resources.tripVoltageLabel;
            label9.Text = CDMR_NEU_Kommunikation.Properties.Resources.delayLabel;

            öffnenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.openDropDownMenuItem;
            parameterEmpfangenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.parameterRecieveDropDownMenuItem;
            parameterSendenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.parameterSendDropDownMenuItem;
            parametrierungToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.parametrisationMenuItem;
            senden_empfangenToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.sendReceiveMenuItem;
            speichernToolStripMenuItem.Text = CDMR_NEU_Kommunikation.Properties.Resources.saveDropDownMenuItem;

            // SetToolTip replaces any tooltip already attached to the label, so repeated calls do
            // not stack texts.
            toolTip1.SetToolTip(this.label63, CDMR_NEU_Kommunikation.Properties.Resources.languageToolTip);
            toolTip1.SetToolTip(this.label4, CDMR_NEU_Kommunikation.Properties.Resources.isolatetNetworkDetToolTip);
            toolTip1.SetToolTip(this.label5, CDMR_NEU_Kommunikation.Properties.Resources.shortbreakToolTip);
            toolTip1.SetToolTip(this.label61, CDMR_NEU_Kommunikation.Properties.Resources.contactsToolTip);
            toolTip1.SetToolTip(this.label62, CDMR_NEU_Kommunikation.Properties.Resources.nominalVoltageToolTip);
            toolTip1.SetToolTip(this.label3, CDMR_NEU_Kommunikation.Properties.Resources.fULogicToolTip);
            toolTip1.SetToolTip(this.label1, CDMR_NEU_Kommunikation.Properties.Resources.mainWireTooltip);
            toolTip1.SetToolTip(this.label2, CDMR_NEU_Kommunikation.Properties.Resources.blockTimeToolTip);

            label8.Text = CDMR_NEU_Kommunikation.Properties.Resources.hysteresisPercLabel;
            label47.Text = CDMR_NEU_Kommunikation.Properties.Resources.tPulseLabel;
            label48.Text = CDMR_NEU_Kommunikation.Properties.Resources.tBlockLabel;
            label49.Text = CDMR_NEU_Kommunikation.Properties.Resources.dtsLabel;
            label50.Text = CDMR_NEU_Kommunikation.Properties.Resources.dfLabel;
        }

        /// <summary>
        /// Adds one drop-down entry per serial port name that the system reports. The entries are
        /// appended after whatever comportToolStripMenuItem already contains.
        /// </summary>
        private void AddCOMPORTS()
        {
            // If no ports exist, the array is empty and the loop adds nothing, leaving the
            // drop-down unchanged.
            string[] ComPorts = SerialPort.GetPortNames();

            // Dynamically adding comport strip items

            ToolStripMenuItem[] dynamicMenuItem = new ToolStripMenuItem[ComPorts.Length];

            for (int i = 0; i < dynamicMenuItem.Length; i++)
            {
                // Dynamic generation
                dynamicMenuItem[i] = new ToolStripMenuItem();
                // Name keeps the bare port name, while Text below is padded with spaces for
                // display.
                dynamicMenuItem[i].Name = ComPorts[i];
                // Four-character names such as COM3 get 34 trailing spaces and longer ones get 32.
                // COM3 gives 33+4+34 = 71 characters and COM10 gives 33+5+32 = 70, so entries come
                // out at nearly the same width.
                if(ComPorts[i].Length == 4)
                {
                    dynamicMenuItem[i].Text = "                                 " + ComPorts[i] + "                                  ";
                }
                else
                {
                    dynamicMenuItem[i].Text = "                                 " + ComPorts[i] + "                                ";
                }
                

                // The handler reads the clicked item from sender instead of the loop variable, so
                // each entry reports its own port regardless of which iteration created it.
                dynamicMenuItem[i].Click += delegate (object sender, EventArgs e)       //Click event handler falls ein Port neu ausgewählt wird
                {
                    // Set on every selection, including re-selecting the same port.
                    port_changed = true;
                    ToolStripMenuItem temp = (ToolStripMenuItem)sender;
                    // The top menu shows the padded item text with four more spaces on each side.
                    // initializeText with startup false keeps this text.
                    comportToolStripMenuItem.Text = "    " + temp.Text + "    ";

                    // This einmalige Parameter_Einlesen muss nach der Port-Auswahl statt finden!
                    if (!Parameter_Loaded)                                               
                        parameterEmpfangenToolStripMenuItem.PerformClick();             //Lade die Parameter aus dem Gerät
                };
            }
            // AddRange inserts the items in the order returned by GetPortNames.
            comportToolStripMenuItem.DropDownItems.AddRange(dynamicMenuItem);


        }


        /// <summary>
        /// Moving focus to the panel lets it receive the mouse wheel messages that Windows Forms
        /// sends to the focused control, so the wheel scrolls the panel.
        /// </summary>
        private void panel1_MouseWheel(object sender, EventArgs e)
        {
            panel1.Focus();
        }

        //******Dropdown Menü******

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parametrierungToolStripMenuItem.PerformClick();          //Gehe auf Tab Parametrierung
            // Any exception from the dialog, reading, splitting or InsertParameterIntoForm shows
            // the same open-error message. Fields assigned before the failing step, such as
            // Speicherpfad or Parameter, keep their new values, while Parameter_Loaded is left
            // unchanged.
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = CDMR_NEU_Kommunikation.Properties.Resources.parameterFilter;
                // The dialog starts in the directory that getSpeicherpfad returns.
                openFileDialog1.InitialDirectory = getSpeicherpfad();
                openFileDialog1.Title = CDMR_NEU_Kommunikation.Properties.Resources.fileDialogOpenParamTitle;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Einlesen der Datei *.par
                    StreamReader SR = new StreamReader(openFileDialog1.FileName);
                    // The full path of the chosen file is stored, not just its directory.
                    Speicherpfad = openFileDialog1.FileName;
                    Parameter_Package = "";
                    // Lines are joined with no separator, so a field split across a line break
                    // merges. For example, the lines "1;2" and "3;4" become "1;23;4", which yields
                    // the fields 1, 23 and 4.
                    while (!SR.EndOfStream)
                    {
                        Parameter_Package += SR.ReadLine();
                    }
                    SR.Close();
                    // A trailing ';' in the file produces an empty last element in the array.
                    Parameter = Parameter_Package.Split(new char[] { ';' });
                    // A first field of exactly "0" or "1" marks the old layout, which has no
                    // header. Any other value, including an empty one, is treated as the new
                    // layout. An empty file gives Parameter = [""], takes the new-layout branch,
                    // and fails on Parameter[1], which ends in the error message.
                    if((Parameter[0]).Equals("0") || (Parameter[0]).Equals("1")) {      //Old Device
                        isNewVersion = false;
                        PVerschiebung = 0;
                    } else  {                                                           //New Device                       
                        isNewVersion = true;
                        // The value 2 matches the two header fields read just below: device number
                        // at index 0 and serial number at index 1.
                        PVerschiebung = 2;
                        GeraetPKNummer_inDatei = Parameter[0];
                        // Serial_Number is taken from the file, and the save dialog later reuses
                        // it for its default file name.
                        Serial_Number = Parameter[1];
                    }


                    // Runs only after isNewVersion, PVerschiebung and the header fields are set
                    // for the detected layout.
                    InsertParameterIntoForm(false);              //Parameter im Form einfügen
                    // Set only once insertion has succeeded. From then on, choosing a port no
                    // longer triggers the automatic parameter receive.
                    Parameter_Loaded = true;
                }
            }
            catch
            {
                MessageBox.Show(CDMR_NEU_Kommunikation.Properties.Resources.messageOpenError);
            }
        }

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parametrierungToolStripMenuItem.PerformClick();          //Gehe auf Tab Parametrierung
            // Runs outside the try block, so an exception thrown here skips the dialog and is not
            // turned into the save-error message.
            CopyParameterFromForm();

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = CDMR_NEU_Kommunikation.Properties.Resources.parameterFilter;
                saveFileDialog1.Title = CDMR_NEU_Kommunikation.Properties.Resources.fileDialogSaveParamTitle;
                // The default name is the resource prefix, then Serial_Number, then ".par". With
                // an empty serial number it is just the prefix plus ".par".
                saveFileDialog1.FileName = CDMR_NEU_Kommunikation.Properties.Resources.defaultFileName + Serial_Number + ".par";
                saveFileDialog1.InitialDirectory = getSpeicherpfad();
                DialogResult result = saveFileDialog1.ShowDialog();
                // Writing happens only when the user confirmed the dialog and a file name is
                // present.
                if (saveFileDialog1.FileName != "" && result == DialogResult.OK)
                {
                    //Schreibe alle Parameter auf einer Zeile in Datei in einem StringFormat in *.par
                    StreamWriter SW = new StreamWriter(saveFileDialog1.OpenFile());
                    // Writes the text as it is, with no line break added. Reading the file back
                    // joins all lines in any case, so a single-line file parses unchanged.
                    SW.Write(Parameter_Package_NoCode);
                    SW.Close();
                }
            }
            catch
            {
                MessageBox.Show(CDMR_NEU_Kommunikation.Properties.Resources.messageSaveError);
            }
        }
    }
}
