namespace SELBEVAN
{
    partial class Form_TSCAN_rev03
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TSCAN_rev03));
            this.panel_aktualizacia = new System.Windows.Forms.Panel();
            this.button_aktualizovat_exit2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.progressBar_aktualizacia = new System.Windows.Forms.ProgressBar();
            this.label_aktualizacia = new System.Windows.Forms.Label();
            this.panel_meno_heslo = new System.Windows.Forms.Panel();
            this.radioButton_stiahnut_len_fw = new System.Windows.Forms.RadioButton();
            this.label_heslo = new System.Windows.Forms.Label();
            this.radioButton_stianut_vsetko = new System.Windows.Forms.RadioButton();
            this.masked_textBox_heslo = new System.Windows.Forms.MaskedTextBox();
            this.textBox_meno = new System.Windows.Forms.TextBox();
            this.label_meno = new System.Windows.Forms.Label();
            this.button_aktualizovat_exit = new System.Windows.Forms.Button();
            this.button_OK_2 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_nastavit = new System.Windows.Forms.Label();
            this.label_nacitat = new System.Windows.Forms.Label();
            this.label_povodne = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otvoriťProfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uloziťProfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uloziťProfilAkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložiťHistóriuPoplachovToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlačiťToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zobraziťToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uživatelskýNávodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.montážnyNávodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nástrojeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jazykToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenskýToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.českýToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.русскийToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.magyarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eestiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hrvatskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.srpskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizáciaFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_kod_vozidla_pre_zapis = new System.Windows.Forms.Label();
            this.label_PIN = new System.Windows.Forms.Label();
            this.label_kod_vozidla = new System.Windows.Forms.Label();
            this.textBox_PIN = new System.Windows.Forms.TextBox();
            this.textBox_info = new System.Windows.Forms.TextBox();
            this.textBox_kod_vozidla = new System.Windows.Forms.TextBox();
            this.textBox_kod_zapis = new System.Windows.Forms.TextBox();
            this.label_model = new System.Windows.Forms.Label();
            this.comboBox_znacka = new System.Windows.Forms.ComboBox();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.label_rok_vyroby = new System.Windows.Forms.Label();
            this.label_znacka = new System.Windows.Forms.Label();
            this.comboBox_rok_vyroby = new System.Windows.Forms.ComboBox();
            this.button_pripojny_bod = new System.Windows.Forms.Button();
            this.comboBox_vystup_smeroviek = new System.Windows.Forms.ComboBox();
            this.label_vystup_smerovky = new System.Windows.Forms.Label();
            this.label_imobilizacne_rele = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_snimanie_LU = new System.Windows.Forms.ComboBox();
            this.comboBox_pol6 = new System.Windows.Forms.ComboBox();
            this.comboBox_pol5 = new System.Windows.Forms.ComboBox();
            this.comboBox_pol4 = new System.Windows.Forms.ComboBox();
            this.comboBox_pol3 = new System.Windows.Forms.ComboBox();
            this.comboBox_pol2 = new System.Windows.Forms.ComboBox();
            this.comboBox_pol1 = new System.Windows.Forms.ComboBox();
            this.label_VV6 = new System.Windows.Forms.Label();
            this.comboBox_VV6 = new System.Windows.Forms.ComboBox();
            this.label_VV5 = new System.Windows.Forms.Label();
            this.comboBox_VV5 = new System.Windows.Forms.ComboBox();
            this.label_VV4 = new System.Windows.Forms.Label();
            this.comboBox_VV4 = new System.Windows.Forms.ComboBox();
            this.label_VV3 = new System.Windows.Forms.Label();
            this.comboBox_VV3 = new System.Windows.Forms.ComboBox();
            this.label_VV2 = new System.Windows.Forms.Label();
            this.comboBox_VV2 = new System.Windows.Forms.ComboBox();
            this.label_VV1 = new System.Windows.Forms.Label();
            this.comboBox_VV1 = new System.Windows.Forms.ComboBox();
            this.label_tichy_alarm = new System.Windows.Forms.Label();
            this.label_zamknutie_rychlostou = new System.Windows.Forms.Label();
            this.label_bypass_kufra = new System.Windows.Forms.Label();
            this.label_stisenie_sireny = new System.Windows.Forms.Label();
            this.label_sirenovy_vystup = new System.Windows.Forms.Label();
            this.label_pripomynac_zapnutia = new System.Windows.Forms.Label();
            this.label_ticha_aktivacia = new System.Windows.Forms.Label();
            this.label_bliknutie_pri_aktivacii = new System.Windows.Forms.Label();
            this.label_reaktivacia_kufrom = new System.Windows.Forms.Label();
            this.label_aktivacia_zatvorenim = new System.Windows.Forms.Label();
            this.label_bezpecnostna_reaktivacia = new System.Windows.Forms.Label();
            this.label_tichy_rf_smart = new System.Windows.Forms.Label();
            this.label_oneskorenie_aktivacie = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tp_gps_nastavenia = new System.Windows.Forms.TabPage();
            this.comboBox_jack_gps = new System.Windows.Forms.ComboBox();
            this.label_jack_gps = new System.Windows.Forms.Label();
            this.comboBox_accel = new System.Windows.Forms.ComboBox();
            this.label_accel = new System.Windows.Forms.Label();
            this.label_next_distance = new System.Windows.Forms.Label();
            this.textBox_next_distance = new System.Windows.Forms.TextBox();
            this.label_first_distance = new System.Windows.Forms.Label();
            this.textBox_first_distance = new System.Windows.Forms.TextBox();
            this.comboBox_monitor = new System.Windows.Forms.ComboBox();
            this.label_monitor = new System.Windows.Forms.Label();
            this.comboBox_towed = new System.Windows.Forms.ComboBox();
            this.label_towed = new System.Windows.Forms.Label();
            this.comboBox_ring_google = new System.Windows.Forms.ComboBox();
            this.label_ring_google = new System.Windows.Forms.Label();
            this.comboBox_detekcia_sms_utoku = new System.Windows.Forms.ComboBox();
            this.label_detekcia_sms_utoku = new System.Windows.Forms.Label();
            this.comboBox_detekcia_rusenia = new System.Windows.Forms.ComboBox();
            this.label_detekcia_rusenia = new System.Windows.Forms.Label();
            this.tp_gps_komuinikacia = new System.Windows.Forms.TabPage();
            this.comboBox_sms_no_limit = new System.Windows.Forms.ComboBox();
            this.label_sms_no_limit = new System.Windows.Forms.Label();
            this.comboBox_confirm = new System.Windows.Forms.ComboBox();
            this.label_confirm = new System.Windows.Forms.Label();
            this.textBox_sms_limit = new System.Windows.Forms.TextBox();
            this.label_sms_limit = new System.Windows.Forms.Label();
            this.comboBox_vyber_tel_4 = new System.Windows.Forms.ComboBox();
            this.comboBox_vyber_tel_3 = new System.Windows.Forms.ComboBox();
            this.comboBox_vyber_tel_2 = new System.Windows.Forms.ComboBox();
            this.comboBox_vyber_tel_1 = new System.Windows.Forms.ComboBox();
            this.textBox_tel_4 = new System.Windows.Forms.TextBox();
            this.textBox_tel_3 = new System.Windows.Forms.TextBox();
            this.textBox_tel_2 = new System.Windows.Forms.TextBox();
            this.textBox_tel_1 = new System.Windows.Forms.TextBox();
            this.label_tel_cislo_4 = new System.Windows.Forms.Label();
            this.label_tel_cislo_3 = new System.Windows.Forms.Label();
            this.label_tel_cislo_2 = new System.Windows.Forms.Label();
            this.label_tel_cislo_1 = new System.Windows.Forms.Label();
            this.comboBox_datovy_roaming = new System.Windows.Forms.ComboBox();
            this.label_datovy_roaming = new System.Windows.Forms.Label();
            this.comboBox_povolenie_GPRS = new System.Windows.Forms.ComboBox();
            this.label_povolenie_GPRS = new System.Windows.Forms.Label();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.textBox_apn = new System.Windows.Forms.TextBox();
            this.panel_ip = new System.Windows.Forms.Panel();
            this.label_dot3 = new System.Windows.Forms.Label();
            this.textBox_ip1 = new System.Windows.Forms.TextBox();
            this.textBox_ip4 = new System.Windows.Forms.TextBox();
            this.textBox_ip2 = new System.Windows.Forms.TextBox();
            this.label_dot1 = new System.Windows.Forms.Label();
            this.label_dot2 = new System.Windows.Forms.Label();
            this.textBox_ip3 = new System.Windows.Forms.TextBox();
            this.label_apn = new System.Windows.Forms.Label();
            this.label_port = new System.Windows.Forms.Label();
            this.label_ip_adresa = new System.Windows.Forms.Label();
            this.panel_io = new System.Windows.Forms.Panel();
            this.label_in1 = new System.Windows.Forms.Label();
            this.label_out2 = new System.Windows.Forms.Label();
            this.label_in3 = new System.Windows.Forms.Label();
            this.label_out1 = new System.Windows.Forms.Label();
            this.label_in2 = new System.Windows.Forms.Label();
            this.label_out3 = new System.Windows.Forms.Label();
            this.label_in6 = new System.Windows.Forms.Label();
            this.label_in4 = new System.Windows.Forms.Label();
            this.label_in5 = new System.Windows.Forms.Label();
            this.textBox_udalosti = new System.Windows.Forms.TextBox();
            this.radioButton_mod_uni_immo = new System.Windows.Forms.RadioButton();
            this.radioButton_mod_alarmu = new System.Windows.Forms.RadioButton();
            this.panel_mod_uni_immo = new System.Windows.Forms.Panel();
            this.textBox_zapojenie_uniimma = new System.Windows.Forms.TextBox();
            this.label_strazenie_stavu = new System.Windows.Forms.Label();
            this.label_polarita_immo_vstupu = new System.Windows.Forms.Label();
            this.comboBox_polarita_strazenie_stavu = new System.Windows.Forms.ComboBox();
            this.comboBox_polarita_immo_vstupu = new System.Windows.Forms.ComboBox();
            this.comboBox_immo_imo_rele = new System.Windows.Forms.ComboBox();
            this.label_immo_imo_rele = new System.Windows.Forms.Label();
            this.comboBox_sledovanie_steraty_nap = new System.Windows.Forms.ComboBox();
            this.label_sledovanie_steraty_nap = new System.Windows.Forms.Label();
            this.comboBox_vystupna_signalizacia = new System.Windows.Forms.ComboBox();
            this.label_vystupna_signalizacia = new System.Windows.Forms.Label();
            this.panel_mod_alarmu = new System.Windows.Forms.Panel();
            this.comboBox_uni_immo_blokovanie = new System.Windows.Forms.ComboBox();
            this.label_uni_immo_blokovanie = new System.Windows.Forms.Label();
            this.panel_firmware_update = new System.Windows.Forms.Panel();
            this.label_open_fw = new System.Windows.Forms.Label();
            this.label_vybrat_fw = new System.Windows.Forms.Label();
            this.label_firmware_update = new System.Windows.Forms.Label();
            this.button_firmware_write = new System.Windows.Forms.Button();
            this.button_firmware_exit = new System.Windows.Forms.Button();
            this.progressBar_firmware = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.saveFileDialog_historia = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel_vseobecne = new System.Windows.Forms.Panel();
            this.button_self_test = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label_info_can = new System.Windows.Forms.Label();
            this.panel_status = new System.Windows.Forms.Panel();
            this.pictureBox_service = new System.Windows.Forms.PictureBox();
            this.pictureBox_alarm = new System.Windows.Forms.PictureBox();
            this.pictureBox_ext = new System.Windows.Forms.PictureBox();
            this.pictureBox_car = new System.Windows.Forms.PictureBox();
            this.pictureBox_siren = new System.Windows.Forms.PictureBox();
            this.pictureBox_rf_smart = new System.Windows.Forms.PictureBox();
            this.pictureBox_gps = new System.Windows.Forms.PictureBox();
            this.panel_gps = new System.Windows.Forms.Panel();
            this.panel_historia = new System.Windows.Forms.Panel();
            this.button_zmazat_historiu = new System.Windows.Forms.Button();
            this.panel_uni_immo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_rf_smart = new System.Windows.Forms.Label();
            this.panel_verzie = new System.Windows.Forms.Panel();
            this.label_hardware = new System.Windows.Forms.Label();
            this.label_firmware_v = new System.Windows.Forms.Label();
            this.label_firmware = new System.Windows.Forms.Label();
            this.label_hardware_v = new System.Windows.Forms.Label();
            this.label_uni_immo = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.label_historia = new System.Windows.Forms.Label();
            this.label_nastavenia = new System.Windows.Forms.Label();
            this.label_zapojenie = new System.Windows.Forms.Label();
            this.label_vseobecne = new System.Windows.Forms.Label();
            this.panel_nastavenia = new System.Windows.Forms.Panel();
            this.comboBox_rf = new System.Windows.Forms.ComboBox();
            this.mySwitch_double_unlock_imp = new SELBEVAN.MyControls.MySwitch();
            this.label_rf = new System.Windows.Forms.Label();
            this.label_double_unlock_imp = new System.Windows.Forms.Label();
            this.mySwitch_jack_speed = new SELBEVAN.MyControls.MySwitch();
            this.label_jack_speed = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mySwitch_tichy_smart = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_tichy_alarm = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_zamknutie_rychlostou = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_pripominac_zapnutia = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_bypass_kufra = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_sirenovy_vystup = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_stisenie_sireny = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_oneskorenie_aktivacie = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_ticha_aktivacia = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_bezp_reaktivacia = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_bliknutie = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_aktivacia_zatvorenim = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_reaktivacia_kufrom = new SELBEVAN.MyControls.MySwitch();
            this.panel_zapojenie = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.mySwitch_immo_reley = new SELBEVAN.MyControls.MySwitch();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mySwitch_direction_write = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_window_write = new SELBEVAN.MyControls.MySwitch();
            this.label11 = new System.Windows.Forms.Label();
            this.mySwitch_trunk = new SELBEVAN.MyControls.MySwitch();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mySwitch_direction = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_hood = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_ignition = new SELBEVAN.MyControls.MySwitch();
            this.mySwitch_door = new SELBEVAN.MyControls.MySwitch();
            this.label6 = new System.Windows.Forms.Label();
            this.mySwitch_napajanie = new SELBEVAN.MyControls.MySwitch();
            this.label12 = new System.Windows.Forms.Label();
            this.button_parovat_RF_Smart = new System.Windows.Forms.Button();
            this.progressBar_parovat_RF_Smart = new System.Windows.Forms.ProgressBar();
            this.label_parovat_rf_smart = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_parovat_rf_smart = new System.Windows.Forms.Panel();
            this.write_config_dialog = new System.Windows.Forms.SaveFileDialog();
            this.open_config_dialog = new System.Windows.Forms.OpenFileDialog();
            this.panel_rf_smart = new System.Windows.Forms.Panel();
            this.button_ukoncit_test_rf = new System.Windows.Forms.Button();
            this.button_spustit_test_rf = new System.Windows.Forms.Button();
            this.mySwitch1 = new SELBEVAN.MyControls.MySwitch();
            this.panel_aktualizacia.SuspendLayout();
            this.panel_meno_heslo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tp_gps_nastavenia.SuspendLayout();
            this.tp_gps_komuinikacia.SuspendLayout();
            this.panel_ip.SuspendLayout();
            this.panel_io.SuspendLayout();
            this.panel_mod_uni_immo.SuspendLayout();
            this.panel_mod_alarmu.SuspendLayout();
            this.panel_firmware_update.SuspendLayout();
            this.panel_vseobecne.SuspendLayout();
            this.panel_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_siren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rf_smart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gps)).BeginInit();
            this.panel_gps.SuspendLayout();
            this.panel_historia.SuspendLayout();
            this.panel_uni_immo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_verzie.SuspendLayout();
            this.panel_nastavenia.SuspendLayout();
            this.panel_zapojenie.SuspendLayout();
            this.panel_parovat_rf_smart.SuspendLayout();
            this.panel_rf_smart.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_aktualizacia
            // 
            this.panel_aktualizacia.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_aktualizacia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_aktualizacia.Controls.Add(this.button_aktualizovat_exit2);
            this.panel_aktualizacia.Controls.Add(this.label1);
            this.panel_aktualizacia.Controls.Add(this.button_OK);
            this.panel_aktualizacia.Controls.Add(this.progressBar_aktualizacia);
            this.panel_aktualizacia.Controls.Add(this.label_aktualizacia);
            resources.ApplyResources(this.panel_aktualizacia, "panel_aktualizacia");
            this.panel_aktualizacia.Name = "panel_aktualizacia";
            // 
            // button_aktualizovat_exit2
            // 
            resources.ApplyResources(this.button_aktualizovat_exit2, "button_aktualizovat_exit2");
            this.button_aktualizovat_exit2.Name = "button_aktualizovat_exit2";
            this.button_aktualizovat_exit2.UseVisualStyleBackColor = true;
            this.button_aktualizovat_exit2.Click += new System.EventHandler(this.button_aktualizovat_exit_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_aktualizovat_exit_Click);
            // 
            // progressBar_aktualizacia
            // 
            resources.ApplyResources(this.progressBar_aktualizacia, "progressBar_aktualizacia");
            this.progressBar_aktualizacia.Maximum = 1000;
            this.progressBar_aktualizacia.Name = "progressBar_aktualizacia";
            // 
            // label_aktualizacia
            // 
            resources.ApplyResources(this.label_aktualizacia, "label_aktualizacia");
            this.label_aktualizacia.Name = "label_aktualizacia";
            // 
            // panel_meno_heslo
            // 
            this.panel_meno_heslo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_meno_heslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_meno_heslo.Controls.Add(this.radioButton_stiahnut_len_fw);
            this.panel_meno_heslo.Controls.Add(this.label_heslo);
            this.panel_meno_heslo.Controls.Add(this.radioButton_stianut_vsetko);
            this.panel_meno_heslo.Controls.Add(this.masked_textBox_heslo);
            this.panel_meno_heslo.Controls.Add(this.textBox_meno);
            this.panel_meno_heslo.Controls.Add(this.label_meno);
            this.panel_meno_heslo.Controls.Add(this.button_aktualizovat_exit);
            this.panel_meno_heslo.Controls.Add(this.button_OK_2);
            resources.ApplyResources(this.panel_meno_heslo, "panel_meno_heslo");
            this.panel_meno_heslo.Name = "panel_meno_heslo";
            // 
            // radioButton_stiahnut_len_fw
            // 
            resources.ApplyResources(this.radioButton_stiahnut_len_fw, "radioButton_stiahnut_len_fw");
            this.radioButton_stiahnut_len_fw.Name = "radioButton_stiahnut_len_fw";
            this.radioButton_stiahnut_len_fw.TabStop = true;
            this.radioButton_stiahnut_len_fw.UseVisualStyleBackColor = true;
            this.radioButton_stiahnut_len_fw.CheckedChanged += new System.EventHandler(this.radioButton_stiahnut_len_fw_CheckedChanged);
            // 
            // label_heslo
            // 
            resources.ApplyResources(this.label_heslo, "label_heslo");
            this.label_heslo.Name = "label_heslo";
            // 
            // radioButton_stianut_vsetko
            // 
            resources.ApplyResources(this.radioButton_stianut_vsetko, "radioButton_stianut_vsetko");
            this.radioButton_stianut_vsetko.Checked = true;
            this.radioButton_stianut_vsetko.Name = "radioButton_stianut_vsetko";
            this.radioButton_stianut_vsetko.TabStop = true;
            this.radioButton_stianut_vsetko.UseVisualStyleBackColor = true;
            this.radioButton_stianut_vsetko.CheckedChanged += new System.EventHandler(this.radioButton_stianut_vsetko_CheckedChanged);
            // 
            // masked_textBox_heslo
            // 
            resources.ApplyResources(this.masked_textBox_heslo, "masked_textBox_heslo");
            this.masked_textBox_heslo.Name = "masked_textBox_heslo";
            this.masked_textBox_heslo.PasswordChar = '●';
            // 
            // textBox_meno
            // 
            resources.ApplyResources(this.textBox_meno, "textBox_meno");
            this.textBox_meno.Name = "textBox_meno";
            // 
            // label_meno
            // 
            resources.ApplyResources(this.label_meno, "label_meno");
            this.label_meno.Name = "label_meno";
            // 
            // button_aktualizovat_exit
            // 
            resources.ApplyResources(this.button_aktualizovat_exit, "button_aktualizovat_exit");
            this.button_aktualizovat_exit.Name = "button_aktualizovat_exit";
            this.button_aktualizovat_exit.UseVisualStyleBackColor = true;
            this.button_aktualizovat_exit.Click += new System.EventHandler(this.button_aktualizovat_exit_Click);
            // 
            // button_OK_2
            // 
            resources.ApplyResources(this.button_OK_2, "button_OK_2");
            this.button_OK_2.Name = "button_OK_2";
            this.button_OK_2.UseVisualStyleBackColor = true;
            this.button_OK_2.Click += new System.EventHandler(this.button_OK_2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label_nastavit);
            this.panel4.Controls.Add(this.label_nacitat);
            this.panel4.Controls.Add(this.label_povodne);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Name = "panel4";
            // 
            // label_nastavit
            // 
            resources.ApplyResources(this.label_nastavit, "label_nastavit");
            this.label_nastavit.ForeColor = System.Drawing.Color.White;
            this.label_nastavit.Name = "label_nastavit";
            this.label_nastavit.Click += new System.EventHandler(this.label_zapisat_Click);
            this.label_nastavit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_nastavit_MouseDown);
            this.label_nastavit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_nastavit_MouseUp);
            // 
            // label_nacitat
            // 
            resources.ApplyResources(this.label_nacitat, "label_nacitat");
            this.label_nacitat.ForeColor = System.Drawing.Color.White;
            this.label_nacitat.Name = "label_nacitat";
            this.label_nacitat.Click += new System.EventHandler(this.label_nacitat_Click);
            this.label_nacitat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_nacitat_MouseDown);
            this.label_nacitat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_nacitat_MouseUp);
            // 
            // label_povodne
            // 
            this.label_povodne.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.label_povodne, "label_povodne");
            this.label_povodne.ForeColor = System.Drawing.Color.White;
            this.label_povodne.Name = "label_povodne";
            this.label_povodne.Click += new System.EventHandler(this.label_povodne_Click);
            this.label_povodne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_povodne_MouseDown);
            this.label_povodne.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_povodne_MouseUp);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::SELBEVAN.Properties.Resources.selbevan_logo1;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.zobraziťToolStripMenuItem,
            this.nástrojeToolStripMenuItem,
            this.nápovedaToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otvoriťProfilToolStripMenuItem,
            this.uloziťProfilToolStripMenuItem,
            this.uloziťProfilAkoToolStripMenuItem,
            this.uložiťHistóriuPoplachovToolStripMenuItem,
            this.tlačiťToolStripMenuItem,
            this.toolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // otvoriťProfilToolStripMenuItem
            // 
            resources.ApplyResources(this.otvoriťProfilToolStripMenuItem, "otvoriťProfilToolStripMenuItem");
            this.otvoriťProfilToolStripMenuItem.Name = "otvoriťProfilToolStripMenuItem";
            this.otvoriťProfilToolStripMenuItem.Click += new System.EventHandler(this.otvoriťProfilToolStripMenuItem_Click);
            // 
            // uloziťProfilToolStripMenuItem
            // 
            resources.ApplyResources(this.uloziťProfilToolStripMenuItem, "uloziťProfilToolStripMenuItem");
            this.uloziťProfilToolStripMenuItem.Name = "uloziťProfilToolStripMenuItem";
            this.uloziťProfilToolStripMenuItem.Click += new System.EventHandler(this.uloziťProfilToolStripMenuItem_Click);
            // 
            // uloziťProfilAkoToolStripMenuItem
            // 
            resources.ApplyResources(this.uloziťProfilAkoToolStripMenuItem, "uloziťProfilAkoToolStripMenuItem");
            this.uloziťProfilAkoToolStripMenuItem.Name = "uloziťProfilAkoToolStripMenuItem";
            this.uloziťProfilAkoToolStripMenuItem.Click += new System.EventHandler(this.uloziťProfilAkoToolStripMenuItem_Click);
            // 
            // uložiťHistóriuPoplachovToolStripMenuItem
            // 
            resources.ApplyResources(this.uložiťHistóriuPoplachovToolStripMenuItem, "uložiťHistóriuPoplachovToolStripMenuItem");
            this.uložiťHistóriuPoplachovToolStripMenuItem.Name = "uložiťHistóriuPoplachovToolStripMenuItem";
            this.uložiťHistóriuPoplachovToolStripMenuItem.Click += new System.EventHandler(this.uložiťHistóriuPoplachovToolStripMenuItem_Click);
            // 
            // tlačiťToolStripMenuItem
            // 
            this.tlačiťToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.print;
            this.tlačiťToolStripMenuItem.Name = "tlačiťToolStripMenuItem";
            resources.ApplyResources(this.tlačiťToolStripMenuItem, "tlačiťToolStripMenuItem");
            this.tlačiťToolStripMenuItem.Click += new System.EventHandler(this.tlačiťToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // zobraziťToolStripMenuItem
            // 
            this.zobraziťToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uživatelskýNávodToolStripMenuItem,
            this.montážnyNávodToolStripMenuItem});
            this.zobraziťToolStripMenuItem.Name = "zobraziťToolStripMenuItem";
            resources.ApplyResources(this.zobraziťToolStripMenuItem, "zobraziťToolStripMenuItem");
            // 
            // uživatelskýNávodToolStripMenuItem
            // 
            resources.ApplyResources(this.uživatelskýNávodToolStripMenuItem, "uživatelskýNávodToolStripMenuItem");
            this.uživatelskýNávodToolStripMenuItem.Name = "uživatelskýNávodToolStripMenuItem";
            this.uživatelskýNávodToolStripMenuItem.Click += new System.EventHandler(this.uživatelskýNávodToolStripMenuItem_Click);
            // 
            // montážnyNávodToolStripMenuItem
            // 
            resources.ApplyResources(this.montážnyNávodToolStripMenuItem, "montážnyNávodToolStripMenuItem");
            this.montážnyNávodToolStripMenuItem.Name = "montážnyNávodToolStripMenuItem";
            this.montážnyNávodToolStripMenuItem.Click += new System.EventHandler(this.montážnyNávodToolStripMenuItem_Click);
            // 
            // nástrojeToolStripMenuItem
            // 
            this.nástrojeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jazykToolStripMenuItem1,
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem,
            this.aktualizáciaFirmwareToolStripMenuItem});
            this.nástrojeToolStripMenuItem.Name = "nástrojeToolStripMenuItem";
            resources.ApplyResources(this.nástrojeToolStripMenuItem, "nástrojeToolStripMenuItem");
            // 
            // jazykToolStripMenuItem1
            // 
            this.jazykToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovenskýToolStripMenuItem1,
            this.českýToolStripMenuItem1,
            this.englishToolStripMenuItem1,
            this.deutschToolStripMenuItem1,
            this.polskiToolStripMenuItem1,
            this.русскийToolStripMenuItem1,
            this.magyarToolStripMenuItem1,
            this.eestiToolStripMenuItem,
            this.hrvatskiToolStripMenuItem,
            this.srpskiToolStripMenuItem});
            resources.ApplyResources(this.jazykToolStripMenuItem1, "jazykToolStripMenuItem1");
            this.jazykToolStripMenuItem1.Name = "jazykToolStripMenuItem1";
            // 
            // slovenskýToolStripMenuItem1
            // 
            this.slovenskýToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.slovenskýToolStripMenuItem1, "slovenskýToolStripMenuItem1");
            this.slovenskýToolStripMenuItem1.Name = "slovenskýToolStripMenuItem1";
            this.slovenskýToolStripMenuItem1.Click += new System.EventHandler(this.slovenskýToolStripMenuItem1_Click);
            // 
            // českýToolStripMenuItem1
            // 
            this.českýToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.českýToolStripMenuItem1, "českýToolStripMenuItem1");
            this.českýToolStripMenuItem1.Name = "českýToolStripMenuItem1";
            this.českýToolStripMenuItem1.Click += new System.EventHandler(this.českýToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem1
            // 
            this.englishToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.englishToolStripMenuItem1, "englishToolStripMenuItem1");
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            // 
            // deutschToolStripMenuItem1
            // 
            this.deutschToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.deutschToolStripMenuItem1, "deutschToolStripMenuItem1");
            this.deutschToolStripMenuItem1.Name = "deutschToolStripMenuItem1";
            this.deutschToolStripMenuItem1.Click += new System.EventHandler(this.deutschToolStripMenuItem1_Click);
            // 
            // polskiToolStripMenuItem1
            // 
            this.polskiToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.polskiToolStripMenuItem1, "polskiToolStripMenuItem1");
            this.polskiToolStripMenuItem1.Name = "polskiToolStripMenuItem1";
            this.polskiToolStripMenuItem1.Click += new System.EventHandler(this.polskiToolStripMenuItem1_Click);
            // 
            // русскийToolStripMenuItem1
            // 
            this.русскийToolStripMenuItem1.CheckOnClick = true;
            resources.ApplyResources(this.русскийToolStripMenuItem1, "русскийToolStripMenuItem1");
            this.русскийToolStripMenuItem1.Name = "русскийToolStripMenuItem1";
            this.русскийToolStripMenuItem1.Click += new System.EventHandler(this.русскийToolStripMenuItem1_Click);
            // 
            // magyarToolStripMenuItem1
            // 
            resources.ApplyResources(this.magyarToolStripMenuItem1, "magyarToolStripMenuItem1");
            this.magyarToolStripMenuItem1.Name = "magyarToolStripMenuItem1";
            this.magyarToolStripMenuItem1.Click += new System.EventHandler(this.magyarToolStripMenuItem1_Click);
            // 
            // eestiToolStripMenuItem
            // 
            resources.ApplyResources(this.eestiToolStripMenuItem, "eestiToolStripMenuItem");
            this.eestiToolStripMenuItem.Name = "eestiToolStripMenuItem";
            this.eestiToolStripMenuItem.Click += new System.EventHandler(this.eestiToolStripMenuItem_Click);
            // 
            // hrvatskiToolStripMenuItem
            // 
            this.hrvatskiToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.hrvatska_Flag_icon;
            this.hrvatskiToolStripMenuItem.Name = "hrvatskiToolStripMenuItem";
            resources.ApplyResources(this.hrvatskiToolStripMenuItem, "hrvatskiToolStripMenuItem");
            this.hrvatskiToolStripMenuItem.Click += new System.EventHandler(this.hrvatskiToolStripMenuItem_Click);
            // 
            // srpskiToolStripMenuItem
            // 
            this.srpskiToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.serbia_Flag_icon;
            this.srpskiToolStripMenuItem.Name = "srpskiToolStripMenuItem";
            resources.ApplyResources(this.srpskiToolStripMenuItem, "srpskiToolStripMenuItem");
            this.srpskiToolStripMenuItem.Click += new System.EventHandler(this.srpskiToolStripMenuItem_Click);
            // 
            // aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem
            // 
            resources.ApplyResources(this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem, "aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem");
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Name = "aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem";
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Click += new System.EventHandler(this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem_Click);
            // 
            // aktualizáciaFirmwareToolStripMenuItem
            // 
            resources.ApplyResources(this.aktualizáciaFirmwareToolStripMenuItem, "aktualizáciaFirmwareToolStripMenuItem");
            this.aktualizáciaFirmwareToolStripMenuItem.Name = "aktualizáciaFirmwareToolStripMenuItem";
            this.aktualizáciaFirmwareToolStripMenuItem.Click += new System.EventHandler(this.aktualizáciaFirmwareToolStripMenuItem_Click);
            // 
            // nápovedaToolStripMenuItem
            // 
            this.nápovedaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgrameToolStripMenuItem});
            this.nápovedaToolStripMenuItem.Name = "nápovedaToolStripMenuItem";
            resources.ApplyResources(this.nápovedaToolStripMenuItem, "nápovedaToolStripMenuItem");
            // 
            // oProgrameToolStripMenuItem
            // 
            resources.ApplyResources(this.oProgrameToolStripMenuItem, "oProgrameToolStripMenuItem");
            this.oProgrameToolStripMenuItem.Name = "oProgrameToolStripMenuItem";
            this.oProgrameToolStripMenuItem.Click += new System.EventHandler(this.oProgrameToolStripMenuItem_Click_1);
            // 
            // label_kod_vozidla_pre_zapis
            // 
            this.label_kod_vozidla_pre_zapis.CausesValidation = false;
            resources.ApplyResources(this.label_kod_vozidla_pre_zapis, "label_kod_vozidla_pre_zapis");
            this.label_kod_vozidla_pre_zapis.Name = "label_kod_vozidla_pre_zapis";
            // 
            // label_PIN
            // 
            resources.ApplyResources(this.label_PIN, "label_PIN");
            this.label_PIN.Name = "label_PIN";
            // 
            // label_kod_vozidla
            // 
            resources.ApplyResources(this.label_kod_vozidla, "label_kod_vozidla");
            this.label_kod_vozidla.Name = "label_kod_vozidla";
            // 
            // textBox_PIN
            // 
            this.textBox_PIN.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_PIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_PIN, "textBox_PIN");
            this.textBox_PIN.Name = "textBox_PIN";
            this.textBox_PIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PIN_KeyPress);
            // 
            // textBox_info
            // 
            this.textBox_info.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.textBox_info, "textBox_info");
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            this.textBox_info.TabStop = false;
            // 
            // textBox_kod_vozidla
            // 
            this.textBox_kod_vozidla.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_kod_vozidla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_kod_vozidla, "textBox_kod_vozidla");
            this.textBox_kod_vozidla.Name = "textBox_kod_vozidla";
            this.textBox_kod_vozidla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kod_vozidla_KeyPress);
            this.textBox_kod_vozidla.MouseHover += new System.EventHandler(this.textBox_kod_vozidla_MouseHover);
            // 
            // textBox_kod_zapis
            // 
            this.textBox_kod_zapis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_kod_zapis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_kod_zapis, "textBox_kod_zapis");
            this.textBox_kod_zapis.Name = "textBox_kod_zapis";
            this.textBox_kod_zapis.TextChanged += new System.EventHandler(this.textBox_kod_zapis_TextChanged);
            this.textBox_kod_zapis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kod_zapis_KeyPress);
            // 
            // label_model
            // 
            this.label_model.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_model, "label_model");
            this.label_model.Name = "label_model";
            // 
            // comboBox_znacka
            // 
            this.comboBox_znacka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_znacka, "comboBox_znacka");
            this.comboBox_znacka.FormattingEnabled = true;
            this.comboBox_znacka.Name = "comboBox_znacka";
            this.comboBox_znacka.SelectedIndexChanged += new System.EventHandler(this.comboBox_znacka_SelectedIndexChanged);
            // 
            // comboBox_model
            // 
            this.comboBox_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_model, "comboBox_model");
            this.comboBox_model.FormattingEnabled = true;
            this.comboBox_model.Name = "comboBox_model";
            this.comboBox_model.SelectedIndexChanged += new System.EventHandler(this.comboBox_model_SelectedIndexChanged);
            // 
            // label_rok_vyroby
            // 
            this.label_rok_vyroby.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_rok_vyroby, "label_rok_vyroby");
            this.label_rok_vyroby.Name = "label_rok_vyroby";
            // 
            // label_znacka
            // 
            this.label_znacka.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_znacka, "label_znacka");
            this.label_znacka.Name = "label_znacka";
            // 
            // comboBox_rok_vyroby
            // 
            this.comboBox_rok_vyroby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_rok_vyroby, "comboBox_rok_vyroby");
            this.comboBox_rok_vyroby.FormattingEnabled = true;
            this.comboBox_rok_vyroby.Name = "comboBox_rok_vyroby";
            this.comboBox_rok_vyroby.SelectedIndexChanged += new System.EventHandler(this.comboBox_rok_vyroby_SelectedIndexChanged);
            // 
            // button_pripojny_bod
            // 
            this.button_pripojny_bod.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.button_pripojny_bod, "button_pripojny_bod");
            this.button_pripojny_bod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_pripojny_bod.Name = "button_pripojny_bod";
            this.button_pripojny_bod.UseVisualStyleBackColor = false;
            this.button_pripojny_bod.Click += new System.EventHandler(this.button_pripojny_bod_Click);
            // 
            // comboBox_vystup_smeroviek
            // 
            this.comboBox_vystup_smeroviek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vystup_smeroviek, "comboBox_vystup_smeroviek");
            this.comboBox_vystup_smeroviek.FormattingEnabled = true;
            this.comboBox_vystup_smeroviek.Items.AddRange(new object[] {
            resources.GetString("comboBox_vystup_smeroviek.Items"),
            resources.GetString("comboBox_vystup_smeroviek.Items1"),
            resources.GetString("comboBox_vystup_smeroviek.Items2")});
            this.comboBox_vystup_smeroviek.Name = "comboBox_vystup_smeroviek";
            // 
            // label_vystup_smerovky
            // 
            this.label_vystup_smerovky.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_vystup_smerovky, "label_vystup_smerovky");
            this.label_vystup_smerovky.Name = "label_vystup_smerovky";
            // 
            // label_imobilizacne_rele
            // 
            this.label_imobilizacne_rele.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_imobilizacne_rele, "label_imobilizacne_rele");
            this.label_imobilizacne_rele.Name = "label_imobilizacne_rele";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBox_snimanie_LU
            // 
            this.comboBox_snimanie_LU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_snimanie_LU, "comboBox_snimanie_LU");
            this.comboBox_snimanie_LU.FormattingEnabled = true;
            this.comboBox_snimanie_LU.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_LU.Items"),
            resources.GetString("comboBox_snimanie_LU.Items1"),
            resources.GetString("comboBox_snimanie_LU.Items2"),
            resources.GetString("comboBox_snimanie_LU.Items3")});
            this.comboBox_snimanie_LU.Name = "comboBox_snimanie_LU";
            this.comboBox_snimanie_LU.SelectedIndexChanged += new System.EventHandler(this.comboBox_snimanie_LU_SelectedIndexChanged);
            // 
            // comboBox_pol6
            // 
            this.comboBox_pol6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol6, "comboBox_pol6");
            this.comboBox_pol6.FormattingEnabled = true;
            this.comboBox_pol6.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol6.Items"),
            resources.GetString("comboBox_pol6.Items1")});
            this.comboBox_pol6.Name = "comboBox_pol6";
            // 
            // comboBox_pol5
            // 
            this.comboBox_pol5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol5, "comboBox_pol5");
            this.comboBox_pol5.FormattingEnabled = true;
            this.comboBox_pol5.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol5.Items"),
            resources.GetString("comboBox_pol5.Items1")});
            this.comboBox_pol5.Name = "comboBox_pol5";
            // 
            // comboBox_pol4
            // 
            this.comboBox_pol4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol4, "comboBox_pol4");
            this.comboBox_pol4.FormattingEnabled = true;
            this.comboBox_pol4.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol4.Items"),
            resources.GetString("comboBox_pol4.Items1")});
            this.comboBox_pol4.Name = "comboBox_pol4";
            // 
            // comboBox_pol3
            // 
            this.comboBox_pol3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol3, "comboBox_pol3");
            this.comboBox_pol3.FormattingEnabled = true;
            this.comboBox_pol3.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol3.Items"),
            resources.GetString("comboBox_pol3.Items1")});
            this.comboBox_pol3.Name = "comboBox_pol3";
            // 
            // comboBox_pol2
            // 
            this.comboBox_pol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol2, "comboBox_pol2");
            this.comboBox_pol2.FormattingEnabled = true;
            this.comboBox_pol2.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol2.Items"),
            resources.GetString("comboBox_pol2.Items1")});
            this.comboBox_pol2.Name = "comboBox_pol2";
            // 
            // comboBox_pol1
            // 
            this.comboBox_pol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_pol1, "comboBox_pol1");
            this.comboBox_pol1.FormattingEnabled = true;
            this.comboBox_pol1.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol1.Items"),
            resources.GetString("comboBox_pol1.Items1")});
            this.comboBox_pol1.Name = "comboBox_pol1";
            // 
            // label_VV6
            // 
            resources.ApplyResources(this.label_VV6, "label_VV6");
            this.label_VV6.Name = "label_VV6";
            // 
            // comboBox_VV6
            // 
            this.comboBox_VV6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV6, "comboBox_VV6");
            this.comboBox_VV6.FormattingEnabled = true;
            this.comboBox_VV6.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV6.Items"),
            resources.GetString("comboBox_VV6.Items1"),
            resources.GetString("comboBox_VV6.Items2"),
            resources.GetString("comboBox_VV6.Items3"),
            resources.GetString("comboBox_VV6.Items4"),
            resources.GetString("comboBox_VV6.Items5"),
            resources.GetString("comboBox_VV6.Items6"),
            resources.GetString("comboBox_VV6.Items7"),
            resources.GetString("comboBox_VV6.Items8"),
            resources.GetString("comboBox_VV6.Items9"),
            resources.GetString("comboBox_VV6.Items10"),
            resources.GetString("comboBox_VV6.Items11"),
            resources.GetString("comboBox_VV6.Items12"),
            resources.GetString("comboBox_VV6.Items13"),
            resources.GetString("comboBox_VV6.Items14"),
            resources.GetString("comboBox_VV6.Items15"),
            resources.GetString("comboBox_VV6.Items16"),
            resources.GetString("comboBox_VV6.Items17"),
            resources.GetString("comboBox_VV6.Items18"),
            resources.GetString("comboBox_VV6.Items19")});
            this.comboBox_VV6.Name = "comboBox_VV6";
            this.comboBox_VV6.SelectedIndexChanged += new System.EventHandler(this.comboBox_VV6_SelectedIndexChanged);
            // 
            // label_VV5
            // 
            resources.ApplyResources(this.label_VV5, "label_VV5");
            this.label_VV5.Name = "label_VV5";
            // 
            // comboBox_VV5
            // 
            this.comboBox_VV5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV5, "comboBox_VV5");
            this.comboBox_VV5.FormattingEnabled = true;
            this.comboBox_VV5.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV5.Items"),
            resources.GetString("comboBox_VV5.Items1"),
            resources.GetString("comboBox_VV5.Items2"),
            resources.GetString("comboBox_VV5.Items3"),
            resources.GetString("comboBox_VV5.Items4"),
            resources.GetString("comboBox_VV5.Items5"),
            resources.GetString("comboBox_VV5.Items6"),
            resources.GetString("comboBox_VV5.Items7"),
            resources.GetString("comboBox_VV5.Items8"),
            resources.GetString("comboBox_VV5.Items9"),
            resources.GetString("comboBox_VV5.Items10"),
            resources.GetString("comboBox_VV5.Items11"),
            resources.GetString("comboBox_VV5.Items12"),
            resources.GetString("comboBox_VV5.Items13"),
            resources.GetString("comboBox_VV5.Items14"),
            resources.GetString("comboBox_VV5.Items15"),
            resources.GetString("comboBox_VV5.Items16"),
            resources.GetString("comboBox_VV5.Items17"),
            resources.GetString("comboBox_VV5.Items18"),
            resources.GetString("comboBox_VV5.Items19")});
            this.comboBox_VV5.Name = "comboBox_VV5";
            this.comboBox_VV5.SelectedIndexChanged += new System.EventHandler(this.comboBox_VV5_SelectedIndexChanged);
            // 
            // label_VV4
            // 
            resources.ApplyResources(this.label_VV4, "label_VV4");
            this.label_VV4.Name = "label_VV4";
            // 
            // comboBox_VV4
            // 
            this.comboBox_VV4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV4, "comboBox_VV4");
            this.comboBox_VV4.FormattingEnabled = true;
            this.comboBox_VV4.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV4.Items"),
            resources.GetString("comboBox_VV4.Items1"),
            resources.GetString("comboBox_VV4.Items2"),
            resources.GetString("comboBox_VV4.Items3"),
            resources.GetString("comboBox_VV4.Items4"),
            resources.GetString("comboBox_VV4.Items5"),
            resources.GetString("comboBox_VV4.Items6"),
            resources.GetString("comboBox_VV4.Items7"),
            resources.GetString("comboBox_VV4.Items8"),
            resources.GetString("comboBox_VV4.Items9"),
            resources.GetString("comboBox_VV4.Items10"),
            resources.GetString("comboBox_VV4.Items11"),
            resources.GetString("comboBox_VV4.Items12"),
            resources.GetString("comboBox_VV4.Items13"),
            resources.GetString("comboBox_VV4.Items14"),
            resources.GetString("comboBox_VV4.Items15"),
            resources.GetString("comboBox_VV4.Items16"),
            resources.GetString("comboBox_VV4.Items17"),
            resources.GetString("comboBox_VV4.Items18"),
            resources.GetString("comboBox_VV4.Items19")});
            this.comboBox_VV4.Name = "comboBox_VV4";
            this.comboBox_VV4.SelectedIndexChanged += new System.EventHandler(this.comboBox_VV4_SelectedIndexChanged);
            // 
            // label_VV3
            // 
            resources.ApplyResources(this.label_VV3, "label_VV3");
            this.label_VV3.Name = "label_VV3";
            // 
            // comboBox_VV3
            // 
            this.comboBox_VV3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV3, "comboBox_VV3");
            this.comboBox_VV3.FormattingEnabled = true;
            this.comboBox_VV3.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV3.Items"),
            resources.GetString("comboBox_VV3.Items1"),
            resources.GetString("comboBox_VV3.Items2"),
            resources.GetString("comboBox_VV3.Items3"),
            resources.GetString("comboBox_VV3.Items4"),
            resources.GetString("comboBox_VV3.Items5"),
            resources.GetString("comboBox_VV3.Items6"),
            resources.GetString("comboBox_VV3.Items7"),
            resources.GetString("comboBox_VV3.Items8")});
            this.comboBox_VV3.Name = "comboBox_VV3";
            // 
            // label_VV2
            // 
            resources.ApplyResources(this.label_VV2, "label_VV2");
            this.label_VV2.Name = "label_VV2";
            // 
            // comboBox_VV2
            // 
            this.comboBox_VV2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV2, "comboBox_VV2");
            this.comboBox_VV2.FormattingEnabled = true;
            this.comboBox_VV2.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV2.Items"),
            resources.GetString("comboBox_VV2.Items1"),
            resources.GetString("comboBox_VV2.Items2"),
            resources.GetString("comboBox_VV2.Items3"),
            resources.GetString("comboBox_VV2.Items4"),
            resources.GetString("comboBox_VV2.Items5"),
            resources.GetString("comboBox_VV2.Items6"),
            resources.GetString("comboBox_VV2.Items7"),
            resources.GetString("comboBox_VV2.Items8")});
            this.comboBox_VV2.Name = "comboBox_VV2";
            // 
            // label_VV1
            // 
            resources.ApplyResources(this.label_VV1, "label_VV1");
            this.label_VV1.Name = "label_VV1";
            // 
            // comboBox_VV1
            // 
            this.comboBox_VV1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_VV1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_VV1, "comboBox_VV1");
            this.comboBox_VV1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBox_VV1.FormattingEnabled = true;
            this.comboBox_VV1.Items.AddRange(new object[] {
            resources.GetString("comboBox_VV1.Items"),
            resources.GetString("comboBox_VV1.Items1"),
            resources.GetString("comboBox_VV1.Items2"),
            resources.GetString("comboBox_VV1.Items3"),
            resources.GetString("comboBox_VV1.Items4"),
            resources.GetString("comboBox_VV1.Items5"),
            resources.GetString("comboBox_VV1.Items6"),
            resources.GetString("comboBox_VV1.Items7"),
            resources.GetString("comboBox_VV1.Items8")});
            this.comboBox_VV1.Name = "comboBox_VV1";
            // 
            // label_tichy_alarm
            // 
            this.label_tichy_alarm.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_tichy_alarm, "label_tichy_alarm");
            this.label_tichy_alarm.Name = "label_tichy_alarm";
            // 
            // label_zamknutie_rychlostou
            // 
            this.label_zamknutie_rychlostou.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_zamknutie_rychlostou, "label_zamknutie_rychlostou");
            this.label_zamknutie_rychlostou.Name = "label_zamknutie_rychlostou";
            // 
            // label_bypass_kufra
            // 
            this.label_bypass_kufra.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bypass_kufra, "label_bypass_kufra");
            this.label_bypass_kufra.Name = "label_bypass_kufra";
            // 
            // label_stisenie_sireny
            // 
            this.label_stisenie_sireny.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_stisenie_sireny, "label_stisenie_sireny");
            this.label_stisenie_sireny.Name = "label_stisenie_sireny";
            // 
            // label_sirenovy_vystup
            // 
            this.label_sirenovy_vystup.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_sirenovy_vystup, "label_sirenovy_vystup");
            this.label_sirenovy_vystup.Name = "label_sirenovy_vystup";
            // 
            // label_pripomynac_zapnutia
            // 
            this.label_pripomynac_zapnutia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_pripomynac_zapnutia, "label_pripomynac_zapnutia");
            this.label_pripomynac_zapnutia.Name = "label_pripomynac_zapnutia";
            // 
            // label_ticha_aktivacia
            // 
            this.label_ticha_aktivacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ticha_aktivacia, "label_ticha_aktivacia");
            this.label_ticha_aktivacia.Name = "label_ticha_aktivacia";
            // 
            // label_bliknutie_pri_aktivacii
            // 
            this.label_bliknutie_pri_aktivacii.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bliknutie_pri_aktivacii, "label_bliknutie_pri_aktivacii");
            this.label_bliknutie_pri_aktivacii.Name = "label_bliknutie_pri_aktivacii";
            // 
            // label_reaktivacia_kufrom
            // 
            this.label_reaktivacia_kufrom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_reaktivacia_kufrom, "label_reaktivacia_kufrom");
            this.label_reaktivacia_kufrom.Name = "label_reaktivacia_kufrom";
            // 
            // label_aktivacia_zatvorenim
            // 
            this.label_aktivacia_zatvorenim.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_aktivacia_zatvorenim, "label_aktivacia_zatvorenim");
            this.label_aktivacia_zatvorenim.Name = "label_aktivacia_zatvorenim";
            // 
            // label_bezpecnostna_reaktivacia
            // 
            this.label_bezpecnostna_reaktivacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bezpecnostna_reaktivacia, "label_bezpecnostna_reaktivacia");
            this.label_bezpecnostna_reaktivacia.Name = "label_bezpecnostna_reaktivacia";
            // 
            // label_tichy_rf_smart
            // 
            resources.ApplyResources(this.label_tichy_rf_smart, "label_tichy_rf_smart");
            this.label_tichy_rf_smart.Name = "label_tichy_rf_smart";
            // 
            // label_oneskorenie_aktivacie
            // 
            this.label_oneskorenie_aktivacie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_oneskorenie_aktivacie, "label_oneskorenie_aktivacie");
            this.label_oneskorenie_aktivacie.Name = "label_oneskorenie_aktivacie";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tp_gps_nastavenia);
            this.tabControl2.Controls.Add(this.tp_gps_komuinikacia);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tp_gps_nastavenia
            // 
            this.tp_gps_nastavenia.BackColor = System.Drawing.SystemColors.Control;
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_jack_gps);
            this.tp_gps_nastavenia.Controls.Add(this.label_jack_gps);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_accel);
            this.tp_gps_nastavenia.Controls.Add(this.label_accel);
            this.tp_gps_nastavenia.Controls.Add(this.label_next_distance);
            this.tp_gps_nastavenia.Controls.Add(this.textBox_next_distance);
            this.tp_gps_nastavenia.Controls.Add(this.label_first_distance);
            this.tp_gps_nastavenia.Controls.Add(this.textBox_first_distance);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_monitor);
            this.tp_gps_nastavenia.Controls.Add(this.label_monitor);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_towed);
            this.tp_gps_nastavenia.Controls.Add(this.label_towed);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_ring_google);
            this.tp_gps_nastavenia.Controls.Add(this.label_ring_google);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_detekcia_sms_utoku);
            this.tp_gps_nastavenia.Controls.Add(this.label_detekcia_sms_utoku);
            this.tp_gps_nastavenia.Controls.Add(this.comboBox_detekcia_rusenia);
            this.tp_gps_nastavenia.Controls.Add(this.label_detekcia_rusenia);
            resources.ApplyResources(this.tp_gps_nastavenia, "tp_gps_nastavenia");
            this.tp_gps_nastavenia.Name = "tp_gps_nastavenia";
            // 
            // comboBox_jack_gps
            // 
            this.comboBox_jack_gps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_jack_gps.FormattingEnabled = true;
            this.comboBox_jack_gps.Items.AddRange(new object[] {
            resources.GetString("comboBox_jack_gps.Items"),
            resources.GetString("comboBox_jack_gps.Items1")});
            resources.ApplyResources(this.comboBox_jack_gps, "comboBox_jack_gps");
            this.comboBox_jack_gps.Name = "comboBox_jack_gps";
            // 
            // label_jack_gps
            // 
            this.label_jack_gps.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_jack_gps, "label_jack_gps");
            this.label_jack_gps.Name = "label_jack_gps";
            // 
            // comboBox_accel
            // 
            this.comboBox_accel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_accel.FormattingEnabled = true;
            this.comboBox_accel.Items.AddRange(new object[] {
            resources.GetString("comboBox_accel.Items"),
            resources.GetString("comboBox_accel.Items1")});
            resources.ApplyResources(this.comboBox_accel, "comboBox_accel");
            this.comboBox_accel.Name = "comboBox_accel";
            // 
            // label_accel
            // 
            this.label_accel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_accel, "label_accel");
            this.label_accel.Name = "label_accel";
            // 
            // label_next_distance
            // 
            this.label_next_distance.CausesValidation = false;
            resources.ApplyResources(this.label_next_distance, "label_next_distance");
            this.label_next_distance.Name = "label_next_distance";
            // 
            // textBox_next_distance
            // 
            this.textBox_next_distance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_next_distance, "textBox_next_distance");
            this.textBox_next_distance.Name = "textBox_next_distance";
            this.textBox_next_distance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // label_first_distance
            // 
            this.label_first_distance.CausesValidation = false;
            resources.ApplyResources(this.label_first_distance, "label_first_distance");
            this.label_first_distance.Name = "label_first_distance";
            // 
            // textBox_first_distance
            // 
            this.textBox_first_distance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_first_distance, "textBox_first_distance");
            this.textBox_first_distance.Name = "textBox_first_distance";
            this.textBox_first_distance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // comboBox_monitor
            // 
            this.comboBox_monitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_monitor.FormattingEnabled = true;
            this.comboBox_monitor.Items.AddRange(new object[] {
            resources.GetString("comboBox_monitor.Items"),
            resources.GetString("comboBox_monitor.Items1")});
            resources.ApplyResources(this.comboBox_monitor, "comboBox_monitor");
            this.comboBox_monitor.Name = "comboBox_monitor";
            // 
            // label_monitor
            // 
            this.label_monitor.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_monitor, "label_monitor");
            this.label_monitor.Name = "label_monitor";
            // 
            // comboBox_towed
            // 
            this.comboBox_towed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_towed.FormattingEnabled = true;
            this.comboBox_towed.Items.AddRange(new object[] {
            resources.GetString("comboBox_towed.Items"),
            resources.GetString("comboBox_towed.Items1")});
            resources.ApplyResources(this.comboBox_towed, "comboBox_towed");
            this.comboBox_towed.Name = "comboBox_towed";
            // 
            // label_towed
            // 
            this.label_towed.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_towed, "label_towed");
            this.label_towed.Name = "label_towed";
            // 
            // comboBox_ring_google
            // 
            this.comboBox_ring_google.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ring_google.FormattingEnabled = true;
            this.comboBox_ring_google.Items.AddRange(new object[] {
            resources.GetString("comboBox_ring_google.Items"),
            resources.GetString("comboBox_ring_google.Items1")});
            resources.ApplyResources(this.comboBox_ring_google, "comboBox_ring_google");
            this.comboBox_ring_google.Name = "comboBox_ring_google";
            // 
            // label_ring_google
            // 
            this.label_ring_google.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ring_google, "label_ring_google");
            this.label_ring_google.Name = "label_ring_google";
            // 
            // comboBox_detekcia_sms_utoku
            // 
            this.comboBox_detekcia_sms_utoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_detekcia_sms_utoku.FormattingEnabled = true;
            this.comboBox_detekcia_sms_utoku.Items.AddRange(new object[] {
            resources.GetString("comboBox_detekcia_sms_utoku.Items"),
            resources.GetString("comboBox_detekcia_sms_utoku.Items1")});
            resources.ApplyResources(this.comboBox_detekcia_sms_utoku, "comboBox_detekcia_sms_utoku");
            this.comboBox_detekcia_sms_utoku.Name = "comboBox_detekcia_sms_utoku";
            // 
            // label_detekcia_sms_utoku
            // 
            this.label_detekcia_sms_utoku.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_detekcia_sms_utoku, "label_detekcia_sms_utoku");
            this.label_detekcia_sms_utoku.Name = "label_detekcia_sms_utoku";
            // 
            // comboBox_detekcia_rusenia
            // 
            this.comboBox_detekcia_rusenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_detekcia_rusenia.FormattingEnabled = true;
            this.comboBox_detekcia_rusenia.Items.AddRange(new object[] {
            resources.GetString("comboBox_detekcia_rusenia.Items"),
            resources.GetString("comboBox_detekcia_rusenia.Items1")});
            resources.ApplyResources(this.comboBox_detekcia_rusenia, "comboBox_detekcia_rusenia");
            this.comboBox_detekcia_rusenia.Name = "comboBox_detekcia_rusenia";
            // 
            // label_detekcia_rusenia
            // 
            this.label_detekcia_rusenia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_detekcia_rusenia, "label_detekcia_rusenia");
            this.label_detekcia_rusenia.Name = "label_detekcia_rusenia";
            // 
            // tp_gps_komuinikacia
            // 
            this.tp_gps_komuinikacia.BackColor = System.Drawing.SystemColors.Control;
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_sms_no_limit);
            this.tp_gps_komuinikacia.Controls.Add(this.label_sms_no_limit);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_confirm);
            this.tp_gps_komuinikacia.Controls.Add(this.label_confirm);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_sms_limit);
            this.tp_gps_komuinikacia.Controls.Add(this.label_sms_limit);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_vyber_tel_4);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_vyber_tel_3);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_vyber_tel_2);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_vyber_tel_1);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_tel_4);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_tel_3);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_tel_2);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_tel_1);
            this.tp_gps_komuinikacia.Controls.Add(this.label_tel_cislo_4);
            this.tp_gps_komuinikacia.Controls.Add(this.label_tel_cislo_3);
            this.tp_gps_komuinikacia.Controls.Add(this.label_tel_cislo_2);
            this.tp_gps_komuinikacia.Controls.Add(this.label_tel_cislo_1);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_datovy_roaming);
            this.tp_gps_komuinikacia.Controls.Add(this.label_datovy_roaming);
            this.tp_gps_komuinikacia.Controls.Add(this.comboBox_povolenie_GPRS);
            this.tp_gps_komuinikacia.Controls.Add(this.label_povolenie_GPRS);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_port);
            this.tp_gps_komuinikacia.Controls.Add(this.textBox_apn);
            this.tp_gps_komuinikacia.Controls.Add(this.panel_ip);
            this.tp_gps_komuinikacia.Controls.Add(this.label_apn);
            this.tp_gps_komuinikacia.Controls.Add(this.label_port);
            this.tp_gps_komuinikacia.Controls.Add(this.label_ip_adresa);
            resources.ApplyResources(this.tp_gps_komuinikacia, "tp_gps_komuinikacia");
            this.tp_gps_komuinikacia.Name = "tp_gps_komuinikacia";
            // 
            // comboBox_sms_no_limit
            // 
            this.comboBox_sms_no_limit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sms_no_limit.FormattingEnabled = true;
            this.comboBox_sms_no_limit.Items.AddRange(new object[] {
            resources.GetString("comboBox_sms_no_limit.Items"),
            resources.GetString("comboBox_sms_no_limit.Items1")});
            resources.ApplyResources(this.comboBox_sms_no_limit, "comboBox_sms_no_limit");
            this.comboBox_sms_no_limit.Name = "comboBox_sms_no_limit";
            // 
            // label_sms_no_limit
            // 
            this.label_sms_no_limit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_sms_no_limit, "label_sms_no_limit");
            this.label_sms_no_limit.Name = "label_sms_no_limit";
            // 
            // comboBox_confirm
            // 
            this.comboBox_confirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_confirm.FormattingEnabled = true;
            this.comboBox_confirm.Items.AddRange(new object[] {
            resources.GetString("comboBox_confirm.Items"),
            resources.GetString("comboBox_confirm.Items1")});
            resources.ApplyResources(this.comboBox_confirm, "comboBox_confirm");
            this.comboBox_confirm.Name = "comboBox_confirm";
            // 
            // label_confirm
            // 
            this.label_confirm.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_confirm, "label_confirm");
            this.label_confirm.Name = "label_confirm";
            // 
            // textBox_sms_limit
            // 
            this.textBox_sms_limit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_sms_limit, "textBox_sms_limit");
            this.textBox_sms_limit.Name = "textBox_sms_limit";
            this.textBox_sms_limit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // label_sms_limit
            // 
            this.label_sms_limit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_sms_limit, "label_sms_limit");
            this.label_sms_limit.Name = "label_sms_limit";
            // 
            // comboBox_vyber_tel_4
            // 
            this.comboBox_vyber_tel_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_vyber_tel_4.FormattingEnabled = true;
            this.comboBox_vyber_tel_4.Items.AddRange(new object[] {
            resources.GetString("comboBox_vyber_tel_4.Items"),
            resources.GetString("comboBox_vyber_tel_4.Items1"),
            resources.GetString("comboBox_vyber_tel_4.Items2"),
            resources.GetString("comboBox_vyber_tel_4.Items3")});
            resources.ApplyResources(this.comboBox_vyber_tel_4, "comboBox_vyber_tel_4");
            this.comboBox_vyber_tel_4.Name = "comboBox_vyber_tel_4";
            // 
            // comboBox_vyber_tel_3
            // 
            this.comboBox_vyber_tel_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_vyber_tel_3.FormattingEnabled = true;
            this.comboBox_vyber_tel_3.Items.AddRange(new object[] {
            resources.GetString("comboBox_vyber_tel_3.Items"),
            resources.GetString("comboBox_vyber_tel_3.Items1"),
            resources.GetString("comboBox_vyber_tel_3.Items2"),
            resources.GetString("comboBox_vyber_tel_3.Items3")});
            resources.ApplyResources(this.comboBox_vyber_tel_3, "comboBox_vyber_tel_3");
            this.comboBox_vyber_tel_3.Name = "comboBox_vyber_tel_3";
            // 
            // comboBox_vyber_tel_2
            // 
            this.comboBox_vyber_tel_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_vyber_tel_2.FormattingEnabled = true;
            this.comboBox_vyber_tel_2.Items.AddRange(new object[] {
            resources.GetString("comboBox_vyber_tel_2.Items"),
            resources.GetString("comboBox_vyber_tel_2.Items1"),
            resources.GetString("comboBox_vyber_tel_2.Items2"),
            resources.GetString("comboBox_vyber_tel_2.Items3")});
            resources.ApplyResources(this.comboBox_vyber_tel_2, "comboBox_vyber_tel_2");
            this.comboBox_vyber_tel_2.Name = "comboBox_vyber_tel_2";
            // 
            // comboBox_vyber_tel_1
            // 
            this.comboBox_vyber_tel_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_vyber_tel_1.FormattingEnabled = true;
            this.comboBox_vyber_tel_1.Items.AddRange(new object[] {
            resources.GetString("comboBox_vyber_tel_1.Items"),
            resources.GetString("comboBox_vyber_tel_1.Items1"),
            resources.GetString("comboBox_vyber_tel_1.Items2"),
            resources.GetString("comboBox_vyber_tel_1.Items3")});
            resources.ApplyResources(this.comboBox_vyber_tel_1, "comboBox_vyber_tel_1");
            this.comboBox_vyber_tel_1.Name = "comboBox_vyber_tel_1";
            // 
            // textBox_tel_4
            // 
            resources.ApplyResources(this.textBox_tel_4, "textBox_tel_4");
            this.textBox_tel_4.MaxLength = 12;
            this.textBox_tel_4.Name = "textBox_tel_4";
            this.textBox_tel_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_tel_3
            // 
            resources.ApplyResources(this.textBox_tel_3, "textBox_tel_3");
            this.textBox_tel_3.MaxLength = 12;
            this.textBox_tel_3.Name = "textBox_tel_3";
            this.textBox_tel_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_tel_2
            // 
            resources.ApplyResources(this.textBox_tel_2, "textBox_tel_2");
            this.textBox_tel_2.MaxLength = 12;
            this.textBox_tel_2.Name = "textBox_tel_2";
            this.textBox_tel_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_tel_1
            // 
            resources.ApplyResources(this.textBox_tel_1, "textBox_tel_1");
            this.textBox_tel_1.MaxLength = 12;
            this.textBox_tel_1.Name = "textBox_tel_1";
            this.textBox_tel_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // label_tel_cislo_4
            // 
            this.label_tel_cislo_4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_tel_cislo_4, "label_tel_cislo_4");
            this.label_tel_cislo_4.Name = "label_tel_cislo_4";
            // 
            // label_tel_cislo_3
            // 
            this.label_tel_cislo_3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_tel_cislo_3, "label_tel_cislo_3");
            this.label_tel_cislo_3.Name = "label_tel_cislo_3";
            // 
            // label_tel_cislo_2
            // 
            this.label_tel_cislo_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_tel_cislo_2, "label_tel_cislo_2");
            this.label_tel_cislo_2.Name = "label_tel_cislo_2";
            // 
            // label_tel_cislo_1
            // 
            this.label_tel_cislo_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_tel_cislo_1, "label_tel_cislo_1");
            this.label_tel_cislo_1.Name = "label_tel_cislo_1";
            // 
            // comboBox_datovy_roaming
            // 
            this.comboBox_datovy_roaming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_datovy_roaming.FormattingEnabled = true;
            this.comboBox_datovy_roaming.Items.AddRange(new object[] {
            resources.GetString("comboBox_datovy_roaming.Items"),
            resources.GetString("comboBox_datovy_roaming.Items1")});
            resources.ApplyResources(this.comboBox_datovy_roaming, "comboBox_datovy_roaming");
            this.comboBox_datovy_roaming.Name = "comboBox_datovy_roaming";
            // 
            // label_datovy_roaming
            // 
            this.label_datovy_roaming.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_datovy_roaming, "label_datovy_roaming");
            this.label_datovy_roaming.Name = "label_datovy_roaming";
            // 
            // comboBox_povolenie_GPRS
            // 
            this.comboBox_povolenie_GPRS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_povolenie_GPRS.FormattingEnabled = true;
            this.comboBox_povolenie_GPRS.Items.AddRange(new object[] {
            resources.GetString("comboBox_povolenie_GPRS.Items"),
            resources.GetString("comboBox_povolenie_GPRS.Items1")});
            resources.ApplyResources(this.comboBox_povolenie_GPRS, "comboBox_povolenie_GPRS");
            this.comboBox_povolenie_GPRS.Name = "comboBox_povolenie_GPRS";
            // 
            // label_povolenie_GPRS
            // 
            this.label_povolenie_GPRS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_povolenie_GPRS, "label_povolenie_GPRS");
            this.label_povolenie_GPRS.Name = "label_povolenie_GPRS";
            // 
            // textBox_port
            // 
            this.textBox_port.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_port, "textBox_port");
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_apn
            // 
            this.textBox_apn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_apn, "textBox_apn");
            this.textBox_apn.Name = "textBox_apn";
            // 
            // panel_ip
            // 
            this.panel_ip.BackColor = System.Drawing.Color.White;
            this.panel_ip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ip.Controls.Add(this.label_dot3);
            this.panel_ip.Controls.Add(this.textBox_ip1);
            this.panel_ip.Controls.Add(this.textBox_ip4);
            this.panel_ip.Controls.Add(this.textBox_ip2);
            this.panel_ip.Controls.Add(this.label_dot1);
            this.panel_ip.Controls.Add(this.label_dot2);
            this.panel_ip.Controls.Add(this.textBox_ip3);
            this.panel_ip.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.panel_ip, "panel_ip");
            this.panel_ip.Name = "panel_ip";
            // 
            // label_dot3
            // 
            resources.ApplyResources(this.label_dot3, "label_dot3");
            this.label_dot3.BackColor = System.Drawing.Color.White;
            this.label_dot3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_dot3.Name = "label_dot3";
            // 
            // textBox_ip1
            // 
            this.textBox_ip1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_ip1, "textBox_ip1");
            this.textBox_ip1.Name = "textBox_ip1";
            this.textBox_ip1.TextChanged += new System.EventHandler(this.textBox_ip1_TextChanged);
            this.textBox_ip1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_ip4
            // 
            this.textBox_ip4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_ip4, "textBox_ip4");
            this.textBox_ip4.Name = "textBox_ip4";
            this.textBox_ip4.TextChanged += new System.EventHandler(this.textBox_ip4_TextChanged);
            this.textBox_ip4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // textBox_ip2
            // 
            this.textBox_ip2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_ip2, "textBox_ip2");
            this.textBox_ip2.Name = "textBox_ip2";
            this.textBox_ip2.TextChanged += new System.EventHandler(this.textBox_ip2_TextChanged);
            this.textBox_ip2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // label_dot1
            // 
            resources.ApplyResources(this.label_dot1, "label_dot1");
            this.label_dot1.BackColor = System.Drawing.Color.White;
            this.label_dot1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_dot1.Name = "label_dot1";
            // 
            // label_dot2
            // 
            resources.ApplyResources(this.label_dot2, "label_dot2");
            this.label_dot2.BackColor = System.Drawing.Color.White;
            this.label_dot2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_dot2.Name = "label_dot2";
            // 
            // textBox_ip3
            // 
            this.textBox_ip3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_ip3, "textBox_ip3");
            this.textBox_ip3.Name = "textBox_ip3";
            this.textBox_ip3.TextChanged += new System.EventHandler(this.textBox_ip3_TextChanged);
            this.textBox_ip3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_only_numt_KeyPress);
            // 
            // label_apn
            // 
            this.label_apn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_apn, "label_apn");
            this.label_apn.Name = "label_apn";
            // 
            // label_port
            // 
            this.label_port.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_port, "label_port");
            this.label_port.Name = "label_port";
            // 
            // label_ip_adresa
            // 
            this.label_ip_adresa.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ip_adresa, "label_ip_adresa");
            this.label_ip_adresa.Name = "label_ip_adresa";
            // 
            // panel_io
            // 
            this.panel_io.Controls.Add(this.label_in1);
            this.panel_io.Controls.Add(this.label_out2);
            this.panel_io.Controls.Add(this.label_in3);
            this.panel_io.Controls.Add(this.label_out1);
            this.panel_io.Controls.Add(this.label_in2);
            this.panel_io.Controls.Add(this.label_out3);
            this.panel_io.Controls.Add(this.label_in6);
            this.panel_io.Controls.Add(this.label_in4);
            this.panel_io.Controls.Add(this.label_in5);
            resources.ApplyResources(this.panel_io, "panel_io");
            this.panel_io.Name = "panel_io";
            // 
            // label_in1
            // 
            this.label_in1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in1, "label_in1");
            this.label_in1.Name = "label_in1";
            // 
            // label_out2
            // 
            this.label_out2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_out2, "label_out2");
            this.label_out2.Name = "label_out2";
            // 
            // label_in3
            // 
            this.label_in3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in3, "label_in3");
            this.label_in3.Name = "label_in3";
            // 
            // label_out1
            // 
            this.label_out1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_out1, "label_out1");
            this.label_out1.Name = "label_out1";
            // 
            // label_in2
            // 
            this.label_in2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in2, "label_in2");
            this.label_in2.Name = "label_in2";
            // 
            // label_out3
            // 
            this.label_out3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_out3, "label_out3");
            this.label_out3.Name = "label_out3";
            // 
            // label_in6
            // 
            this.label_in6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in6, "label_in6");
            this.label_in6.Name = "label_in6";
            // 
            // label_in4
            // 
            this.label_in4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in4, "label_in4");
            this.label_in4.Name = "label_in4";
            // 
            // label_in5
            // 
            this.label_in5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label_in5, "label_in5");
            this.label_in5.Name = "label_in5";
            // 
            // textBox_udalosti
            // 
            this.textBox_udalosti.BackColor = System.Drawing.Color.White;
            this.textBox_udalosti.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_udalosti, "textBox_udalosti");
            this.textBox_udalosti.Name = "textBox_udalosti";
            this.textBox_udalosti.ReadOnly = true;
            // 
            // radioButton_mod_uni_immo
            // 
            resources.ApplyResources(this.radioButton_mod_uni_immo, "radioButton_mod_uni_immo");
            this.radioButton_mod_uni_immo.Name = "radioButton_mod_uni_immo";
            this.radioButton_mod_uni_immo.TabStop = true;
            this.radioButton_mod_uni_immo.UseVisualStyleBackColor = true;
            this.radioButton_mod_uni_immo.CheckedChanged += new System.EventHandler(this.radioButton_mod_uni_immo_CheckedChanged);
            // 
            // radioButton_mod_alarmu
            // 
            resources.ApplyResources(this.radioButton_mod_alarmu, "radioButton_mod_alarmu");
            this.radioButton_mod_alarmu.Name = "radioButton_mod_alarmu";
            this.radioButton_mod_alarmu.TabStop = true;
            this.radioButton_mod_alarmu.UseVisualStyleBackColor = true;
            this.radioButton_mod_alarmu.CheckedChanged += new System.EventHandler(this.radioButton_mod_alarmu_CheckedChanged);
            // 
            // panel_mod_uni_immo
            // 
            this.panel_mod_uni_immo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_mod_uni_immo.Controls.Add(this.textBox_zapojenie_uniimma);
            this.panel_mod_uni_immo.Controls.Add(this.label_strazenie_stavu);
            this.panel_mod_uni_immo.Controls.Add(this.label_polarita_immo_vstupu);
            this.panel_mod_uni_immo.Controls.Add(this.comboBox_polarita_strazenie_stavu);
            this.panel_mod_uni_immo.Controls.Add(this.comboBox_polarita_immo_vstupu);
            this.panel_mod_uni_immo.Controls.Add(this.comboBox_immo_imo_rele);
            this.panel_mod_uni_immo.Controls.Add(this.label_immo_imo_rele);
            this.panel_mod_uni_immo.Controls.Add(this.comboBox_sledovanie_steraty_nap);
            this.panel_mod_uni_immo.Controls.Add(this.label_sledovanie_steraty_nap);
            this.panel_mod_uni_immo.Controls.Add(this.comboBox_vystupna_signalizacia);
            this.panel_mod_uni_immo.Controls.Add(this.label_vystupna_signalizacia);
            resources.ApplyResources(this.panel_mod_uni_immo, "panel_mod_uni_immo");
            this.panel_mod_uni_immo.Name = "panel_mod_uni_immo";
            // 
            // textBox_zapojenie_uniimma
            // 
            resources.ApplyResources(this.textBox_zapojenie_uniimma, "textBox_zapojenie_uniimma");
            this.textBox_zapojenie_uniimma.Name = "textBox_zapojenie_uniimma";
            this.textBox_zapojenie_uniimma.ReadOnly = true;
            // 
            // label_strazenie_stavu
            // 
            this.label_strazenie_stavu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_strazenie_stavu, "label_strazenie_stavu");
            this.label_strazenie_stavu.Name = "label_strazenie_stavu";
            // 
            // label_polarita_immo_vstupu
            // 
            this.label_polarita_immo_vstupu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_polarita_immo_vstupu, "label_polarita_immo_vstupu");
            this.label_polarita_immo_vstupu.Name = "label_polarita_immo_vstupu";
            // 
            // comboBox_polarita_strazenie_stavu
            // 
            this.comboBox_polarita_strazenie_stavu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_polarita_strazenie_stavu, "comboBox_polarita_strazenie_stavu");
            this.comboBox_polarita_strazenie_stavu.FormattingEnabled = true;
            this.comboBox_polarita_strazenie_stavu.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_strazenie_stavu.Items"),
            resources.GetString("comboBox_polarita_strazenie_stavu.Items1")});
            this.comboBox_polarita_strazenie_stavu.Name = "comboBox_polarita_strazenie_stavu";
            // 
            // comboBox_polarita_immo_vstupu
            // 
            this.comboBox_polarita_immo_vstupu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_polarita_immo_vstupu, "comboBox_polarita_immo_vstupu");
            this.comboBox_polarita_immo_vstupu.FormattingEnabled = true;
            this.comboBox_polarita_immo_vstupu.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_immo_vstupu.Items"),
            resources.GetString("comboBox_polarita_immo_vstupu.Items1")});
            this.comboBox_polarita_immo_vstupu.Name = "comboBox_polarita_immo_vstupu";
            // 
            // comboBox_immo_imo_rele
            // 
            this.comboBox_immo_imo_rele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_immo_imo_rele, "comboBox_immo_imo_rele");
            this.comboBox_immo_imo_rele.FormattingEnabled = true;
            this.comboBox_immo_imo_rele.Items.AddRange(new object[] {
            resources.GetString("comboBox_immo_imo_rele.Items"),
            resources.GetString("comboBox_immo_imo_rele.Items1")});
            this.comboBox_immo_imo_rele.Name = "comboBox_immo_imo_rele";
            // 
            // label_immo_imo_rele
            // 
            this.label_immo_imo_rele.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_immo_imo_rele, "label_immo_imo_rele");
            this.label_immo_imo_rele.Name = "label_immo_imo_rele";
            // 
            // comboBox_sledovanie_steraty_nap
            // 
            this.comboBox_sledovanie_steraty_nap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_sledovanie_steraty_nap, "comboBox_sledovanie_steraty_nap");
            this.comboBox_sledovanie_steraty_nap.FormattingEnabled = true;
            this.comboBox_sledovanie_steraty_nap.Items.AddRange(new object[] {
            resources.GetString("comboBox_sledovanie_steraty_nap.Items"),
            resources.GetString("comboBox_sledovanie_steraty_nap.Items1")});
            this.comboBox_sledovanie_steraty_nap.Name = "comboBox_sledovanie_steraty_nap";
            // 
            // label_sledovanie_steraty_nap
            // 
            this.label_sledovanie_steraty_nap.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_sledovanie_steraty_nap, "label_sledovanie_steraty_nap");
            this.label_sledovanie_steraty_nap.Name = "label_sledovanie_steraty_nap";
            // 
            // comboBox_vystupna_signalizacia
            // 
            this.comboBox_vystupna_signalizacia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vystupna_signalizacia, "comboBox_vystupna_signalizacia");
            this.comboBox_vystupna_signalizacia.FormattingEnabled = true;
            this.comboBox_vystupna_signalizacia.Items.AddRange(new object[] {
            resources.GetString("comboBox_vystupna_signalizacia.Items"),
            resources.GetString("comboBox_vystupna_signalizacia.Items1")});
            this.comboBox_vystupna_signalizacia.Name = "comboBox_vystupna_signalizacia";
            // 
            // label_vystupna_signalizacia
            // 
            this.label_vystupna_signalizacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_vystupna_signalizacia, "label_vystupna_signalizacia");
            this.label_vystupna_signalizacia.Name = "label_vystupna_signalizacia";
            // 
            // panel_mod_alarmu
            // 
            this.panel_mod_alarmu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_mod_alarmu.Controls.Add(this.comboBox_uni_immo_blokovanie);
            this.panel_mod_alarmu.Controls.Add(this.label_uni_immo_blokovanie);
            resources.ApplyResources(this.panel_mod_alarmu, "panel_mod_alarmu");
            this.panel_mod_alarmu.Name = "panel_mod_alarmu";
            // 
            // comboBox_uni_immo_blokovanie
            // 
            this.comboBox_uni_immo_blokovanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_uni_immo_blokovanie, "comboBox_uni_immo_blokovanie");
            this.comboBox_uni_immo_blokovanie.FormattingEnabled = true;
            this.comboBox_uni_immo_blokovanie.Items.AddRange(new object[] {
            resources.GetString("comboBox_uni_immo_blokovanie.Items"),
            resources.GetString("comboBox_uni_immo_blokovanie.Items1")});
            this.comboBox_uni_immo_blokovanie.Name = "comboBox_uni_immo_blokovanie";
            this.comboBox_uni_immo_blokovanie.SelectedIndexChanged += new System.EventHandler(this.comboBox_uni_immo_blokovanie_SelectedIndexChanged);
            // 
            // label_uni_immo_blokovanie
            // 
            this.label_uni_immo_blokovanie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_uni_immo_blokovanie, "label_uni_immo_blokovanie");
            this.label_uni_immo_blokovanie.Name = "label_uni_immo_blokovanie";
            // 
            // panel_firmware_update
            // 
            this.panel_firmware_update.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_firmware_update.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_firmware_update.Controls.Add(this.label_open_fw);
            this.panel_firmware_update.Controls.Add(this.label_vybrat_fw);
            this.panel_firmware_update.Controls.Add(this.label_firmware_update);
            this.panel_firmware_update.Controls.Add(this.button_firmware_write);
            this.panel_firmware_update.Controls.Add(this.button_firmware_exit);
            this.panel_firmware_update.Controls.Add(this.progressBar_firmware);
            this.panel_firmware_update.Controls.Add(this.label3);
            resources.ApplyResources(this.panel_firmware_update, "panel_firmware_update");
            this.panel_firmware_update.Name = "panel_firmware_update";
            // 
            // label_open_fw
            // 
            resources.ApplyResources(this.label_open_fw, "label_open_fw");
            this.label_open_fw.Name = "label_open_fw";
            this.label_open_fw.Click += new System.EventHandler(this.label_open_fw_Click);
            // 
            // label_vybrat_fw
            // 
            resources.ApplyResources(this.label_vybrat_fw, "label_vybrat_fw");
            this.label_vybrat_fw.Name = "label_vybrat_fw";
            // 
            // label_firmware_update
            // 
            resources.ApplyResources(this.label_firmware_update, "label_firmware_update");
            this.label_firmware_update.Name = "label_firmware_update";
            // 
            // button_firmware_write
            // 
            resources.ApplyResources(this.button_firmware_write, "button_firmware_write");
            this.button_firmware_write.Name = "button_firmware_write";
            this.button_firmware_write.UseVisualStyleBackColor = true;
            this.button_firmware_write.Click += new System.EventHandler(this.button_firmware_write_Click);
            // 
            // button_firmware_exit
            // 
            resources.ApplyResources(this.button_firmware_exit, "button_firmware_exit");
            this.button_firmware_exit.Name = "button_firmware_exit";
            this.button_firmware_exit.UseVisualStyleBackColor = true;
            this.button_firmware_exit.Click += new System.EventHandler(this.button_firmware_exit_Click);
            // 
            // progressBar_firmware
            // 
            resources.ApplyResources(this.progressBar_firmware, "progressBar_firmware");
            this.progressBar_firmware.Maximum = 10000;
            this.progressBar_firmware.Name = "progressBar_firmware";
            this.progressBar_firmware.Step = 1;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // saveFileDialog_historia
            // 
            resources.ApplyResources(this.saveFileDialog_historia, "saveFileDialog_historia");
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // panel_vseobecne
            // 
            this.panel_vseobecne.BackColor = System.Drawing.Color.White;
            this.panel_vseobecne.Controls.Add(this.button_self_test);
            this.panel_vseobecne.Controls.Add(this.label4);
            this.panel_vseobecne.Controls.Add(this.textBox_info);
            this.panel_vseobecne.Controls.Add(this.button_pripojny_bod);
            this.panel_vseobecne.Controls.Add(this.comboBox_rok_vyroby);
            this.panel_vseobecne.Controls.Add(this.label_kod_vozidla_pre_zapis);
            this.panel_vseobecne.Controls.Add(this.label_znacka);
            this.panel_vseobecne.Controls.Add(this.label_PIN);
            this.panel_vseobecne.Controls.Add(this.label_rok_vyroby);
            this.panel_vseobecne.Controls.Add(this.label_kod_vozidla);
            this.panel_vseobecne.Controls.Add(this.comboBox_model);
            this.panel_vseobecne.Controls.Add(this.textBox_PIN);
            this.panel_vseobecne.Controls.Add(this.comboBox_znacka);
            this.panel_vseobecne.Controls.Add(this.label_info_can);
            this.panel_vseobecne.Controls.Add(this.textBox_kod_vozidla);
            this.panel_vseobecne.Controls.Add(this.label_model);
            this.panel_vseobecne.Controls.Add(this.textBox_kod_zapis);
            resources.ApplyResources(this.panel_vseobecne, "panel_vseobecne");
            this.panel_vseobecne.Name = "panel_vseobecne";
            // 
            // button_self_test
            // 
            resources.ApplyResources(this.button_self_test, "button_self_test");
            this.button_self_test.Name = "button_self_test";
            this.button_self_test.UseVisualStyleBackColor = true;
            this.button_self_test.Click += new System.EventHandler(this.button_self_test_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label_info_can
            // 
            resources.ApplyResources(this.label_info_can, "label_info_can");
            this.label_info_can.Name = "label_info_can";
            this.label_info_can.MouseHover += new System.EventHandler(this.label_info_can_MouseHover);
            // 
            // panel_status
            // 
            this.panel_status.BackColor = System.Drawing.Color.White;
            this.panel_status.Controls.Add(this.pictureBox_service);
            this.panel_status.Controls.Add(this.pictureBox_alarm);
            this.panel_status.Controls.Add(this.pictureBox_ext);
            this.panel_status.Controls.Add(this.panel_io);
            this.panel_status.Controls.Add(this.pictureBox_car);
            this.panel_status.Controls.Add(this.pictureBox_siren);
            this.panel_status.Controls.Add(this.pictureBox_rf_smart);
            this.panel_status.Controls.Add(this.pictureBox_gps);
            resources.ApplyResources(this.panel_status, "panel_status");
            this.panel_status.Name = "panel_status";
            // 
            // pictureBox_service
            // 
            this.pictureBox_service.BackgroundImage = global::SELBEVAN.Properties.Resources.service_online;
            resources.ApplyResources(this.pictureBox_service, "pictureBox_service");
            this.pictureBox_service.Name = "pictureBox_service";
            this.pictureBox_service.TabStop = false;
            // 
            // pictureBox_alarm
            // 
            this.pictureBox_alarm.BackgroundImage = global::SELBEVAN.Properties.Resources.picture_alarm;
            resources.ApplyResources(this.pictureBox_alarm, "pictureBox_alarm");
            this.pictureBox_alarm.InitialImage = global::SELBEVAN.Properties.Resources.picture_alarm;
            this.pictureBox_alarm.Name = "pictureBox_alarm";
            this.pictureBox_alarm.TabStop = false;
            // 
            // pictureBox_ext
            // 
            this.pictureBox_ext.BackgroundImage = global::SELBEVAN.Properties.Resources.picture_ext1;
            resources.ApplyResources(this.pictureBox_ext, "pictureBox_ext");
            this.pictureBox_ext.Name = "pictureBox_ext";
            this.pictureBox_ext.TabStop = false;
            // 
            // pictureBox_car
            // 
            resources.ApplyResources(this.pictureBox_car, "pictureBox_car");
            this.pictureBox_car.Name = "pictureBox_car";
            this.pictureBox_car.TabStop = false;
            this.pictureBox_car.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_car_Paint);
            // 
            // pictureBox_siren
            // 
            this.pictureBox_siren.BackgroundImage = global::SELBEVAN.Properties.Resources.siren_online;
            resources.ApplyResources(this.pictureBox_siren, "pictureBox_siren");
            this.pictureBox_siren.Name = "pictureBox_siren";
            this.pictureBox_siren.TabStop = false;
            // 
            // pictureBox_rf_smart
            // 
            resources.ApplyResources(this.pictureBox_rf_smart, "pictureBox_rf_smart");
            this.pictureBox_rf_smart.Name = "pictureBox_rf_smart";
            this.pictureBox_rf_smart.TabStop = false;
            // 
            // pictureBox_gps
            // 
            this.pictureBox_gps.BackgroundImage = global::SELBEVAN.Properties.Resources.gps_online;
            resources.ApplyResources(this.pictureBox_gps, "pictureBox_gps");
            this.pictureBox_gps.Name = "pictureBox_gps";
            this.pictureBox_gps.TabStop = false;
            // 
            // panel_gps
            // 
            this.panel_gps.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.panel_gps, "panel_gps");
            this.panel_gps.Name = "panel_gps";
            // 
            // panel_historia
            // 
            this.panel_historia.BackColor = System.Drawing.Color.White;
            this.panel_historia.Controls.Add(this.button_zmazat_historiu);
            this.panel_historia.Controls.Add(this.textBox_udalosti);
            resources.ApplyResources(this.panel_historia, "panel_historia");
            this.panel_historia.Name = "panel_historia";
            // 
            // button_zmazat_historiu
            // 
            resources.ApplyResources(this.button_zmazat_historiu, "button_zmazat_historiu");
            this.button_zmazat_historiu.Name = "button_zmazat_historiu";
            this.button_zmazat_historiu.UseVisualStyleBackColor = true;
            this.button_zmazat_historiu.Click += new System.EventHandler(this.button_zmazat_historiu_Click);
            // 
            // panel_uni_immo
            // 
            this.panel_uni_immo.BackColor = System.Drawing.Color.White;
            this.panel_uni_immo.Controls.Add(this.radioButton_mod_uni_immo);
            this.panel_uni_immo.Controls.Add(this.radioButton_mod_alarmu);
            this.panel_uni_immo.Controls.Add(this.panel_mod_alarmu);
            this.panel_uni_immo.Controls.Add(this.panel_mod_uni_immo);
            resources.ApplyResources(this.panel_uni_immo, "panel_uni_immo");
            this.panel_uni_immo.Name = "panel_uni_immo";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Desktop;
            this.panel1.Controls.Add(this.label_rf_smart);
            this.panel1.Controls.Add(this.panel_verzie);
            this.panel1.Controls.Add(this.label_uni_immo);
            this.panel1.Controls.Add(this.label_status);
            this.panel1.Controls.Add(this.label_historia);
            this.panel1.Controls.Add(this.label_nastavenia);
            this.panel1.Controls.Add(this.label_zapojenie);
            this.panel1.Controls.Add(this.label_vseobecne);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_rf_smart
            // 
            resources.ApplyResources(this.label_rf_smart, "label_rf_smart");
            this.label_rf_smart.ForeColor = System.Drawing.Color.White;
            this.label_rf_smart.Name = "label_rf_smart";
            this.label_rf_smart.Click += new System.EventHandler(this.label_rf_smart_Click);
            this.label_rf_smart.MouseEnter += new System.EventHandler(this.label_rf_smart_MouseEnter);
            this.label_rf_smart.MouseLeave += new System.EventHandler(this.label_rf_smart_MouseLeave);
            // 
            // panel_verzie
            // 
            this.panel_verzie.Controls.Add(this.label_hardware);
            this.panel_verzie.Controls.Add(this.label_firmware_v);
            this.panel_verzie.Controls.Add(this.label_firmware);
            this.panel_verzie.Controls.Add(this.label_hardware_v);
            resources.ApplyResources(this.panel_verzie, "panel_verzie");
            this.panel_verzie.Name = "panel_verzie";
            // 
            // label_hardware
            // 
            resources.ApplyResources(this.label_hardware, "label_hardware");
            this.label_hardware.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_hardware.Name = "label_hardware";
            // 
            // label_firmware_v
            // 
            resources.ApplyResources(this.label_firmware_v, "label_firmware_v");
            this.label_firmware_v.ForeColor = System.Drawing.Color.White;
            this.label_firmware_v.Name = "label_firmware_v";
            // 
            // label_firmware
            // 
            resources.ApplyResources(this.label_firmware, "label_firmware");
            this.label_firmware.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_firmware.Name = "label_firmware";
            // 
            // label_hardware_v
            // 
            resources.ApplyResources(this.label_hardware_v, "label_hardware_v");
            this.label_hardware_v.ForeColor = System.Drawing.Color.White;
            this.label_hardware_v.Name = "label_hardware_v";
            // 
            // label_uni_immo
            // 
            resources.ApplyResources(this.label_uni_immo, "label_uni_immo");
            this.label_uni_immo.ForeColor = System.Drawing.Color.White;
            this.label_uni_immo.Name = "label_uni_immo";
            this.label_uni_immo.Click += new System.EventHandler(this.label_uni_immo_Click);
            this.label_uni_immo.MouseEnter += new System.EventHandler(this.label_uni_immo_MouseEnter);
            this.label_uni_immo.MouseLeave += new System.EventHandler(this.label_uni_immo_MouseLeave);
            // 
            // label_status
            // 
            resources.ApplyResources(this.label_status, "label_status");
            this.label_status.ForeColor = System.Drawing.Color.White;
            this.label_status.Name = "label_status";
            this.label_status.Click += new System.EventHandler(this.label_status_Click);
            this.label_status.MouseEnter += new System.EventHandler(this.label_status_MouseEnter);
            this.label_status.MouseLeave += new System.EventHandler(this.label_status_MouseLeave);
            // 
            // label_historia
            // 
            resources.ApplyResources(this.label_historia, "label_historia");
            this.label_historia.ForeColor = System.Drawing.Color.White;
            this.label_historia.Name = "label_historia";
            this.label_historia.Click += new System.EventHandler(this.label_historia_Click);
            this.label_historia.MouseEnter += new System.EventHandler(this.label_historia_MouseEnter);
            this.label_historia.MouseLeave += new System.EventHandler(this.label_historia_MouseLeave);
            // 
            // label_nastavenia
            // 
            resources.ApplyResources(this.label_nastavenia, "label_nastavenia");
            this.label_nastavenia.ForeColor = System.Drawing.Color.White;
            this.label_nastavenia.Name = "label_nastavenia";
            this.label_nastavenia.Click += new System.EventHandler(this.label_nastavenia_Click);
            this.label_nastavenia.MouseEnter += new System.EventHandler(this.label_nastavenia_MouseEnter);
            this.label_nastavenia.MouseLeave += new System.EventHandler(this.label_nastavenia_MouseLeave);
            // 
            // label_zapojenie
            // 
            this.label_zapojenie.BackColor = System.Drawing.SystemColors.Desktop;
            resources.ApplyResources(this.label_zapojenie, "label_zapojenie");
            this.label_zapojenie.ForeColor = System.Drawing.Color.White;
            this.label_zapojenie.Name = "label_zapojenie";
            this.label_zapojenie.Click += new System.EventHandler(this.label_zapojenie_Click);
            this.label_zapojenie.MouseEnter += new System.EventHandler(this.label_zapojenie_MouseEnter);
            this.label_zapojenie.MouseLeave += new System.EventHandler(this.label_zapojenie_MouseLeave);
            // 
            // label_vseobecne
            // 
            this.label_vseobecne.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.label_vseobecne, "label_vseobecne");
            this.label_vseobecne.ForeColor = System.Drawing.Color.White;
            this.label_vseobecne.Name = "label_vseobecne";
            this.label_vseobecne.Click += new System.EventHandler(this.label_vseobecne_Click);
            this.label_vseobecne.MouseEnter += new System.EventHandler(this.label_vseobecne_MouseEnter);
            this.label_vseobecne.MouseLeave += new System.EventHandler(this.label_vseobecne_MouseLeave);
            // 
            // panel_nastavenia
            // 
            this.panel_nastavenia.BackColor = System.Drawing.Color.White;
            this.panel_nastavenia.Controls.Add(this.comboBox_rf);
            this.panel_nastavenia.Controls.Add(this.mySwitch_double_unlock_imp);
            this.panel_nastavenia.Controls.Add(this.label_rf);
            this.panel_nastavenia.Controls.Add(this.label_double_unlock_imp);
            this.panel_nastavenia.Controls.Add(this.mySwitch_jack_speed);
            this.panel_nastavenia.Controls.Add(this.label_jack_speed);
            this.panel_nastavenia.Controls.Add(this.label17);
            this.panel_nastavenia.Controls.Add(this.mySwitch_tichy_smart);
            this.panel_nastavenia.Controls.Add(this.mySwitch_tichy_alarm);
            this.panel_nastavenia.Controls.Add(this.mySwitch_zamknutie_rychlostou);
            this.panel_nastavenia.Controls.Add(this.label_oneskorenie_aktivacie);
            this.panel_nastavenia.Controls.Add(this.mySwitch_pripominac_zapnutia);
            this.panel_nastavenia.Controls.Add(this.label_tichy_rf_smart);
            this.panel_nastavenia.Controls.Add(this.label_tichy_alarm);
            this.panel_nastavenia.Controls.Add(this.mySwitch_bypass_kufra);
            this.panel_nastavenia.Controls.Add(this.mySwitch_sirenovy_vystup);
            this.panel_nastavenia.Controls.Add(this.label_zamknutie_rychlostou);
            this.panel_nastavenia.Controls.Add(this.mySwitch_stisenie_sireny);
            this.panel_nastavenia.Controls.Add(this.label_bezpecnostna_reaktivacia);
            this.panel_nastavenia.Controls.Add(this.label_bypass_kufra);
            this.panel_nastavenia.Controls.Add(this.label_aktivacia_zatvorenim);
            this.panel_nastavenia.Controls.Add(this.mySwitch_oneskorenie_aktivacie);
            this.panel_nastavenia.Controls.Add(this.mySwitch_ticha_aktivacia);
            this.panel_nastavenia.Controls.Add(this.mySwitch_bezp_reaktivacia);
            this.panel_nastavenia.Controls.Add(this.mySwitch_bliknutie);
            this.panel_nastavenia.Controls.Add(this.mySwitch_aktivacia_zatvorenim);
            this.panel_nastavenia.Controls.Add(this.label_stisenie_sireny);
            this.panel_nastavenia.Controls.Add(this.mySwitch_reaktivacia_kufrom);
            this.panel_nastavenia.Controls.Add(this.label_reaktivacia_kufrom);
            this.panel_nastavenia.Controls.Add(this.label_sirenovy_vystup);
            this.panel_nastavenia.Controls.Add(this.label_bliknutie_pri_aktivacii);
            this.panel_nastavenia.Controls.Add(this.label_ticha_aktivacia);
            this.panel_nastavenia.Controls.Add(this.label_pripomynac_zapnutia);
            resources.ApplyResources(this.panel_nastavenia, "panel_nastavenia");
            this.panel_nastavenia.Name = "panel_nastavenia";
            // 
            // comboBox_rf
            // 
            this.comboBox_rf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_rf, "comboBox_rf");
            this.comboBox_rf.FormattingEnabled = true;
            this.comboBox_rf.Items.AddRange(new object[] {
            resources.GetString("comboBox_rf.Items"),
            resources.GetString("comboBox_rf.Items1"),
            resources.GetString("comboBox_rf.Items2"),
            resources.GetString("comboBox_rf.Items3"),
            resources.GetString("comboBox_rf.Items4"),
            resources.GetString("comboBox_rf.Items5")});
            this.comboBox_rf.Name = "comboBox_rf";
            // 
            // mySwitch_double_unlock_imp
            // 
            this.mySwitch_double_unlock_imp.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_double_unlock_imp, "mySwitch_double_unlock_imp");
            this.mySwitch_double_unlock_imp.Name = "mySwitch_double_unlock_imp";
            this.mySwitch_double_unlock_imp.SelectedIndex = 0;
            this.mySwitch_double_unlock_imp.Text_OFF = "zakazany";
            this.mySwitch_double_unlock_imp.Text_ON = "povoleny";
            // 
            // label_rf
            // 
            this.label_rf.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_rf, "label_rf");
            this.label_rf.Name = "label_rf";
            // 
            // label_double_unlock_imp
            // 
            resources.ApplyResources(this.label_double_unlock_imp, "label_double_unlock_imp");
            this.label_double_unlock_imp.Name = "label_double_unlock_imp";
            // 
            // mySwitch_jack_speed
            // 
            this.mySwitch_jack_speed.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_jack_speed, "mySwitch_jack_speed");
            this.mySwitch_jack_speed.Name = "mySwitch_jack_speed";
            this.mySwitch_jack_speed.SelectedIndex = 0;
            this.mySwitch_jack_speed.Text_OFF = "zakazane";
            this.mySwitch_jack_speed.Text_ON = "povolene";
            // 
            // label_jack_speed
            // 
            resources.ApplyResources(this.label_jack_speed, "label_jack_speed");
            this.label_jack_speed.Name = "label_jack_speed";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // mySwitch_tichy_smart
            // 
            this.mySwitch_tichy_smart.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_tichy_smart, "mySwitch_tichy_smart");
            this.mySwitch_tichy_smart.Name = "mySwitch_tichy_smart";
            this.mySwitch_tichy_smart.SelectedIndex = 0;
            this.mySwitch_tichy_smart.Text_OFF = "zakazany";
            this.mySwitch_tichy_smart.Text_ON = "povoleny";
            // 
            // mySwitch_tichy_alarm
            // 
            this.mySwitch_tichy_alarm.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_tichy_alarm, "mySwitch_tichy_alarm");
            this.mySwitch_tichy_alarm.Name = "mySwitch_tichy_alarm";
            this.mySwitch_tichy_alarm.SelectedIndex = 0;
            this.mySwitch_tichy_alarm.Text_OFF = "zakazany";
            this.mySwitch_tichy_alarm.Text_ON = "povoleny";
            // 
            // mySwitch_zamknutie_rychlostou
            // 
            this.mySwitch_zamknutie_rychlostou.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_zamknutie_rychlostou, "mySwitch_zamknutie_rychlostou");
            this.mySwitch_zamknutie_rychlostou.Name = "mySwitch_zamknutie_rychlostou";
            this.mySwitch_zamknutie_rychlostou.SelectedIndex = 0;
            this.mySwitch_zamknutie_rychlostou.Text_OFF = "zakazane";
            this.mySwitch_zamknutie_rychlostou.Text_ON = "povolene";
            // 
            // mySwitch_pripominac_zapnutia
            // 
            this.mySwitch_pripominac_zapnutia.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_pripominac_zapnutia, "mySwitch_pripominac_zapnutia");
            this.mySwitch_pripominac_zapnutia.Name = "mySwitch_pripominac_zapnutia";
            this.mySwitch_pripominac_zapnutia.SelectedIndex = 0;
            this.mySwitch_pripominac_zapnutia.Text_OFF = "zakazany";
            this.mySwitch_pripominac_zapnutia.Text_ON = "povoleny";
            // 
            // mySwitch_bypass_kufra
            // 
            this.mySwitch_bypass_kufra.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_bypass_kufra, "mySwitch_bypass_kufra");
            this.mySwitch_bypass_kufra.Name = "mySwitch_bypass_kufra";
            this.mySwitch_bypass_kufra.SelectedIndex = 0;
            this.mySwitch_bypass_kufra.Text_OFF = "c3_sekundy";
            this.mySwitch_bypass_kufra.Text_ON = "c1_minuta";
            // 
            // mySwitch_sirenovy_vystup
            // 
            this.mySwitch_sirenovy_vystup.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_sirenovy_vystup, "mySwitch_sirenovy_vystup");
            this.mySwitch_sirenovy_vystup.Name = "mySwitch_sirenovy_vystup";
            this.mySwitch_sirenovy_vystup.SelectedIndex = 0;
            this.mySwitch_sirenovy_vystup.Text_OFF = "sirena";
            this.mySwitch_sirenovy_vystup.Text_ON = "klakson";
            // 
            // mySwitch_stisenie_sireny
            // 
            this.mySwitch_stisenie_sireny.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_stisenie_sireny, "mySwitch_stisenie_sireny");
            this.mySwitch_stisenie_sireny.Name = "mySwitch_stisenie_sireny";
            this.mySwitch_stisenie_sireny.SelectedIndex = 0;
            this.mySwitch_stisenie_sireny.Text_OFF = "zakazane";
            this.mySwitch_stisenie_sireny.Text_ON = "povolene";
            // 
            // mySwitch_oneskorenie_aktivacie
            // 
            this.mySwitch_oneskorenie_aktivacie.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_oneskorenie_aktivacie, "mySwitch_oneskorenie_aktivacie");
            this.mySwitch_oneskorenie_aktivacie.Name = "mySwitch_oneskorenie_aktivacie";
            this.mySwitch_oneskorenie_aktivacie.SelectedIndex = 0;
            this.mySwitch_oneskorenie_aktivacie.Text_OFF = "c5_sekund";
            this.mySwitch_oneskorenie_aktivacie.Text_ON = "c40_sekund";
            // 
            // mySwitch_ticha_aktivacia
            // 
            this.mySwitch_ticha_aktivacia.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_ticha_aktivacia, "mySwitch_ticha_aktivacia");
            this.mySwitch_ticha_aktivacia.Name = "mySwitch_ticha_aktivacia";
            this.mySwitch_ticha_aktivacia.SelectedIndex = 0;
            this.mySwitch_ticha_aktivacia.Text_OFF = "zakazana";
            this.mySwitch_ticha_aktivacia.Text_ON = "povolena";
            // 
            // mySwitch_bezp_reaktivacia
            // 
            this.mySwitch_bezp_reaktivacia.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_bezp_reaktivacia, "mySwitch_bezp_reaktivacia");
            this.mySwitch_bezp_reaktivacia.Name = "mySwitch_bezp_reaktivacia";
            this.mySwitch_bezp_reaktivacia.SelectedIndex = 0;
            this.mySwitch_bezp_reaktivacia.Text_OFF = "zakazana";
            this.mySwitch_bezp_reaktivacia.Text_ON = "povolena";
            // 
            // mySwitch_bliknutie
            // 
            this.mySwitch_bliknutie.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_bliknutie, "mySwitch_bliknutie");
            this.mySwitch_bliknutie.Name = "mySwitch_bliknutie";
            this.mySwitch_bliknutie.SelectedIndex = 0;
            this.mySwitch_bliknutie.Text_OFF = "zakazane";
            this.mySwitch_bliknutie.Text_ON = "povolene";
            // 
            // mySwitch_aktivacia_zatvorenim
            // 
            this.mySwitch_aktivacia_zatvorenim.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_aktivacia_zatvorenim, "mySwitch_aktivacia_zatvorenim");
            this.mySwitch_aktivacia_zatvorenim.Name = "mySwitch_aktivacia_zatvorenim";
            this.mySwitch_aktivacia_zatvorenim.SelectedIndex = 0;
            this.mySwitch_aktivacia_zatvorenim.Text_OFF = "zakazana";
            this.mySwitch_aktivacia_zatvorenim.Text_ON = "povolena";
            // 
            // mySwitch_reaktivacia_kufrom
            // 
            this.mySwitch_reaktivacia_kufrom.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_reaktivacia_kufrom, "mySwitch_reaktivacia_kufrom");
            this.mySwitch_reaktivacia_kufrom.Name = "mySwitch_reaktivacia_kufrom";
            this.mySwitch_reaktivacia_kufrom.SelectedIndex = 0;
            this.mySwitch_reaktivacia_kufrom.Text_OFF = "zakazana";
            this.mySwitch_reaktivacia_kufrom.Text_ON = "povolena";
            // 
            // panel_zapojenie
            // 
            this.panel_zapojenie.BackColor = System.Drawing.Color.White;
            this.panel_zapojenie.Controls.Add(this.label18);
            this.panel_zapojenie.Controls.Add(this.mySwitch_immo_reley);
            this.panel_zapojenie.Controls.Add(this.label5);
            this.panel_zapojenie.Controls.Add(this.label13);
            this.panel_zapojenie.Controls.Add(this.label_VV1);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV1);
            this.panel_zapojenie.Controls.Add(this.label_VV5);
            this.panel_zapojenie.Controls.Add(this.label_VV4);
            this.panel_zapojenie.Controls.Add(this.label_VV6);
            this.panel_zapojenie.Controls.Add(this.label_VV3);
            this.panel_zapojenie.Controls.Add(this.label_VV2);
            this.panel_zapojenie.Controls.Add(this.label15);
            this.panel_zapojenie.Controls.Add(this.label16);
            this.panel_zapojenie.Controls.Add(this.mySwitch_direction_write);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV2);
            this.panel_zapojenie.Controls.Add(this.mySwitch_window_write);
            this.panel_zapojenie.Controls.Add(this.label11);
            this.panel_zapojenie.Controls.Add(this.mySwitch_trunk);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV3);
            this.panel_zapojenie.Controls.Add(this.label10);
            this.panel_zapojenie.Controls.Add(this.comboBox_vystup_smeroviek);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV4);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol6);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol1);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol5);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol2);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol4);
            this.panel_zapojenie.Controls.Add(this.comboBox_pol3);
            this.panel_zapojenie.Controls.Add(this.label9);
            this.panel_zapojenie.Controls.Add(this.label8);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV5);
            this.panel_zapojenie.Controls.Add(this.label_vystup_smerovky);
            this.panel_zapojenie.Controls.Add(this.label7);
            this.panel_zapojenie.Controls.Add(this.mySwitch_direction);
            this.panel_zapojenie.Controls.Add(this.comboBox_VV6);
            this.panel_zapojenie.Controls.Add(this.mySwitch_hood);
            this.panel_zapojenie.Controls.Add(this.mySwitch_ignition);
            this.panel_zapojenie.Controls.Add(this.label_imobilizacne_rele);
            this.panel_zapojenie.Controls.Add(this.mySwitch_door);
            this.panel_zapojenie.Controls.Add(this.label6);
            this.panel_zapojenie.Controls.Add(this.label2);
            this.panel_zapojenie.Controls.Add(this.comboBox_snimanie_LU);
            this.panel_zapojenie.Controls.Add(this.mySwitch_napajanie);
            this.panel_zapojenie.Controls.Add(this.label12);
            resources.ApplyResources(this.panel_zapojenie, "panel_zapojenie");
            this.panel_zapojenie.Name = "panel_zapojenie";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // mySwitch_immo_reley
            // 
            this.mySwitch_immo_reley.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_immo_reley, "mySwitch_immo_reley");
            this.mySwitch_immo_reley.Name = "mySwitch_immo_reley";
            this.mySwitch_immo_reley.SelectedIndex = 0;
            this.mySwitch_immo_reley.Text_OFF = "NC";
            this.mySwitch_immo_reley.Text_ON = "NO";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // mySwitch_direction_write
            // 
            this.mySwitch_direction_write.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_direction_write, "mySwitch_direction_write");
            this.mySwitch_direction_write.Name = "mySwitch_direction_write";
            this.mySwitch_direction_write.SelectedIndex = 0;
            this.mySwitch_direction_write.Text_OFF = "zakazane";
            this.mySwitch_direction_write.Text_ON = "povolene";
            // 
            // mySwitch_window_write
            // 
            this.mySwitch_window_write.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_window_write, "mySwitch_window_write");
            this.mySwitch_window_write.Name = "mySwitch_window_write";
            this.mySwitch_window_write.SelectedIndex = 0;
            this.mySwitch_window_write.Text_OFF = "zakazane";
            this.mySwitch_window_write.Text_ON = "povolene";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // mySwitch_trunk
            // 
            this.mySwitch_trunk.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_trunk, "mySwitch_trunk");
            this.mySwitch_trunk.Name = "mySwitch_trunk";
            this.mySwitch_trunk.SelectedIndex = 0;
            this.mySwitch_trunk.Text_OFF = "zakazany";
            this.mySwitch_trunk.Text_ON = "povoleny";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mySwitch_direction
            // 
            this.mySwitch_direction.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_direction, "mySwitch_direction");
            this.mySwitch_direction.Name = "mySwitch_direction";
            this.mySwitch_direction.SelectedIndex = 0;
            this.mySwitch_direction.Text_OFF = "zakazane";
            this.mySwitch_direction.Text_ON = "povolene";
            // 
            // mySwitch_hood
            // 
            this.mySwitch_hood.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_hood, "mySwitch_hood");
            this.mySwitch_hood.Name = "mySwitch_hood";
            this.mySwitch_hood.SelectedIndex = 0;
            this.mySwitch_hood.Text_OFF = "zakazana";
            this.mySwitch_hood.Text_ON = "povolena";
            // 
            // mySwitch_ignition
            // 
            this.mySwitch_ignition.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_ignition, "mySwitch_ignition");
            this.mySwitch_ignition.Name = "mySwitch_ignition";
            this.mySwitch_ignition.SelectedIndex = 0;
            this.mySwitch_ignition.Text_OFF = "zakazane";
            this.mySwitch_ignition.Text_ON = "povolene";
            // 
            // mySwitch_door
            // 
            this.mySwitch_door.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_door, "mySwitch_door");
            this.mySwitch_door.Name = "mySwitch_door";
            this.mySwitch_door.SelectedIndex = 0;
            this.mySwitch_door.Text_OFF = "zakazane";
            this.mySwitch_door.Text_ON = "povolene";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mySwitch_napajanie
            // 
            this.mySwitch_napajanie.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch_napajanie, "mySwitch_napajanie");
            this.mySwitch_napajanie.Name = "mySwitch_napajanie";
            this.mySwitch_napajanie.SelectedIndex = 0;
            this.mySwitch_napajanie.Text_OFF = "c12V";
            this.mySwitch_napajanie.Text_ON = "c24V";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // button_parovat_RF_Smart
            // 
            resources.ApplyResources(this.button_parovat_RF_Smart, "button_parovat_RF_Smart");
            this.button_parovat_RF_Smart.Name = "button_parovat_RF_Smart";
            this.button_parovat_RF_Smart.UseVisualStyleBackColor = true;
            this.button_parovat_RF_Smart.Click += new System.EventHandler(this.button_parovat_RF_Smart_Click);
            // 
            // progressBar_parovat_RF_Smart
            // 
            resources.ApplyResources(this.progressBar_parovat_RF_Smart, "progressBar_parovat_RF_Smart");
            this.progressBar_parovat_RF_Smart.Maximum = 35;
            this.progressBar_parovat_RF_Smart.Name = "progressBar_parovat_RF_Smart";
            this.progressBar_parovat_RF_Smart.Step = 1;
            // 
            // label_parovat_rf_smart
            // 
            resources.ApplyResources(this.label_parovat_rf_smart, "label_parovat_rf_smart");
            this.label_parovat_rf_smart.Name = "label_parovat_rf_smart";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel_parovat_rf_smart
            // 
            this.panel_parovat_rf_smart.BackColor = System.Drawing.Color.White;
            this.panel_parovat_rf_smart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_parovat_rf_smart.Controls.Add(this.button_parovat_RF_Smart);
            this.panel_parovat_rf_smart.Controls.Add(this.label14);
            this.panel_parovat_rf_smart.Controls.Add(this.label_parovat_rf_smart);
            this.panel_parovat_rf_smart.Controls.Add(this.progressBar_parovat_RF_Smart);
            resources.ApplyResources(this.panel_parovat_rf_smart, "panel_parovat_rf_smart");
            this.panel_parovat_rf_smart.Name = "panel_parovat_rf_smart";
            // 
            // write_config_dialog
            // 
            resources.ApplyResources(this.write_config_dialog, "write_config_dialog");
            // 
            // open_config_dialog
            // 
            resources.ApplyResources(this.open_config_dialog, "open_config_dialog");
            // 
            // panel_rf_smart
            // 
            this.panel_rf_smart.BackColor = System.Drawing.Color.White;
            this.panel_rf_smart.Controls.Add(this.button_ukoncit_test_rf);
            this.panel_rf_smart.Controls.Add(this.button_spustit_test_rf);
            this.panel_rf_smart.Controls.Add(this.panel_parovat_rf_smart);
            resources.ApplyResources(this.panel_rf_smart, "panel_rf_smart");
            this.panel_rf_smart.Name = "panel_rf_smart";
            // 
            // button_ukoncit_test_rf
            // 
            resources.ApplyResources(this.button_ukoncit_test_rf, "button_ukoncit_test_rf");
            this.button_ukoncit_test_rf.Name = "button_ukoncit_test_rf";
            this.button_ukoncit_test_rf.UseVisualStyleBackColor = true;
            this.button_ukoncit_test_rf.Click += new System.EventHandler(this.button_ukoncit_test_rf_Click);
            // 
            // button_spustit_test_rf
            // 
            resources.ApplyResources(this.button_spustit_test_rf, "button_spustit_test_rf");
            this.button_spustit_test_rf.Name = "button_spustit_test_rf";
            this.button_spustit_test_rf.UseVisualStyleBackColor = true;
            this.button_spustit_test_rf.Click += new System.EventHandler(this.button_spustit_test_rf_Click);
            // 
            // mySwitch1
            // 
            this.mySwitch1.IsSchwitched = false;
            resources.ApplyResources(this.mySwitch1, "mySwitch1");
            this.mySwitch1.Name = "mySwitch1";
            this.mySwitch1.SelectedIndex = 0;
            this.mySwitch1.Text_OFF = "chyba";
            this.mySwitch1.Text_ON = "Kufor";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_vseobecne);
            this.Controls.Add(this.panel_rf_smart);
            this.Controls.Add(this.panel_aktualizacia);
            this.Controls.Add(this.panel_meno_heslo);
            this.Controls.Add(this.panel_zapojenie);
            this.Controls.Add(this.panel_status);
            this.Controls.Add(this.panel_uni_immo);
            this.Controls.Add(this.panel_historia);
            this.Controls.Add(this.panel_gps);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel_nastavenia);
            this.Controls.Add(this.panel_firmware_update);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_TSCAN_rev03";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_TSCAN_rev03_FormClosing);
            this.Load += new System.EventHandler(this.Form_TSCAN_rev03_Load);
            this.panel_aktualizacia.ResumeLayout(false);
            this.panel_meno_heslo.ResumeLayout(false);
            this.panel_meno_heslo.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tp_gps_nastavenia.ResumeLayout(false);
            this.tp_gps_nastavenia.PerformLayout();
            this.tp_gps_komuinikacia.ResumeLayout(false);
            this.tp_gps_komuinikacia.PerformLayout();
            this.panel_ip.ResumeLayout(false);
            this.panel_ip.PerformLayout();
            this.panel_io.ResumeLayout(false);
            this.panel_mod_uni_immo.ResumeLayout(false);
            this.panel_mod_uni_immo.PerformLayout();
            this.panel_mod_alarmu.ResumeLayout(false);
            this.panel_firmware_update.ResumeLayout(false);
            this.panel_firmware_update.PerformLayout();
            this.panel_vseobecne.ResumeLayout(false);
            this.panel_vseobecne.PerformLayout();
            this.panel_status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_siren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rf_smart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_gps)).EndInit();
            this.panel_gps.ResumeLayout(false);
            this.panel_historia.ResumeLayout(false);
            this.panel_historia.PerformLayout();
            this.panel_uni_immo.ResumeLayout(false);
            this.panel_uni_immo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_verzie.ResumeLayout(false);
            this.panel_nastavenia.ResumeLayout(false);
            this.panel_zapojenie.ResumeLayout(false);
            this.panel_parovat_rf_smart.ResumeLayout(false);
            this.panel_rf_smart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
