/*
 * Code-behind for the main window of a device-parameter tool: constant values, state fields that
 * hold parameters, events and a serial port, the fields for every designer control, and the
 * constructor with its setup helper. The constructor builds the controls first. It then shows one
 * panel, inserts default parameter values, and picks a culture from the saved "lang" setting. That
 * culture is applied to the application, the UI thread and the resource lookup before the form
 * texts are filled in. Field initializers run before the constructor body, so the language setting
 * and the Parameter array already exist by then. InicializeMouseWheelForAllComponets stops the
 * mouse wheel from changing the numeric fields, and the form-wide wheel event goes to
 * panel1_MouseWheel.
 */
using System;
using PdfSharp;
using PdfSharp.Pdf;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Security.Permissions;
using PdfSharp.Drawing;
using System.Drawing.Printing;
using System.Drawing;
using System.Globalization;

namespace CDMR_NEU_Kommunikation
{
    public partial class Form1 : Form
    {
        #region Konstanten
        // Konstanten
        const string Startup = "Startup.par";

        /// <summary>
        /// These are the two values SternDreieck can hold. It starts as Stern, so code that
        /// compares against it must use these constants rather than new literals.
        /// </summary>
        const string Stern = "Stern";
        const string Dreieck = "Dreieck";

        const string UnitU = "%";
        #endregion Konstanten

        #region Variablen

        string Speicherpfad = "";

        // Variablen
        private SerialPort Schnittstelle;
        /// <summary>
        /// Set to this in the constructor, so it points to the form itself and is null only while
        /// field initializers run.
        /// </summary>
        private Form Hauptform;
        private bool HISTORY_FLAG;
        private bool PARAMETER_FLAG;
        private bool port_changed;

        string[] Par_err;

        /// <summary>
        /// Marked volatile, so a write from one thread (for example a serial-port event thread) is
        /// seen by reads on the UI thread. Volatile does not make read-modify-write steps such as
        /// appending atomic.
        /// </summary>
        public volatile string Parameter_Package = "";
        public volatile string Parameter_Verfiy = "";
        public volatile string Parameter_Package_NoCode = "";

        /// <summary>
        /// Sized from the static PARAMETER_MAX when the form is constructed, so it has 73 slots. If
        /// PARAMETER_MAX is later set to 71, this array keeps its 73 slots unless it is created
        /// again.
        /// </summary>
        string[] Parameter = new string[PARAMETER_MAX];
        /// <summary>
        /// Fixed at 100 entries, so any code that fills it must stop at index 99 or it throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] Ereignisse = new string[100];

        int reset_array = 1;
        bool verify;

        bool block_insert_event;

        bool Parameter_Loaded;
        bool Ereignisspeicher_Loaded;

        /// <summary>
        /// Varibale that stores value for switched between Stern / Dreieck Schaltung 
        /// value Stern index=0, Dreieck index =1
        /// </summary>
        private string SternDreieck = Stern;
        private string Serial_Number = "";

        bool checkVersion;

        /// <summary>
        /// Offset of the parameter fields in Parameter: 2 in the new layout, which starts with
        /// device number and serial number, 0 in the old one. PARAMETER_MAX is the field count
        /// of the layout: 73 new, 71 old. Both start with the new layout, as isNewVersion does.
        /// </summary>
        int PVerschiebung = 2;
        /// <summary>
        /// Static, so one value is shared by every Form1 instance. It must hold its final value
        /// before a form is constructed, because the Parameter field initializer reads it at that
        /// moment.
        /// </summary>
        static int PARAMETER_MAX = 73;

        private string GeraetPKNummer_inDatei = "";
        private string GeraetPKNummer = "";

        /// <summary>
        /// Read once, when the field is initialized, before the constructor body runs. If the
        /// stored setting value is null, ToString throws and the form cannot be created. Changing
        /// the setting later does not update this field.
        /// </summary>
        private string languageSetting = Properties.Settings.Default["lang"].ToString();

        #endregion Variablen

        #region Steuerelemente

        /// <summary>
        /// The designer control fields are null until InitializeComponent assigns them, so nothing
        /// may touch them earlier in construction.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem senden_empfangenToolStripMenuItem;
        private ToolStripMenuItem parameterSendenToolStripMenuItem;
        private ToolStripMenuItem parameterEmpfangenToolStripMenuItem;
        private ToolStripMenuItem comportToolStripMenuItem;
        private ToolStripMenuItem parametrierungToolStripMenuItem;
        private ToolStripMenuItem ereignisspeicherToolStripMenuItem;
        private Panel panel1;
        public GroupBox groupBox8;
        private Label label36;
        private ComboBox cb_fmm;
        private NumericUpDown num_fmm_wert;
        private Label label37;
        private NumericUpDown num_fmm_hysterese;
        private Label label38;
        private Label label39;
        private Label label40;
        private NumericUpDown num_fmm_ausloesung;
        private NumericUpDown num_fmm_rueckfall;
        private PictureBox pictureBox8;
        public GroupBox groupBox7;
        private Label label31;
        private ComboBox cb_fp;
        private NumericUpDown num_fp_wert;
        private Label label32;
        private NumericUpDown num_fp_hysterese;
        private Label label33;
        private Label label34;
        private Label label35;
        private NumericUpDown num_fp_ausloesung;
        private NumericUpDown num_fp_rueckfall;
        private PictureBox pictureBox7;
        public GroupBox groupBox6;
        private Label label26;
        private ComboBox cb_fpp;
        private NumericUpDown num_fpp_wert;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private NumericUpDown num_fpp_ausloesung;
        private NumericUpDown num_fpp_rueckfall;
        private PictureBox pictureBox6;
        public GroupBox groupBox5;
        private Label label21;
        private ComboBox cb_um;
        private NumericUpDown num_um_wert;
        private Label label22;
        private NumericUpDown num_um_hysterese;
        private Label label23;
        private Label label24;
        private Label label25;
        private NumericUpDown num_um_ausloesung;
        private NumericUpDown num_um_rueckfall;
        private PictureBox pictureBox5;
        public GroupBox groupBox4;
        private Label label16;
        private ComboBox cb_umm;
        private NumericUpDown num_umm_wert;
        private Label label17;
        private NumericUpDown num_umm_hysterese;
        private Label label18;
        private Label label19;
        private Label label20;
        private NumericUpDown num_umm_ausloesung;
        private NumericUpDown num_umm_rueckfall;
        private PictureBox pictureBox4;
        public GroupBox groupBox3;
        private Label label11;
        private ComboBox cb_up;
        private NumericUpDown num_up_wert;
        private Label label12;
        private NumericUpDown num_up_hysterese;
        private Label label13;
        private Label label14;
        private Label label15;
        private NumericUpDown num_up_ausloesung;
        private NumericUpDown num_up_rueckfall;
        private PictureBox pictureBox3;
        public GroupBox groupBox2;
        private Label label6;
        private ComboBox cb_upp;
        private NumericUpDown num_upp_hysterese;
        private Label label10;
        private NumericUpDown num_upp_rueckfall;
        private Label label9;
        private Label label8;
        private Label label7;
        private NumericUpDown num_upp_wert;
        private NumericUpDown num_upp_ausloesung;
        private PictureBox pictureBox2;
        private GroupBox groupBox1;
        private Label label5;
        private ComboBox cb_kurzzeitunterbrechung;
        private Label label4;
        private ComboBox cb_inselnetz_aussenleiter;
        private Label label3;
        private ComboBox cb_zuschaltlogik;
        private Label label2;
        private PictureBox pictureBox1;
        private NumericUpDown num_sperrzeit;
        private Panel panel2;
        private Panel panel3;
        public GroupBox groupBox9;
        private Label label41;
        private ComboBox cb_fm;
        private NumericUpDown num_fm_wert;
        private Label label42;
        private NumericUpDown num_fm_hysterese;
        private Label label43;
        private Label label44;
        private Label label45;
        private NumericUpDown num_fm_ausloesung;
        private NumericUpDown num_fm_rueckfall;
        private PictureBox pictureBox9;
        private Label label1;
        private ComboBox cb_messung;
        public GroupBox groupBox10;
        private Label label46;
        private ComboBox cb_dfdt;
        private NumericUpDown num_dfdt_dfwert;
        private Label label47;
        private NumericUpDown num_dfdt_dtwert;
        private Label label48;
        private Label label49;
        private Label label50;
        private NumericUpDown num_dfdt_ausloesung;
        private NumericUpDown num_dfdt_rueckfall;
        private PictureBox pictureBox10;
        public GroupBox groupBox11;
        private PictureBox pictureBox11;
        private Label label51;
        private ComboBox cb_up10;
        private NumericUpDown num_up10_wert;
        private Label label52;
        private NumericUpDown num_up10_hysterese;
        private Label label53;
        private Label label54;
        private Label label55;
        private NumericUpDown num_up10_ausloesung;
        private NumericUpDown num_up10_rueckfall;
        public GroupBox groupBox12;
        private ComboBox cb_vk_sensitivity;
        private Label label56;
        private ComboBox cb_vk;
        private NumericUpDown num_vk_wert;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private NumericUpDown num_vk_blockade;
        private NumericUpDown num_vk_puls;
        private PictureBox pictureBox12;
        private NumericUpDown num_fpp_hysterese;
        private ComboBox cb_rueckmeldekontakte;
        private Label label61;
        private ComboBox cb_sprache;
        private Label label63;
        /// <summary>
        /// The Windows Forms timer is named in full because System.Threading, which is also
        /// imported, has its own Timer type and the short name would be ambiguous. This timer
        /// raises its Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Abort;
        private ListBox listBox1;
        private ToolStripMenuItem ereignisspeicherEmpfangenToolStripMenuItem;
        private System.Windows.Forms.Timer Timer_Send;
        private ToolTip toolTip1;
        private Label label64;
        private ComboBox cb_drehrichtung;
        private ToolStripMenuItem druckenEreignisspeicherToolStripMenuItem;
        private PictureBox pictureBox13;
        private Label label62;
        private ComboBox cb_nennspannung;
        private TextBox Code;
        private Label label65;
        private Label label66;
        private ComboBox cb_blockade;
        private PictureBox icon_flag_german;
        private PictureBox icon_flag_english;
        private Label label106;
        private TextBox textBox_SN;

        #endregion Steuerelemente

        #region Initialization

        bool isNewVersion = true;

        bool boot = true;

        /// <summary>
        /// The order of steps matters: controls are created first, then layout and default values
        /// are set, and the culture is chosen last. This way initializeText sees both the finished
        /// controls and the final culture.
        /// </summary>
        public Form1()
        {
            // Must come first; every following statement uses controls that are null until this
            // call creates them.
            InitializeComponent();

            // Hooks the numeric fields before the form is shown, so no wheel event can reach them
            // unhandled.
            InicializeMouseWheelForAllComponets();

            Hauptform = this;

            // switch off mouse hover event on menustrip items
            menuStrip1.Renderer = new MyRenderer();

            // turn off all panels
            HideAllPanels();

            // turm on dreieck panel
            panel3.Visible = true;

            // insert some standart parameter values
            InsertStandardParameter();

            // change the color of one menuitem for  some visual sygnalizasion 
            comportToolStripMenuItem.BackColor = Color.Black;

            // handle an event that is created when a mouse wheel is scrolled
            this.MouseWheel += panel1_MouseWheel;

            // Chosen from languageSetting. A value equal to the English combo-box text gives
            // en-US, and any other value, including an empty or unknown one, falls through to
            // de-DE.
            CultureInfo culture;

            // Equals compares the exact, case-sensitive text. For example, a stored value that
            // differs from Properties.Resources.cb_en only in letter case still selects German.
            if(languageSetting.Equals(Properties.Resources.cb_en))
            {
                culture = CultureInfo.GetCultureInfo("en-US");
                // Index 0 of cb_sprache matches English and index 1 matches German. The flag icons
                // are switched so that exactly one is visible.
                cb_sprache.SelectedIndex = 0;
                icon_flag_english.Show();
                icon_flag_german.Hide();
            }
            else
            {
                culture = CultureInfo.GetCultureInfo("de-DE");
                cb_sprache.SelectedIndex = 1;
                icon_flag_english.Hide();
                icon_flag_german.Show();
            }

            // CurrentCulture controls number and date formatting. Under de-DE a value such as 1.5
            // formats as "1,5" and parsing expects a comma, so any code that reads or writes
            // parameter text follows this choice.
            Application.CurrentCulture    = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture   = culture;
            // Setting the resource class culture makes later resource lookups use the chosen
            // language even where thread culture is not consulted.
            Properties.Resources.Culture          = culture;
            // Called last, after the application, thread and resource cultures are all set, so it
            // works with the final culture.
            initializeText(culture, true);
        }

        /// <summary>
        /// Each handler casts the event args to HandledMouseEventArgs and sets Handled to true, so
        /// the NumericUpDown does not step its value when the wheel turns over it. The cast works
        /// because Windows Forms raises wheel events for controls with that type. A handler invoked
        /// directly with a plain MouseEventArgs would throw InvalidCastException.
        /// </summary>
        private void InicializeMouseWheelForAllComponets()
        {
            // Grouped by function block, four or three controls per group. A NumericUpDown added
            // to the form needs its own line in this list, or scrolling over it will change its
            // value.
            num_dfdt_dfwert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_dfdt_dtwert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_dfdt_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_dfdt_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            // This group has only three entries because the block has three numeric fields: wert,
            // blockade and puls.
            num_vk_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_vk_blockade.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_vk_puls.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_up10_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up10_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up10_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up10_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_fm_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fm_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fm_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fm_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_fmm_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fmm_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fmm_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fmm_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_fp_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fp_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fp_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fp_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            // num_fpp_hysterese is declared apart from the other fpp controls, but it is hooked
            // here with its group.
            num_fpp_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fpp_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fpp_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_fpp_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_umm_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_umm_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_umm_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_umm_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_up_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_up_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_um_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_um_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_um_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_um_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            num_upp_hysterese.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_upp_rueckfall.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_upp_wert.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };
            num_upp_ausloesung.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

            // The single numeric field in the general settings block is hooked on its own.
            num_sperrzeit.MouseWheel += delegate (object sender, MouseEventArgs e) { ((HandledMouseEventArgs)e).Handled = true; };

        }

        #endregion Initialization
    }
}
