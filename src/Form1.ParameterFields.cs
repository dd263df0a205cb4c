/*
 * Moves a device parameter set between the string array Parameter and the form's combo boxes and
 * numeric fields, in both directions. CopyParameterFromForm reads the controls into slots counted
 * from PVerschiebung, encoding choices as digit strings and numbers as text scaled by 100. It then
 * joins the first PARAMETER_MAX slots into two semicolon-terminated package strings.
 * InsertParameterIntoForm turns the slots back into control values and can switch the UI culture
 * from the language slot. InsertParameterIntoForm_Stern re-splits the package and shows the
 * voltage thresholds divided by √3, and SafeSetParValue clamps a value into a control's range
 * before assigning it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.IO.Ports;
using System.Globalization;
using System.Resources;
using System.Reflection;
using CDMR_NEU_Kommunikation.Properties;
using System.Drawing.Text;

namespace CDMR_NEU_Kommunikation
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills Parameter from the controls, one slot per setting at PVerschiebung plus a fixed
        /// offset, then rebuilds both package strings. A combo box whose text matches none of its
        /// listed resource strings leaves its slot unchanged, so that slot keeps whatever was
        /// loaded or written earlier.
        /// </summary>
        private void CopyParameterFromForm()
        {
            // While the flag is set, the package rebuild at the end is skipped as well, so both
            // package strings keep their previous contents.
            if (!block_insert_event)
            {
                // Slots 0 and 1 are written only when isNewVersion is set, with a fixed code
                // string and Serial_Number. Otherwise they keep their prior contents, which still
                // go into the packages because the join starts at index 0.
                if (isNewVersion)
                {
                    //Code-Nr.:
                    Parameter[0] = "98828289";
                    //Seriennummer:
                    Parameter[1] = Serial_Number;
                }

                //Messung
                if (cb_messung.Text == Resources.cb_4wire) Parameter[PVerschiebung] = "0";
                else if (cb_messung.Text == Resources.cb_3wire) Parameter[PVerschiebung] = "1";

                //Sperrzeit
                Parameter[PVerschiebung + 1] = Convert.ToString(Math.Round(num_sperrzeit.Value) * 100);

                //Rückmelde-kontakt
                if (cb_rueckmeldekontakte.Text == Resources.cb_off) Parameter[PVerschiebung + 2] = "0";
                else if (cb_rueckmeldekontakte.Text == Resources.cb_rueckmeldekontakteNC) Parameter[PVerschiebung + 2] = "1";
                else if (cb_rueckmeldekontakte.Text == Resources.cb_rueckmeldekontakteNO) Parameter[PVerschiebung + 2] = "2";

                //Sprache
                if (cb_sprache.SelectedItem as string == Resources.cb_german) Parameter[PVerschiebung + 3] = "0";
                else if (cb_sprache.SelectedItem as string == Resources.cb_english) Parameter[PVerschiebung + 3] = "1";

                //Blockade
                if (cb_blockade.Text == Resources.cb_blockadeItemOff) Parameter[PVerschiebung + 4] = "0";
                else if (cb_blockade.Text == Resources.cb_blockadeItem1) Parameter[PVerschiebung + 4] = "1";
                else if (cb_blockade.Text == Resources.cb_blockadeItem2) Parameter[PVerschiebung + 4] = "2";
                else if (cb_blockade.Text == Resources.cb_blockadeItem3) Parameter[PVerschiebung + 4] = "3";

                //Zuschaltlogik
                if (cb_zuschaltlogik.Text == Resources.cb_off) Parameter[PVerschiebung + 5] = "0";
                else if (cb_zuschaltlogik.Text == Resources.cb_on) Parameter[PVerschiebung + 5] = "1";

                //Kurzzeitunterbrechung
                if (cb_kurzzeitunterbrechung.Text == Resources.cb_off) Parameter[PVerschiebung + 6] = "0";
                else if (cb_kurzzeitunterbrechung.Text == Resources.cb_on) Parameter[PVerschiebung + 6] = "1";

                //Inselnetzerkennung
                if (cb_inselnetz_aussenleiter.Text == Resources.cb_off) Parameter[PVerschiebung + 7] = "0";
                else if (cb_inselnetz_aussenleiter.Text == Resources.cb_on) Parameter[PVerschiebung + 7] = "1";

                //Drehrichtung
                if (cb_drehrichtung.Text == Resources.cb_off) Parameter[PVerschiebung + 8] = "0";
                else if (cb_drehrichtung.Text == Resources.cb_on) Parameter[PVerschiebung + 8] = "1";

                //Nennspannung
                if (cb_nennspannung.Text == Resources.cb_100V || cb_nennspannung.Text == Resources.cb_57V) Parameter[PVerschiebung + 9] = "100";
                else if (cb_nennspannung.Text == Resources.cb_400V || cb_nennspannung.Text == Resources.cb_230V) Parameter[PVerschiebung + 9] = "400";

                //Code-Nummer:
                Parameter[PVerschiebung + 10] = Code.Text.PadLeft(4, '0').Substring(0, 4);

                //DATUM:
                Parameter[PVerschiebung + 11] = DateTime.Now.ToString("ddMMyy");

                //Uhrzeit
                Parameter[PVerschiebung + 12] = DateTime.Now.ToString("HHmmss");

                //Max. ermittelte Versorgungsspg.
                Parameter[PVerschiebung + 13] = "0";

                //Min. ermittelte Versorgungsspg.
                Parameter[PVerschiebung + 14] = "0";

                //UP
                if (cb_up.Text == Resources.cb_off) Parameter[PVerschiebung + 15] = "0";
                else if (cb_up.Text == Resources.cb_on) Parameter[PVerschiebung + 15] = "1";
                // The value is rounded to one decimal before scaling, so the stored hundredths
                // always end in zero. For example, 110.47 becomes 1104.7, rounds to 1105, and is
                // written as 11050. Math.Round(double, 0) sends midpoints to the even neighbour,
                // so 1104.5 would give 11040.
                Parameter[PVerschiebung + 16] = Convert.ToString(Math.Round(Convert.ToDouble(num_up_wert.Value) * 10, 0) * 10);
                // Hysteresis gets the same one-decimal rounding: 2.36 becomes 23.6, rounds to 24,
                // and is stored as 240.
                Parameter[PVerschiebung + 17] = Convert.ToString(Math.Round(Convert.ToDouble(num_up_hysterese.Value) * 10, 0) * 10);
                // Times are scaled by 100 with no rounding step, so 0.25 is written as 25.
                // Convert.ToString formats the double with the thread's current culture, which
                // InsertParameterIntoForm changes when it loads the language slot.
                Parameter[PVerschiebung + 18] = Convert.ToString(Convert.ToDouble(num_up_ausloesung.Value) * 100);
                // The drop-out time uses the same unrounded hundredths as the trip time before it,
                // and is the last slot of the UP group (PVerschiebung + 15 to + 19).
                Parameter[PVerschiebung + 19] = Convert.ToString(Convert.ToDouble(num_up_rueckfall.Value) * 100);

                //UPP
                if (cb_upp.Text == Resources.cb_off) Parameter[PVerschiebung + 20] = "0";
                else if (cb_upp.Text == Resources.cb_on) Parameter[PVerschiebung + 20] = "1";
                // The UPP group repeats the UP encoding in slots 20 to 24. Threshold and
                // hysteresis are rounded to one decimal, then given in hundredths; the times are
                // unrounded hundredths.
                Parameter[PVerschiebung + 21] = Convert.ToString(Math.Round(Convert.ToDouble(num_upp_wert.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 22] = Convert.ToString(Math.Round(Convert.ToDouble(num_upp_hysterese.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 23] = Convert.ToString(Convert.ToDouble(num_upp_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 24] = Convert.ToString(Convert.ToDouble(num_upp_rueckfall.Value) * 100);

                //UM
                if (cb_um.Text == Resources.cb_off) Parameter[PVerschiebung + 25] = "0";
                else if (cb_um.Text == Resources.cb_on) Parameter[PVerschiebung + 25] = "1";
                // The UM group uses slots 25 to 29 with the same encoding as UP.
                Parameter[PVerschiebung + 26] = Convert.ToString(Math.Round(Convert.ToDouble(num_um_wert.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 27] = Convert.ToString(Math.Round(Convert.ToDouble(num_um_hysterese.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 28] = Convert.ToString(Convert.ToDouble(num_um_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 29] = Convert.ToString(Convert.ToDouble(num_um_rueckfall.Value) * 100);

                //UMM
                if (cb_umm.Text == Resources.cb_off) Parameter[PVerschiebung + 30] = "0";
                else if (cb_umm.Text == Resources.cb_on) Parameter[PVerschiebung + 30] = "1";
                // The UMM group uses slots 30 to 34 with the same encoding as UP.
                Parameter[PVerschiebung + 31] = Convert.ToString(Math.Round(Convert.ToDouble(num_umm_wert.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 32] = Convert.ToString(Math.Round(Convert.ToDouble(num_umm_hysterese.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 33] = Convert.ToString(Convert.ToDouble(num_umm_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 34] = Convert.ToString(Convert.ToDouble(num_umm_rueckfall.Value) * 100);

                //UP10
                if (cb_up10.Text == Resources.cb_off) Parameter[PVerschiebung + 35] = "0";
                else if (cb_up10.Text == Resources.cb_on) Parameter[PVerschiebung + 35] = "1";
                // The UP10 group uses slots 35 to 39 and is the last group whose threshold and
                // hysteresis pass through the one-decimal rounding.
                Parameter[PVerschiebung + 36] = Convert.ToString(Math.Round(Convert.ToDouble(num_up10_wert.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 37] = Convert.ToString(Math.Round(Convert.ToDouble(num_up10_hysterese.Value) * 10, 0) * 10);
                Parameter[PVerschiebung + 38] = Convert.ToString(Convert.ToDouble(num_up10_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 39] = Convert.ToString(Convert.ToDouble(num_up10_rueckfall.Value) * 100);

                //FP
                if (cb_fp.Text == Resources.cb_off) Parameter[PVerschiebung + 40] = "0";
                else if (cb_fp.Text == Resources.cb_on) Parameter[PVerschiebung + 40] = "1";
                // From the FP group on, threshold and hysteresis are also multiplied by 100
                // without rounding, so a threshold of 51.25 keeps both decimals and is written as
                // 5125.
                Parameter[PVerschiebung + 41] = Convert.ToString(Convert.ToDouble(num_fp_wert.Value) * 100);
                Parameter[PVerschiebung + 42] = Convert.ToString(Convert.ToDouble(num_fp_hysterese.Value) * 100);
                Parameter[PVerschiebung + 43] = Convert.ToString(Convert.ToDouble(num_fp_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 44] = Convert.ToString(Convert.ToDouble(num_fp_rueckfall.Value) * 100);

                //FPP
                if (cb_fpp.Text == Resources.cb_off) Parameter[PVerschiebung + 45] = "0";
                else if (cb_fpp.Text == Resources.cb_on) Parameter[PVerschiebung + 45] = "1";
                // The FPP group uses slots 45 to 49 with the unrounded scaling of FP.
                Parameter[PVerschiebung + 46] = Convert.ToString(Convert.ToDouble(num_fpp_wert.Value) * 100);
                Parameter[PVerschiebung + 47] = Convert.ToString(Convert.ToDouble(num_fpp_hysterese.Value) * 100);
                Parameter[PVerschiebung + 48] = Convert.ToString(Convert.ToDouble(num_fpp_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 49] = Convert.ToString(Convert.ToDouble(num_fpp_rueckfall.Value) * 100);

                //FM
                if (cb_fm.Text == Resources.cb_off) Parameter[PVerschiebung + 50] = "0";
                else if (cb_fm.Text == Resources.cb_on) Parameter[PVerschiebung + 50] = "1";
                // The FM group uses slots 50 to 54 with the unrounded scaling of FP.
                Parameter[PVerschiebung + 51] = Convert.ToString(Convert.ToDouble(num_fm_wert.Value) * 100);
                Parameter[PVerschiebung + 52] = Convert.ToString(Convert.ToDouble(num_fm_hysterese.Value) * 100);
                Parameter[PVerschiebung + 53] = Convert.ToString(Convert.ToDouble(num_fm_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 54] = Convert.ToString(Convert.ToDouble(num_fm_rueckfall.Value) * 100);

                //FMM
                if (cb_fmm.Text == Resources.cb_off) Parameter[PVerschiebung + 55] = "0";
                else if (cb_fmm.Text == Resources.cb_on) Parameter[PVerschiebung + 55] = "1";
                // The FMM group uses slots 55 to 59 with the unrounded scaling of FP.
                Parameter[PVerschiebung + 56] = Convert.ToString(Convert.ToDouble(num_fmm_wert.Value) * 100);
                Parameter[PVerschiebung + 57] = Convert.ToString(Convert.ToDouble(num_fmm_hysterese.Value) * 100);
                Parameter[PVerschiebung + 58] = Convert.ToString(Convert.ToDouble(num_fmm_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 59] = Convert.ToString(Convert.ToDouble(num_fmm_rueckfall.Value) * 100);

                //DF/DT
                if (cb_dfdt.Text == Resources.cb_off) Parameter[PVerschiebung + 60] = "0";
                else if (cb_dfdt.Text == Resources.cb_on) Parameter[PVerschiebung + 60] = "1";
                // The df and dt values are scaled by 100 like the frequency thresholds, so 0.25
                // becomes 25.
                Parameter[PVerschiebung + 61] = Convert.ToString(Convert.ToDouble(num_dfdt_dfwert.Value) * 100);
                Parameter[PVerschiebung + 62] = Convert.ToString(Convert.ToDouble(num_dfdt_dtwert.Value) * 100);
                Parameter[PVerschiebung + 63] = Convert.ToString(Convert.ToDouble(num_dfdt_ausloesung.Value) * 100);
                Parameter[PVerschiebung + 64] = Convert.ToString(Convert.ToDouble(num_dfdt_rueckfall.Value) * 100);

                //VK
                if (cb_vk.Text == Resources.cb_off) Parameter[PVerschiebung + 65] = "0";
                else if (cb_vk.Text == Resources.cb_on) Parameter[PVerschiebung + 65] = "1";
                // The VK threshold goes to slot 66 as hundredths. Slot 67, which follows it, holds
                // the sensitivity choice rather than a number.
                Parameter[PVerschiebung + 66] = Convert.ToString(Convert.ToDouble(num_vk_wert.Value) * 100);
                // The first sensitivity text maps to "0" and the second to "1".
                // InsertParameterIntoForm selects index 0 for "0" and index 1 for "1", so the two
                // directions agree if the list order matches the resource order.
                if (cb_vk_sensitivity.Text == Resources.cb_vk_sensitivity1) Parameter[PVerschiebung + 67] = "0";
                else if (cb_vk_sensitivity.Text == Resources.cb_vk_sensitivity2) Parameter[PVerschiebung + 67] = "1";
                Parameter[PVerschiebung + 68] = Convert.ToString(Convert.ToDouble(num_vk_blockade.Value) * 100);
                // Slot PVerschiebung + 69 is the last one this method writes; slots above it up to
                // PARAMETER_MAX − 1 are joined with whatever they already hold.
                Parameter[PVerschiebung + 69] = Convert.ToString(Convert.ToDouble(num_vk_puls.Value) * 100);

                // Both packages restart from empty on each call, so repeated calls never append to
                // the previous text.
                Parameter_Package = "";
                Parameter_Package_NoCode = "";
                // The loop joins indices 0 to PARAMETER_MAX − 1 and puts a semicolon after every
                // entry, including the last, so three entries a, b, c give "a;b;c;". A null entry
                // adds an empty field, because string concatenation treats null as empty.
                for (int n = 0; n < PARAMETER_MAX; n++)
                {
                    Parameter_Package += Parameter[n] + ";";
                    // The NoCode package is identical except that the code slot PVerschiebung + 10
                    // is written as "0000". A stored code "1234" appears as "…;1234;…" in
                    // Parameter_Package and as "…;0000;…" here.
                    Parameter_Package_NoCode += (n == (PVerschiebung + 10) ? "0000" : Parameter[n]) + ";";
                }
            }
        }
        /// <summary>
        /// Clamps val into the control's Minimum to Maximum range and then assigns it, because
        /// assigning an out-of-range value to NumericUpDown.Value throws
        /// ArgumentOutOfRangeException. With Minimum 45 and Maximum 55, 60 is set as 55 and 40 is
        /// set as 45.
        /// </summary>
        private void SafeSetParValue(NumericUpDown par, decimal val)
        {
            // The bounds are read at call time, so they reflect whatever range the control has
            // when the value arrives.
            decimal min = par.Minimum;
            decimal max = par.Maximum;
            val = val < min ? min : val;
            val = val > max ? max : val;
            par.Value = val;
        }
        /// <summary>
        /// Loads Parameter into the controls, the reverse of CopyParameterFromForm: digit codes
        /// pick combo box indices and numeric slots are divided by 100. When startup is false, the
        /// menu item colour also changes after a successful load. The date, time and supply-voltage
        /// slots 11 to 14 feed no control, and the code field is reset to "0000" instead of being
        /// loaded.
        /// </summary>
        private void InsertParameterIntoForm(bool startup)
        {
            // Set for the whole fill so CopyParameterFromForm does nothing while fields are only
            // partly set. It is cleared at the end of the try block and, when a conversion or
            // assignment throws, in the catch, so later copies take the form's values again.
            block_insert_event = true;
            // The first exception ends the fill, so controls after the failing one keep their old
            // values. Convert.ToDecimal throws on a non-numeric slot, and a NumericUpDown throws
            // when a divided value lies outside its range.
            try
            {
                //Messung
                if (Parameter[PVerschiebung] == "0") cb_messung.SelectedIndex = 1;
                else if (Parameter[PVerschiebung] == "1") cb_messung.SelectedIndex = 0;

                //Sperrzeit
                num_sperrzeit.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 1])) / 100;

                //Rückmelde-kontakt
                if (Parameter[PVerschiebung + 2] == "0") cb_rueckmeldekontakte.SelectedIndex = 2;
                else if (Parameter[PVerschiebung + 2] == "1") cb_rueckmeldekontakte.SelectedIndex = 0;
                else if (Parameter[PVerschiebung + 2] == "2") cb_rueckmeldekontakte.SelectedIndex = 1;

                //Sprache
                CultureInfo CI = null;
                // Slot 3 chooses both the language list entry and the culture. Any value other
                // than "0" or "1" leaves CI null, and both the culture and the displayed texts
                // stay as they were.
                if (Parameter[PVerschiebung + 3] == "0")
                {
                    // "0" selects index 1 and German (Germany), matching CopyParameterFromForm,
                    // which writes "0" for the German resource text.
                    cb_sprache.SelectedIndex = 1;
                    CI = CultureInfo.GetCultureInfo("de-DE");
                    icon_flag_english.Hide();
                    icon_flag_german.Show();
                }
                else if (Parameter[PVerschiebung + 3] == "1")
                {
                    // "1" selects index 0 and English (United States); the flag icons are swapped
                    // to match.
                    cb_sprache.SelectedIndex = 0;
                    CI = CultureInfo.GetCultureInfo("en-US");
                    icon_flag_english.Show();
                    icon_flag_german.Hide();
                }
                // The culture is applied to the current thread's UI and formatting settings, to
                // Application and to the Resources class before initializeText runs with it. The
                // numeric slots parsed below therefore go through Convert.ToDecimal under the new
                // culture.
                if (CI != null)
                {
                    Thread.CurrentThread.CurrentUICulture = CI;
                    Thread.CurrentThread.CurrentCulture = CI;
                    Application.CurrentCulture = CI;
                    Resources.Culture = CI;
                    initializeText(CI, startup);
                }

                //Blockade
                if (Parameter[PVerschiebung + 4] == "0") cb_blockade.SelectedIndex = 0;
                else if (Parameter[PVerschiebung + 4] == "1") cb_blockade.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 4] == "2") cb_blockade.SelectedIndex = 2;
                else if (Parameter[PVerschiebung + 4] == "3") cb_blockade.SelectedIndex = 3;

                //Zuschaltlogik
                if (Parameter[PVerschiebung + 5] == "0") cb_zuschaltlogik.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 5] == "1") cb_zuschaltlogik.SelectedIndex = 0;

                //Kurzzeitunterbrechung
                if (Parameter[PVerschiebung + 6] == "0") cb_kurzzeitunterbrechung.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 6] == "1") cb_kurzzeitunterbrechung.SelectedIndex = 0;

                //Inselnetzerkennung
                if (Parameter[PVerschiebung + 7] == "0") cb_inselnetz_aussenleiter.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 7] == "1") cb_inselnetz_aussenleiter.SelectedIndex = 0;

                //Drehrichtung
                if (Parameter[PVerschiebung + 8] == "0") cb_drehrichtung.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 8] == "1") cb_drehrichtung.SelectedIndex = 0;

                //Nennspannung
                if (Parameter[PVerschiebung + 9] == "100") cb_nennspannung.SelectedIndex = 0;
                else if (Parameter[PVerschiebung + 9] == "400") cb_nennspannung.SelectedIndex = 1;

                //Code-Nummer:
                Code.Text = "0000";

                //UP
                if (Parameter[PVerschiebung + 15] == "0") cb_up.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 15] == "1") cb_up.SelectedIndex = 0;
                // Dividing by 100 inverts the scaling used on write, so "11050" becomes 110.5.
                // These assignments go straight to Value without clamping, so an out-of-range
                // value ends in the catch below.
                num_up_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 16])) / 100;
                num_up_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 17])) / 100;
                num_up_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 18])) / 100;
                num_up_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 19])) / 100;

                //UPP
                if (Parameter[PVerschiebung + 20] == "0") cb_upp.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 20] == "1") cb_upp.SelectedIndex = 0;
                num_upp_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 21])) / 100;
                num_upp_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 22])) / 100;
                num_upp_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 23])) / 100;
                num_upp_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 24])) / 100;

                //UM
                if (Parameter[PVerschiebung + 25] == "0") cb_um.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 25] == "1") cb_um.SelectedIndex = 0;
                num_um_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 26])) / 100;
                num_um_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 27])) / 100;
                num_um_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 28])) / 100;
                num_um_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 29])) / 100;

                //UMM
                if (Parameter[PVerschiebung + 30] == "0") cb_umm.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 30] == "1") cb_umm.SelectedIndex = 0;
                num_umm_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 31])) / 100;
                num_umm_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 32])) / 100;
                num_umm_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 33])) / 100;
                num_umm_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 34])) / 100;

                //UP10
                if (Parameter[PVerschiebung + 35] == "0") cb_up10.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 35] == "1") cb_up10.SelectedIndex = 0;
                num_up10_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 36])) / 100;
                num_up10_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 37])) / 100;
                num_up10_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 38])) / 100;
                num_up10_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 39])) / 100;

                //FP
                if (Parameter[PVerschiebung + 40] == "0") cb_fp.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 40] == "1") cb_fp.SelectedIndex = 0;
                num_fp_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 41])) / 100;
                num_fp_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 42])) / 100;
                // Only the trip and drop-out times of FP, FPP, FM and FMM go through
                // SafeSetParValue. A stored value outside the control's range is clamped here
                // instead of stopping the load.
                SafeSetParValue(num_fp_ausloesung, (Convert.ToDecimal(Parameter[PVerschiebung + 43])) / 100);
                SafeSetParValue(num_fp_rueckfall, (Convert.ToDecimal(Parameter[PVerschiebung + 44])) / 100);

                //FPP
                if (Parameter[PVerschiebung + 45] == "0") cb_fpp.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 45] == "1") cb_fpp.SelectedIndex = 0;
                num_fpp_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 46])) / 100;
                num_fpp_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 47])) / 100;
                SafeSetParValue(num_fpp_ausloesung, (Convert.ToDecimal(Parameter[PVerschiebung + 48])) / 100);
                SafeSetParValue(num_fpp_rueckfall, (Convert.ToDecimal(Parameter[PVerschiebung + 49])) / 100);

                //FM
                if (Parameter[PVerschiebung + 50] == "0") cb_fm.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 50] == "1") cb_fm.SelectedIndex = 0;
                num_fm_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 51])) / 100;
                num_fm_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 52])) / 100;
                SafeSetParValue(num_fm_ausloesung, (Convert.ToDecimal(Parameter[PVerschiebung + 53])) / 100);
                SafeSetParValue(num_fm_rueckfall, (Convert.ToDecimal(Parameter[PVerschiebung + 54])) / 100);

                //FMM
                if (Parameter[PVerschiebung + 55] == "0") cb_fmm.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 55] == "1") cb_fmm.SelectedIndex = 0;
                num_fmm_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 56])) / 100;
                num_fmm_hysterese.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 57])) / 100;
                SafeSetParValue(num_fmm_ausloesung, (Convert.ToDecimal(Parameter[PVerschiebung + 58])) / 100);
                SafeSetParValue(num_fmm_rueckfall, (Convert.ToDecimal(Parameter[PVerschiebung + 59])) / 100);

                //DF/DT
                if (Parameter[PVerschiebung + 60] == "0") cb_dfdt.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 60] == "1") cb_dfdt.SelectedIndex = 0;
                num_dfdt_dfwert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 61])) / 100;
                num_dfdt_dtwert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 62])) / 100;
                // The df/dt times are assigned directly, unlike the frequency times above, so they
                // are not clamped.
                num_dfdt_ausloesung.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 63])) / 100;
                num_dfdt_rueckfall.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 64])) / 100;

                //VK
                if (Parameter[PVerschiebung + 65] == "0") cb_vk.SelectedIndex = 1;
                else if (Parameter[PVerschiebung + 65] == "1") cb_vk.SelectedIndex = 0;
                num_vk_wert.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 66])) / 100;
                if (Parameter[PVerschiebung + 67] == "0") cb_vk_sensitivity.SelectedIndex = 0;
                else if (Parameter[PVerschiebung + 67] == "1") cb_vk_sensitivity.SelectedIndex = 1;
                num_vk_blockade.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 68])) / 100;
                // This is the last slot loaded; the flag is cleared only after it succeeds.
                num_vk_puls.Value = (Convert.ToDecimal(Parameter[PVerschiebung + 69])) / 100;

                // Clearing the flag here, before the colour change, lets CopyParameterFromForm
                // work again as soon as every field is set. When startup is true, this is the last
                // step.
                block_insert_event = false;
                if (!startup)
                {
                    // Thread.Sleep blocks whichever thread runs this method for 200 ms before the
                    // colour change.
                    Thread.Sleep(200);
                    // Invoke runs the colour change on the thread that owns Hauptform's handle and
                    // waits until it finishes. This line is reached only when the whole fill
                    // succeeded.
                    Hauptform.Invoke(new MethodInvoker(() => comportToolStripMenuItem.BackColor = Color.Green));
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag on failure keeps CopyParameterFromForm from staying disabled
                // after a partial load. Values already placed in controls remain, and the menu
                // colour is left unchanged.
                block_insert_event = false;
                // Only the exception message is shown, under the localised error caption.
                MessageBox.Show(ex.Message, Resources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Re-reads Parameter from Parameter_Package and shows the threshold and hysteresis of UP,
        /// UPP, UM, UMM and UP10 divided by √3. Trip times, drop-out times and all frequency and VK
        /// fields are left as they are, and nothing runs while block_insert_event is set.
        /// </summary>
        private void InsertParameterIntoForm_Stern()
        {
            if (!block_insert_event)
            {
                // Parameter is replaced with a new array split from the package. Because every
                // entry ends in ";", the split yields PARAMETER_MAX + 1 entries with an empty last
                // one, and the array holds the package as of its last rebuild.
                Parameter = Parameter_Package.Split(';');
                // Stored hundredths become units and are then divided by √3, which
                // Convert.ToDecimal(double) gives as 1.73205080756888. So "40000" becomes 400 /
                // 1.73205080756888 ≈ 230.94, and "10000" becomes about 57.74, the same 400/230 and
                // 100/57 pairs that the nominal voltage mapping folds together. There is no
                // clamping or catch here, so an out-of-range result throws to the caller.
                num_up_wert.Value = Convert.ToDecimal(Parameter[PVerschiebung + 16]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                // Hysteresis takes the same path, so "300" becomes 3 / √3 ≈ 1.73.
                num_up_hysterese.Value = Convert.ToDecimal(Parameter[PVerschiebung + 17]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_upp_wert.Value = Convert.ToDecimal(Parameter[PVerschiebung + 21]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_upp_hysterese.Value = Convert.ToDecimal(Parameter[PVerschiebung + 22]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_um_wert.Value = Convert.ToDecimal(Parameter[PVerschiebung + 26]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_um_hysterese.Value = Convert.ToDecimal(Parameter[PVerschiebung + 27]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_umm_wert.Value = Convert.ToDecimal(Parameter[PVerschiebung + 31]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_umm_hysterese.Value = Convert.ToDecimal(Parameter[PVerschiebung + 32]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                // UP10 is the last group converted; its slots 36 and 37 go through the same
                // divide-by-100, then divide-by-√3 steps.
                num_up10_wert.Value = Convert.ToDecimal(Parameter[PVerschiebung + 36]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
                num_up10_hysterese.Value = Convert.ToDecimal(Parameter[PVerschiebung + 37]) / 100 / Convert.ToDecimal(Math.Sqrt(3));
            }
        }
    }
}
