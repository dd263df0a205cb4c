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
                    if (decimalwert == 11)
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
                        Ereignisse[j] += ((float)(decimalwert / 100f)).ToString("0.00");
                        Ereignisse[j] += "Hz/s";
                    }
                    else if (decimalwert == 12)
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
                    else if (decimalwert < 50 & decimalwert != 48)//alle Messwerte außer dF/dt*100 (11) und delta phi (12)
                    {
                        decimalwert = array[(18 * i) + 10] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 11];
                        if (decimalwert > 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 100 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "Hz  ";
                        Ereignisse[j] += ((float)(decimalwert / 100f)).ToString("0.00");
                        Ereignisse[j] += "Hz\t";
                        decimalwert = array[(18 * i) + 12] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 13];
                        if (decimalwert > 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert > 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += ((float)(decimalwert / 10f)).ToString("0.0");
                        Ereignisse[j] += "V\t";
                        decimalwert = array[(18 * i) + 14] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 15];
                        if (decimalwert > 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert > 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += ((float)(decimalwert / 10f)).ToString("0.0");
                        Ereignisse[j] += "V\t";
                        decimalwert = array[(18 * i) + 16] * (int)Math.Pow(2, 8);
                        decimalwert += array[(18 * i) + 17];
                        if (decimalwert > 1000) { listhelp += (decimalwert / 1000 % 10).ToString(); }
                        else { listhelp += " "; }
                        if (decimalwert > 100) { listhelp += (decimalwert / 100 % 10).ToString(); }
                        else { listhelp += " "; }
                        listhelp += (decimalwert / 10 % 10).ToString();
                        listhelp += ",";
                        listhelp += (decimalwert / 1 % 10).ToString();
                        listhelp += "V  ";
                        Ereignisse[j] += ((float)(decimalwert / 10f)).ToString("0.0");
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

        #endregion
    }
}
