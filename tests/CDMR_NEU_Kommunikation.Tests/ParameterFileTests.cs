/*
 * Exercises the form's parameter file handling. Semicolon-joined fields are written to a temporary
 * .par file, and the name is queued on the harness so the open or save dialog returns it; the menu
 * click then runs the form's load or save. Cases cover the layout with device and serial number in
 * front, the older layout that starts at the wiring field, an out-of-range value, a cancelled
 * dialog, and a save-and-reopen round trip. Further cases cover the links between wiring, island
 * detection and the voltage stages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDMR_NEU_Kommunikation.Properties;
using Xunit;

namespace CDMR_NEU_Kommunikation.Tests
{
    public class ParameterFileTests
    {
        /// <summary>
        /// Fields are joined by ';' with no trailing separator, matching what the form itself
        /// saves.
        /// </summary>
        private static string Write(string[] fields)
        {
            string path = Harness.TempFile(".par");
            File.WriteAllText(path, string.Join(";", fields));
            return path;
        }

        /// <summary>
        /// The path must be queued before the click, because the handler asks for the file name
        /// during the click.
        /// </summary>
        private static void Open(Harness h, string path)
        {
            h.FileNames.Enqueue(path);
            h.Click("öffnenToolStripMenuItem");
        }

        [Fact]
        public void OpensTheNewLayout()
        {
            using (Harness h = new Harness())
            {
                // Standard builds a complete field list and counts override indexes from the
                // wiring field, two places after the start. Values are hundredths: 11200 becomes
                // 112.00 and 5120 becomes 51.20.
                string[] fields = Harness.Standard((16, "11200"), (41, "5120"), (65, "1"));
                // Index 1 is absolute, the serial number slot of the new layout.
                fields[1] = "4711";
                Open(h, Write(fields));

                Assert.True(h.Get<Panel>("panel1").Visible);
                // An offset of 2 shows that the form recognised the two leading fields.
                Assert.Equal(2, h.Get<int>("PVerschiebung"));
                Assert.Equal("4711", h.Get<string>("Serial_Number"));
                Assert.Equal(112.00m, h.Value("num_up_wert"));
                Assert.Equal(51.20m, h.Value("num_fp_wert"));
                Assert.Equal(Resources.cb_on, h.Text("cb_vk"));
                Assert.Equal(new string[0], h.Messages);
            }
        }

        [Fact]
        public void OpensTheOldLayout()
        {
            using (Harness h = new Harness())
            {
                // The old layout has no device and serial number in front: it starts with the wiring field.
                string[] fields = Harness.Standard((0, "1"), (9, "100"), (26, "8500")).Skip(2).ToArray();
                Open(h, Write(fields));

                // After Skip(2), the file starts at the wiring field, so the form reads with
                // offset 0. Field 0 "1" gives 3-wire, field 9 "100" gives 100 V, and field 26 8500
                // gives 85.00.
                Assert.Equal(0, h.Get<int>("PVerschiebung"));
                Assert.Equal(Resources.cb_3wire, h.Text("cb_messung"));
                Assert.Equal(Resources.cb_100V, h.Text("cb_nennspannung"));
                Assert.Equal(85.00m, h.Value("num_um_wert"));
                Assert.Equal(new string[0], h.Messages);
            }
        }

        [Fact]
        public void AValueOutOfRangeShowsTheErrorAndKeepsTheFieldsBeforeIt()
        {
            using (Harness h = new Harness())
            {
                // Field 21 is out of range. Field 16 before it is applied (112.00), but field 26
                // after it is not, so num_um_wert keeps its 80.00 instead of 85.00.
                Open(h, Write(Harness.Standard((16, "11200"), (21, "99999"), (26, "8500"))));

                Assert.Single(h.Messages);
                Assert.Equal(112.00m, h.Value("num_up_wert"));
                Assert.Equal(80.00m, h.Value("num_um_wert"));

                // The failed fill must not keep blocking the copy of the form into the saved file.
                string path = Harness.TempFile(".par");
                h.FileNames.Enqueue(path);
                h.Click("speichernToolStripMenuItem");
                // Field 16 sits at absolute index 18 once the two leading fields are counted.
                Assert.Equal("11200", File.ReadAllText(path).Split(';')[2 + 16]);
            }
        }

        [Fact]
        public void CancellingTheOpenDialogLoadsNothing()
        {
            using (Harness h = new Harness())
            {
                // The flag is cleared first, so any load on the cancelled dialog would set it and
                // fail the assertion.
                h.Set("Parameter_Loaded", false);
                h.Click("öffnenToolStripMenuItem");

                Assert.False(h.Get<bool>("Parameter_Loaded"));
            }
        }

        [Fact]
        public void SavesTheFormWithoutItsCodeAndReadsItBack()
        {
            // Created outside the first harness, so the path is still known when the second
            // harness reads it back.
            string path = Harness.TempFile(".par");
            using (Harness h = new Harness())
            {
                h.Click("parametrierungToolStripMenuItem");
                h.Get<NumericUpDown>("num_up_wert").Value = 112.50m;
                h.Get<NumericUpDown>("num_fm_ausloesung").Value = 2.5m;
                h.Get<ComboBox>("cb_fmm").SelectedIndex = 0;
                // A code is typed in, but field 10 of the file is expected to hold "0000", so the
                // code is not written.
                h.Get<TextBox>("Code").Text = "1234";
                h.FileNames.Enqueue(path);
                h.Click("speichernToolStripMenuItem");
            }

            string[] fields = File.ReadAllText(path).Split(';');
            // 74 fields are the two leading fields plus 72 parameters.
            Assert.Equal(74, fields.Length);
            Assert.Equal("0000", fields[2 + 10]);
            // 112.50 is stored in hundredths as 11250.
            Assert.Equal("11250", fields[2 + 16]);

            using (Harness h = new Harness())
            {
                Open(h, path);
                Assert.Equal(112.50m, h.Value("num_up_wert"));
                Assert.Equal(2.50m, h.Value("num_fm_ausloesung"));
                Assert.Equal(Resources.cb_on, h.Text("cb_fmm"));
            }
        }

        [Fact]
        public void ThreeWireOffers100And400VoltsAndSwitchesIslandDetectionOff()
        {
            using (Harness h = new Harness())
            {
                ComboBox wiring = h.Get<ComboBox>("cb_messung");
                ComboBox island = h.Get<ComboBox>("cb_inselnetz_aussenleiter");
                ComboBox voltage = h.Get<ComboBox>("cb_nennspannung");
                // Island detection is switched on first, so its forced switch-off by the wiring
                // change can be seen.
                island.SelectedIndex = 0;

                // Index 0 offers 100 V and 400 V, disables island detection and sets it off; index
                // 1 offers 57 V and 230 V and enables it again.
                wiring.SelectedIndex = 0;
                Assert.Equal(new object[] { Resources.cb_100V, Resources.cb_400V }, voltage.Items.Cast<object>());
                Assert.False(island.Enabled);
                Assert.Equal(Resources.cb_off, island.Text);

                wiring.SelectedIndex = 1;
                Assert.Equal(new object[] { Resources.cb_57V, Resources.cb_230V }, voltage.Items.Cast<object>());
                Assert.True(island.Enabled);
            }
        }

        [Fact]
        public void IslandDetectionOffSwitchesTheSecondVoltageStagesOffWithTheFirstStagesValues()
        {
            using (Harness h = new Harness())
            {
                // Both second stages are switched on before island detection goes off, so their
                // switch-off is caused by that change.
                h.Get<ComboBox>("cb_inselnetz_aussenleiter").SelectedIndex = 0;
                h.Get<ComboBox>("cb_upp").SelectedIndex = 0;
                h.Get<ComboBox>("cb_umm").SelectedIndex = 0;

                h.Get<ComboBox>("cb_inselnetz_aussenleiter").SelectedIndex = 1;

                Assert.Equal(Resources.cb_off, h.Text("cb_upp"));
                Assert.Equal(Resources.cb_off, h.Text("cb_umm"));
                Assert.Equal(h.Value("num_up_wert"), h.Value("num_upp_wert"));
                Assert.Equal(h.Value("num_um_hysterese"), h.Value("num_umm_hysterese"));
                Assert.Equal(h.Value("num_um_ausloesung"), h.Value("num_umm_ausloesung"));
            }
        }

        [Fact]
        public void TheDtValueStaysOne()
        {
            using (Harness h = new Harness())
            {
                // The control is given 2 but must still read 1.
                h.Get<NumericUpDown>("num_dfdt_dtwert").Value = 2;
                Assert.Equal(1, h.Value("num_dfdt_dtwert"));
            }
        }
    }
}
