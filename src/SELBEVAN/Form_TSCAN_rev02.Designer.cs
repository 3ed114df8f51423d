namespace SELBEVAN
{
    public partial class Form_TSCAN_rev02 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TSCAN_rev02));
            this.súborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nástrojeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jazykToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenskýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.českýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.русскийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgrameTSCANPCSETUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_kod_vozidla = new System.Windows.Forms.Label();
            this.label_PIN = new System.Windows.Forms.Label();
            this.label_ticha_aktivacia = new System.Windows.Forms.Label();
            this.label_oneskorenie_aktivacie = new System.Windows.Forms.Label();
            this.label_pripomynac_zapnutia = new System.Windows.Forms.Label();
            this.label_polarita_vstupu_dverovych = new System.Windows.Forms.Label();
            this.label_opticka_signalizacia = new System.Windows.Forms.Label();
            this.label_sirenovy_vystup = new System.Windows.Forms.Label();
            this.label_bezpecnostna_reaktivacia = new System.Windows.Forms.Label();
            this.label_vystup_c_1 = new System.Windows.Forms.Label();
            this.label_bliknutie_pri_aktivacii = new System.Windows.Forms.Label();
            this.label_pripojenie_alarmu = new System.Windows.Forms.Label();
            this.label_pridavne_snimace = new System.Windows.Forms.Label();
            this.label_typ_zapojenia = new System.Windows.Forms.Label();
            this.label_snimanie_dveri = new System.Windows.Forms.Label();
            this.label_snimanie_zapalovania = new System.Windows.Forms.Label();
            this.label_aktivacia_zatvorenim = new System.Windows.Forms.Label();
            this.label_imobilizacne_rele = new System.Windows.Forms.Label();
            this.label_rf_smart = new System.Windows.Forms.Label();
            this.comboBox_ticha_aktivacia = new System.Windows.Forms.ComboBox();
            this.comboBox_oneskorenie_aktivacie = new System.Windows.Forms.ComboBox();
            this.comboBox_typ_zapojenia = new System.Windows.Forms.ComboBox();
            this.comboBox_pridavne_snimace = new System.Windows.Forms.ComboBox();
            this.comboBox_pripojenie_alarmu = new System.Windows.Forms.ComboBox();
            this.comboBox_bliknutie = new System.Windows.Forms.ComboBox();
            this.comboBox_vystup_c1 = new System.Windows.Forms.ComboBox();
            this.comboBox_bezp_reaktivacia = new System.Windows.Forms.ComboBox();
            this.comboBox_sirenovy_vystup = new System.Windows.Forms.ComboBox();
            this.comboBox_opt_signalizacia = new System.Windows.Forms.ComboBox();
            this.comboBox_polarita_dv_kontaktov = new System.Windows.Forms.ComboBox();
            this.comboBox_pripominac_zapnutia = new System.Windows.Forms.ComboBox();
            this.comboBox_aktivacia_zatvorenim = new System.Windows.Forms.ComboBox();
            this.comboBox_snimanie_zapalovania = new System.Windows.Forms.ComboBox();
            this.comboBox_snimanie_kapoty = new System.Windows.Forms.ComboBox();
            this.comboBox_polarita_batozinoveho = new System.Windows.Forms.ComboBox();
            this.comboBox_polarita_prepinaca = new System.Windows.Forms.ComboBox();
            this.comboBox_snimanie_bat_priestoru = new System.Windows.Forms.ComboBox();
            this.comboBox_snimanie_dveri = new System.Windows.Forms.ComboBox();
            this.label_snimanie_bat = new System.Windows.Forms.Label();
            this.label_polarita_prepinaca = new System.Windows.Forms.Label();
            this.label_polarita_vstupu_bat = new System.Windows.Forms.Label();
            this.label_snimanie_kapoty = new System.Windows.Forms.Label();
            this.comboBox_tichy_smart = new System.Windows.Forms.ComboBox();
            this.comboBox_RF_smart = new System.Windows.Forms.ComboBox();
            this.comboBox_bypass_kufra = new System.Windows.Forms.ComboBox();
            this.comboBox_imo_rele = new System.Windows.Forms.ComboBox();
            this.label_tichy_rf_smart = new System.Windows.Forms.Label();
            this.label_bypass_kufra = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_zapis_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_kod_vozidla_pre_zapis = new System.Windows.Forms.Label();
            this.label_ovladanie_okien = new System.Windows.Forms.Label();
            this.label_ovladanie_smeroviek = new System.Windows.Forms.Label();
            this.comboBox_ovladanie_smeroviek = new System.Windows.Forms.ComboBox();
            this.comboBox_ovladanie_okien = new System.Windows.Forms.ComboBox();
            this.panel_aktualizacia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.progressBar_aktualizacia = new System.Windows.Forms.ProgressBar();
            this.label_aktualizacia = new System.Windows.Forms.Label();
            this.panel_meno_heslo = new System.Windows.Forms.Panel();
            this.masked_textBox_heslo = new System.Windows.Forms.MaskedTextBox();
            this.button_OK_2 = new System.Windows.Forms.Button();
            this.textBox_meno = new System.Windows.Forms.TextBox();
            this.label_heslo = new System.Windows.Forms.Label();
            this.label_meno = new System.Windows.Forms.Label();
            this.label_historia_poplachov = new System.Windows.Forms.Label();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_info_can = new System.Windows.Forms.Label();
            this.textBox_PIN = new System.Windows.Forms.TextBox();
            this.textBox_TSSID = new System.Windows.Forms.TextBox();
            this.button_pripojny_bod = new System.Windows.Forms.Button();
            this.textBox_info = new System.Windows.Forms.TextBox();
            this.button_Povodne = new System.Windows.Forms.Button();
            this.button_Nacitat = new System.Windows.Forms.Button();
            this.comboBox_rok_vyroby = new System.Windows.Forms.ComboBox();
            this.button_Nastavit = new System.Windows.Forms.Button();
            this.label_rok_vyroby = new System.Windows.Forms.Label();
            this.comboBox_znacka = new System.Windows.Forms.ComboBox();
            this.label_znacka = new System.Windows.Forms.Label();
            this.label_model = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button_rozsirene = new System.Windows.Forms.Button();
            this.label_stav_alarmu = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBox_polarita_seq_vystupu = new System.Windows.Forms.ComboBox();
            this.label_polarita_seq = new System.Windows.Forms.Label();
            this.textBox_udalosti = new System.Windows.Forms.TextBox();
            this.open_config_dialog = new System.Windows.Forms.OpenFileDialog();
            this.write_config_dialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otvoriťProfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uloziťProfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uloziťProfilAkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložiťHistóriuPoplachovToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlačiťToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zavrieťToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobraziťToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uživateľskýNávodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.montážnyNávodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nástrojeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.nápovedaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_zmazat_historiu = new System.Windows.Forms.Button();
            this.label_stisenie_sireny = new System.Windows.Forms.Label();
            this.comboBox_stisenie_sireny = new System.Windows.Forms.ComboBox();
            this.comboBox_reaktivacia_kufrom = new System.Windows.Forms.ComboBox();
            this.label_reaktivacia_kufrom = new System.Windows.Forms.Label();
            this.panel_firmware_update = new System.Windows.Forms.Panel();
            this.label_open_fw = new System.Windows.Forms.Label();
            this.label_vybrat_fw = new System.Windows.Forms.Label();
            this.label_firmware_update = new System.Windows.Forms.Label();
            this.button_firmware_ok = new System.Windows.Forms.Button();
            this.button_firmware_exit = new System.Windows.Forms.Button();
            this.progressBar_firmware = new System.Windows.Forms.ProgressBar();
            this.button_firmware_write = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_snimanie_smeroviek = new System.Windows.Forms.Label();
            this.comboBox_snimanie_smeroviek = new System.Windows.Forms.ComboBox();
            this.pictureBox_car = new System.Windows.Forms.PictureBox();
            this.magyarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_historia = new System.Windows.Forms.SaveFileDialog();
            this.openHexFile = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel_aktualizacia.SuspendLayout();
            this.panel_meno_heslo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel_firmware_update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).BeginInit();
            this.SuspendLayout();
            // 
            // súborToolStripMenuItem
            // 
            this.súborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.koniecToolStripMenuItem});
            this.súborToolStripMenuItem.Name = "súborToolStripMenuItem";
            resources.ApplyResources(this.súborToolStripMenuItem, "súborToolStripMenuItem");
            // 
            // koniecToolStripMenuItem
            // 
            this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
            resources.ApplyResources(this.koniecToolStripMenuItem, "koniecToolStripMenuItem");
            // 
            // nástrojeToolStripMenuItem
            // 
            this.nástrojeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmwareUpgradeToolStripMenuItem,
            this.cOMPORTToolStripMenuItem,
            this.jazykToolStripMenuItem});
            this.nástrojeToolStripMenuItem.Name = "nástrojeToolStripMenuItem";
            resources.ApplyResources(this.nástrojeToolStripMenuItem, "nástrojeToolStripMenuItem");
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            resources.ApplyResources(this.firmwareUpgradeToolStripMenuItem, "firmwareUpgradeToolStripMenuItem");
            // 
            // cOMPORTToolStripMenuItem
            // 
            this.cOMPORTToolStripMenuItem.Name = "cOMPORTToolStripMenuItem";
            resources.ApplyResources(this.cOMPORTToolStripMenuItem, "cOMPORTToolStripMenuItem");
            // 
            // jazykToolStripMenuItem
            // 
            this.jazykToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovenskýToolStripMenuItem,
            this.českýToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.deutschToolStripMenuItem,
            this.polskiToolStripMenuItem,
            this.русскийToolStripMenuItem});
            this.jazykToolStripMenuItem.Name = "jazykToolStripMenuItem";
            resources.ApplyResources(this.jazykToolStripMenuItem, "jazykToolStripMenuItem");
            // 
            // slovenskýToolStripMenuItem
            // 
            this.slovenskýToolStripMenuItem.Name = "slovenskýToolStripMenuItem";
            resources.ApplyResources(this.slovenskýToolStripMenuItem, "slovenskýToolStripMenuItem");
            // 
            // českýToolStripMenuItem
            // 
            this.českýToolStripMenuItem.Name = "českýToolStripMenuItem";
            resources.ApplyResources(this.českýToolStripMenuItem, "českýToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            resources.ApplyResources(this.deutschToolStripMenuItem, "deutschToolStripMenuItem");
            // 
            // polskiToolStripMenuItem
            // 
            this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
            resources.ApplyResources(this.polskiToolStripMenuItem, "polskiToolStripMenuItem");
            // 
            // русскийToolStripMenuItem
            // 
            this.русскийToolStripMenuItem.Name = "русскийToolStripMenuItem";
            resources.ApplyResources(this.русскийToolStripMenuItem, "русскийToolStripMenuItem");
            // 
            // nápovedaToolStripMenuItem
            // 
            this.nápovedaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgrameTSCANPCSETUpToolStripMenuItem});
            this.nápovedaToolStripMenuItem.Name = "nápovedaToolStripMenuItem";
            resources.ApplyResources(this.nápovedaToolStripMenuItem, "nápovedaToolStripMenuItem");
            // 
            // oProgrameTSCANPCSETUpToolStripMenuItem
            // 
            this.oProgrameTSCANPCSETUpToolStripMenuItem.Name = "oProgrameTSCANPCSETUpToolStripMenuItem";
            resources.ApplyResources(this.oProgrameTSCANPCSETUpToolStripMenuItem, "oProgrameTSCANPCSETUpToolStripMenuItem");
            // 
            // label_kod_vozidla
            // 
            resources.ApplyResources(this.label_kod_vozidla, "label_kod_vozidla");
            this.label_kod_vozidla.Name = "label_kod_vozidla";
            // 
            // label_PIN
            // 
            resources.ApplyResources(this.label_PIN, "label_PIN");
            this.label_PIN.Name = "label_PIN";
            // 
            // label_ticha_aktivacia
            // 
            this.label_ticha_aktivacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ticha_aktivacia, "label_ticha_aktivacia");
            this.label_ticha_aktivacia.Name = "label_ticha_aktivacia";
            // 
            // label_oneskorenie_aktivacie
            // 
            this.label_oneskorenie_aktivacie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_oneskorenie_aktivacie, "label_oneskorenie_aktivacie");
            this.label_oneskorenie_aktivacie.Name = "label_oneskorenie_aktivacie";
            // 
            // label_pripomynac_zapnutia
            // 
            this.label_pripomynac_zapnutia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_pripomynac_zapnutia, "label_pripomynac_zapnutia");
            this.label_pripomynac_zapnutia.Name = "label_pripomynac_zapnutia";
            // 
            // label_polarita_vstupu_dverovych
            // 
            this.label_polarita_vstupu_dverovych.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_polarita_vstupu_dverovych, "label_polarita_vstupu_dverovych");
            this.label_polarita_vstupu_dverovych.Name = "label_polarita_vstupu_dverovych";
            // 
            // label_opticka_signalizacia
            // 
            this.label_opticka_signalizacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_opticka_signalizacia, "label_opticka_signalizacia");
            this.label_opticka_signalizacia.Name = "label_opticka_signalizacia";
            // 
            // label_sirenovy_vystup
            // 
            this.label_sirenovy_vystup.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_sirenovy_vystup, "label_sirenovy_vystup");
            this.label_sirenovy_vystup.Name = "label_sirenovy_vystup";
            // 
            // label_bezpecnostna_reaktivacia
            // 
            this.label_bezpecnostna_reaktivacia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bezpecnostna_reaktivacia, "label_bezpecnostna_reaktivacia");
            this.label_bezpecnostna_reaktivacia.Name = "label_bezpecnostna_reaktivacia";
            // 
            // label_vystup_c_1
            // 
            this.label_vystup_c_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_vystup_c_1, "label_vystup_c_1");
            this.label_vystup_c_1.Name = "label_vystup_c_1";
            // 
            // label_bliknutie_pri_aktivacii
            // 
            this.label_bliknutie_pri_aktivacii.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bliknutie_pri_aktivacii, "label_bliknutie_pri_aktivacii");
            this.label_bliknutie_pri_aktivacii.Name = "label_bliknutie_pri_aktivacii";
            // 
            // label_pripojenie_alarmu
            // 
            this.label_pripojenie_alarmu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_pripojenie_alarmu, "label_pripojenie_alarmu");
            this.label_pripojenie_alarmu.Name = "label_pripojenie_alarmu";
            // 
            // label_pridavne_snimace
            // 
            this.label_pridavne_snimace.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_pridavne_snimace, "label_pridavne_snimace");
            this.label_pridavne_snimace.Name = "label_pridavne_snimace";
            // 
            // label_typ_zapojenia
            // 
            this.label_typ_zapojenia.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_typ_zapojenia, "label_typ_zapojenia");
            this.label_typ_zapojenia.Name = "label_typ_zapojenia";
            // 
            // label_snimanie_dveri
            // 
            this.label_snimanie_dveri.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_snimanie_dveri, "label_snimanie_dveri");
            this.label_snimanie_dveri.Name = "label_snimanie_dveri";
            // 
            // label_snimanie_zapalovania
            // 
            this.label_snimanie_zapalovania.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_snimanie_zapalovania, "label_snimanie_zapalovania");
            this.label_snimanie_zapalovania.Name = "label_snimanie_zapalovania";
            // 
            // label_aktivacia_zatvorenim
            // 
            this.label_aktivacia_zatvorenim.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_aktivacia_zatvorenim, "label_aktivacia_zatvorenim");
            this.label_aktivacia_zatvorenim.Name = "label_aktivacia_zatvorenim";
            // 
            // label_imobilizacne_rele
            // 
            this.label_imobilizacne_rele.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_imobilizacne_rele, "label_imobilizacne_rele");
            this.label_imobilizacne_rele.Name = "label_imobilizacne_rele";
            // 
            // label_rf_smart
            // 
            this.label_rf_smart.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_rf_smart, "label_rf_smart");
            this.label_rf_smart.Name = "label_rf_smart";
            // 
            // comboBox_ticha_aktivacia
            // 
            this.comboBox_ticha_aktivacia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ticha_aktivacia.FormattingEnabled = true;
            this.comboBox_ticha_aktivacia.Items.AddRange(new object[] {
            resources.GetString("comboBox_ticha_aktivacia.Items"),
            resources.GetString("comboBox_ticha_aktivacia.Items1")});
            resources.ApplyResources(this.comboBox_ticha_aktivacia, "comboBox_ticha_aktivacia");
            this.comboBox_ticha_aktivacia.Name = "comboBox_ticha_aktivacia";
            // 
            // comboBox_oneskorenie_aktivacie
            // 
            this.comboBox_oneskorenie_aktivacie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oneskorenie_aktivacie.FormattingEnabled = true;
            this.comboBox_oneskorenie_aktivacie.Items.AddRange(new object[] {
            resources.GetString("comboBox_oneskorenie_aktivacie.Items"),
            resources.GetString("comboBox_oneskorenie_aktivacie.Items1")});
            resources.ApplyResources(this.comboBox_oneskorenie_aktivacie, "comboBox_oneskorenie_aktivacie");
            this.comboBox_oneskorenie_aktivacie.Name = "comboBox_oneskorenie_aktivacie";
            // 
            // comboBox_typ_zapojenia
            // 
            this.comboBox_typ_zapojenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_typ_zapojenia.FormattingEnabled = true;
            this.comboBox_typ_zapojenia.Items.AddRange(new object[] {
            resources.GetString("comboBox_typ_zapojenia.Items"),
            resources.GetString("comboBox_typ_zapojenia.Items1")});
            resources.ApplyResources(this.comboBox_typ_zapojenia, "comboBox_typ_zapojenia");
            this.comboBox_typ_zapojenia.Name = "comboBox_typ_zapojenia";
            // 
            // comboBox_pridavne_snimace
            // 
            this.comboBox_pridavne_snimace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pridavne_snimace.FormattingEnabled = true;
            this.comboBox_pridavne_snimace.Items.AddRange(new object[] {
            resources.GetString("comboBox_pridavne_snimace.Items"),
            resources.GetString("comboBox_pridavne_snimace.Items1")});
            resources.ApplyResources(this.comboBox_pridavne_snimace, "comboBox_pridavne_snimace");
            this.comboBox_pridavne_snimace.Name = "comboBox_pridavne_snimace";
            // 
            // comboBox_pripojenie_alarmu
            // 
            this.comboBox_pripojenie_alarmu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pripojenie_alarmu.FormattingEnabled = true;
            this.comboBox_pripojenie_alarmu.Items.AddRange(new object[] {
            resources.GetString("comboBox_pripojenie_alarmu.Items"),
            resources.GetString("comboBox_pripojenie_alarmu.Items1")});
            resources.ApplyResources(this.comboBox_pripojenie_alarmu, "comboBox_pripojenie_alarmu");
            this.comboBox_pripojenie_alarmu.Name = "comboBox_pripojenie_alarmu";
            // 
            // comboBox_bliknutie
            // 
            this.comboBox_bliknutie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bliknutie.FormattingEnabled = true;
            this.comboBox_bliknutie.Items.AddRange(new object[] {
            resources.GetString("comboBox_bliknutie.Items"),
            resources.GetString("comboBox_bliknutie.Items1")});
            resources.ApplyResources(this.comboBox_bliknutie, "comboBox_bliknutie");
            this.comboBox_bliknutie.Name = "comboBox_bliknutie";
            // 
            // comboBox_vystup_c1
            // 
            this.comboBox_vystup_c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_vystup_c1.FormattingEnabled = true;
            this.comboBox_vystup_c1.Items.AddRange(new object[] {
            resources.GetString("comboBox_vystup_c1.Items"),
            resources.GetString("comboBox_vystup_c1.Items1")});
            resources.ApplyResources(this.comboBox_vystup_c1, "comboBox_vystup_c1");
            this.comboBox_vystup_c1.Name = "comboBox_vystup_c1";
            // 
            // comboBox_bezp_reaktivacia
            // 
            this.comboBox_bezp_reaktivacia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bezp_reaktivacia.FormattingEnabled = true;
            this.comboBox_bezp_reaktivacia.Items.AddRange(new object[] {
            resources.GetString("comboBox_bezp_reaktivacia.Items"),
            resources.GetString("comboBox_bezp_reaktivacia.Items1")});
            resources.ApplyResources(this.comboBox_bezp_reaktivacia, "comboBox_bezp_reaktivacia");
            this.comboBox_bezp_reaktivacia.Name = "comboBox_bezp_reaktivacia";
            // 
            // comboBox_sirenovy_vystup
            // 
            this.comboBox_sirenovy_vystup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sirenovy_vystup.FormattingEnabled = true;
            this.comboBox_sirenovy_vystup.Items.AddRange(new object[] {
            resources.GetString("comboBox_sirenovy_vystup.Items"),
            resources.GetString("comboBox_sirenovy_vystup.Items1")});
            resources.ApplyResources(this.comboBox_sirenovy_vystup, "comboBox_sirenovy_vystup");
            this.comboBox_sirenovy_vystup.Name = "comboBox_sirenovy_vystup";
            // 
            // comboBox_opt_signalizacia
            // 
            this.comboBox_opt_signalizacia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_opt_signalizacia.FormattingEnabled = true;
            this.comboBox_opt_signalizacia.Items.AddRange(new object[] {
            resources.GetString("comboBox_opt_signalizacia.Items"),
            resources.GetString("comboBox_opt_signalizacia.Items1")});
            resources.ApplyResources(this.comboBox_opt_signalizacia, "comboBox_opt_signalizacia");
            this.comboBox_opt_signalizacia.Name = "comboBox_opt_signalizacia";
            // 
            // comboBox_polarita_dv_kontaktov
            // 
            this.comboBox_polarita_dv_kontaktov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_polarita_dv_kontaktov.FormattingEnabled = true;
            this.comboBox_polarita_dv_kontaktov.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_dv_kontaktov.Items"),
            resources.GetString("comboBox_polarita_dv_kontaktov.Items1")});
            resources.ApplyResources(this.comboBox_polarita_dv_kontaktov, "comboBox_polarita_dv_kontaktov");
            this.comboBox_polarita_dv_kontaktov.Name = "comboBox_polarita_dv_kontaktov";
            // 
            // comboBox_pripominac_zapnutia
            // 
            this.comboBox_pripominac_zapnutia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pripominac_zapnutia.FormattingEnabled = true;
            this.comboBox_pripominac_zapnutia.Items.AddRange(new object[] {
            resources.GetString("comboBox_pripominac_zapnutia.Items"),
            resources.GetString("comboBox_pripominac_zapnutia.Items1")});
            resources.ApplyResources(this.comboBox_pripominac_zapnutia, "comboBox_pripominac_zapnutia");
            this.comboBox_pripominac_zapnutia.Name = "comboBox_pripominac_zapnutia";
            // 
            // comboBox_aktivacia_zatvorenim
            // 
            this.comboBox_aktivacia_zatvorenim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_aktivacia_zatvorenim.FormattingEnabled = true;
            this.comboBox_aktivacia_zatvorenim.Items.AddRange(new object[] {
            resources.GetString("comboBox_aktivacia_zatvorenim.Items"),
            resources.GetString("comboBox_aktivacia_zatvorenim.Items1")});
            resources.ApplyResources(this.comboBox_aktivacia_zatvorenim, "comboBox_aktivacia_zatvorenim");
            this.comboBox_aktivacia_zatvorenim.Name = "comboBox_aktivacia_zatvorenim";
            // 
            // comboBox_snimanie_zapalovania
            // 
            this.comboBox_snimanie_zapalovania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snimanie_zapalovania.FormattingEnabled = true;
            this.comboBox_snimanie_zapalovania.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_zapalovania.Items"),
            resources.GetString("comboBox_snimanie_zapalovania.Items1")});
            resources.ApplyResources(this.comboBox_snimanie_zapalovania, "comboBox_snimanie_zapalovania");
            this.comboBox_snimanie_zapalovania.Name = "comboBox_snimanie_zapalovania";
            // 
            // comboBox_snimanie_kapoty
            // 
            this.comboBox_snimanie_kapoty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snimanie_kapoty.FormattingEnabled = true;
            this.comboBox_snimanie_kapoty.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_kapoty.Items"),
            resources.GetString("comboBox_snimanie_kapoty.Items1")});
            resources.ApplyResources(this.comboBox_snimanie_kapoty, "comboBox_snimanie_kapoty");
            this.comboBox_snimanie_kapoty.Name = "comboBox_snimanie_kapoty";
            // 
            // comboBox_polarita_batozinoveho
            // 
            this.comboBox_polarita_batozinoveho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_polarita_batozinoveho.FormattingEnabled = true;
            this.comboBox_polarita_batozinoveho.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_batozinoveho.Items"),
            resources.GetString("comboBox_polarita_batozinoveho.Items1")});
            resources.ApplyResources(this.comboBox_polarita_batozinoveho, "comboBox_polarita_batozinoveho");
            this.comboBox_polarita_batozinoveho.Name = "comboBox_polarita_batozinoveho";
            // 
            // comboBox_polarita_prepinaca
            // 
            this.comboBox_polarita_prepinaca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_polarita_prepinaca.FormattingEnabled = true;
            this.comboBox_polarita_prepinaca.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_prepinaca.Items"),
            resources.GetString("comboBox_polarita_prepinaca.Items1")});
            resources.ApplyResources(this.comboBox_polarita_prepinaca, "comboBox_polarita_prepinaca");
            this.comboBox_polarita_prepinaca.Name = "comboBox_polarita_prepinaca";
            // 
            // comboBox_snimanie_bat_priestoru
            // 
            this.comboBox_snimanie_bat_priestoru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snimanie_bat_priestoru.FormattingEnabled = true;
            this.comboBox_snimanie_bat_priestoru.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_bat_priestoru.Items"),
            resources.GetString("comboBox_snimanie_bat_priestoru.Items1")});
            resources.ApplyResources(this.comboBox_snimanie_bat_priestoru, "comboBox_snimanie_bat_priestoru");
            this.comboBox_snimanie_bat_priestoru.Name = "comboBox_snimanie_bat_priestoru";
            // 
            // comboBox_snimanie_dveri
            // 
            this.comboBox_snimanie_dveri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snimanie_dveri.FormattingEnabled = true;
            this.comboBox_snimanie_dveri.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_dveri.Items"),
            resources.GetString("comboBox_snimanie_dveri.Items1")});
            resources.ApplyResources(this.comboBox_snimanie_dveri, "comboBox_snimanie_dveri");
            this.comboBox_snimanie_dveri.Name = "comboBox_snimanie_dveri";
            // 
            // label_snimanie_bat
            // 
            this.label_snimanie_bat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_snimanie_bat, "label_snimanie_bat");
            this.label_snimanie_bat.Name = "label_snimanie_bat";
            // 
            // label_polarita_prepinaca
            // 
            this.label_polarita_prepinaca.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_polarita_prepinaca, "label_polarita_prepinaca");
            this.label_polarita_prepinaca.Name = "label_polarita_prepinaca";
            // 
            // label_polarita_vstupu_bat
            // 
            this.label_polarita_vstupu_bat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_polarita_vstupu_bat, "label_polarita_vstupu_bat");
            this.label_polarita_vstupu_bat.Name = "label_polarita_vstupu_bat";
            // 
            // label_snimanie_kapoty
            // 
            this.label_snimanie_kapoty.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_snimanie_kapoty, "label_snimanie_kapoty");
            this.label_snimanie_kapoty.Name = "label_snimanie_kapoty";
            // 
            // comboBox_tichy_smart
            // 
            this.comboBox_tichy_smart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tichy_smart.FormattingEnabled = true;
            this.comboBox_tichy_smart.Items.AddRange(new object[] {
            resources.GetString("comboBox_tichy_smart.Items"),
            resources.GetString("comboBox_tichy_smart.Items1")});
            resources.ApplyResources(this.comboBox_tichy_smart, "comboBox_tichy_smart");
            this.comboBox_tichy_smart.Name = "comboBox_tichy_smart";
            // 
            // comboBox_RF_smart
            // 
            this.comboBox_RF_smart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RF_smart.FormattingEnabled = true;
            this.comboBox_RF_smart.Items.AddRange(new object[] {
            resources.GetString("comboBox_RF_smart.Items"),
            resources.GetString("comboBox_RF_smart.Items1")});
            resources.ApplyResources(this.comboBox_RF_smart, "comboBox_RF_smart");
            this.comboBox_RF_smart.Name = "comboBox_RF_smart";
            // 
            // comboBox_bypass_kufra
            // 
            this.comboBox_bypass_kufra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bypass_kufra.FormattingEnabled = true;
            this.comboBox_bypass_kufra.Items.AddRange(new object[] {
            resources.GetString("comboBox_bypass_kufra.Items"),
            resources.GetString("comboBox_bypass_kufra.Items1")});
            resources.ApplyResources(this.comboBox_bypass_kufra, "comboBox_bypass_kufra");
            this.comboBox_bypass_kufra.Name = "comboBox_bypass_kufra";
            // 
            // comboBox_imo_rele
            // 
            this.comboBox_imo_rele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_imo_rele.FormattingEnabled = true;
            this.comboBox_imo_rele.Items.AddRange(new object[] {
            resources.GetString("comboBox_imo_rele.Items"),
            resources.GetString("comboBox_imo_rele.Items1")});
            resources.ApplyResources(this.comboBox_imo_rele, "comboBox_imo_rele");
            this.comboBox_imo_rele.Name = "comboBox_imo_rele";
            // 
            // label_tichy_rf_smart
            // 
            resources.ApplyResources(this.label_tichy_rf_smart, "label_tichy_rf_smart");
            this.label_tichy_rf_smart.Name = "label_tichy_rf_smart";
            // 
            // label_bypass_kufra
            // 
            this.label_bypass_kufra.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bypass_kufra, "label_bypass_kufra");
            this.label_bypass_kufra.Name = "label_bypass_kufra";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox_zapis_id);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_kod_vozidla_pre_zapis);
            this.panel1.Controls.Add(this.label_ovladanie_okien);
            this.panel1.Controls.Add(this.label_ovladanie_smeroviek);
            this.panel1.Controls.Add(this.comboBox_ovladanie_smeroviek);
            this.panel1.Controls.Add(this.comboBox_ovladanie_okien);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // textBox_zapis_id
            // 
            resources.ApplyResources(this.textBox_zapis_id, "textBox_zapis_id");
            this.textBox_zapis_id.Name = "textBox_zapis_id";
            this.textBox_zapis_id.TextChanged += new System.EventHandler(this.textBox_zapis_id_TextChanged);
            this.textBox_zapis_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_zapis_id_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label_kod_vozidla_pre_zapis
            // 
            this.label_kod_vozidla_pre_zapis.CausesValidation = false;
            resources.ApplyResources(this.label_kod_vozidla_pre_zapis, "label_kod_vozidla_pre_zapis");
            this.label_kod_vozidla_pre_zapis.Name = "label_kod_vozidla_pre_zapis";
            // 
            // label_ovladanie_okien
            // 
            this.label_ovladanie_okien.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ovladanie_okien, "label_ovladanie_okien");
            this.label_ovladanie_okien.Name = "label_ovladanie_okien";
            // 
            // label_ovladanie_smeroviek
            // 
            resources.ApplyResources(this.label_ovladanie_smeroviek, "label_ovladanie_smeroviek");
            this.label_ovladanie_smeroviek.Name = "label_ovladanie_smeroviek";
            // 
            // comboBox_ovladanie_smeroviek
            // 
            this.comboBox_ovladanie_smeroviek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ovladanie_smeroviek.FormattingEnabled = true;
            this.comboBox_ovladanie_smeroviek.Items.AddRange(new object[] {
            resources.GetString("comboBox_ovladanie_smeroviek.Items"),
            resources.GetString("comboBox_ovladanie_smeroviek.Items1")});
            resources.ApplyResources(this.comboBox_ovladanie_smeroviek, "comboBox_ovladanie_smeroviek");
            this.comboBox_ovladanie_smeroviek.Name = "comboBox_ovladanie_smeroviek";
            // 
            // comboBox_ovladanie_okien
            // 
            this.comboBox_ovladanie_okien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ovladanie_okien.FormattingEnabled = true;
            this.comboBox_ovladanie_okien.Items.AddRange(new object[] {
            resources.GetString("comboBox_ovladanie_okien.Items"),
            resources.GetString("comboBox_ovladanie_okien.Items1")});
            resources.ApplyResources(this.comboBox_ovladanie_okien, "comboBox_ovladanie_okien");
            this.comboBox_ovladanie_okien.Name = "comboBox_ovladanie_okien";
            // 
            // panel_aktualizacia
            // 
            this.panel_aktualizacia.BackColor = System.Drawing.Color.LightGray;
            this.panel_aktualizacia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_aktualizacia.Controls.Add(this.label1);
            this.panel_aktualizacia.Controls.Add(this.button_OK);
            this.panel_aktualizacia.Controls.Add(this.progressBar_aktualizacia);
            this.panel_aktualizacia.Controls.Add(this.label_aktualizacia);
            resources.ApplyResources(this.panel_aktualizacia, "panel_aktualizacia");
            this.panel_aktualizacia.Name = "panel_aktualizacia";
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
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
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
            this.panel_meno_heslo.BackColor = System.Drawing.Color.LightGray;
            this.panel_meno_heslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_meno_heslo.Controls.Add(this.masked_textBox_heslo);
            this.panel_meno_heslo.Controls.Add(this.button_OK_2);
            this.panel_meno_heslo.Controls.Add(this.textBox_meno);
            this.panel_meno_heslo.Controls.Add(this.label_heslo);
            this.panel_meno_heslo.Controls.Add(this.label_meno);
            resources.ApplyResources(this.panel_meno_heslo, "panel_meno_heslo");
            this.panel_meno_heslo.Name = "panel_meno_heslo";
            // 
            // masked_textBox_heslo
            // 
            resources.ApplyResources(this.masked_textBox_heslo, "masked_textBox_heslo");
            this.masked_textBox_heslo.Name = "masked_textBox_heslo";
            this.masked_textBox_heslo.PasswordChar = '●';
            // 
            // button_OK_2
            // 
            resources.ApplyResources(this.button_OK_2, "button_OK_2");
            this.button_OK_2.Name = "button_OK_2";
            this.button_OK_2.UseVisualStyleBackColor = true;
            this.button_OK_2.Click += new System.EventHandler(this.button_OK_2_Click);
            // 
            // textBox_meno
            // 
            resources.ApplyResources(this.textBox_meno, "textBox_meno");
            this.textBox_meno.Name = "textBox_meno";
            // 
            // label_heslo
            // 
            resources.ApplyResources(this.label_heslo, "label_heslo");
            this.label_heslo.Name = "label_heslo";
            // 
            // label_meno
            // 
            resources.ApplyResources(this.label_meno, "label_meno");
            this.label_meno.Name = "label_meno";
            // 
            // label_historia_poplachov
            // 
            this.label_historia_poplachov.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_historia_poplachov, "label_historia_poplachov");
            this.label_historia_poplachov.Name = "label_historia_poplachov";
            // 
            // comboBox_model
            // 
            this.comboBox_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_model.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_model, "comboBox_model");
            this.comboBox_model.Name = "comboBox_model";
            this.comboBox_model.SelectedIndexChanged += new System.EventHandler(this.comboBox_model_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label_info_can);
            this.panel4.Controls.Add(this.textBox_PIN);
            this.panel4.Controls.Add(this.textBox_TSSID);
            this.panel4.Controls.Add(this.button_pripojny_bod);
            this.panel4.Controls.Add(this.textBox_info);
            this.panel4.Controls.Add(this.button_Povodne);
            this.panel4.Controls.Add(this.button_Nacitat);
            this.panel4.Controls.Add(this.comboBox_rok_vyroby);
            this.panel4.Controls.Add(this.label_PIN);
            this.panel4.Controls.Add(this.button_Nastavit);
            this.panel4.Controls.Add(this.label_rok_vyroby);
            this.panel4.Controls.Add(this.comboBox_znacka);
            this.panel4.Controls.Add(this.label_kod_vozidla);
            this.panel4.Controls.Add(this.label_znacka);
            this.panel4.Controls.Add(this.label_model);
            this.panel4.Controls.Add(this.comboBox_model);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label_info_can
            // 
            resources.ApplyResources(this.label_info_can, "label_info_can");
            this.label_info_can.Name = "label_info_can";
            this.label_info_can.MouseHover += new System.EventHandler(this.label_info_can_MouseHover);
            // 
            // textBox_PIN
            // 
            resources.ApplyResources(this.textBox_PIN, "textBox_PIN");
            this.textBox_PIN.Name = "textBox_PIN";
            this.textBox_PIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PIN_KeyPress);
            // 
            // textBox_TSSID
            // 
            resources.ApplyResources(this.textBox_TSSID, "textBox_TSSID");
            this.textBox_TSSID.Name = "textBox_TSSID";
            this.textBox_TSSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TSSID_KeyPress);
            this.textBox_TSSID.MouseHover += new System.EventHandler(this.textBox_TSSID_MouseHover);
            // 
            // button_pripojny_bod
            // 
            resources.ApplyResources(this.button_pripojny_bod, "button_pripojny_bod");
            this.button_pripojny_bod.Name = "button_pripojny_bod";
            this.button_pripojny_bod.UseVisualStyleBackColor = true;
            this.button_pripojny_bod.Click += new System.EventHandler(this.button_pripojny_bod_Click);
            // 
            // textBox_info
            // 
            this.textBox_info.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.textBox_info, "textBox_info");
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            // 
            // button_Povodne
            // 
            resources.ApplyResources(this.button_Povodne, "button_Povodne");
            this.button_Povodne.Name = "button_Povodne";
            this.button_Povodne.UseVisualStyleBackColor = true;
            this.button_Povodne.Click += new System.EventHandler(this.button_Povodne_Click);
            // 
            // button_Nacitat
            // 
            resources.ApplyResources(this.button_Nacitat, "button_Nacitat");
            this.button_Nacitat.Name = "button_Nacitat";
            this.button_Nacitat.UseVisualStyleBackColor = true;
            this.button_Nacitat.Click += new System.EventHandler(this.button_Nacitat_Click);
            // 
            // comboBox_rok_vyroby
            // 
            this.comboBox_rok_vyroby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rok_vyroby.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_rok_vyroby, "comboBox_rok_vyroby");
            this.comboBox_rok_vyroby.Name = "comboBox_rok_vyroby";
            this.comboBox_rok_vyroby.SelectedIndexChanged += new System.EventHandler(this.comboBox_rok_vyroby_SelectedIndexChanged);
            // 
            // button_Nastavit
            // 
            resources.ApplyResources(this.button_Nastavit, "button_Nastavit");
            this.button_Nastavit.Name = "button_Nastavit";
            this.button_Nastavit.UseVisualStyleBackColor = true;
            this.button_Nastavit.Click += new System.EventHandler(this.button_Nastavit_Click);
            // 
            // label_rok_vyroby
            // 
            resources.ApplyResources(this.label_rok_vyroby, "label_rok_vyroby");
            this.label_rok_vyroby.Name = "label_rok_vyroby";
            // 
            // comboBox_znacka
            // 
            this.comboBox_znacka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_znacka.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_znacka, "comboBox_znacka");
            this.comboBox_znacka.Name = "comboBox_znacka";
            this.comboBox_znacka.SelectedIndexChanged += new System.EventHandler(this.comboBox_znacka_SelectedIndexChanged);
            // 
            // label_znacka
            // 
            resources.ApplyResources(this.label_znacka, "label_znacka");
            this.label_znacka.Name = "label_znacka";
            // 
            // label_model
            // 
            resources.ApplyResources(this.label_model, "label_model");
            this.label_model.Name = "label_model";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.button_rozsirene);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // button_rozsirene
            // 
            resources.ApplyResources(this.button_rozsirene, "button_rozsirene");
            this.button_rozsirene.Name = "button_rozsirene";
            this.button_rozsirene.UseVisualStyleBackColor = true;
            this.button_rozsirene.Click += new System.EventHandler(this.button_rozsirene_Click);
            // 
            // label_stav_alarmu
            // 
            this.label_stav_alarmu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_stav_alarmu, "label_stav_alarmu");
            this.label_stav_alarmu.Name = "label_stav_alarmu";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // comboBox_polarita_seq_vystupu
            // 
            this.comboBox_polarita_seq_vystupu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_polarita_seq_vystupu.FormattingEnabled = true;
            this.comboBox_polarita_seq_vystupu.Items.AddRange(new object[] {
            resources.GetString("comboBox_polarita_seq_vystupu.Items"),
            resources.GetString("comboBox_polarita_seq_vystupu.Items1")});
            resources.ApplyResources(this.comboBox_polarita_seq_vystupu, "comboBox_polarita_seq_vystupu");
            this.comboBox_polarita_seq_vystupu.Name = "comboBox_polarita_seq_vystupu";
            // 
            // label_polarita_seq
            // 
            this.label_polarita_seq.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_polarita_seq, "label_polarita_seq");
            this.label_polarita_seq.Name = "label_polarita_seq";
            // 
            // textBox_udalosti
            // 
            this.textBox_udalosti.BackColor = System.Drawing.Color.White;
            this.textBox_udalosti.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_udalosti, "textBox_udalosti");
            this.textBox_udalosti.Name = "textBox_udalosti";
            this.textBox_udalosti.ReadOnly = true;
            // 
            // open_config_dialog
            // 
            resources.ApplyResources(this.open_config_dialog, "open_config_dialog");
            // 
            // write_config_dialog
            // 
            resources.ApplyResources(this.write_config_dialog, "write_config_dialog");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.UseAnimation = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.zobraziťToolStripMenuItem,
            this.nástrojeToolStripMenuItem1,
            this.nápovedaToolStripMenuItem1});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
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
            this.zavrieťToolStripMenuItem});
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
            this.uložiťHistóriuPoplachovToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.Floppy_Small_icon;
            this.uložiťHistóriuPoplachovToolStripMenuItem.Name = "uložiťHistóriuPoplachovToolStripMenuItem";
            resources.ApplyResources(this.uložiťHistóriuPoplachovToolStripMenuItem, "uložiťHistóriuPoplachovToolStripMenuItem");
            this.uložiťHistóriuPoplachovToolStripMenuItem.Click += new System.EventHandler(this.uložiťHistóriuPoplachovToolStripMenuItem_Click);
            // 
            // tlačiťToolStripMenuItem
            // 
            this.tlačiťToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.print_icon;
            this.tlačiťToolStripMenuItem.Name = "tlačiťToolStripMenuItem";
            resources.ApplyResources(this.tlačiťToolStripMenuItem, "tlačiťToolStripMenuItem");
            this.tlačiťToolStripMenuItem.Click += new System.EventHandler(this.tlačiťToolStripMenuItem_Click);
            // 
            // zavrieťToolStripMenuItem
            // 
            resources.ApplyResources(this.zavrieťToolStripMenuItem, "zavrieťToolStripMenuItem");
            this.zavrieťToolStripMenuItem.Name = "zavrieťToolStripMenuItem";
            this.zavrieťToolStripMenuItem.Click += new System.EventHandler(this.zavrieťToolStripMenuItem_Click);
            // 
            // zobraziťToolStripMenuItem
            // 
            this.zobraziťToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uživateľskýNávodToolStripMenuItem,
            this.montážnyNávodToolStripMenuItem});
            this.zobraziťToolStripMenuItem.Name = "zobraziťToolStripMenuItem";
            resources.ApplyResources(this.zobraziťToolStripMenuItem, "zobraziťToolStripMenuItem");
            // 
            // uživateľskýNávodToolStripMenuItem
            // 
            this.uživateľskýNávodToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.books_icon;
            this.uživateľskýNávodToolStripMenuItem.Name = "uživateľskýNávodToolStripMenuItem";
            resources.ApplyResources(this.uživateľskýNávodToolStripMenuItem, "uživateľskýNávodToolStripMenuItem");
            this.uživateľskýNávodToolStripMenuItem.Click += new System.EventHandler(this.uživateľskýNávodToolStripMenuItem_Click);
            // 
            // montážnyNávodToolStripMenuItem
            // 
            this.montážnyNávodToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.books_icon;
            this.montážnyNávodToolStripMenuItem.Name = "montážnyNávodToolStripMenuItem";
            resources.ApplyResources(this.montážnyNávodToolStripMenuItem, "montážnyNávodToolStripMenuItem");
            this.montážnyNávodToolStripMenuItem.Click += new System.EventHandler(this.montážnyNávodToolStripMenuItem_Click);
            // 
            // nástrojeToolStripMenuItem1
            // 
            this.nástrojeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jazykToolStripMenuItem1,
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem,
            this.aktualizáciaFirmwareToolStripMenuItem});
            this.nástrojeToolStripMenuItem1.Name = "nástrojeToolStripMenuItem1";
            resources.ApplyResources(this.nástrojeToolStripMenuItem1, "nástrojeToolStripMenuItem1");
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
            this.eestiToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.Estonia_icon;
            this.eestiToolStripMenuItem.Name = "eestiToolStripMenuItem";
            resources.ApplyResources(this.eestiToolStripMenuItem, "eestiToolStripMenuItem");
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
            // nápovedaToolStripMenuItem1
            // 
            this.nápovedaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgrameToolStripMenuItem});
            this.nápovedaToolStripMenuItem1.Name = "nápovedaToolStripMenuItem1";
            resources.ApplyResources(this.nápovedaToolStripMenuItem1, "nápovedaToolStripMenuItem1");
            // 
            // oProgrameToolStripMenuItem
            // 
            resources.ApplyResources(this.oProgrameToolStripMenuItem, "oProgrameToolStripMenuItem");
            this.oProgrameToolStripMenuItem.Name = "oProgrameToolStripMenuItem";
            this.oProgrameToolStripMenuItem.Click += new System.EventHandler(this.oProgrameToolStripMenuItem_Click);
            // 
            // button_zmazat_historiu
            // 
            resources.ApplyResources(this.button_zmazat_historiu, "button_zmazat_historiu");
            this.button_zmazat_historiu.Image = global::SELBEVAN.Properties.Resources.Close_icon;
            this.button_zmazat_historiu.Name = "button_zmazat_historiu";
            this.button_zmazat_historiu.UseVisualStyleBackColor = true;
            this.button_zmazat_historiu.Click += new System.EventHandler(this.button_zmazat_historiu_Click);
            // 
            // label_stisenie_sireny
            // 
            this.label_stisenie_sireny.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_stisenie_sireny, "label_stisenie_sireny");
            this.label_stisenie_sireny.Name = "label_stisenie_sireny";
            // 
            // comboBox_stisenie_sireny
            // 
            this.comboBox_stisenie_sireny.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_stisenie_sireny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stisenie_sireny.FormattingEnabled = true;
            this.comboBox_stisenie_sireny.Items.AddRange(new object[] {
            resources.GetString("comboBox_stisenie_sireny.Items"),
            resources.GetString("comboBox_stisenie_sireny.Items1")});
            resources.ApplyResources(this.comboBox_stisenie_sireny, "comboBox_stisenie_sireny");
            this.comboBox_stisenie_sireny.Name = "comboBox_stisenie_sireny";
            // 
            // comboBox_reaktivacia_kufrom
            // 
            this.comboBox_reaktivacia_kufrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_reaktivacia_kufrom.FormattingEnabled = true;
            this.comboBox_reaktivacia_kufrom.Items.AddRange(new object[] {
            resources.GetString("comboBox_reaktivacia_kufrom.Items"),
            resources.GetString("comboBox_reaktivacia_kufrom.Items1")});
            resources.ApplyResources(this.comboBox_reaktivacia_kufrom, "comboBox_reaktivacia_kufrom");
            this.comboBox_reaktivacia_kufrom.Name = "comboBox_reaktivacia_kufrom";
            // 
            // label_reaktivacia_kufrom
            // 
            this.label_reaktivacia_kufrom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_reaktivacia_kufrom, "label_reaktivacia_kufrom");
            this.label_reaktivacia_kufrom.Name = "label_reaktivacia_kufrom";
            // 
            // panel_firmware_update
            // 
            this.panel_firmware_update.BackColor = System.Drawing.Color.LightGray;
            this.panel_firmware_update.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_firmware_update.Controls.Add(this.label_open_fw);
            this.panel_firmware_update.Controls.Add(this.label_vybrat_fw);
            this.panel_firmware_update.Controls.Add(this.label_firmware_update);
            this.panel_firmware_update.Controls.Add(this.button_firmware_ok);
            this.panel_firmware_update.Controls.Add(this.button_firmware_exit);
            this.panel_firmware_update.Controls.Add(this.progressBar_firmware);
            this.panel_firmware_update.Controls.Add(this.button_firmware_write);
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
            // button_firmware_ok
            // 
            resources.ApplyResources(this.button_firmware_ok, "button_firmware_ok");
            this.button_firmware_ok.Name = "button_firmware_ok";
            this.button_firmware_ok.UseVisualStyleBackColor = true;
            this.button_firmware_ok.Click += new System.EventHandler(this.button_firmware_ok_Click);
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
            // 
            // button_firmware_write
            // 
            resources.ApplyResources(this.button_firmware_write, "button_firmware_write");
            this.button_firmware_write.Name = "button_firmware_write";
            this.button_firmware_write.UseVisualStyleBackColor = true;
            this.button_firmware_write.Click += new System.EventHandler(this.button_firmware_write_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label_snimanie_smeroviek
            // 
            this.label_snimanie_smeroviek.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_snimanie_smeroviek, "label_snimanie_smeroviek");
            this.label_snimanie_smeroviek.Name = "label_snimanie_smeroviek";
            // 
            // comboBox_snimanie_smeroviek
            // 
            this.comboBox_snimanie_smeroviek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snimanie_smeroviek.FormattingEnabled = true;
            this.comboBox_snimanie_smeroviek.Items.AddRange(new object[] {
            resources.GetString("comboBox_snimanie_smeroviek.Items"),
            resources.GetString("comboBox_snimanie_smeroviek.Items1")});
            resources.ApplyResources(this.comboBox_snimanie_smeroviek, "comboBox_snimanie_smeroviek");
            this.comboBox_snimanie_smeroviek.Name = "comboBox_snimanie_smeroviek";
            // 
            // pictureBox_car
            // 
            this.pictureBox_car.Image = global::SELBEVAN.Properties.Resources.picture_car_online;
            resources.ApplyResources(this.pictureBox_car, "pictureBox_car");
            this.pictureBox_car.Name = "pictureBox_car";
            this.pictureBox_car.TabStop = false;
            this.pictureBox_car.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_car_Paint);
            // 
            // magyarToolStripMenuItem
            // 
            this.magyarToolStripMenuItem.Name = "magyarToolStripMenuItem";
            resources.ApplyResources(this.magyarToolStripMenuItem, "magyarToolStripMenuItem");
            // 
            // saveFileDialog_historia
            // 
            resources.ApplyResources(this.saveFileDialog_historia, "saveFileDialog_historia");
            // 
            // openHexFile
            // 
            resources.ApplyResources(this.openHexFile, "openHexFile");
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // Form_TSCAN_rev02
            // 
            this.AcceptButton = this.button_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::SELBEVAN.Properties.Resources.pozadie1;
            this.Controls.Add(this.panel_meno_heslo);
            this.Controls.Add(this.panel_aktualizacia);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_firmware_update);
            this.Controls.Add(this.pictureBox_car);
            this.Controls.Add(this.comboBox_snimanie_smeroviek);
            this.Controls.Add(this.label_snimanie_smeroviek);
            this.Controls.Add(this.label_reaktivacia_kufrom);
            this.Controls.Add(this.comboBox_reaktivacia_kufrom);
            this.Controls.Add(this.button_zmazat_historiu);
            this.Controls.Add(this.comboBox_stisenie_sireny);
            this.Controls.Add(this.textBox_udalosti);
            this.Controls.Add(this.comboBox_polarita_seq_vystupu);
            this.Controls.Add(this.label_polarita_seq);
            this.Controls.Add(this.label_stav_alarmu);
            this.Controls.Add(this.label_stisenie_sireny);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label_historia_poplachov);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_bypass_kufra);
            this.Controls.Add(this.label_tichy_rf_smart);
            this.Controls.Add(this.comboBox_imo_rele);
            this.Controls.Add(this.comboBox_bypass_kufra);
            this.Controls.Add(this.comboBox_RF_smart);
            this.Controls.Add(this.comboBox_tichy_smart);
            this.Controls.Add(this.label_snimanie_kapoty);
            this.Controls.Add(this.label_polarita_vstupu_bat);
            this.Controls.Add(this.label_polarita_prepinaca);
            this.Controls.Add(this.label_snimanie_bat);
            this.Controls.Add(this.comboBox_snimanie_dveri);
            this.Controls.Add(this.comboBox_snimanie_bat_priestoru);
            this.Controls.Add(this.comboBox_polarita_prepinaca);
            this.Controls.Add(this.comboBox_polarita_batozinoveho);
            this.Controls.Add(this.comboBox_snimanie_kapoty);
            this.Controls.Add(this.comboBox_snimanie_zapalovania);
            this.Controls.Add(this.comboBox_aktivacia_zatvorenim);
            this.Controls.Add(this.comboBox_pripominac_zapnutia);
            this.Controls.Add(this.comboBox_polarita_dv_kontaktov);
            this.Controls.Add(this.comboBox_opt_signalizacia);
            this.Controls.Add(this.comboBox_sirenovy_vystup);
            this.Controls.Add(this.comboBox_bezp_reaktivacia);
            this.Controls.Add(this.comboBox_vystup_c1);
            this.Controls.Add(this.comboBox_bliknutie);
            this.Controls.Add(this.comboBox_pripojenie_alarmu);
            this.Controls.Add(this.comboBox_pridavne_snimace);
            this.Controls.Add(this.comboBox_typ_zapojenia);
            this.Controls.Add(this.comboBox_oneskorenie_aktivacie);
            this.Controls.Add(this.comboBox_ticha_aktivacia);
            this.Controls.Add(this.label_rf_smart);
            this.Controls.Add(this.label_imobilizacne_rele);
            this.Controls.Add(this.label_aktivacia_zatvorenim);
            this.Controls.Add(this.label_snimanie_zapalovania);
            this.Controls.Add(this.label_snimanie_dveri);
            this.Controls.Add(this.label_typ_zapojenia);
            this.Controls.Add(this.label_pridavne_snimace);
            this.Controls.Add(this.label_pripojenie_alarmu);
            this.Controls.Add(this.label_bliknutie_pri_aktivacii);
            this.Controls.Add(this.label_vystup_c_1);
            this.Controls.Add(this.label_bezpecnostna_reaktivacia);
            this.Controls.Add(this.label_sirenovy_vystup);
            this.Controls.Add(this.label_opticka_signalizacia);
            this.Controls.Add(this.label_polarita_vstupu_dverovych);
            this.Controls.Add(this.label_pripomynac_zapnutia);
            this.Controls.Add(this.label_oneskorenie_aktivacie);
            this.Controls.Add(this.label_ticha_aktivacia);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form_TSCAN_rev02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_TSCAN_rev02_FormClosing);
            this.Load += new System.EventHandler(this.Form_TSCAN_rev02_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_aktualizacia.ResumeLayout(false);
            this.panel_meno_heslo.ResumeLayout(false);
            this.panel_meno_heslo.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_firmware_update.ResumeLayout(false);
            this.panel_firmware_update.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
