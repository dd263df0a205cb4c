using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDMR_NEU_Kommunikation
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InsertParameterIntoForm_Dreieck()
        {
            if (!block_insert_event)
            {
                Parameter = Parameter_Package.Split(';');
                num_up_wert.Value = Convert.ToDecimal(Parameter[16 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
                num_up_hysterese.Value = Convert.ToDecimal(Parameter[17 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));

                num_upp_wert.Value = Convert.ToDecimal(Parameter[21 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
                num_upp_hysterese.Value = Convert.ToDecimal(Parameter[22 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));

                num_um_wert.Value = Convert.ToDecimal(Parameter[26 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
                num_um_hysterese.Value = Convert.ToDecimal(Parameter[27 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));

                num_umm_wert.Value = Convert.ToDecimal(Parameter[31 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
                num_umm_hysterese.Value = Convert.ToDecimal(Parameter[32 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));

                num_up10_wert.Value = Convert.ToDecimal(Parameter[36 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
                num_up10_hysterese.Value = Convert.ToDecimal(Parameter[37 + PVerschiebung]) / 100 * Convert.ToDecimal(Math.Sqrt(3));
            }
      
        }
        private void InsertHistory(byte[] array)
        {            
            int j=0,decimalwert=0;
            string listhelp="";

            listBox1.Items.Clear();
            for (int i = 0; i < 100; i++)
            {
                listhelp = "Event ";
                if (i + 1 < 10) { listhelp += "00"; }
                else if (i + 1 < 100) { listhelp += "0"; }
                listhelp += (i + 1).ToString() + ": ";                
                decimalwert = array[(18*i)+4] * (int)Math.Pow(2, 24);
                decimalwert += array[(18 * i) + 5] * (int)Math.Pow(2, 16);
                decimalwert += array[(18 * i) + 6] * (int)Math.Pow(2, 8);
                decimalwert += array[(18 * i) + 7];               
                listhelp += (decimalwert / 100000 % 10).ToString();
                listhelp += (decimalwert / 10000 % 10).ToString();
                listhelp += ".";
                listhelp += (decimalwert / 1000 % 10).ToString();
                listhelp += (decimalwert / 100 % 10).ToString();
                listhelp += ".";
                listhelp += "20";
                listhelp += (decimalwert / 10 % 10).ToString();
                listhelp += (decimalwert / 1  % 10).ToString();
                listhelp += " ";
                decimalwert = array[(18 * i)  ] * (int)Math.Pow(2, 24);
                decimalwert += array[(18 * i) + 1] * (int)Math.Pow(2, 16);
                decimalwert += array[(18 * i) + 2] * (int)Math.Pow(2, 8);
                decimalwert += array[(18 * i) + 3];
                listhelp += (decimalwert / 100000 % 10).ToString();
                listhelp += (decimalwert / 10000 % 10).ToString();
                listhelp += ":";
                listhelp += (decimalwert / 1000 % 10).ToString();
                listhelp += (decimalwert / 100 % 10).ToString();
                listhelp += ":";
                listhelp += (decimalwert / 10 % 10).ToString();
                listhelp += (decimalwert / 1 % 10).ToString();
                Ereignisse[j] = listhelp;
                listhelp += "  ";
                Ereignisse[j] += "\t";
                decimalwert = array[(18 * i) + 8] * (int)Math.Pow(2, 8);
                decimalwert += array[(18 * i) + 9];
                switch (decimalwert)
                {
                    case 0:
                        {
                            listhelp += Properties.Resources.msgNoEntry;
                            Ereignisse[j] += Properties.Resources.msgNoEntry;
                            break;
                        }
                    //FU High
                    case 1:
                    case 21:
                        {
                            listhelp += Properties.Resources.label70 + "   ";
                            Ereignisse[j] += Properties.Resources.label70 + "\t";
                            break;
                        }
                    //FO High
                    case 2:
                    case 22:
                        {
                            listhelp += Properties.Resources.label71 + "  ";
                            Ereignisse[j] += Properties.Resources.label71 + "\t";
                            break;
                        }
                    //FU Low
                    case 3:
                    case 23:
                        {
                            listhelp += Properties.Resources.label72 + "   ";
                            Ereignisse[j] += Properties.Resources.label72 + "\t";
                            break;
                        }
                    //FO Low
                    case 4:
                    case 24:
                        {
                            listhelp += Properties.Resources.label73 + "  ";
                            Ereignisse[j] += Properties.Resources.label73 + "\t";
                            break;
                        }
                    //dU/dt
                    case 5:
                    case 25:
                        {
                            listhelp += Properties.Resources.label75 + " ";
                            Ereignisse[j] += Properties.Resources.label75 + "\t";
                            break;
                        }
                    //VM_1 UW
                    case 6:
                    case 26:
                        {
                            listhelp += Properties.Resources.label76 + "   ";
                            Ereignisse[j] += Properties.Resources.label76 + "\t";
                            break;
                        }
                    //VM_1 OW
                    case 7:
                    case 27:
                        {
                            listhelp += Properties.Resources.label77 + "  ";
                            Ereignisse[j] += Properties.Resources.label77 + "\t";
                            break;
                        }
                    case 8:
                    case 28:
                        {
                            listhelp += Properties.Resources.label79 + "   ";
                            Ereignisse[j] += Properties.Resources.label79 + "\t";
                            break;
                        }
                    case 9:
                    case 29:
                        {
                            listhelp += Properties.Resources.label80 + "  ";
                            Ereignisse[j] += Properties.Resources.label80 + "\t";
                            break;
                        }
                    //Result LL
                    case 10:
                    case 30:
                        {
                            listhelp += Properties.Resources.msgLL + "  ";
                            Ereignisse[j] += Properties.Resources.msgLL + "\t";
                            break;
                        }
                    //x dU/dt
                    case 11:
                    case 31:
                        {
                            listhelp += Properties.Resources.label97 + "  ";
                            Ereignisse[j] += Properties.Resources.label97 + "\t";
                            break;
                        }
                    //Phi>>
                    case 12:
                    case 32:
                        {
                            listhelp += Properties.Resources.label82 + "  ";
                            Ereignisse[j] += Properties.Resources.label82 + "\t";
                            break;
                        }
                    //LL on
                    case 48:
                        {
                            listhelp += Properties.Resources.msgLogicActive;
                            Ereignisse[j] += Properties.Resources.msgLogicActive;
                            break;
                        }
                    //L on
                    case 49:
                        {
                            listhelp += Properties.Resources.msgMains;
                            Ereignisse[j] += Properties.Resources.msgMains;
                            break;
                        }
                    //Dev on
                    case 50:
                        {
                            listhelp += Properties.Resources.msgDeviceActive;
                            Ereignisse[j] += Properties.Resources.msgDeviceActive;
                            break;
                        }
                    //Data chang MP1
                    case 51:
                        {
                            listhelp += Properties.Resources.msgParameterGen1Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterGen1Changed;
                            break;
                        }
                    //Data chang MP2
                    case 52:
                        {
                            listhelp += Properties.Resources.msgParameterGen2Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterGen2Changed;
                            break;
                        }
                    //Data chang MP3
                    case 53:
                        {
                            listhelp += Properties.Resources.msgParameterGen3Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterGen3Changed;
                            break;
                        }
                    //Data chang VM_1  Uo
                    case 54:
                        {
                            listhelp += Properties.Resources.msgParameterUo1Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterUo1Changed;
                            break;
                        }
                    //Data chang VM_2  Uo
                    case 55:
                        {
                            listhelp += Properties.Resources.msgParameterUo2Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterUo2Changed;
                            break;
                        }
                    //Data chang VM_1  Uu
                    case 56:
                        {
                            listhelp += Properties.Resources.msgParameterUu1Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterUu1Changed;
                            break;
                        }
                    //Data chang VM_2  Uu
                    case 57:
                        {
                            listhelp += Properties.Resources.msgParameterUu2Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterUu2Changed;
                            break;
                        }
                    //Data chang VM_10
                    case 58:
                        {
                            listhelp += Properties.Resources.msgParameterUavgChanged;
                            Ereignisse[j] += Properties.Resources.msgParameterUavgChanged;
                            break;
                        }
                    //Data chang FM_1  FO
                    case 59:
                        {
                            listhelp += Properties.Resources.msgParameterFo1Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterFo1Changed;
                            break;
                        }
                    //Data chang FM_2  FO
                    case 60:
                        {
                            listhelp += Properties.Resources.msgParameterFo2Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterFo2Changed;
                            break;
                        }
                    //Data chang FM_1  FU
                    case 61:
                        {
                            listhelp += Properties.Resources.msgParameterFu1Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterFu1Changed;
                            break;
                        }
                    //Data chang FM_2  FU
                    case 62:
                        {
                            listhelp += Properties.Resources.msgParameterFu2Changed;
                            Ereignisse[j] += Properties.Resources.msgParameterFu2Changed;
                            break;
                        }
                    //Data chang dF/dt
                    case 63:
                        {
                            listhelp += Properties.Resources.msgParameterRCFChanged;
                            Ereignisse[j] += Properties.Resources.msgParameterRCFChanged;
                            break;
                        }
                    //Data chang LogV
                    case 64:
                        {
                            listhelp += Properties.Resources.msgParameterVkChanged;
                            Ereignisse[j] += Properties.Resources.msgParameterVkChanged;
                            break;
                        }
                    case 65:
                        {
                            listhelp += Properties.Resources.msgParamPcChanged;
                            Ereignisse[j] += Properties.Resources.msgParamPcChanged;
                            break;
                        }
                    //Error
                    case 70:
                        {

                            listhelp += Properties.Resources.msgSingleError;
                            Ereignisse[j] += Properties.Resources.msgSingleError;
                            break;
                        }
                    //block on
                    case 71:
                        {
                            listhelp += Properties.Resources.msgBlockOn;
                            Ereignisse[j] += Properties.Resources.msgBlockOn;
                            break;
                        }
                    //block off
                    case 72:
                        {
                            listhelp += Properties.Resources.msgBlockOff;
                            Ereignisse[j] += Properties.Resources.msgBlockOff;
                            break;
                        }
                    //Aux Cont 1
                    case 73:
                        {
                            listhelp += Properties.Resources.msgAuxH1;
                            Ereignisse[j] += Properties.Resources.msgAuxH1;
                            break;
                        }
                    //Aux Cont 2
                    case 74:
                        {
                            listhelp += Properties.Resources.msgAuxH2;
                            Ereignisse[j] += Properties.Resources.msgAuxH2;
                            break;
                        }
                    //Aux Cont 1 and 2
                    case 75:
                        {
                            listhelp += Properties.Resources.msgAuxH12;
                            Ereignisse[j] += Properties.Resources.msgAuxH12;
                            break;
                        }

                    //check V
                    case 80:
                        {
                            listhelp += Properties.Resources.msgLresult;
                            Ereignisse[j] += Properties.Resources.msgLresult;
                            break;
                        }
                    //block +
                    case 81:
                        {
                            listhelp += Properties.Resources.msgBlockActive;
                            Ereignisse[j] += Properties.Resources.msgBlockActive;
                            break;
                        }
                    //block -
                    case 82:
                        {
                            listhelp += Properties.Resources.msgBloackInactive;
                            Ereignisse[j] += Properties.Resources.msgBloackInactive;
                            break;
                        }
                    case 129:
                        {
                            listhelp += Properties.Resources.msgInternalProcError;
                            Ereignisse[j] += Properties.Resources.msgInternalProcError;
                            break;
                        }
                    case 130:
                        {
                            listhelp += Properties.Resources.msgInternalCoprocError3;
                            Ereignisse[j] += Properties.Resources.msgInternalCoprocError3;
                            break;
                        }
                    case 131:
                        {
                            listhelp += Properties.Resources.msgInternalCoprocError2;
                            Ereignisse[j] += Properties.Resources.msgInternalCoprocError2;
                            break;
                        }
                    case 132:
                        {
                            listhelp += Properties.Resources.msgIntParaDiff;
                            Ereignisse[j] += Properties.Resources.msgIntParaDiff;
                            break;
                        }
                    case 133:
                        {
                            listhelp += Properties.Resources.msgIntParaCError;
                            Ereignisse[j] += Properties.Resources.msgIntParaCError;
                            break;
                        }
                   
                    case 254:
                        {
                            listhelp += Properties.Resources.msgIntTestEvt;
                            Ereignisse[j] += Properties.Resources.msgIntTestEvt;
                            break;
                        }
                    default:
                        {
                            listhelp += Properties.Resources.msgUnkownEvent + decimalwert.ToString();
                            Ereignisse[j] += Properties.Resources.msgUnkownEvent + decimalwert.ToString();
                            break;
                        }
                }
                if (decimalwert != 0)
                { 
                    if (decimalwert > 20 & decimalwert < 40)
                    {
                        listhelp += Properties.Resources.msgReturn + "      ";
                        Ereignisse[j] += Properties.Resources.msgReturn + "\t";
                    }
                    else if (decimalwert > 0 & decimalwert < 20)
                    {
                        listhelp += Properties.Resources.msgTrip + "     ";
                        Ereignisse[j] += Properties.Resources.msgTrip + "\t";
                    }
                    else if (decimalwert == 49)
                    {
                        listhelp += Properties.Resources.msgOk + "        ";
                        Ereignisse[j] += Properties.Resources.msgOk + "\t\t";
                    }
                }
                if (decimalwert != 0)
                {
                    if (decimalwert == 11 || decimalwert == 31)
                    {
                        decimalwert = array[(18 * i) + 10] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 11];

                        if (decimalwert >= 10000)
                        {
                            listhelp = listhelp.Remove(listhelp.Length - 1);
                            listhelp += (decimalwert / 10000 % 10).ToString();
                        }
                        if (decimalwert >= 1000)
                        {
                            listhelp += (decimalwert / 1000 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        listhelp += (decimalwert / 100 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "Hz/s";
                        Ereignisse[j] += (decimalwert / 100f).ToString("0.00");
                        Ereignisse[j] += "Hz/s";
                    }
                    else if (decimalwert == 12 || decimalwert == 32)
                    {
                        decimalwert = array[(18 * i) + 10] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 11];
                        listhelp += "         ";
                        Ereignisse[j] += "\t";
                        decimalwert = array[(18 * i) + 12] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 13];
                        if (decimalwert >= 1000)
                        {
                            decimalwert -= 1000;
                            if (decimalwert > 0)
                            {
                                listhelp += " -";
                                Ereignisse[j] += "-";
                            }
                            else
                            {
                                listhelp += "  ";
                            }
                        }
                        else
                        {
                            listhelp += "  ";
                        }
                        if (decimalwert >= 100)
                        {
                            listhelp += (decimalwert / 100 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        if (decimalwert >= 10)
                        {
                            listhelp += (decimalwert / 10 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "°  ";
                        Ereignisse[j] += decimalwert.ToString("0");
                        Ereignisse[j] += "°\t";

                        decimalwert = array[(18 * i) + 14] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 15];
                        if (decimalwert >= 1000)
                        {
                            decimalwert -= 1000;
                            if (decimalwert > 0)
                            {
                                listhelp += " -";
                                Ereignisse[j] += "-";
                            }
                            else
                            {
                                listhelp += "  ";
                            }
                        }
                        else
                        {
                            listhelp += "  ";
                        }
                        if (decimalwert >= 100)
                        {
                            listhelp += (decimalwert / 100 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        if (decimalwert >= 10)
                        {
                            listhelp += (decimalwert / 10 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "°  ";
                        Ereignisse[j] += decimalwert.ToString("0");
                        Ereignisse[j] += "°\t";


                        decimalwert = array[(18 * i) + 16] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 17];
                        if (decimalwert >= 1000)
                        {
                            decimalwert -= 1000;
                            if (decimalwert > 0)
                            {
                                listhelp += " -";
                                Ereignisse[j] += "-";
                            }
                            else
                            {
                                listhelp += "  ";
                            }
                        }
                        else
                        {
                            listhelp += "  ";
                        }
                        if (decimalwert >= 100)
                        {
                            listhelp += (decimalwert / 100 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        if (decimalwert >= 10)
                        {
                            listhelp += (decimalwert / 10 % 10).ToString();
                        }
                        else
                        {
                            listhelp += " ";
                        }
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "°  ";
                        Ereignisse[j] += decimalwert.ToString("0");
                        Ereignisse[j] += "°\t";
                    }
                    else if (decimalwert < 50 & decimalwert != 48)//alle Messwerte außer dF/dt*100 (11, 31) und delta phi (12, 32)
                    {
                        decimalwert = array[(18 * i) + 10] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 11];
                        if (decimalwert >= 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 100 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "Hz  ";
                        Ereignisse[j] += (decimalwert / 100f).ToString("0.00");
                        Ereignisse[j] += "Hz\t";
                        decimalwert = array[(18 * i) + 12] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 13];
                        if (decimalwert >= 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert >= 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += (decimalwert / 10f).ToString("0.0");
                        Ereignisse[j] += "V\t";
                        decimalwert = array[(18 * i) + 14] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 15];
                        if (decimalwert >= 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert >= 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += (decimalwert / 10f).ToString("0.0");
                        Ereignisse[j] += "V\t";
                        decimalwert = array[(18 * i) + 16] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 17];
                        if (decimalwert >= 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert >= 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += (decimalwert / 10f).ToString("0.0");
                        Ereignisse[j] += "V\t";
                    }
                }
                listBox1.Items.Add(listhelp);
                j++;
            }
        }

        private void label65_Click(object sender, EventArgs e)
        {

        }

        private void cb_messung_SelectedIndexChanged(object sender, EventArgs e)
        {
            CopyParameterFromForm();
            if (cb_messung.Text == Properties.Resources.cb_4wire && cb_messung.Text != SternDreieck)
            {
                cb_nennspannung.Items[0] = Properties.Resources.cb_57V;
                cb_nennspannung.Items[1] = Properties.Resources.cb_230V;
                SternDreieck = Stern;
                cb_inselnetz_aussenleiter.Enabled = true;
            }
            else if (cb_messung.Text == Properties.Resources.cb_3wire && cb_messung.Text != SternDreieck)
            {
                cb_nennspannung.Items[0] = Properties.Resources.cb_100V;
                cb_nennspannung.Items[1] = Properties.Resources.cb_400V;
                SternDreieck = Dreieck;
                cb_inselnetz_aussenleiter.Enabled = false;
                if (cb_inselnetz_aussenleiter.Text == Properties.Resources.cb_on)
                {
                    cb_inselnetz_aussenleiter.SelectedIndex = 1;
                }
            }
        }

        private void cb_sprache_SelectionChangeCommited(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo culture;

            if ((cb_sprache.SelectedItem as string) == Properties.Resources.cb_german)
            {
                culture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");
                Properties.Settings.Default["lang"] = Properties.Resources.cb_de;
                icon_flag_english.Hide();
                icon_flag_german.Show();
            }
            else 
            {
                culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                Properties.Settings.Default["lang"] = Properties.Resources.cb_en;
                icon_flag_english.Show();
                icon_flag_german.Hide();
            }
            Properties.Settings.Default.Save();
            System.Windows.Forms.Application.CurrentCulture = culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Properties.Resources.Culture = culture;
            initializeText(culture, false);
        
        }

        private void num_dfdt_dtwert_ValueChanged(object sender, EventArgs e)
        {
            num_dfdt_dtwert.Value = 1;
        }

        private string getSpeicherpfad()
        {
            string speicher = "";
            if (Speicherpfad == "")
            {
                speicher = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
                speicher = Speicherpfad;
            return speicher;
        }

        private void cb_inselnetz_aussenleiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_inselnetz_aussenleiter.Text == Properties.Resources.cb_on && cb_messung.Text == Stern)
            {
                cb_upp.SelectedIndex = cb_up.SelectedIndex;
                cb_umm.SelectedIndex = cb_um.SelectedIndex;
                num_upp_wert.Value = num_up_wert.Value * Convert.ToDecimal(Math.Sqrt(3));
                num_umm_wert.Value = num_um_wert.Value * Convert.ToDecimal(Math.Sqrt(3));
                num_upp_hysterese.Value = num_up_hysterese.Value * Convert.ToDecimal(Math.Sqrt(3));
                num_umm_hysterese.Value = num_um_hysterese.Value * Convert.ToDecimal(Math.Sqrt(3));
                num_upp_ausloesung.Value = num_up_ausloesung.Value;
                num_umm_ausloesung.Value = num_um_ausloesung.Value;
                num_upp_rueckfall.Value = num_up_rueckfall.Value;
                num_umm_rueckfall.Value = num_um_rueckfall.Value;
            }
            else if (cb_inselnetz_aussenleiter.Text==Properties.Resources.cb_off)
            {
                cb_upp.SelectedIndex = 1;
                cb_umm.SelectedIndex = 1;
                num_upp_wert.Value = num_up_wert.Value;
                num_umm_wert.Value = num_um_wert.Value;
                num_upp_hysterese.Value = num_up_hysterese.Value;
                num_umm_hysterese.Value = num_um_hysterese.Value;
                num_upp_ausloesung.Value = num_up_ausloesung.Value;
                num_umm_ausloesung.Value = num_um_ausloesung.Value;
                num_upp_rueckfall.Value = num_up_rueckfall.Value;
                num_umm_rueckfall.Value = num_um_rueckfall.Value;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Schnittstelle != null)
            {
                if (Schnittstelle.IsOpen)
                {
                    Schnittstelle.DiscardInBuffer();
                    Schnittstelle.DiscardOutBuffer();
                    Schnittstelle.Handshake = System.IO.Ports.Handshake.None;
                    Schnittstelle.RtsEnable = false;
                    Schnittstelle.Close();
                    Schnittstelle.Dispose();
                }
            }

        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            if (index >= 0 && index < listBox1.Items.Count)
            {
                string text = listBox1.Items[index].ToString();
                Graphics g = e.Graphics;
                if (text.Contains(Properties.Resources.trip) | text.Contains(Properties.Resources.fULogic) | text.Contains(Properties.Resources.auxContact))
                {
                    g.FillRectangle(new SolidBrush(Color.Orange), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.Orange, 2), e.Bounds);
                }
                else if (text.Contains(Properties.Resources.changed)| text.Contains(Properties.Resources.activated)| text.Contains(Properties.Resources.block)| text.Contains(Properties.Resources.block2))
                {
                    g.FillRectangle(new SolidBrush(Color.White), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.White, 2), e.Bounds);
                }
                else if (text.Contains(Properties.Resources.error.ToUpper()) | text.Contains(Properties.Resources.intern))
                {
                    g.FillRectangle(new SolidBrush(Color.Red), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.Red, 2), e.Bounds);
                }
                else if (text.Contains(Properties.Resources.unknownEvent))
                {
                    g.FillRectangle(new SolidBrush(Color.Violet), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.Violet, 2), e.Bounds);
                }
                else if (text.Contains(Properties.Resources.blankEntry))
                {
                    g.FillRectangle(new SolidBrush(Color.LightPink), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.LightPink,2),e.Bounds);
                }
                else
                {
                    g.FillRectangle(new SolidBrush(Color.LimeGreen), e.Bounds);
                    g.DrawRectangle(new Pen(Brushes.LimeGreen, 2), e.Bounds);
                }
                if (selected)
                    g.DrawRectangle(new Pen(Brushes.Black, 2), e.Bounds);
                g.DrawString(text, e.Font, new SolidBrush(Color.Black), new PointF(e.Bounds.X, e.Bounds.Y));
            }
            e.DrawFocusRectangle();            
        }             
       

        #region Vom Windows Form-Designer generierter Code


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenEreignisspeicherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.senden_empfangenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterSendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterEmpfangenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ereignisspeicherEmpfangenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ereignisspeicherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Timer_Abort = new System.Windows.Forms.Timer(this.components);
            this.Timer_Send = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_messung = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cb_nennspannung = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_sperrzeit = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_zuschaltlogik = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_inselnetz_aussenleiter = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_kurzzeitunterbrechung = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cb_rueckmeldekontakte = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cb_drehrichtung = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cb_blockade = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cb_sprache = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textBox_SN = new System.Windows.Forms.TextBox();
            this.icon_flag_german = new System.Windows.Forms.PictureBox();
            this.icon_flag_english = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_up = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.num_up_wert = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.num_up_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.num_up_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.num_up_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_upp = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_upp_wert = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_upp_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_upp_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.num_upp_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cb_up10 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.num_up10_wert = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.num_up10_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.num_up10_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.num_up10_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cb_um = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.num_um_wert = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.num_um_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.num_um_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.num_um_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_umm = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.num_umm_wert = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.num_umm_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.num_umm_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.num_umm_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cb_dfdt = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.num_dfdt_dfwert = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.num_dfdt_dtwert = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.num_dfdt_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.num_dfdt_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cb_fp = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.num_fp_wert = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.num_fp_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.num_fp_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.num_fp_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cb_fpp = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.num_fpp_wert = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.num_fpp_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.num_fpp_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.num_fpp_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cb_vk = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.num_vk_wert = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.cb_vk_sensitivity = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.num_vk_blockade = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.num_vk_puls = new System.Windows.Forms.NumericUpDown();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cb_fm = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.num_fm_wert = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.num_fm_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.num_fm_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.num_fm_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cb_fmm = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.num_fmm_wert = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.num_fmm_hysterese = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.num_fmm_ausloesung = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.num_fmm_rueckfall = new System.Windows.Forms.NumericUpDown();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sperrzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_dfwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_dtwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_blockade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_puls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_wert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_hysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_ausloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_rueckfall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icon_flag_german)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icon_flag_english)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.senden_empfangenToolStripMenuItem,
            this.comportToolStripMenuItem,
            this.parametrierungToolStripMenuItem,
            this.ereignisspeicherToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.toolStripSeparator1,
            this.speichernToolStripMenuItem,
            this.toolStripSeparator2,
            this.druckenToolStripMenuItem,
            this.druckenEreignisspeicherToolStripMenuItem,
            this.toolStripSeparator3,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // druckenEreignisspeicherToolStripMenuItem
            // 
            this.druckenEreignisspeicherToolStripMenuItem.Name = "druckenEreignisspeicherToolStripMenuItem";
            this.druckenEreignisspeicherToolStripMenuItem.Click += new System.EventHandler(this.druckenEreignisspeicherToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // senden_empfangenToolStripMenuItem
            // 
            this.senden_empfangenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parameterSendenToolStripMenuItem,
            this.parameterEmpfangenToolStripMenuItem,
            this.ereignisspeicherEmpfangenToolStripMenuItem});
            this.senden_empfangenToolStripMenuItem.Name = "senden_empfangenToolStripMenuItem";
            // 
            // parameterSendenToolStripMenuItem
            // 
            this.parameterSendenToolStripMenuItem.Name = "parameterSendenToolStripMenuItem";
            this.parameterSendenToolStripMenuItem.Click += new System.EventHandler(this.parameterSendenToolStripMenuItem_Click);
            // 
            // parameterEmpfangenToolStripMenuItem
            // 
            this.parameterEmpfangenToolStripMenuItem.Name = "parameterEmpfangenToolStripMenuItem";
            this.parameterEmpfangenToolStripMenuItem.Click += new System.EventHandler(this.parameterEmpfangenToolStripMenuItem_Click);
            // 
            // ereignisspeicherEmpfangenToolStripMenuItem
            // 
            this.ereignisspeicherEmpfangenToolStripMenuItem.Name = "ereignisspeicherEmpfangenToolStripMenuItem";
            this.ereignisspeicherEmpfangenToolStripMenuItem.Click += new System.EventHandler(this.ereignisspeicherEmpfangenToolStripMenuItem_Click);
            // 
            // comportToolStripMenuItem
            // 
            this.comportToolStripMenuItem.Name = "comportToolStripMenuItem";
            this.comportToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.comportToolStripMenuItem.DropDownClosed += new System.EventHandler(this.comportToolStripMenuItem_DropDownClosed);
            this.comportToolStripMenuItem.DropDownOpening += new System.EventHandler(this.comportToolStripMenuItem_DropDownOpening);
            // 
            // parametrierungToolStripMenuItem
            // 
            this.parametrierungToolStripMenuItem.Name = "parametrierungToolStripMenuItem";
            this.parametrierungToolStripMenuItem.Click += new System.EventHandler(this.parametrierungToolStripMenuItem_Click);
            // 
            // ereignisspeicherToolStripMenuItem
            // 
            this.ereignisspeicherToolStripMenuItem.Name = "ereignisspeicherToolStripMenuItem";
            this.ereignisspeicherToolStripMenuItem.Click += new System.EventHandler(this.ereignisspeicherToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox12);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 637);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 637);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox1.Font = new System.Drawing.Font("Courier New", 9F);
            this.listBox1.ItemHeight = 16;
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(984, 637);
            this.listBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox1_DrawItem);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox13);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 637);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cb_messung);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.cb_nennspannung);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.num_sperrzeit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cb_zuschaltlogik);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cb_inselnetz_aussenleiter);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cb_kurzzeitunterbrechung);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.cb_rueckmeldekontakte);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.cb_drehrichtung);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.cb_blockade);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.cb_sprache);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.Code);
            this.groupBox1.Controls.Add(this.label106);
            this.groupBox1.Controls.Add(this.textBox_SN);
            this.groupBox1.Controls.Add(this.icon_flag_german);
            this.groupBox1.Controls.Add(this.icon_flag_english);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(944, 170);
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_messung
            // 
            this.cb_messung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_messung.Items.AddRange(new object[] {
            "3-leiter",
            "4-leiter"});
            this.cb_messung.Location = new System.Drawing.Point(165, 25);
            this.cb_messung.Name = "cb_messung";
            this.cb_messung.Size = new System.Drawing.Size(130, 21);
            this.cb_messung.SelectedIndexChanged += new System.EventHandler(this.cb_messung_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(10, 63);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_nennspannung
            // 
            this.cb_nennspannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_nennspannung.Items.AddRange(new object[] {
            "57V",
            "230V"});
            this.cb_nennspannung.Location = new System.Drawing.Point(165, 60);
            this.cb_nennspannung.Name = "cb_nennspannung";
            this.cb_nennspannung.Size = new System.Drawing.Size(130, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            // 
            // num_sperrzeit
            // 
            this.num_sperrzeit.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.num_sperrzeit.Location = new System.Drawing.Point(165, 95);
            this.num_sperrzeit.Name = "num_sperrzeit";
            this.num_sperrzeit.Size = new System.Drawing.Size(130, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_zuschaltlogik
            // 
            this.cb_zuschaltlogik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_zuschaltlogik.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_zuschaltlogik.Location = new System.Drawing.Point(165, 130);
            this.cb_zuschaltlogik.Name = "cb_zuschaltlogik";
            this.cb_zuschaltlogik.Size = new System.Drawing.Size(130, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_inselnetz_aussenleiter
            // 
            this.cb_inselnetz_aussenleiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_inselnetz_aussenleiter.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_inselnetz_aussenleiter.Location = new System.Drawing.Point(475, 25);
            this.cb_inselnetz_aussenleiter.Name = "cb_inselnetz_aussenleiter";
            this.cb_inselnetz_aussenleiter.Size = new System.Drawing.Size(130, 21);
            this.cb_inselnetz_aussenleiter.SelectedIndexChanged += new System.EventHandler(this.cb_inselnetz_aussenleiter_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(320, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_kurzzeitunterbrechung
            // 
            this.cb_kurzzeitunterbrechung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kurzzeitunterbrechung.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_kurzzeitunterbrechung.Location = new System.Drawing.Point(475, 60);
            this.cb_kurzzeitunterbrechung.Name = "cb_kurzzeitunterbrechung";
            this.cb_kurzzeitunterbrechung.Size = new System.Drawing.Size(130, 21);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(320, 98);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_rueckmeldekontakte
            // 
            this.cb_rueckmeldekontakte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_rueckmeldekontakte.Items.AddRange(new object[] {
            "Öffner",
            "Schließer",
            "Aus"});
            this.cb_rueckmeldekontakte.Location = new System.Drawing.Point(475, 95);
            this.cb_rueckmeldekontakte.Name = "cb_rueckmeldekontakte";
            this.cb_rueckmeldekontakte.Size = new System.Drawing.Size(130, 21);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(320, 133);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_drehrichtung
            // 
            this.cb_drehrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_drehrichtung.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_drehrichtung.Location = new System.Drawing.Point(475, 130);
            this.cb_drehrichtung.Name = "cb_drehrichtung";
            this.cb_drehrichtung.Size = new System.Drawing.Size(130, 21);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(630, 28);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_blockade
            // 
            this.cb_blockade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_blockade.Items.AddRange(new object[] {
            "Aus",
            "100kOhm",
            "Stufe 2",
            "Stufe 3"});
            this.cb_blockade.Location = new System.Drawing.Point(785, 25);
            this.cb_blockade.Name = "cb_blockade";
            this.cb_blockade.Size = new System.Drawing.Size(130, 21);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(630, 63);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_sprache
            // 
            this.cb_sprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sprache.Items.AddRange(new object[] {
            "Englisch",
            "Deutsch"});
            this.cb_sprache.Location = new System.Drawing.Point(785, 60);
            this.cb_sprache.Name = "cb_sprache";
            this.cb_sprache.Size = new System.Drawing.Size(130, 21);
            this.cb_sprache.SelectionChangeCommitted += new System.EventHandler(this.cb_sprache_SelectionChangeCommited);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(630, 98);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(150, 20);
            this.label65.Click += new System.EventHandler(this.label65_Click);
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(785, 95);
            this.Code.MaxLength = 4;
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(130, 20);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(630, 133);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(150, 20);
            // 
            // textBox_SN
            // 
            this.textBox_SN.Location = new System.Drawing.Point(785, 130);
            this.textBox_SN.Name = "textBox_SN";
            this.textBox_SN.ReadOnly = true;
            this.textBox_SN.Size = new System.Drawing.Size(130, 20);
            // 
            // icon_flag_german
            // 
            this.icon_flag_german.Location = new System.Drawing.Point(910, 63);
            this.icon_flag_german.Name = "icon_flag_german";
            this.icon_flag_german.Size = new System.Drawing.Size(24, 16);
            this.icon_flag_german.TabStop = false;
            // 
            // icon_flag_english
            // 
            this.icon_flag_english.Location = new System.Drawing.Point(910, 63);
            this.icon_flag_english.Name = "icon_flag_english";
            this.icon_flag_english.Size = new System.Drawing.Size(24, 16);
            this.icon_flag_english.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(910, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cb_up);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.num_up_wert);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.num_up_hysterese);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.num_up_ausloesung);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.num_up_rueckfall);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Location = new System.Drawing.Point(12, 182);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 185);
            this.groupBox3.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_up
            // 
            this.cb_up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_up.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_up.Location = new System.Drawing.Point(145, 25);
            this.cb_up.Name = "cb_up";
            this.cb_up.Size = new System.Drawing.Size(90, 21);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up_wert
            // 
            this.num_up_wert.DecimalPlaces = 2;
            this.num_up_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_up_wert.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_up_wert.Location = new System.Drawing.Point(145, 55);
            this.num_up_wert.Name = "num_up_wert";
            this.num_up_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up_hysterese
            // 
            this.num_up_hysterese.DecimalPlaces = 2;
            this.num_up_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_up_hysterese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_up_hysterese.Name = "num_up_hysterese";
            this.num_up_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up_ausloesung
            // 
            this.num_up_ausloesung.DecimalPlaces = 2;
            this.num_up_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_up_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_up_ausloesung.Name = "num_up_ausloesung";
            this.num_up_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up_rueckfall
            // 
            this.num_up_rueckfall.DecimalPlaces = 2;
            this.num_up_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_up_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_up_rueckfall.Name = "num_up_rueckfall";
            this.num_up_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(245, 25);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(45, 45);
            this.pictureBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cb_upp);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.num_upp_wert);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.num_upp_hysterese);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.num_upp_ausloesung);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.num_upp_rueckfall);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Location = new System.Drawing.Point(328, 182);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 185);
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_upp
            // 
            this.cb_upp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_upp.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_upp.Location = new System.Drawing.Point(145, 25);
            this.cb_upp.Name = "cb_upp";
            this.cb_upp.Size = new System.Drawing.Size(90, 21);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            // 
            // num_upp_wert
            // 
            this.num_upp_wert.DecimalPlaces = 2;
            this.num_upp_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_upp_wert.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_upp_wert.Location = new System.Drawing.Point(145, 55);
            this.num_upp_wert.Name = "num_upp_wert";
            this.num_upp_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 20);
            // 
            // num_upp_hysterese
            // 
            this.num_upp_hysterese.DecimalPlaces = 2;
            this.num_upp_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_upp_hysterese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_upp_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_upp_hysterese.Name = "num_upp_hysterese";
            this.num_upp_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 20);
            // 
            // num_upp_ausloesung
            // 
            this.num_upp_ausloesung.DecimalPlaces = 2;
            this.num_upp_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_upp_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_upp_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_upp_ausloesung.Name = "num_upp_ausloesung";
            this.num_upp_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 20);
            // 
            // num_upp_rueckfall
            // 
            this.num_upp_rueckfall.DecimalPlaces = 2;
            this.num_upp_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_upp_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_upp_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_upp_rueckfall.Name = "num_upp_rueckfall";
            this.num_upp_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(245, 25);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(45, 45);
            this.pictureBox2.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label51);
            this.groupBox11.Controls.Add(this.cb_up10);
            this.groupBox11.Controls.Add(this.label55);
            this.groupBox11.Controls.Add(this.num_up10_wert);
            this.groupBox11.Controls.Add(this.label54);
            this.groupBox11.Controls.Add(this.num_up10_hysterese);
            this.groupBox11.Controls.Add(this.label53);
            this.groupBox11.Controls.Add(this.num_up10_ausloesung);
            this.groupBox11.Controls.Add(this.label52);
            this.groupBox11.Controls.Add(this.num_up10_rueckfall);
            this.groupBox11.Controls.Add(this.pictureBox11);
            this.groupBox11.Location = new System.Drawing.Point(644, 182);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 185);
            this.groupBox11.TabStop = false;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 28);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_up10
            // 
            this.cb_up10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_up10.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_up10.Location = new System.Drawing.Point(145, 25);
            this.cb_up10.Name = "cb_up10";
            this.cb_up10.Size = new System.Drawing.Size(90, 21);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(10, 58);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up10_wert
            // 
            this.num_up10_wert.DecimalPlaces = 2;
            this.num_up10_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_up10_wert.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_up10_wert.Location = new System.Drawing.Point(145, 55);
            this.num_up10_wert.Name = "num_up10_wert";
            this.num_up10_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(10, 88);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up10_hysterese
            // 
            this.num_up10_hysterese.DecimalPlaces = 2;
            this.num_up10_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_up10_hysterese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up10_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_up10_hysterese.Name = "num_up10_hysterese";
            this.num_up10_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(10, 118);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up10_ausloesung
            // 
            this.num_up10_ausloesung.DecimalPlaces = 2;
            this.num_up10_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_up10_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up10_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_up10_ausloesung.Name = "num_up10_ausloesung";
            this.num_up10_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 148);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 20);
            // 
            // num_up10_rueckfall
            // 
            this.num_up10_rueckfall.DecimalPlaces = 2;
            this.num_up10_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_up10_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_up10_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_up10_rueckfall.Name = "num_up10_rueckfall";
            this.num_up10_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(245, 25);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(45, 45);
            this.pictureBox11.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.cb_um);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.num_um_wert);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.num_um_hysterese);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.num_um_ausloesung);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.num_um_rueckfall);
            this.groupBox5.Controls.Add(this.pictureBox5);
            this.groupBox5.Location = new System.Drawing.Point(12, 373);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 185);
            this.groupBox5.TabStop = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_um
            // 
            this.cb_um.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_um.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_um.Location = new System.Drawing.Point(145, 25);
            this.cb_um.Name = "cb_um";
            this.cb_um.Size = new System.Drawing.Size(90, 21);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 20);
            // 
            // num_um_wert
            // 
            this.num_um_wert.DecimalPlaces = 2;
            this.num_um_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_um_wert.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_um_wert.Location = new System.Drawing.Point(145, 55);
            this.num_um_wert.Name = "num_um_wert";
            this.num_um_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 88);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 20);
            // 
            // num_um_hysterese
            // 
            this.num_um_hysterese.DecimalPlaces = 2;
            this.num_um_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_um_hysterese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_um_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_um_hysterese.Name = "num_um_hysterese";
            this.num_um_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 118);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 20);
            // 
            // num_um_ausloesung
            // 
            this.num_um_ausloesung.DecimalPlaces = 2;
            this.num_um_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_um_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_um_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_um_ausloesung.Name = "num_um_ausloesung";
            this.num_um_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 148);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 20);
            // 
            // num_um_rueckfall
            // 
            this.num_um_rueckfall.DecimalPlaces = 2;
            this.num_um_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_um_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_um_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_um_rueckfall.Name = "num_um_rueckfall";
            this.num_um_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(245, 25);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(45, 45);
            this.pictureBox5.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cb_umm);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.num_umm_wert);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.num_umm_hysterese);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.num_umm_ausloesung);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.num_umm_rueckfall);
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Location = new System.Drawing.Point(328, 373);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 185);
            this.groupBox4.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_umm
            // 
            this.cb_umm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_umm.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_umm.Location = new System.Drawing.Point(145, 25);
            this.cb_umm.Name = "cb_umm";
            this.cb_umm.Size = new System.Drawing.Size(90, 21);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 20);
            // 
            // num_umm_wert
            // 
            this.num_umm_wert.DecimalPlaces = 2;
            this.num_umm_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_umm_wert.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_umm_wert.Location = new System.Drawing.Point(145, 55);
            this.num_umm_wert.Name = "num_umm_wert";
            this.num_umm_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 20);
            // 
            // num_umm_hysterese
            // 
            this.num_umm_hysterese.DecimalPlaces = 2;
            this.num_umm_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_umm_hysterese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_umm_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_umm_hysterese.Name = "num_umm_hysterese";
            this.num_umm_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 118);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 20);
            // 
            // num_umm_ausloesung
            // 
            this.num_umm_ausloesung.DecimalPlaces = 2;
            this.num_umm_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_umm_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_umm_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_umm_ausloesung.Name = "num_umm_ausloesung";
            this.num_umm_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            // 
            // num_umm_rueckfall
            // 
            this.num_umm_rueckfall.DecimalPlaces = 2;
            this.num_umm_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_umm_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_umm_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_umm_rueckfall.Name = "num_umm_rueckfall";
            this.num_umm_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(245, 25);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 45);
            this.pictureBox4.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.cb_dfdt);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.num_dfdt_dfwert);
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Controls.Add(this.num_dfdt_dtwert);
            this.groupBox10.Controls.Add(this.label48);
            this.groupBox10.Controls.Add(this.num_dfdt_ausloesung);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.num_dfdt_rueckfall);
            this.groupBox10.Controls.Add(this.pictureBox10);
            this.groupBox10.Location = new System.Drawing.Point(644, 373);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 185);
            this.groupBox10.TabStop = false;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 28);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_dfdt
            // 
            this.cb_dfdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dfdt.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_dfdt.Location = new System.Drawing.Point(145, 25);
            this.cb_dfdt.Name = "cb_dfdt";
            this.cb_dfdt.Size = new System.Drawing.Size(90, 21);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(10, 58);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 20);
            // 
            // num_dfdt_dfwert
            // 
            this.num_dfdt_dfwert.DecimalPlaces = 2;
            this.num_dfdt_dfwert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_dfdt_dfwert.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_dfdt_dfwert.Location = new System.Drawing.Point(145, 55);
            this.num_dfdt_dfwert.Name = "num_dfdt_dfwert";
            this.num_dfdt_dfwert.Size = new System.Drawing.Size(90, 20);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 88);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 20);
            // 
            // num_dfdt_dtwert
            // 
            this.num_dfdt_dtwert.DecimalPlaces = 2;
            this.num_dfdt_dtwert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_dfdt_dtwert.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_dfdt_dtwert.Location = new System.Drawing.Point(145, 85);
            this.num_dfdt_dtwert.Name = "num_dfdt_dtwert";
            this.num_dfdt_dtwert.ReadOnly = true;
            this.num_dfdt_dtwert.Size = new System.Drawing.Size(90, 20);
            this.num_dfdt_dtwert.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_dfdt_dtwert.ValueChanged += new System.EventHandler(this.num_dfdt_dtwert_ValueChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 118);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 20);
            // 
            // num_dfdt_ausloesung
            // 
            this.num_dfdt_ausloesung.DecimalPlaces = 2;
            this.num_dfdt_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_dfdt_ausloesung.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_dfdt_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_dfdt_ausloesung.Name = "num_dfdt_ausloesung";
            this.num_dfdt_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 148);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 20);
            // 
            // num_dfdt_rueckfall
            // 
            this.num_dfdt_rueckfall.DecimalPlaces = 2;
            this.num_dfdt_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_dfdt_rueckfall.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_dfdt_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_dfdt_rueckfall.Name = "num_dfdt_rueckfall";
            this.num_dfdt_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(245, 25);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(45, 45);
            this.pictureBox10.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.cb_fp);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.num_fp_wert);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.num_fp_hysterese);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.num_fp_ausloesung);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.num_fp_rueckfall);
            this.groupBox7.Controls.Add(this.pictureBox7);
            this.groupBox7.Location = new System.Drawing.Point(12, 564);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 185);
            this.groupBox7.TabStop = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_fp
            // 
            this.cb_fp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fp.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_fp.Location = new System.Drawing.Point(145, 25);
            this.cb_fp.Name = "cb_fp";
            this.cb_fp.Size = new System.Drawing.Size(90, 21);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 58);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fp_wert
            // 
            this.num_fp_wert.DecimalPlaces = 2;
            this.num_fp_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fp_wert.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num_fp_wert.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.num_fp_wert.Location = new System.Drawing.Point(145, 55);
            this.num_fp_wert.Name = "num_fp_wert";
            this.num_fp_wert.Size = new System.Drawing.Size(90, 20);
            this.num_fp_wert.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 88);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fp_hysterese
            // 
            this.num_fp_hysterese.DecimalPlaces = 2;
            this.num_fp_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fp_hysterese.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fp_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_fp_hysterese.Name = "num_fp_hysterese";
            this.num_fp_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 118);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fp_ausloesung
            // 
            this.num_fp_ausloesung.DecimalPlaces = 2;
            this.num_fp_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fp_ausloesung.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fp_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_fp_ausloesung.Name = "num_fp_ausloesung";
            this.num_fp_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 148);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fp_rueckfall
            // 
            this.num_fp_rueckfall.DecimalPlaces = 2;
            this.num_fp_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fp_rueckfall.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fp_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_fp_rueckfall.Name = "num_fp_rueckfall";
            this.num_fp_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(245, 25);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(45, 45);
            this.pictureBox7.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.cb_fpp);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.num_fpp_wert);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.num_fpp_hysterese);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.num_fpp_ausloesung);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.num_fpp_rueckfall);
            this.groupBox6.Controls.Add(this.pictureBox6);
            this.groupBox6.Location = new System.Drawing.Point(328, 564);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 185);
            this.groupBox6.TabStop = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 28);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_fpp
            // 
            this.cb_fpp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fpp.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_fpp.Location = new System.Drawing.Point(145, 25);
            this.cb_fpp.Name = "cb_fpp";
            this.cb_fpp.Size = new System.Drawing.Size(90, 21);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 58);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fpp_wert
            // 
            this.num_fpp_wert.DecimalPlaces = 2;
            this.num_fpp_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fpp_wert.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num_fpp_wert.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.num_fpp_wert.Location = new System.Drawing.Point(145, 55);
            this.num_fpp_wert.Name = "num_fpp_wert";
            this.num_fpp_wert.Size = new System.Drawing.Size(90, 20);
            this.num_fpp_wert.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 88);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fpp_hysterese
            // 
            this.num_fpp_hysterese.DecimalPlaces = 2;
            this.num_fpp_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fpp_hysterese.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fpp_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_fpp_hysterese.Name = "num_fpp_hysterese";
            this.num_fpp_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 118);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fpp_ausloesung
            // 
            this.num_fpp_ausloesung.DecimalPlaces = 2;
            this.num_fpp_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fpp_ausloesung.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fpp_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_fpp_ausloesung.Name = "num_fpp_ausloesung";
            this.num_fpp_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 148);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fpp_rueckfall
            // 
            this.num_fpp_rueckfall.DecimalPlaces = 2;
            this.num_fpp_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fpp_rueckfall.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fpp_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_fpp_rueckfall.Name = "num_fpp_rueckfall";
            this.num_fpp_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(245, 25);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(45, 45);
            this.pictureBox6.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label56);
            this.groupBox12.Controls.Add(this.cb_vk);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.num_vk_wert);
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.cb_vk_sensitivity);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.num_vk_blockade);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.num_vk_puls);
            this.groupBox12.Controls.Add(this.pictureBox12);
            this.groupBox12.Location = new System.Drawing.Point(644, 564);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(300, 185);
            this.groupBox12.TabStop = false;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(10, 28);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_vk
            // 
            this.cb_vk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_vk.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_vk.Location = new System.Drawing.Point(145, 25);
            this.cb_vk.Name = "cb_vk";
            this.cb_vk.Size = new System.Drawing.Size(90, 21);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 58);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(130, 20);
            // 
            // num_vk_wert
            // 
            this.num_vk_wert.DecimalPlaces = 2;
            this.num_vk_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_vk_wert.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.num_vk_wert.Location = new System.Drawing.Point(145, 55);
            this.num_vk_wert.Name = "num_vk_wert";
            this.num_vk_wert.Size = new System.Drawing.Size(90, 20);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(10, 88);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_vk_sensitivity
            // 
            this.cb_vk_sensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_vk_sensitivity.Items.AddRange(new object[] {
            "4 ms",
            "16 ms"});
            this.cb_vk_sensitivity.Location = new System.Drawing.Point(145, 85);
            this.cb_vk_sensitivity.Name = "cb_vk_sensitivity";
            this.cb_vk_sensitivity.Size = new System.Drawing.Size(90, 21);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(10, 118);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(130, 20);
            // 
            // num_vk_blockade
            // 
            this.num_vk_blockade.DecimalPlaces = 2;
            this.num_vk_blockade.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_vk_blockade.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_vk_blockade.Location = new System.Drawing.Point(145, 115);
            this.num_vk_blockade.Name = "num_vk_blockade";
            this.num_vk_blockade.Size = new System.Drawing.Size(90, 20);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 148);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 20);
            // 
            // num_vk_puls
            // 
            this.num_vk_puls.DecimalPlaces = 2;
            this.num_vk_puls.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_vk_puls.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_vk_puls.Location = new System.Drawing.Point(145, 145);
            this.num_vk_puls.Name = "num_vk_puls";
            this.num_vk_puls.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(245, 25);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(45, 45);
            this.pictureBox12.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.cb_fm);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.num_fm_wert);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.num_fm_hysterese);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.num_fm_ausloesung);
            this.groupBox9.Controls.Add(this.label42);
            this.groupBox9.Controls.Add(this.num_fm_rueckfall);
            this.groupBox9.Controls.Add(this.pictureBox9);
            this.groupBox9.Location = new System.Drawing.Point(12, 755);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 185);
            this.groupBox9.TabStop = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 28);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_fm
            // 
            this.cb_fm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fm.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_fm.Location = new System.Drawing.Point(145, 25);
            this.cb_fm.Name = "cb_fm";
            this.cb_fm.Size = new System.Drawing.Size(90, 21);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 58);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fm_wert
            // 
            this.num_fm_wert.DecimalPlaces = 2;
            this.num_fm_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fm_wert.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num_fm_wert.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.num_fm_wert.Location = new System.Drawing.Point(145, 55);
            this.num_fm_wert.Name = "num_fm_wert";
            this.num_fm_wert.Size = new System.Drawing.Size(90, 20);
            this.num_fm_wert.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 88);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fm_hysterese
            // 
            this.num_fm_hysterese.DecimalPlaces = 2;
            this.num_fm_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fm_hysterese.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fm_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_fm_hysterese.Name = "num_fm_hysterese";
            this.num_fm_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 118);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fm_ausloesung
            // 
            this.num_fm_ausloesung.DecimalPlaces = 2;
            this.num_fm_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fm_ausloesung.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fm_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_fm_ausloesung.Name = "num_fm_ausloesung";
            this.num_fm_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 148);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fm_rueckfall
            // 
            this.num_fm_rueckfall.DecimalPlaces = 2;
            this.num_fm_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fm_rueckfall.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fm_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_fm_rueckfall.Name = "num_fm_rueckfall";
            this.num_fm_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(245, 25);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(45, 45);
            this.pictureBox9.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.cb_fmm);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.num_fmm_wert);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.num_fmm_hysterese);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.num_fmm_ausloesung);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.num_fmm_rueckfall);
            this.groupBox8.Controls.Add(this.pictureBox8);
            this.groupBox8.Location = new System.Drawing.Point(328, 755);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 185);
            this.groupBox8.TabStop = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 28);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 20);
            // 
            // cb_fmm
            // 
            this.cb_fmm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fmm.Items.AddRange(new object[] {
            "Ein",
            "Aus"});
            this.cb_fmm.Location = new System.Drawing.Point(145, 25);
            this.cb_fmm.Name = "cb_fmm";
            this.cb_fmm.Size = new System.Drawing.Size(90, 21);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 58);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fmm_wert
            // 
            this.num_fmm_wert.DecimalPlaces = 2;
            this.num_fmm_wert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fmm_wert.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num_fmm_wert.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.num_fmm_wert.Location = new System.Drawing.Point(145, 55);
            this.num_fmm_wert.Name = "num_fmm_wert";
            this.num_fmm_wert.Size = new System.Drawing.Size(90, 20);
            this.num_fmm_wert.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 88);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fmm_hysterese
            // 
            this.num_fmm_hysterese.DecimalPlaces = 2;
            this.num_fmm_hysterese.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fmm_hysterese.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fmm_hysterese.Location = new System.Drawing.Point(145, 85);
            this.num_fmm_hysterese.Name = "num_fmm_hysterese";
            this.num_fmm_hysterese.Size = new System.Drawing.Size(90, 20);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 118);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fmm_ausloesung
            // 
            this.num_fmm_ausloesung.DecimalPlaces = 2;
            this.num_fmm_ausloesung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fmm_ausloesung.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fmm_ausloesung.Location = new System.Drawing.Point(145, 115);
            this.num_fmm_ausloesung.Name = "num_fmm_ausloesung";
            this.num_fmm_ausloesung.Size = new System.Drawing.Size(90, 20);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 148);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 20);
            // 
            // num_fmm_rueckfall
            // 
            this.num_fmm_rueckfall.DecimalPlaces = 2;
            this.num_fmm_rueckfall.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_fmm_rueckfall.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_fmm_rueckfall.Location = new System.Drawing.Point(145, 145);
            this.num_fmm_rueckfall.Name = "num_fmm_rueckfall";
            this.num_fmm_rueckfall.Size = new System.Drawing.Size(90, 20);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(245, 25);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(45, 45);
            this.pictureBox8.TabStop = false;
            // 
            // Timer_Abort
            // 
            this.Timer_Abort.Interval = 3000;
            this.Timer_Abort.Tick += new System.EventHandler(this.Timer_Abort_Tick);
            // 
            // Timer_Send
            // 
            this.Timer_Send.Interval = 1500;
            this.Timer_Send.Tick += new System.EventHandler(this.Timer_Send_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.num_sperrzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_upp_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_up10_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_um_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_umm_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_dfwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_dtwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dfdt_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fp_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fpp_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_blockade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_vk_puls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fm_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_wert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_hysterese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_ausloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_fmm_rueckfall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icon_flag_german)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icon_flag_english)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
