/*
 * Checks the form right after start: German menu and group box texts, panel3 shown first, menu
 * items switching between panels, and parameter fields already filled and flagged as loaded
 * without any file being opened.
 */
using System.Windows.Forms;
using CDMR_NEU_Kommunikation.Properties;
using Xunit;

namespace CDMR_NEU_Kommunikation.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithGermanTextsAndSwitchesPages()
        {
            using (Harness h = new Harness())
            {
                Assert.Equal("Datei", h.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                Assert.Equal("COM Port wählen", h.Get<ToolStripMenuItem>("comportToolStripMenuItem").Text);
                Assert.Equal("Allgemeine Grundeinstellungen", h.Text("groupBox1"));
                Assert.True(h.Get<Panel>("panel3").Visible);

                // Each page item shows its panel and hides the panel shown before it.
                h.Click("parametrierungToolStripMenuItem");
                Assert.True(h.Get<Panel>("panel1").Visible);
                Assert.False(h.Get<Panel>("panel3").Visible);
                h.Click("ereignisspeicherToolStripMenuItem");
                Assert.True(h.Get<Panel>("panel2").Visible);
                Assert.False(h.Get<Panel>("panel1").Visible);
            }
        }

        [Fact]
        public void StartFillsTheFormFromStartupPar()
        {
            using (Harness h = new Harness())
            {
                // The flag is already set at start, so the values below were filled during
                // start-up.
                Assert.True(h.Get<bool>("Parameter_Loaded"));
                Assert.Equal(110.00m, h.Value("num_up_wert"));
                Assert.Equal(51.50m, h.Value("num_fp_wert"));
                Assert.Equal(0.30m, h.Value("num_umm_ausloesung"));
                Assert.Equal(Resources.cb_off, h.Text("cb_umm"));
                Assert.Equal(Resources.cb_230V, h.Text("cb_nennspannung"));
            }
        }
    }
}
