/*
 * Checks that picking a language in the language combo box relabels menus, group boxes and combo
 * box items, stores the choice in the application settings, and that a form started later comes up
 * in the stored language until German is picked again. Choose selects an index and then runs the
 * commit handler itself. The finally block puts German back in the settings, the resource culture
 * and the thread's UI culture.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CDMR_NEU_Kommunikation.Properties;
using Xunit;

namespace CDMR_NEU_Kommunikation.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// WinForms raises SelectionChangeCommitted only for user changes, so after setting the
        /// index in code the handler is invoked by name. As the assertions show, index 0 is English
        /// and index 1 German.
        /// </summary>
        private static void Choose(Harness h, int index)
        {
            ComboBox language = h.Get<ComboBox>("cb_sprache");
            language.SelectedIndex = index;
            h.Call("cb_sprache_SelectionChangeCommited", language, System.EventArgs.Empty);
        }

        [Fact]
        public void EnglishIsShownSavedAndKeptForTheNextStartUntilGermanIsChosen()
        {
            try
            {
                using (Harness h = new Harness())
                {
                    Choose(h, 0);
                    Assert.Equal("File", h.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal("Overvoltage stage 1:", h.Text("groupBox3").Trim());
                    Assert.Equal("On", (string)h.Get<ComboBox>("cb_up").Items[0]);
                    Assert.Equal("Language:", h.Text("label63"));
                    Assert.Equal("EN", Settings.Default.lang);
                }
                // Reload rereads the persisted settings, so this shows the choice was saved and
                // not only held in memory.
                Settings.Default.Reload();
                Assert.Equal("EN", Settings.Default.lang);

                using (Harness h = new Harness())
                {
                    Assert.Equal("File", h.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal(Resources.cb_english, h.Text("cb_sprache"));

                    Choose(h, 1);
                    Assert.Equal("Datei", h.Get<ToolStripMenuItem>("dateiToolStripMenuItem").Text);
                    Assert.Equal("Ein", (string)h.Get<ComboBox>("cb_up").Items[0]);
                    Assert.Equal("DE", Settings.Default.lang);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so tests that expect German texts are not
                // left with English settings or culture.
                Settings.Default.lang = "DE";
                Settings.Default.Save();
                Resources.Culture = CultureInfo.GetCultureInfo("de-DE");
                Thread.CurrentThread.CurrentUICulture = Resources.Culture;
            }
        }
    }
}
