namespace SELBEVAN
{
    partial class Form_TS_IMO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TS_IMO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_aktualizacia = new System.Windows.Forms.Panel();
            this.button_aktualizovat_exit2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.progressBar_aktualizacia = new System.Windows.Forms.ProgressBar();
            this.label_aktualizacia = new System.Windows.Forms.Label();
            this.panel_meno_heslo = new System.Windows.Forms.Panel();
            this.radioButton_stiahnut_len_fw = new System.Windows.Forms.RadioButton();
            this.radioButton_stianut_vsetko = new System.Windows.Forms.RadioButton();
            this.button_aktualizovat_exit = new System.Windows.Forms.Button();
            this.masked_textBox_heslo = new System.Windows.Forms.MaskedTextBox();
            this.button_OK_2 = new System.Windows.Forms.Button();
            this.textBox_meno = new System.Windows.Forms.TextBox();
            this.label_heslo = new System.Windows.Forms.Label();
            this.label_meno = new System.Windows.Forms.Label();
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
            this.label_pin = new System.Windows.Forms.Label();
            this.lblAntiHijack = new System.Windows.Forms.Label();
            this.panel_io = new System.Windows.Forms.Panel();
            this.lblIndicatorAclr2 = new System.Windows.Forms.Label();
            this.lblLogsLevel = new System.Windows.Forms.Label();
            this.nudLogsLevel = new System.Windows.Forms.NumericUpDown();
            this.rtbLogs = new System.Windows.Forms.RichTextBox();
            this.lblIndicatorBuzzer = new System.Windows.Forms.Label();
            this.llblIndicatorSiren = new System.Windows.Forms.Label();
            this.lblIndicatorRf = new System.Windows.Forms.Label();
            this.lblIndicatorRfid = new System.Windows.Forms.Label();
            this.lblIndicatorAclr = new System.Windows.Forms.Label();
            this.lblIndicatorRelay = new System.Windows.Forms.Label();
            this.lblIndicatorIgnition = new System.Windows.Forms.Label();
            this.lblIndicatorOut4 = new System.Windows.Forms.Label();
            this.lblIndicatorOut3 = new System.Windows.Forms.Label();
            this.lblIndicatorOut2 = new System.Windows.Forms.Label();
            this.lblIndicatorIn4 = new System.Windows.Forms.Label();
            this.lblIndicatorIn3 = new System.Windows.Forms.Label();
            this.lblIndicatorOut1 = new System.Windows.Forms.Label();
            this.lblIndicatorIn1 = new System.Windows.Forms.Label();
            this.lblIndicatorIn2 = new System.Windows.Forms.Label();
            this.lblIndicatorValidation = new System.Windows.Forms.Label();
            this.panel_firmware_update = new System.Windows.Forms.Panel();
            this.label_open_fw = new System.Windows.Forms.Label();
            this.label_vybrat_fw = new System.Windows.Forms.Label();
            this.label_firmware_update = new System.Windows.Forms.Label();
            this.button_firmware_write2 = new System.Windows.Forms.Button();
            this.button_firmware_exit2 = new System.Windows.Forms.Button();
            this.progressBar_firmware = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.saveFileDialog_historia = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel_status = new System.Windows.Forms.Panel();
            this.lblIndicatorAlarm = new System.Windows.Forms.Label();
            this.lblIndicatorStatus = new System.Windows.Forms.Label();
            this.lblValidSeqCnt = new System.Windows.Forms.Label();
            this.lblRfidCnt = new System.Windows.Forms.Label();
            this.lblRfKeyCnt = new System.Windows.Forms.Label();
            this.pbxAclrIcon = new System.Windows.Forms.PictureBox();
            this.pbxService = new System.Windows.Forms.PictureBox();
            this.pbxRfidValidated = new System.Windows.Forms.PictureBox();
            this.pictureBox_low_battery = new System.Windows.Forms.PictureBox();
            this.pbxRfValidated = new System.Windows.Forms.PictureBox();
            this.pictureBox_car = new System.Windows.Forms.PictureBox();
            this.panel_rf_smart = new System.Windows.Forms.Panel();
            this.dgvRfSmartList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_parovat_rf_smart = new System.Windows.Forms.Panel();
            this.button_parovat_RF_Smart = new System.Windows.Forms.Button();
            this.button_ukoncit_test_rf = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.button_spustit_test_rf = new System.Windows.Forms.Button();
            this.progressBar_parovat_RF_Smart = new System.Windows.Forms.ProgressBar();
            this.label_parovat_rf_smart = new System.Windows.Forms.Label();
            this.panel_rfid = new System.Windows.Forms.Panel();
            this.dgwRfidList = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_parovat_rfid = new System.Windows.Forms.Panel();
            this.btnRfidTestStop = new System.Windows.Forms.Button();
            this.btnRfidTestStart = new System.Windows.Forms.Button();
            this.btnRfidPairingStart = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar_parovat_RFID = new System.Windows.Forms.ProgressBar();
            this.label_parovat_rfid = new System.Windows.Forms.Label();
            this.panel_nastavenia = new System.Windows.Forms.Panel();
            this.mswBuzzerSwitch = new SELBEVAN.MyControls.MySwitch();
            this.chbAuthProcModeLogic = new System.Windows.Forms.CheckBox();
            this.chbAuthProcModeValid = new System.Windows.Forms.CheckBox();
            this.chbAuthProcModeRf = new System.Windows.Forms.CheckBox();
            this.chbAuthProcModeRfid = new System.Windows.Forms.CheckBox();
            this.cmbAlarmSettings = new System.Windows.Forms.ComboBox();
            this.trbAclrTilt = new System.Windows.Forms.TrackBar();
            this.txbAclrTilt = new System.Windows.Forms.TextBox();
            this.lblAclrTilt = new System.Windows.Forms.Label();
            this.trbAclrShakeStrength = new System.Windows.Forms.TrackBar();
            this.txbAclrShakeStrength = new System.Windows.Forms.TextBox();
            this.lblAclrShakeStrength = new System.Windows.Forms.Label();
            this.trbStartStopImpTime = new System.Windows.Forms.TrackBar();
            this.txbStartStopImpTime = new System.Windows.Forms.TextBox();
            this.lblStartStopImpTime = new System.Windows.Forms.Label();
            this.trbAuthProcBlockingTime = new System.Windows.Forms.TrackBar();
            this.txbAuthProcBlockingTime = new System.Windows.Forms.TextBox();
            this.lblAuthProcBlockingTime = new System.Windows.Forms.Label();
            this.cmbAuthProcStarter = new System.Windows.Forms.ComboBox();
            this.lblAuthProcStarter = new System.Windows.Forms.Label();
            this.lblAuthProcMode = new System.Windows.Forms.Label();
            this.trbAuthProcTimeout = new System.Windows.Forms.TrackBar();
            this.mswAntiHijackSignaling = new SELBEVAN.MyControls.MySwitch();
            this.lblAntiHijackSignaling = new System.Windows.Forms.Label();
            this.lblBuzzerSwitch = new System.Windows.Forms.Label();
            this.lblAlarmSettings = new System.Windows.Forms.Label();
            this.textBox_PIN = new System.Windows.Forms.TextBox();
            this.txbAuthProcTimeout = new System.Windows.Forms.TextBox();
            this.lblAuthProcTimeout = new System.Windows.Forms.Label();
            this.mswAntiHijackSwitch = new SELBEVAN.MyControls.MySwitch();
            this.mswImoActivatedSignaling = new SELBEVAN.MyControls.MySwitch();
            this.panel_zapojenie = new System.Windows.Forms.Panel();
            this.cmbSirenMode = new System.Windows.Forms.ComboBox();
            this.lblXxxx = new System.Windows.Forms.Label();
            this.cmbSirenPol = new System.Windows.Forms.ComboBox();
            this.lblSirenSwitch = new System.Windows.Forms.Label();
            this.cmbImoMode = new System.Windows.Forms.ComboBox();
            this.lblImoMode = new System.Windows.Forms.Label();
            this.cmbInOutPol4 = new System.Windows.Forms.ComboBox();
            this.cmbInOut4 = new System.Windows.Forms.ComboBox();
            this.cmbImoRelayMode = new System.Windows.Forms.ComboBox();
            this.cmbInOut3 = new System.Windows.Forms.ComboBox();
            this.cmbInOutPol3 = new System.Windows.Forms.ComboBox();
            this.cmbInOut2 = new System.Windows.Forms.ComboBox();
            this.cmbInOutPol2 = new System.Windows.Forms.ComboBox();
            this.cmbInOut1 = new System.Windows.Forms.ComboBox();
            this.cmbInOutPol1 = new System.Windows.Forms.ComboBox();
            this.lblInOut3 = new System.Windows.Forms.Label();
            this.lblImoRelayMode = new System.Windows.Forms.Label();
            this.lblInOut4 = new System.Windows.Forms.Label();
            this.lblInOut2 = new System.Windows.Forms.Label();
            this.lblInOut1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblShowValidTab = new System.Windows.Forms.Label();
            this.lblShowAclrTab = new System.Windows.Forms.Label();
            this.label_RFID = new System.Windows.Forms.Label();
            this.label_rf_smart = new System.Windows.Forms.Label();
            this.panel_verzie = new System.Windows.Forms.Panel();
            this.label_hardware = new System.Windows.Forms.Label();
            this.label_firmware_v = new System.Windows.Forms.Label();
            this.label_firmware = new System.Windows.Forms.Label();
            this.label_hardware_v = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.label_nastavenia = new System.Windows.Forms.Label();
            this.label_zapojenie = new System.Windows.Forms.Label();
            this.pnlAclrSensor = new System.Windows.Forms.Panel();
            this.pnlAclrActualData = new System.Windows.Forms.Panel();
            this.txbAclrActualTiltChange = new System.Windows.Forms.TextBox();
            this.lblAclrActualTiltChange = new System.Windows.Forms.Label();
            this.txbAclrMaxAclr = new System.Windows.Forms.TextBox();
            this.lblAclrMaxAclr = new System.Windows.Forms.Label();
            this.txbAclrActualAclr = new System.Windows.Forms.TextBox();
            this.lblAclrActualAclr = new System.Windows.Forms.Label();
            this.btnAclrSensorTestStop = new System.Windows.Forms.Button();
            this.btnAclrSensorTestStart = new System.Windows.Forms.Button();
            this.lblAclrActualData = new System.Windows.Forms.Label();
            this.lblAclrNote1 = new System.Windows.Forms.Label();
            this.pnlValidation = new System.Windows.Forms.Panel();
            this.dgvValidSeq = new System.Windows.Forms.DataGridView();
            this.V1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlValidationControls = new System.Windows.Forms.Panel();
            this.btnValidLoadingStart = new System.Windows.Forms.Button();
            this.lblValidPnlDescription = new System.Windows.Forms.Label();
            this.pgbValidationLoading = new System.Windows.Forms.ProgressBar();
            this.lblValidPnlNote1 = new System.Windows.Forms.Label();
            this.mySwitch1 = new SELBEVAN.MyControls.MySwitch();
            this.panel_aktualizacia.SuspendLayout();
            this.panel_meno_heslo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel_io.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogsLevel)).BeginInit();
            this.panel_firmware_update.SuspendLayout();
            this.panel_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAclrIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRfidValidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_low_battery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRfValidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).BeginInit();
            this.panel_rf_smart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRfSmartList)).BeginInit();
            this.panel_parovat_rf_smart.SuspendLayout();
            this.panel_rfid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwRfidList)).BeginInit();
            this.panel_parovat_rfid.SuspendLayout();
            this.panel_nastavenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbAclrTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAclrShakeStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStartStopImpTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAuthProcBlockingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAuthProcTimeout)).BeginInit();
            this.panel_zapojenie.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_verzie.SuspendLayout();
            this.pnlAclrSensor.SuspendLayout();
            this.pnlAclrActualData.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValidSeq)).BeginInit();
            this.pnlValidationControls.SuspendLayout();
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
            this.panel_meno_heslo.Controls.Add(this.radioButton_stianut_vsetko);
            this.panel_meno_heslo.Controls.Add(this.button_aktualizovat_exit);
            this.panel_meno_heslo.Controls.Add(this.masked_textBox_heslo);
            this.panel_meno_heslo.Controls.Add(this.button_OK_2);
            this.panel_meno_heslo.Controls.Add(this.textBox_meno);
            this.panel_meno_heslo.Controls.Add(this.label_heslo);
            this.panel_meno_heslo.Controls.Add(this.label_meno);
            resources.ApplyResources(this.panel_meno_heslo, "panel_meno_heslo");
            this.panel_meno_heslo.Name = "panel_meno_heslo";
            // 
            // radioButton_stiahnut_len_fw
            // 
            resources.ApplyResources(this.radioButton_stiahnut_len_fw, "radioButton_stiahnut_len_fw");
            this.radioButton_stiahnut_len_fw.Name = "radioButton_stiahnut_len_fw";
            this.radioButton_stiahnut_len_fw.TabStop = true;
            this.radioButton_stiahnut_len_fw.UseVisualStyleBackColor = true;
            // 
            // radioButton_stianut_vsetko
            // 
            resources.ApplyResources(this.radioButton_stianut_vsetko, "radioButton_stianut_vsetko");
            this.radioButton_stianut_vsetko.Checked = true;
            this.radioButton_stianut_vsetko.Name = "radioButton_stianut_vsetko";
            this.radioButton_stianut_vsetko.TabStop = true;
            this.radioButton_stianut_vsetko.UseVisualStyleBackColor = true;
            // 
            // button_aktualizovat_exit
            // 
            resources.ApplyResources(this.button_aktualizovat_exit, "button_aktualizovat_exit");
            this.button_aktualizovat_exit.Name = "button_aktualizovat_exit";
            this.button_aktualizovat_exit.UseVisualStyleBackColor = true;
            this.button_aktualizovat_exit.Click += new System.EventHandler(this.button_aktualizovat_exit_Click);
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
            this.label_nastavit.Image = global::SELBEVAN.Properties.Resources.write;
            this.label_nastavit.Name = "label_nastavit";
            this.label_nastavit.Click += new System.EventHandler(this.label_zapisat_Click);
            this.label_nastavit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_nastavit_MouseDown);
            this.label_nastavit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_nastavit_MouseUp);
            // 
            // label_nacitat
            // 
            resources.ApplyResources(this.label_nacitat, "label_nacitat");
            this.label_nacitat.ForeColor = System.Drawing.Color.White;
            this.label_nacitat.Image = global::SELBEVAN.Properties.Resources.read;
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
            this.label_povodne.Image = global::SELBEVAN.Properties.Resources.default_n;
            this.label_povodne.Name = "label_povodne";
            this.label_povodne.Click += new System.EventHandler(this.label_povodne_Click);
            this.label_povodne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_povodne_MouseDown);
            this.label_povodne.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_povodne_MouseUp);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::SELBEVAN.Properties.Resources.selbevan_logo3;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.InitialImage = global::SELBEVAN.Properties.Resources.selbevan_logo1;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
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
            this.toolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // otvoriťProfilToolStripMenuItem
            // 
            this.otvoriťProfilToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.open;
            this.otvoriťProfilToolStripMenuItem.Name = "otvoriťProfilToolStripMenuItem";
            resources.ApplyResources(this.otvoriťProfilToolStripMenuItem, "otvoriťProfilToolStripMenuItem");
            // 
            // uloziťProfilToolStripMenuItem
            // 
            this.uloziťProfilToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.save;
            this.uloziťProfilToolStripMenuItem.Name = "uloziťProfilToolStripMenuItem";
            resources.ApplyResources(this.uloziťProfilToolStripMenuItem, "uloziťProfilToolStripMenuItem");
            // 
            // uloziťProfilAkoToolStripMenuItem
            // 
            this.uloziťProfilAkoToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.save;
            this.uloziťProfilAkoToolStripMenuItem.Name = "uloziťProfilAkoToolStripMenuItem";
            resources.ApplyResources(this.uloziťProfilAkoToolStripMenuItem, "uloziťProfilAkoToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::SELBEVAN.Properties.Resources.exit;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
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
            this.uživatelskýNávodToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.manual;
            this.uživatelskýNávodToolStripMenuItem.Name = "uživatelskýNávodToolStripMenuItem";
            resources.ApplyResources(this.uživatelskýNávodToolStripMenuItem, "uživatelskýNávodToolStripMenuItem");
            this.uživatelskýNávodToolStripMenuItem.Click += new System.EventHandler(this.uživatelskýNávodToolStripMenuItem_Click);
            // 
            // montážnyNávodToolStripMenuItem
            // 
            this.montážnyNávodToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.manual;
            this.montážnyNávodToolStripMenuItem.Name = "montážnyNávodToolStripMenuItem";
            resources.ApplyResources(this.montážnyNávodToolStripMenuItem, "montážnyNávodToolStripMenuItem");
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
            this.jazykToolStripMenuItem1.Image = global::SELBEVAN.Properties.Resources.language;
            this.jazykToolStripMenuItem1.Name = "jazykToolStripMenuItem1";
            resources.ApplyResources(this.jazykToolStripMenuItem1, "jazykToolStripMenuItem1");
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
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.download;
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Name = "aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem";
            resources.ApplyResources(this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem, "aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem");
            this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem.Click += new System.EventHandler(this.aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem_Click);
            // 
            // aktualizáciaFirmwareToolStripMenuItem
            // 
            this.aktualizáciaFirmwareToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.download;
            this.aktualizáciaFirmwareToolStripMenuItem.Name = "aktualizáciaFirmwareToolStripMenuItem";
            resources.ApplyResources(this.aktualizáciaFirmwareToolStripMenuItem, "aktualizáciaFirmwareToolStripMenuItem");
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
            this.oProgrameToolStripMenuItem.Image = global::SELBEVAN.Properties.Resources.help;
            this.oProgrameToolStripMenuItem.Name = "oProgrameToolStripMenuItem";
            resources.ApplyResources(this.oProgrameToolStripMenuItem, "oProgrameToolStripMenuItem");
            this.oProgrameToolStripMenuItem.Click += new System.EventHandler(this.oProgrameToolStripMenuItem_Click_1);
            // 
            // label_pin
            // 
            this.label_pin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_pin, "label_pin");
            this.label_pin.Name = "label_pin";
            // 
            // lblAntiHijack
            // 
            this.lblAntiHijack.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAntiHijack, "lblAntiHijack");
            this.lblAntiHijack.Name = "lblAntiHijack";
            // 
            // panel_io
            // 
            this.panel_io.Controls.Add(this.lblIndicatorAclr2);
            this.panel_io.Controls.Add(this.lblLogsLevel);
            this.panel_io.Controls.Add(this.nudLogsLevel);
            this.panel_io.Controls.Add(this.rtbLogs);
            this.panel_io.Controls.Add(this.lblIndicatorBuzzer);
            this.panel_io.Controls.Add(this.llblIndicatorSiren);
            this.panel_io.Controls.Add(this.lblIndicatorRf);
            this.panel_io.Controls.Add(this.lblIndicatorRfid);
            this.panel_io.Controls.Add(this.lblIndicatorAclr);
            this.panel_io.Controls.Add(this.lblIndicatorRelay);
            this.panel_io.Controls.Add(this.lblIndicatorIgnition);
            this.panel_io.Controls.Add(this.lblIndicatorOut4);
            this.panel_io.Controls.Add(this.lblIndicatorOut3);
            this.panel_io.Controls.Add(this.lblIndicatorOut2);
            this.panel_io.Controls.Add(this.lblIndicatorIn4);
            this.panel_io.Controls.Add(this.lblIndicatorIn3);
            this.panel_io.Controls.Add(this.lblIndicatorOut1);
            this.panel_io.Controls.Add(this.lblIndicatorIn1);
            this.panel_io.Controls.Add(this.lblIndicatorIn2);
            resources.ApplyResources(this.panel_io, "panel_io");
            this.panel_io.Name = "panel_io";
            // 
            // lblIndicatorAclr2
            // 
            this.lblIndicatorAclr2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorAclr2, "lblIndicatorAclr2");
            this.lblIndicatorAclr2.Name = "lblIndicatorAclr2";
            // 
            // lblLogsLevel
            // 
            resources.ApplyResources(this.lblLogsLevel, "lblLogsLevel");
            this.lblLogsLevel.Name = "lblLogsLevel";
            // 
            // nudLogsLevel
            // 
            resources.ApplyResources(this.nudLogsLevel, "nudLogsLevel");
            this.nudLogsLevel.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudLogsLevel.Name = "nudLogsLevel";
            this.nudLogsLevel.ValueChanged += new System.EventHandler(this.nudLogsLevel_ValueChanged);
            // 
            // rtbLogs
            // 
            resources.ApplyResources(this.rtbLogs, "rtbLogs");
            this.rtbLogs.Name = "rtbLogs";
            this.rtbLogs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rtbLogs_MouseDoubleClick);
            // 
            // lblIndicatorBuzzer
            // 
            this.lblIndicatorBuzzer.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorBuzzer, "lblIndicatorBuzzer");
            this.lblIndicatorBuzzer.Name = "lblIndicatorBuzzer";
            this.lblIndicatorBuzzer.Click += new System.EventHandler(this.lblIndicatorBuzzer_Click);
            // 
            // llblIndicatorSiren
            // 
            this.llblIndicatorSiren.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.llblIndicatorSiren, "llblIndicatorSiren");
            this.llblIndicatorSiren.Name = "llblIndicatorSiren";
            // 
            // lblIndicatorRf
            // 
            this.lblIndicatorRf.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorRf, "lblIndicatorRf");
            this.lblIndicatorRf.Name = "lblIndicatorRf";
            // 
            // lblIndicatorRfid
            // 
            this.lblIndicatorRfid.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorRfid, "lblIndicatorRfid");
            this.lblIndicatorRfid.Name = "lblIndicatorRfid";
            // 
            // lblIndicatorAclr
            // 
            this.lblIndicatorAclr.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorAclr, "lblIndicatorAclr");
            this.lblIndicatorAclr.Name = "lblIndicatorAclr";
            // 
            // lblIndicatorRelay
            // 
            this.lblIndicatorRelay.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorRelay, "lblIndicatorRelay");
            this.lblIndicatorRelay.Name = "lblIndicatorRelay";
            // 
            // lblIndicatorIgnition
            // 
            this.lblIndicatorIgnition.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorIgnition, "lblIndicatorIgnition");
            this.lblIndicatorIgnition.Name = "lblIndicatorIgnition";
            // 
            // lblIndicatorOut4
            // 
            this.lblIndicatorOut4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorOut4, "lblIndicatorOut4");
            this.lblIndicatorOut4.Name = "lblIndicatorOut4";
            // 
            // lblIndicatorOut3
            // 
            this.lblIndicatorOut3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorOut3, "lblIndicatorOut3");
            this.lblIndicatorOut3.Name = "lblIndicatorOut3";
            // 
            // lblIndicatorOut2
            // 
            this.lblIndicatorOut2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorOut2, "lblIndicatorOut2");
            this.lblIndicatorOut2.Name = "lblIndicatorOut2";
            // 
            // lblIndicatorIn4
            // 
            this.lblIndicatorIn4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorIn4, "lblIndicatorIn4");
            this.lblIndicatorIn4.Name = "lblIndicatorIn4";
            // 
            // lblIndicatorIn3
            // 
            this.lblIndicatorIn3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorIn3, "lblIndicatorIn3");
            this.lblIndicatorIn3.Name = "lblIndicatorIn3";
            // 
            // lblIndicatorOut1
            // 
            this.lblIndicatorOut1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorOut1, "lblIndicatorOut1");
            this.lblIndicatorOut1.Name = "lblIndicatorOut1";
            // 
            // lblIndicatorIn1
            // 
            this.lblIndicatorIn1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorIn1, "lblIndicatorIn1");
            this.lblIndicatorIn1.ForeColor = System.Drawing.Color.Black;
            this.lblIndicatorIn1.Name = "lblIndicatorIn1";
            // 
            // lblIndicatorIn2
            // 
            this.lblIndicatorIn2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorIn2, "lblIndicatorIn2");
            this.lblIndicatorIn2.Name = "lblIndicatorIn2";
            // 
            // lblIndicatorValidation
            // 
            this.lblIndicatorValidation.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorValidation, "lblIndicatorValidation");
            this.lblIndicatorValidation.Name = "lblIndicatorValidation";
            // 
            // panel_firmware_update
            // 
            this.panel_firmware_update.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_firmware_update.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_firmware_update.Controls.Add(this.label_open_fw);
            this.panel_firmware_update.Controls.Add(this.label_vybrat_fw);
            this.panel_firmware_update.Controls.Add(this.label_firmware_update);
            this.panel_firmware_update.Controls.Add(this.button_firmware_write2);
            this.panel_firmware_update.Controls.Add(this.button_firmware_exit2);
            this.panel_firmware_update.Controls.Add(this.progressBar_firmware);
            this.panel_firmware_update.Controls.Add(this.label3);
            resources.ApplyResources(this.panel_firmware_update, "panel_firmware_update");
            this.panel_firmware_update.Name = "panel_firmware_update";
            // 
            // label_open_fw
            // 
            this.label_open_fw.Image = global::SELBEVAN.Properties.Resources.Folder_Open_icon;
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
            // button_firmware_write2
            // 
            resources.ApplyResources(this.button_firmware_write2, "button_firmware_write2");
            this.button_firmware_write2.Name = "button_firmware_write2";
            this.button_firmware_write2.UseVisualStyleBackColor = true;
            this.button_firmware_write2.Click += new System.EventHandler(this.button_firmware_write_Click);
            // 
            // button_firmware_exit2
            // 
            resources.ApplyResources(this.button_firmware_exit2, "button_firmware_exit2");
            this.button_firmware_exit2.Name = "button_firmware_exit2";
            this.button_firmware_exit2.UseVisualStyleBackColor = true;
            this.button_firmware_exit2.Click += new System.EventHandler(this.button_firmware_exit_Click);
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
            // panel_status
            // 
            this.panel_status.BackColor = System.Drawing.Color.White;
            this.panel_status.Controls.Add(this.lblIndicatorAlarm);
            this.panel_status.Controls.Add(this.lblIndicatorStatus);
            this.panel_status.Controls.Add(this.lblValidSeqCnt);
            this.panel_status.Controls.Add(this.lblIndicatorValidation);
            this.panel_status.Controls.Add(this.lblRfidCnt);
            this.panel_status.Controls.Add(this.lblRfKeyCnt);
            this.panel_status.Controls.Add(this.pbxAclrIcon);
            this.panel_status.Controls.Add(this.pbxService);
            this.panel_status.Controls.Add(this.pbxRfidValidated);
            this.panel_status.Controls.Add(this.pictureBox_low_battery);
            this.panel_status.Controls.Add(this.pbxRfValidated);
            this.panel_status.Controls.Add(this.panel_io);
            this.panel_status.Controls.Add(this.pictureBox_car);
            resources.ApplyResources(this.panel_status, "panel_status");
            this.panel_status.Name = "panel_status";
            // 
            // lblIndicatorAlarm
            // 
            this.lblIndicatorAlarm.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorAlarm, "lblIndicatorAlarm");
            this.lblIndicatorAlarm.Name = "lblIndicatorAlarm";
            // 
            // lblIndicatorStatus
            // 
            this.lblIndicatorStatus.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.lblIndicatorStatus, "lblIndicatorStatus");
            this.lblIndicatorStatus.Name = "lblIndicatorStatus";
            // 
            // lblValidSeqCnt
            // 
            resources.ApplyResources(this.lblValidSeqCnt, "lblValidSeqCnt");
            this.lblValidSeqCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblValidSeqCnt.ForeColor = System.Drawing.Color.Gray;
            this.lblValidSeqCnt.Name = "lblValidSeqCnt";
            // 
            // lblRfidCnt
            // 
            resources.ApplyResources(this.lblRfidCnt, "lblRfidCnt");
            this.lblRfidCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblRfidCnt.Name = "lblRfidCnt";
            // 
            // lblRfKeyCnt
            // 
            resources.ApplyResources(this.lblRfKeyCnt, "lblRfKeyCnt");
            this.lblRfKeyCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblRfKeyCnt.Name = "lblRfKeyCnt";
            // 
            // pbxAclrIcon
            // 
            this.pbxAclrIcon.BackgroundImage = global::SELBEVAN.Properties.Resources.ACLR_online1;
            resources.ApplyResources(this.pbxAclrIcon, "pbxAclrIcon");
            this.pbxAclrIcon.Name = "pbxAclrIcon";
            this.pbxAclrIcon.TabStop = false;
            // 
            // pbxService
            // 
            this.pbxService.BackgroundImage = global::SELBEVAN.Properties.Resources.service_online;
            resources.ApplyResources(this.pbxService, "pbxService");
            this.pbxService.Name = "pbxService";
            this.pbxService.TabStop = false;
            // 
            // pbxRfidValidated
            // 
            this.pbxRfidValidated.BackgroundImage = global::SELBEVAN.Properties.Resources.rfid_online;
            resources.ApplyResources(this.pbxRfidValidated, "pbxRfidValidated");
            this.pbxRfidValidated.Name = "pbxRfidValidated";
            this.pbxRfidValidated.TabStop = false;
            // 
            // pictureBox_low_battery
            // 
            this.pictureBox_low_battery.Image = global::SELBEVAN.Properties.Resources.low_battery;
            resources.ApplyResources(this.pictureBox_low_battery, "pictureBox_low_battery");
            this.pictureBox_low_battery.Name = "pictureBox_low_battery";
            this.pictureBox_low_battery.TabStop = false;
            // 
            // pbxRfValidated
            // 
            this.pbxRfValidated.BackgroundImage = global::SELBEVAN.Properties.Resources.rf_smart_online;
            resources.ApplyResources(this.pbxRfValidated, "pbxRfValidated");
            this.pbxRfValidated.Name = "pbxRfValidated";
            this.pbxRfValidated.TabStop = false;
            // 
            // pictureBox_car
            // 
            this.pictureBox_car.Image = global::SELBEVAN.Properties.Resources.picture_car_online;
            resources.ApplyResources(this.pictureBox_car, "pictureBox_car");
            this.pictureBox_car.Name = "pictureBox_car";
            this.pictureBox_car.TabStop = false;
            this.pictureBox_car.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_car_Paint);
            // 
            // panel_rf_smart
            // 
            this.panel_rf_smart.BackColor = System.Drawing.Color.White;
            this.panel_rf_smart.Controls.Add(this.dgvRfSmartList);
            this.panel_rf_smart.Controls.Add(this.panel_parovat_rf_smart);
            resources.ApplyResources(this.panel_rf_smart, "panel_rf_smart");
            this.panel_rf_smart.Name = "panel_rf_smart";
            // 
            // dgvRfSmartList
            // 
            this.dgvRfSmartList.AllowUserToAddRows = false;
            this.dgvRfSmartList.AllowUserToDeleteRows = false;
            this.dgvRfSmartList.AllowUserToResizeColumns = false;
            this.dgvRfSmartList.AllowUserToResizeRows = false;
            this.dgvRfSmartList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRfSmartList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRfSmartList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRfSmartList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRfSmartList.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvRfSmartList, "dgvRfSmartList");
            this.dgvRfSmartList.Name = "dgvRfSmartList";
            this.dgvRfSmartList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRfSmartList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvRfSmartList_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // panel_parovat_rf_smart
            // 
            this.panel_parovat_rf_smart.BackColor = System.Drawing.Color.White;
            this.panel_parovat_rf_smart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_parovat_rf_smart.Controls.Add(this.button_parovat_RF_Smart);
            this.panel_parovat_rf_smart.Controls.Add(this.button_ukoncit_test_rf);
            this.panel_parovat_rf_smart.Controls.Add(this.label14);
            this.panel_parovat_rf_smart.Controls.Add(this.button_spustit_test_rf);
            this.panel_parovat_rf_smart.Controls.Add(this.progressBar_parovat_RF_Smart);
            this.panel_parovat_rf_smart.Controls.Add(this.label_parovat_rf_smart);
            resources.ApplyResources(this.panel_parovat_rf_smart, "panel_parovat_rf_smart");
            this.panel_parovat_rf_smart.Name = "panel_parovat_rf_smart";
            // 
            // button_parovat_RF_Smart
            // 
            resources.ApplyResources(this.button_parovat_RF_Smart, "button_parovat_RF_Smart");
            this.button_parovat_RF_Smart.Name = "button_parovat_RF_Smart";
            this.button_parovat_RF_Smart.UseVisualStyleBackColor = true;
            this.button_parovat_RF_Smart.Click += new System.EventHandler(this.button_parovat_RF_Smart_Click);
            // 
            // button_ukoncit_test_rf
            // 
            resources.ApplyResources(this.button_ukoncit_test_rf, "button_ukoncit_test_rf");
            this.button_ukoncit_test_rf.Name = "button_ukoncit_test_rf";
            this.button_ukoncit_test_rf.UseVisualStyleBackColor = true;
            this.button_ukoncit_test_rf.Click += new System.EventHandler(this.button_ukoncit_test_rf_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // button_spustit_test_rf
            // 
            resources.ApplyResources(this.button_spustit_test_rf, "button_spustit_test_rf");
            this.button_spustit_test_rf.Name = "button_spustit_test_rf";
            this.button_spustit_test_rf.UseVisualStyleBackColor = true;
            this.button_spustit_test_rf.Click += new System.EventHandler(this.button_spustit_test_rf_Click);
            // 
            // progressBar_parovat_RF_Smart
            // 
            resources.ApplyResources(this.progressBar_parovat_RF_Smart, "progressBar_parovat_RF_Smart");
            this.progressBar_parovat_RF_Smart.Maximum = 350;
            this.progressBar_parovat_RF_Smart.Name = "progressBar_parovat_RF_Smart";
            this.progressBar_parovat_RF_Smart.Step = 1;
            // 
            // label_parovat_rf_smart
            // 
            resources.ApplyResources(this.label_parovat_rf_smart, "label_parovat_rf_smart");
            this.label_parovat_rf_smart.Name = "label_parovat_rf_smart";
            // 
            // panel_rfid
            // 
            this.panel_rfid.BackColor = System.Drawing.Color.White;
            this.panel_rfid.Controls.Add(this.dgwRfidList);
            this.panel_rfid.Controls.Add(this.panel_parovat_rfid);
            resources.ApplyResources(this.panel_rfid, "panel_rfid");
            this.panel_rfid.Name = "panel_rfid";
            // 
            // dgwRfidList
            // 
            this.dgwRfidList.AllowUserToAddRows = false;
            this.dgwRfidList.AllowUserToDeleteRows = false;
            this.dgwRfidList.AllowUserToResizeColumns = false;
            this.dgwRfidList.AllowUserToResizeRows = false;
            this.dgwRfidList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwRfidList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgwRfidList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwRfidList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwRfidList.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgwRfidList, "dgwRfidList");
            this.dgwRfidList.Name = "dgwRfidList";
            this.dgwRfidList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgwRfidList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgwRfidList_MouseDoubleClick);
            // 
            // id
            // 
            resources.ApplyResources(this.id, "id");
            this.id.MaxInputLength = 10;
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // panel_parovat_rfid
            // 
            this.panel_parovat_rfid.BackColor = System.Drawing.Color.White;
            this.panel_parovat_rfid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_parovat_rfid.Controls.Add(this.btnRfidTestStop);
            this.panel_parovat_rfid.Controls.Add(this.btnRfidTestStart);
            this.panel_parovat_rfid.Controls.Add(this.btnRfidPairingStart);
            this.panel_parovat_rfid.Controls.Add(this.label4);
            this.panel_parovat_rfid.Controls.Add(this.progressBar_parovat_RFID);
            this.panel_parovat_rfid.Controls.Add(this.label_parovat_rfid);
            resources.ApplyResources(this.panel_parovat_rfid, "panel_parovat_rfid");
            this.panel_parovat_rfid.Name = "panel_parovat_rfid";
            // 
            // btnRfidTestStop
            // 
            resources.ApplyResources(this.btnRfidTestStop, "btnRfidTestStop");
            this.btnRfidTestStop.Name = "btnRfidTestStop";
            this.btnRfidTestStop.UseVisualStyleBackColor = true;
            this.btnRfidTestStop.Click += new System.EventHandler(this.btnRfidTestStop_Click);
            // 
            // btnRfidTestStart
            // 
            resources.ApplyResources(this.btnRfidTestStart, "btnRfidTestStart");
            this.btnRfidTestStart.Name = "btnRfidTestStart";
            this.btnRfidTestStart.UseVisualStyleBackColor = true;
            this.btnRfidTestStart.Click += new System.EventHandler(this.btnRfidTestStart_Click);
            // 
            // btnRfidPairingStart
            // 
            resources.ApplyResources(this.btnRfidPairingStart, "btnRfidPairingStart");
            this.btnRfidPairingStart.Name = "btnRfidPairingStart";
            this.btnRfidPairingStart.UseVisualStyleBackColor = true;
            this.btnRfidPairingStart.Click += new System.EventHandler(this.button_parovat_RFID_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // progressBar_parovat_RFID
            // 
            resources.ApplyResources(this.progressBar_parovat_RFID, "progressBar_parovat_RFID");
            this.progressBar_parovat_RFID.Maximum = 350;
            this.progressBar_parovat_RFID.Name = "progressBar_parovat_RFID";
            this.progressBar_parovat_RFID.Step = 1;
            // 
            // label_parovat_rfid
            // 
            resources.ApplyResources(this.label_parovat_rfid, "label_parovat_rfid");
            this.label_parovat_rfid.Name = "label_parovat_rfid";
            // 
            // panel_nastavenia
            // 
            resources.ApplyResources(this.panel_nastavenia, "panel_nastavenia");
            this.panel_nastavenia.BackColor = System.Drawing.Color.White;
            this.panel_nastavenia.Controls.Add(this.mswBuzzerSwitch);
            this.panel_nastavenia.Controls.Add(this.chbAuthProcModeLogic);
            this.panel_nastavenia.Controls.Add(this.chbAuthProcModeValid);
            this.panel_nastavenia.Controls.Add(this.chbAuthProcModeRf);
            this.panel_nastavenia.Controls.Add(this.chbAuthProcModeRfid);
            this.panel_nastavenia.Controls.Add(this.cmbAlarmSettings);
            this.panel_nastavenia.Controls.Add(this.trbAclrTilt);
            this.panel_nastavenia.Controls.Add(this.txbAclrTilt);
            this.panel_nastavenia.Controls.Add(this.lblAclrTilt);
            this.panel_nastavenia.Controls.Add(this.trbAclrShakeStrength);
            this.panel_nastavenia.Controls.Add(this.txbAclrShakeStrength);
            this.panel_nastavenia.Controls.Add(this.lblAclrShakeStrength);
            this.panel_nastavenia.Controls.Add(this.trbStartStopImpTime);
            this.panel_nastavenia.Controls.Add(this.txbStartStopImpTime);
            this.panel_nastavenia.Controls.Add(this.lblStartStopImpTime);
            this.panel_nastavenia.Controls.Add(this.trbAuthProcBlockingTime);
            this.panel_nastavenia.Controls.Add(this.txbAuthProcBlockingTime);
            this.panel_nastavenia.Controls.Add(this.lblAuthProcBlockingTime);
            this.panel_nastavenia.Controls.Add(this.cmbAuthProcStarter);
            this.panel_nastavenia.Controls.Add(this.lblAuthProcStarter);
            this.panel_nastavenia.Controls.Add(this.lblAuthProcMode);
            this.panel_nastavenia.Controls.Add(this.trbAuthProcTimeout);
            this.panel_nastavenia.Controls.Add(this.mswAntiHijackSignaling);
            this.panel_nastavenia.Controls.Add(this.lblAntiHijackSignaling);
            this.panel_nastavenia.Controls.Add(this.lblBuzzerSwitch);
            this.panel_nastavenia.Controls.Add(this.lblAlarmSettings);
            this.panel_nastavenia.Controls.Add(this.textBox_PIN);
            this.panel_nastavenia.Controls.Add(this.txbAuthProcTimeout);
            this.panel_nastavenia.Controls.Add(this.lblAuthProcTimeout);
            this.panel_nastavenia.Controls.Add(this.lblAntiHijack);
            this.panel_nastavenia.Controls.Add(this.label_pin);
            this.panel_nastavenia.Controls.Add(this.mswAntiHijackSwitch);
            this.panel_nastavenia.Name = "panel_nastavenia";
            // 
            // mswBuzzerSwitch
            // 
            this.mswBuzzerSwitch.IsSchwitched = true;
            resources.ApplyResources(this.mswBuzzerSwitch, "mswBuzzerSwitch");
            this.mswBuzzerSwitch.Name = "mswBuzzerSwitch";
            this.mswBuzzerSwitch.SelectedIndex = 1;
            this.mswBuzzerSwitch.Text_OFF = "zakázané";
            this.mswBuzzerSwitch.Text_ON = "povolené";
            // 
            // chbAuthProcModeLogic
            // 
            resources.ApplyResources(this.chbAuthProcModeLogic, "chbAuthProcModeLogic");
            this.chbAuthProcModeLogic.Name = "chbAuthProcModeLogic";
            this.chbAuthProcModeLogic.UseVisualStyleBackColor = true;
            // 
            // chbAuthProcModeValid
            // 
            resources.ApplyResources(this.chbAuthProcModeValid, "chbAuthProcModeValid");
            this.chbAuthProcModeValid.Name = "chbAuthProcModeValid";
            this.chbAuthProcModeValid.UseVisualStyleBackColor = true;
            // 
            // chbAuthProcModeRf
            // 
            resources.ApplyResources(this.chbAuthProcModeRf, "chbAuthProcModeRf");
            this.chbAuthProcModeRf.Name = "chbAuthProcModeRf";
            this.chbAuthProcModeRf.UseVisualStyleBackColor = true;
            // 
            // chbAuthProcModeRfid
            // 
            resources.ApplyResources(this.chbAuthProcModeRfid, "chbAuthProcModeRfid");
            this.chbAuthProcModeRfid.Checked = true;
            this.chbAuthProcModeRfid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAuthProcModeRfid.Name = "chbAuthProcModeRfid";
            this.chbAuthProcModeRfid.UseVisualStyleBackColor = true;
            // 
            // cmbAlarmSettings
            // 
            this.cmbAlarmSettings.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAlarmSettings.DisplayMember = "1";
            this.cmbAlarmSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAlarmSettings, "cmbAlarmSettings");
            this.cmbAlarmSettings.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAlarmSettings.FormattingEnabled = true;
            this.cmbAlarmSettings.Items.AddRange(new object[] {
            resources.GetString("cmbAlarmSettings.Items"),
            resources.GetString("cmbAlarmSettings.Items1"),
            resources.GetString("cmbAlarmSettings.Items2"),
            resources.GetString("cmbAlarmSettings.Items3")});
            this.cmbAlarmSettings.Name = "cmbAlarmSettings";
            // 
            // trbAclrTilt
            // 
            resources.ApplyResources(this.trbAclrTilt, "trbAclrTilt");
            this.trbAclrTilt.LargeChange = 1;
            this.trbAclrTilt.Maximum = 40;
            this.trbAclrTilt.Name = "trbAclrTilt";
            this.trbAclrTilt.Tag = "";
            this.trbAclrTilt.Scroll += new System.EventHandler(this.trbAclrTilt_Scroll);
            this.trbAclrTilt.ValueChanged += new System.EventHandler(this.trbAclrTilt_ValueChanged);
            // 
            // txbAclrTilt
            // 
            this.txbAclrTilt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAclrTilt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAclrTilt, "txbAclrTilt");
            this.txbAclrTilt.Name = "txbAclrTilt";
            // 
            // lblAclrTilt
            // 
            this.lblAclrTilt.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAclrTilt, "lblAclrTilt");
            this.lblAclrTilt.Name = "lblAclrTilt";
            // 
            // trbAclrShakeStrength
            // 
            resources.ApplyResources(this.trbAclrShakeStrength, "trbAclrShakeStrength");
            this.trbAclrShakeStrength.LargeChange = 1;
            this.trbAclrShakeStrength.Maximum = 2000;
            this.trbAclrShakeStrength.Name = "trbAclrShakeStrength";
            this.trbAclrShakeStrength.Tag = "";
            this.trbAclrShakeStrength.TickFrequency = 100;
            this.trbAclrShakeStrength.Scroll += new System.EventHandler(this.trbAclrShakeStrength_Scroll);
            this.trbAclrShakeStrength.ValueChanged += new System.EventHandler(this.trbAclrShakeStrength_ValueChanged);
            // 
            // txbAclrShakeStrength
            // 
            this.txbAclrShakeStrength.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAclrShakeStrength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAclrShakeStrength, "txbAclrShakeStrength");
            this.txbAclrShakeStrength.Name = "txbAclrShakeStrength";
            // 
            // lblAclrShakeStrength
            // 
            this.lblAclrShakeStrength.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAclrShakeStrength, "lblAclrShakeStrength");
            this.lblAclrShakeStrength.Name = "lblAclrShakeStrength";
            // 
            // trbStartStopImpTime
            // 
            resources.ApplyResources(this.trbStartStopImpTime, "trbStartStopImpTime");
            this.trbStartStopImpTime.LargeChange = 1;
            this.trbStartStopImpTime.Maximum = 9;
            this.trbStartStopImpTime.Name = "trbStartStopImpTime";
            this.trbStartStopImpTime.SmallChange = 100;
            this.trbStartStopImpTime.Tag = "";
            this.trbStartStopImpTime.Value = 1;
            this.trbStartStopImpTime.Scroll += new System.EventHandler(this.trbStartStopImpTime_Scroll);
            this.trbStartStopImpTime.ValueChanged += new System.EventHandler(this.trbStartStopImpTime_ValueChanged);
            // 
            // txbStartStopImpTime
            // 
            this.txbStartStopImpTime.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbStartStopImpTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbStartStopImpTime, "txbStartStopImpTime");
            this.txbStartStopImpTime.Name = "txbStartStopImpTime";
            // 
            // lblStartStopImpTime
            // 
            this.lblStartStopImpTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStartStopImpTime, "lblStartStopImpTime");
            this.lblStartStopImpTime.Name = "lblStartStopImpTime";
            // 
            // trbAuthProcBlockingTime
            // 
            resources.ApplyResources(this.trbAuthProcBlockingTime, "trbAuthProcBlockingTime");
            this.trbAuthProcBlockingTime.LargeChange = 1;
            this.trbAuthProcBlockingTime.Maximum = 120;
            this.trbAuthProcBlockingTime.Name = "trbAuthProcBlockingTime";
            this.trbAuthProcBlockingTime.Tag = "";
            this.trbAuthProcBlockingTime.TickFrequency = 10;
            this.trbAuthProcBlockingTime.Value = 120;
            this.trbAuthProcBlockingTime.Scroll += new System.EventHandler(this.trbAuthProcBlockingTime_Scroll);
            this.trbAuthProcBlockingTime.ValueChanged += new System.EventHandler(this.trbAuthProcBlockingTime_ValueChanged);
            // 
            // txbAuthProcBlockingTime
            // 
            this.txbAuthProcBlockingTime.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAuthProcBlockingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAuthProcBlockingTime, "txbAuthProcBlockingTime");
            this.txbAuthProcBlockingTime.Name = "txbAuthProcBlockingTime";
            // 
            // lblAuthProcBlockingTime
            // 
            this.lblAuthProcBlockingTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAuthProcBlockingTime, "lblAuthProcBlockingTime");
            this.lblAuthProcBlockingTime.Name = "lblAuthProcBlockingTime";
            this.lblAuthProcBlockingTime.Click += new System.EventHandler(this.lblAuthProcBlockingTime_Click);
            // 
            // cmbAuthProcStarter
            // 
            this.cmbAuthProcStarter.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAuthProcStarter.DisplayMember = "1";
            this.cmbAuthProcStarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAuthProcStarter, "cmbAuthProcStarter");
            this.cmbAuthProcStarter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAuthProcStarter.FormattingEnabled = true;
            this.cmbAuthProcStarter.Items.AddRange(new object[] {
            resources.GetString("cmbAuthProcStarter.Items"),
            resources.GetString("cmbAuthProcStarter.Items1")});
            this.cmbAuthProcStarter.Name = "cmbAuthProcStarter";
            // 
            // lblAuthProcStarter
            // 
            this.lblAuthProcStarter.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAuthProcStarter, "lblAuthProcStarter");
            this.lblAuthProcStarter.Name = "lblAuthProcStarter";
            // 
            // lblAuthProcMode
            // 
            this.lblAuthProcMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAuthProcMode, "lblAuthProcMode");
            this.lblAuthProcMode.Name = "lblAuthProcMode";
            // 
            // trbAuthProcTimeout
            // 
            resources.ApplyResources(this.trbAuthProcTimeout, "trbAuthProcTimeout");
            this.trbAuthProcTimeout.LargeChange = 1;
            this.trbAuthProcTimeout.Maximum = 5;
            this.trbAuthProcTimeout.Name = "trbAuthProcTimeout";
            this.trbAuthProcTimeout.Tag = "";
            this.trbAuthProcTimeout.Scroll += new System.EventHandler(this.trbAuthProcTimeout_Scroll);
            this.trbAuthProcTimeout.ValueChanged += new System.EventHandler(this.trbAuthProcTimeout_ValueChanged_1);
            // 
            // mswAntiHijackSignaling
            // 
            this.mswAntiHijackSignaling.IsSchwitched = false;
            resources.ApplyResources(this.mswAntiHijackSignaling, "mswAntiHijackSignaling");
            this.mswAntiHijackSignaling.Name = "mswAntiHijackSignaling";
            this.mswAntiHijackSignaling.SelectedIndex = 0;
            this.mswAntiHijackSignaling.Text_OFF = "zakázané";
            this.mswAntiHijackSignaling.Text_ON = "povolené";
            // 
            // lblAntiHijackSignaling
            // 
            this.lblAntiHijackSignaling.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAntiHijackSignaling, "lblAntiHijackSignaling");
            this.lblAntiHijackSignaling.Name = "lblAntiHijackSignaling";
            // 
            // lblBuzzerSwitch
            // 
            this.lblBuzzerSwitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblBuzzerSwitch, "lblBuzzerSwitch");
            this.lblBuzzerSwitch.Name = "lblBuzzerSwitch";
            // 
            // lblAlarmSettings
            // 
            this.lblAlarmSettings.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAlarmSettings, "lblAlarmSettings");
            this.lblAlarmSettings.Name = "lblAlarmSettings";
            // 
            // textBox_PIN
            // 
            this.textBox_PIN.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_PIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_PIN, "textBox_PIN");
            this.textBox_PIN.Name = "textBox_PIN";
            this.textBox_PIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PIN_KeyPress);
            // 
            // txbAuthProcTimeout
            // 
            this.txbAuthProcTimeout.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAuthProcTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAuthProcTimeout, "txbAuthProcTimeout");
            this.txbAuthProcTimeout.Name = "txbAuthProcTimeout";
            this.txbAuthProcTimeout.TextChanged += new System.EventHandler(this.textBox_cas_imobilizacie_TextChanged);
            this.txbAuthProcTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_cas_imobilizacie_KeyPress);
            // 
            // lblAuthProcTimeout
            // 
            this.lblAuthProcTimeout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAuthProcTimeout, "lblAuthProcTimeout");
            this.lblAuthProcTimeout.Name = "lblAuthProcTimeout";
            // 
            // mswAntiHijackSwitch
            // 
            this.mswAntiHijackSwitch.IsSchwitched = false;
            resources.ApplyResources(this.mswAntiHijackSwitch, "mswAntiHijackSwitch");
            this.mswAntiHijackSwitch.Name = "mswAntiHijackSwitch";
            this.mswAntiHijackSwitch.SelectedIndex = 0;
            this.mswAntiHijackSwitch.Text_OFF = "zakázané";
            this.mswAntiHijackSwitch.Text_ON = "povolené";
            // 
            // mswImoActivatedSignaling
            // 
            this.mswImoActivatedSignaling.IsSchwitched = false;
            resources.ApplyResources(this.mswImoActivatedSignaling, "mswImoActivatedSignaling");
            this.mswImoActivatedSignaling.Name = "mswImoActivatedSignaling";
            this.mswImoActivatedSignaling.SelectedIndex = 0;
            this.mswImoActivatedSignaling.Text_OFF = "zakázané";
            this.mswImoActivatedSignaling.Text_ON = "povolené";
            // 
            // panel_zapojenie
            // 
            this.panel_zapojenie.BackColor = System.Drawing.Color.White;
            this.panel_zapojenie.Controls.Add(this.mswImoActivatedSignaling);
            this.panel_zapojenie.Controls.Add(this.cmbSirenMode);
            this.panel_zapojenie.Controls.Add(this.lblXxxx);
            this.panel_zapojenie.Controls.Add(this.cmbSirenPol);
            this.panel_zapojenie.Controls.Add(this.lblSirenSwitch);
            this.panel_zapojenie.Controls.Add(this.cmbImoMode);
            this.panel_zapojenie.Controls.Add(this.lblImoMode);
            this.panel_zapojenie.Controls.Add(this.cmbInOutPol4);
            this.panel_zapojenie.Controls.Add(this.cmbInOut4);
            this.panel_zapojenie.Controls.Add(this.cmbImoRelayMode);
            this.panel_zapojenie.Controls.Add(this.cmbInOut3);
            this.panel_zapojenie.Controls.Add(this.cmbInOutPol3);
            this.panel_zapojenie.Controls.Add(this.cmbInOut2);
            this.panel_zapojenie.Controls.Add(this.cmbInOutPol2);
            this.panel_zapojenie.Controls.Add(this.cmbInOut1);
            this.panel_zapojenie.Controls.Add(this.cmbInOutPol1);
            this.panel_zapojenie.Controls.Add(this.lblInOut3);
            this.panel_zapojenie.Controls.Add(this.lblImoRelayMode);
            this.panel_zapojenie.Controls.Add(this.lblInOut4);
            this.panel_zapojenie.Controls.Add(this.lblInOut2);
            this.panel_zapojenie.Controls.Add(this.lblInOut1);
            resources.ApplyResources(this.panel_zapojenie, "panel_zapojenie");
            this.panel_zapojenie.Name = "panel_zapojenie";
            // 
            // cmbSirenMode
            // 
            this.cmbSirenMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSirenMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSirenMode, "cmbSirenMode");
            this.cmbSirenMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSirenMode.FormattingEnabled = true;
            this.cmbSirenMode.Items.AddRange(new object[] {
            resources.GetString("cmbSirenMode.Items"),
            resources.GetString("cmbSirenMode.Items1"),
            resources.GetString("cmbSirenMode.Items2")});
            this.cmbSirenMode.Name = "cmbSirenMode";
            // 
            // lblXxxx
            // 
            this.lblXxxx.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblXxxx, "lblXxxx");
            this.lblXxxx.Name = "lblXxxx";
            // 
            // cmbSirenPol
            // 
            this.cmbSirenPol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSirenPol, "cmbSirenPol");
            this.cmbSirenPol.FormattingEnabled = true;
            this.cmbSirenPol.Items.AddRange(new object[] {
            resources.GetString("cmbSirenPol.Items"),
            resources.GetString("cmbSirenPol.Items1")});
            this.cmbSirenPol.Name = "cmbSirenPol";
            // 
            // lblSirenSwitch
            // 
            this.lblSirenSwitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSirenSwitch, "lblSirenSwitch");
            this.lblSirenSwitch.Name = "lblSirenSwitch";
            // 
            // cmbImoMode
            // 
            this.cmbImoMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbImoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbImoMode, "cmbImoMode");
            this.cmbImoMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbImoMode.FormattingEnabled = true;
            this.cmbImoMode.Items.AddRange(new object[] {
            resources.GetString("cmbImoMode.Items"),
            resources.GetString("cmbImoMode.Items1"),
            resources.GetString("cmbImoMode.Items2"),
            resources.GetString("cmbImoMode.Items3")});
            this.cmbImoMode.Name = "cmbImoMode";
            // 
            // lblImoMode
            // 
            this.lblImoMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblImoMode, "lblImoMode");
            this.lblImoMode.Name = "lblImoMode";
            // 
            // cmbInOutPol4
            // 
            this.cmbInOutPol4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOutPol4, "cmbInOutPol4");
            this.cmbInOutPol4.FormattingEnabled = true;
            this.cmbInOutPol4.Items.AddRange(new object[] {
            resources.GetString("cmbInOutPol4.Items"),
            resources.GetString("cmbInOutPol4.Items1")});
            this.cmbInOutPol4.Name = "cmbInOutPol4";
            // 
            // cmbInOut4
            // 
            this.cmbInOut4.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOut4, "cmbInOut4");
            this.cmbInOut4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInOut4.FormattingEnabled = true;
            this.cmbInOut4.Items.AddRange(new object[] {
            resources.GetString("cmbInOut4.Items"),
            resources.GetString("cmbInOut4.Items1"),
            resources.GetString("cmbInOut4.Items2"),
            resources.GetString("cmbInOut4.Items3"),
            resources.GetString("cmbInOut4.Items4"),
            resources.GetString("cmbInOut4.Items5"),
            resources.GetString("cmbInOut4.Items6"),
            resources.GetString("cmbInOut4.Items7"),
            resources.GetString("cmbInOut4.Items8"),
            resources.GetString("cmbInOut4.Items9"),
            resources.GetString("cmbInOut4.Items10"),
            resources.GetString("cmbInOut4.Items11"),
            resources.GetString("cmbInOut4.Items12"),
            resources.GetString("cmbInOut4.Items13"),
            resources.GetString("cmbInOut4.Items14"),
            resources.GetString("cmbInOut4.Items15"),
            resources.GetString("cmbInOut4.Items16")});
            this.cmbInOut4.Name = "cmbInOut4";
            // 
            // cmbImoRelayMode
            // 
            this.cmbImoRelayMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbImoRelayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbImoRelayMode, "cmbImoRelayMode");
            this.cmbImoRelayMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbImoRelayMode.FormattingEnabled = true;
            this.cmbImoRelayMode.Items.AddRange(new object[] {
            resources.GetString("cmbImoRelayMode.Items"),
            resources.GetString("cmbImoRelayMode.Items1")});
            this.cmbImoRelayMode.Name = "cmbImoRelayMode";
            // 
            // cmbInOut3
            // 
            this.cmbInOut3.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOut3, "cmbInOut3");
            this.cmbInOut3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInOut3.FormattingEnabled = true;
            this.cmbInOut3.Items.AddRange(new object[] {
            resources.GetString("cmbInOut3.Items"),
            resources.GetString("cmbInOut3.Items1"),
            resources.GetString("cmbInOut3.Items2"),
            resources.GetString("cmbInOut3.Items3"),
            resources.GetString("cmbInOut3.Items4"),
            resources.GetString("cmbInOut3.Items5"),
            resources.GetString("cmbInOut3.Items6"),
            resources.GetString("cmbInOut3.Items7"),
            resources.GetString("cmbInOut3.Items8"),
            resources.GetString("cmbInOut3.Items9"),
            resources.GetString("cmbInOut3.Items10"),
            resources.GetString("cmbInOut3.Items11"),
            resources.GetString("cmbInOut3.Items12"),
            resources.GetString("cmbInOut3.Items13"),
            resources.GetString("cmbInOut3.Items14"),
            resources.GetString("cmbInOut3.Items15"),
            resources.GetString("cmbInOut3.Items16")});
            this.cmbInOut3.Name = "cmbInOut3";
            // 
            // cmbInOutPol3
            // 
            this.cmbInOutPol3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOutPol3, "cmbInOutPol3");
            this.cmbInOutPol3.FormattingEnabled = true;
            this.cmbInOutPol3.Items.AddRange(new object[] {
            resources.GetString("cmbInOutPol3.Items"),
            resources.GetString("cmbInOutPol3.Items1")});
            this.cmbInOutPol3.Name = "cmbInOutPol3";
            // 
            // cmbInOut2
            // 
            this.cmbInOut2.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOut2, "cmbInOut2");
            this.cmbInOut2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInOut2.FormattingEnabled = true;
            this.cmbInOut2.Items.AddRange(new object[] {
            resources.GetString("cmbInOut2.Items"),
            resources.GetString("cmbInOut2.Items1"),
            resources.GetString("cmbInOut2.Items2"),
            resources.GetString("cmbInOut2.Items3"),
            resources.GetString("cmbInOut2.Items4"),
            resources.GetString("cmbInOut2.Items5"),
            resources.GetString("cmbInOut2.Items6"),
            resources.GetString("cmbInOut2.Items7"),
            resources.GetString("cmbInOut2.Items8"),
            resources.GetString("cmbInOut2.Items9"),
            resources.GetString("cmbInOut2.Items10"),
            resources.GetString("cmbInOut2.Items11"),
            resources.GetString("cmbInOut2.Items12"),
            resources.GetString("cmbInOut2.Items13"),
            resources.GetString("cmbInOut2.Items14"),
            resources.GetString("cmbInOut2.Items15"),
            resources.GetString("cmbInOut2.Items16")});
            this.cmbInOut2.Name = "cmbInOut2";
            // 
            // cmbInOutPol2
            // 
            this.cmbInOutPol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOutPol2, "cmbInOutPol2");
            this.cmbInOutPol2.FormattingEnabled = true;
            this.cmbInOutPol2.Items.AddRange(new object[] {
            resources.GetString("cmbInOutPol2.Items"),
            resources.GetString("cmbInOutPol2.Items1")});
            this.cmbInOutPol2.Name = "cmbInOutPol2";
            // 
            // cmbInOut1
            // 
            this.cmbInOut1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOut1, "cmbInOut1");
            this.cmbInOut1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInOut1.FormattingEnabled = true;
            this.cmbInOut1.Items.AddRange(new object[] {
            resources.GetString("cmbInOut1.Items"),
            resources.GetString("cmbInOut1.Items1"),
            resources.GetString("cmbInOut1.Items2"),
            resources.GetString("cmbInOut1.Items3"),
            resources.GetString("cmbInOut1.Items4"),
            resources.GetString("cmbInOut1.Items5"),
            resources.GetString("cmbInOut1.Items6"),
            resources.GetString("cmbInOut1.Items7"),
            resources.GetString("cmbInOut1.Items8"),
            resources.GetString("cmbInOut1.Items9"),
            resources.GetString("cmbInOut1.Items10"),
            resources.GetString("cmbInOut1.Items11"),
            resources.GetString("cmbInOut1.Items12"),
            resources.GetString("cmbInOut1.Items13"),
            resources.GetString("cmbInOut1.Items14"),
            resources.GetString("cmbInOut1.Items15"),
            resources.GetString("cmbInOut1.Items16")});
            this.cmbInOut1.Name = "cmbInOut1";
            // 
            // cmbInOutPol1
            // 
            this.cmbInOutPol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInOutPol1, "cmbInOutPol1");
            this.cmbInOutPol1.FormattingEnabled = true;
            this.cmbInOutPol1.Items.AddRange(new object[] {
            resources.GetString("cmbInOutPol1.Items"),
            resources.GetString("cmbInOutPol1.Items1")});
            this.cmbInOutPol1.Name = "cmbInOutPol1";
            // 
            // lblInOut3
            // 
            this.lblInOut3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblInOut3, "lblInOut3");
            this.lblInOut3.Name = "lblInOut3";
            // 
            // lblImoRelayMode
            // 
            this.lblImoRelayMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblImoRelayMode, "lblImoRelayMode");
            this.lblImoRelayMode.Name = "lblImoRelayMode";
            // 
            // lblInOut4
            // 
            this.lblInOut4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblInOut4, "lblInOut4");
            this.lblInOut4.Name = "lblInOut4";
            // 
            // lblInOut2
            // 
            this.lblInOut2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblInOut2, "lblInOut2");
            this.lblInOut2.Name = "lblInOut2";
            // 
            // lblInOut1
            // 
            this.lblInOut1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblInOut1, "lblInOut1");
            this.lblInOut1.Name = "lblInOut1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Desktop;
            this.panel1.Controls.Add(this.lblShowValidTab);
            this.panel1.Controls.Add(this.lblShowAclrTab);
            this.panel1.Controls.Add(this.label_RFID);
            this.panel1.Controls.Add(this.label_rf_smart);
            this.panel1.Controls.Add(this.panel_verzie);
            this.panel1.Controls.Add(this.label_status);
            this.panel1.Controls.Add(this.label_nastavenia);
            this.panel1.Controls.Add(this.label_zapojenie);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblShowValidTab
            // 
            resources.ApplyResources(this.lblShowValidTab, "lblShowValidTab");
            this.lblShowValidTab.ForeColor = System.Drawing.Color.White;
            this.lblShowValidTab.Name = "lblShowValidTab";
            this.lblShowValidTab.Click += new System.EventHandler(this.lblShowValidTab_Click);
            // 
            // lblShowAclrTab
            // 
            resources.ApplyResources(this.lblShowAclrTab, "lblShowAclrTab");
            this.lblShowAclrTab.ForeColor = System.Drawing.Color.White;
            this.lblShowAclrTab.Name = "lblShowAclrTab";
            this.lblShowAclrTab.Click += new System.EventHandler(this.lblShowAclrTab_Click);
            // 
            // label_RFID
            // 
            resources.ApplyResources(this.label_RFID, "label_RFID");
            this.label_RFID.ForeColor = System.Drawing.Color.White;
            this.label_RFID.Name = "label_RFID";
            this.label_RFID.Click += new System.EventHandler(this.label_RFID_Click);
            this.label_RFID.MouseEnter += new System.EventHandler(this.label_RFID_MouseEnter);
            this.label_RFID.MouseLeave += new System.EventHandler(this.label_RFID_MouseLeave);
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
            // label_status
            // 
            resources.ApplyResources(this.label_status, "label_status");
            this.label_status.ForeColor = System.Drawing.Color.White;
            this.label_status.Name = "label_status";
            this.label_status.Click += new System.EventHandler(this.label_status_Click);
            this.label_status.MouseEnter += new System.EventHandler(this.label_status_MouseEnter);
            this.label_status.MouseLeave += new System.EventHandler(this.label_status_MouseLeave);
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
            // pnlAclrSensor
            // 
            this.pnlAclrSensor.BackColor = System.Drawing.Color.White;
            this.pnlAclrSensor.Controls.Add(this.pnlAclrActualData);
            resources.ApplyResources(this.pnlAclrSensor, "pnlAclrSensor");
            this.pnlAclrSensor.Name = "pnlAclrSensor";
            // 
            // pnlAclrActualData
            // 
            this.pnlAclrActualData.BackColor = System.Drawing.Color.White;
            this.pnlAclrActualData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAclrActualData.Controls.Add(this.txbAclrActualTiltChange);
            this.pnlAclrActualData.Controls.Add(this.lblAclrActualTiltChange);
            this.pnlAclrActualData.Controls.Add(this.txbAclrMaxAclr);
            this.pnlAclrActualData.Controls.Add(this.lblAclrMaxAclr);
            this.pnlAclrActualData.Controls.Add(this.txbAclrActualAclr);
            this.pnlAclrActualData.Controls.Add(this.lblAclrActualAclr);
            this.pnlAclrActualData.Controls.Add(this.btnAclrSensorTestStop);
            this.pnlAclrActualData.Controls.Add(this.btnAclrSensorTestStart);
            this.pnlAclrActualData.Controls.Add(this.lblAclrActualData);
            this.pnlAclrActualData.Controls.Add(this.lblAclrNote1);
            resources.ApplyResources(this.pnlAclrActualData, "pnlAclrActualData");
            this.pnlAclrActualData.Name = "pnlAclrActualData";
            // 
            // txbAclrActualTiltChange
            // 
            this.txbAclrActualTiltChange.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAclrActualTiltChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAclrActualTiltChange, "txbAclrActualTiltChange");
            this.txbAclrActualTiltChange.Name = "txbAclrActualTiltChange";
            // 
            // lblAclrActualTiltChange
            // 
            resources.ApplyResources(this.lblAclrActualTiltChange, "lblAclrActualTiltChange");
            this.lblAclrActualTiltChange.Name = "lblAclrActualTiltChange";
            // 
            // txbAclrMaxAclr
            // 
            this.txbAclrMaxAclr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAclrMaxAclr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAclrMaxAclr, "txbAclrMaxAclr");
            this.txbAclrMaxAclr.Name = "txbAclrMaxAclr";
            // 
            // lblAclrMaxAclr
            // 
            resources.ApplyResources(this.lblAclrMaxAclr, "lblAclrMaxAclr");
            this.lblAclrMaxAclr.Name = "lblAclrMaxAclr";
            // 
            // txbAclrActualAclr
            // 
            this.txbAclrActualAclr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txbAclrActualAclr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbAclrActualAclr, "txbAclrActualAclr");
            this.txbAclrActualAclr.Name = "txbAclrActualAclr";
            // 
            // lblAclrActualAclr
            // 
            resources.ApplyResources(this.lblAclrActualAclr, "lblAclrActualAclr");
            this.lblAclrActualAclr.Name = "lblAclrActualAclr";
            // 
            // btnAclrSensorTestStop
            // 
            resources.ApplyResources(this.btnAclrSensorTestStop, "btnAclrSensorTestStop");
            this.btnAclrSensorTestStop.Name = "btnAclrSensorTestStop";
            this.btnAclrSensorTestStop.UseVisualStyleBackColor = true;
            this.btnAclrSensorTestStop.Click += new System.EventHandler(this.btnAclrSensorTestStop_Click);
            // 
            // btnAclrSensorTestStart
            // 
            resources.ApplyResources(this.btnAclrSensorTestStart, "btnAclrSensorTestStart");
            this.btnAclrSensorTestStart.Name = "btnAclrSensorTestStart";
            this.btnAclrSensorTestStart.UseVisualStyleBackColor = true;
            this.btnAclrSensorTestStart.Click += new System.EventHandler(this.btnAclrSensorTestStart_Click);
            // 
            // lblAclrActualData
            // 
            resources.ApplyResources(this.lblAclrActualData, "lblAclrActualData");
            this.lblAclrActualData.Name = "lblAclrActualData";
            // 
            // lblAclrNote1
            // 
            resources.ApplyResources(this.lblAclrNote1, "lblAclrNote1");
            this.lblAclrNote1.Name = "lblAclrNote1";
            // 
            // pnlValidation
            // 
            this.pnlValidation.BackColor = System.Drawing.Color.White;
            this.pnlValidation.Controls.Add(this.dgvValidSeq);
            this.pnlValidation.Controls.Add(this.pnlValidationControls);
            resources.ApplyResources(this.pnlValidation, "pnlValidation");
            this.pnlValidation.Name = "pnlValidation";
            // 
            // dgvValidSeq
            // 
            this.dgvValidSeq.AllowUserToAddRows = false;
            this.dgvValidSeq.AllowUserToDeleteRows = false;
            this.dgvValidSeq.AllowUserToResizeColumns = false;
            this.dgvValidSeq.AllowUserToResizeRows = false;
            this.dgvValidSeq.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValidSeq.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvValidSeq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValidSeq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.V1,
            this.V2,
            this.V3,
            this.V4});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvValidSeq.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgvValidSeq, "dgvValidSeq");
            this.dgvValidSeq.Name = "dgvValidSeq";
            this.dgvValidSeq.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvValidSeq_MouseDoubleClick);
            // 
            // V1
            // 
            dataGridViewCellStyle7.NullValue = "0";
            this.V1.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.V1, "V1");
            this.V1.Name = "V1";
            this.V1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.V1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // V2
            // 
            dataGridViewCellStyle8.NullValue = "0";
            this.V2.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.V2, "V2");
            this.V2.Name = "V2";
            this.V2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // V3
            // 
            dataGridViewCellStyle9.NullValue = "0";
            this.V3.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.V3, "V3");
            this.V3.Name = "V3";
            this.V3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // V4
            // 
            dataGridViewCellStyle10.NullValue = "0";
            this.V4.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.V4, "V4");
            this.V4.Name = "V4";
            this.V4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlValidationControls
            // 
            this.pnlValidationControls.BackColor = System.Drawing.Color.White;
            this.pnlValidationControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlValidationControls.Controls.Add(this.btnValidLoadingStart);
            this.pnlValidationControls.Controls.Add(this.lblValidPnlDescription);
            this.pnlValidationControls.Controls.Add(this.pgbValidationLoading);
            this.pnlValidationControls.Controls.Add(this.lblValidPnlNote1);
            resources.ApplyResources(this.pnlValidationControls, "pnlValidationControls");
            this.pnlValidationControls.Name = "pnlValidationControls";
            // 
            // btnValidLoadingStart
            // 
            resources.ApplyResources(this.btnValidLoadingStart, "btnValidLoadingStart");
            this.btnValidLoadingStart.Name = "btnValidLoadingStart";
            this.btnValidLoadingStart.UseVisualStyleBackColor = true;
            this.btnValidLoadingStart.Click += new System.EventHandler(this.btnValidLoadingStart_Click);
            // 
            // lblValidPnlDescription
            // 
            resources.ApplyResources(this.lblValidPnlDescription, "lblValidPnlDescription");
            this.lblValidPnlDescription.Name = "lblValidPnlDescription";
            // 
            // pgbValidationLoading
            // 
            resources.ApplyResources(this.pgbValidationLoading, "pgbValidationLoading");
            this.pgbValidationLoading.Maximum = 350;
            this.pgbValidationLoading.Name = "pgbValidationLoading";
            this.pgbValidationLoading.Step = 1;
            // 
            // lblValidPnlNote1
            // 
            resources.ApplyResources(this.lblValidPnlNote1, "lblValidPnlNote1");
            this.lblValidPnlNote1.Name = "lblValidPnlNote1";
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
            // Form_TS_IMO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_status);
            this.Controls.Add(this.panel_nastavenia);
            this.Controls.Add(this.panel_zapojenie);
            this.Controls.Add(this.pnlAclrSensor);
            this.Controls.Add(this.panel_rfid);
            this.Controls.Add(this.panel_rf_smart);
            this.Controls.Add(this.pnlValidation);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_firmware_update);
            this.Controls.Add(this.panel_aktualizacia);
            this.Controls.Add(this.panel_meno_heslo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_TS_IMO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_TS_IMO_FormClosing);
            this.Load += new System.EventHandler(this.Form_TS_IMO_Load);
            this.panel_aktualizacia.ResumeLayout(false);
            this.panel_meno_heslo.ResumeLayout(false);
            this.panel_meno_heslo.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_io.ResumeLayout(false);
            this.panel_io.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogsLevel)).EndInit();
            this.panel_firmware_update.ResumeLayout(false);
            this.panel_firmware_update.PerformLayout();
            this.panel_status.ResumeLayout(false);
            this.panel_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAclrIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRfidValidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_low_battery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRfValidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_car)).EndInit();
            this.panel_rf_smart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRfSmartList)).EndInit();
            this.panel_parovat_rf_smart.ResumeLayout(false);
            this.panel_rfid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgwRfidList)).EndInit();
            this.panel_parovat_rfid.ResumeLayout(false);
            this.panel_nastavenia.ResumeLayout(false);
            this.panel_nastavenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbAclrTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAclrShakeStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStartStopImpTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAuthProcBlockingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAuthProcTimeout)).EndInit();
            this.panel_zapojenie.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_verzie.ResumeLayout(false);
            this.pnlAclrSensor.ResumeLayout(false);
            this.pnlAclrActualData.ResumeLayout(false);
            this.pnlAclrActualData.PerformLayout();
            this.pnlValidation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValidSeq)).EndInit();
            this.pnlValidationControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion

        private System.Windows.Forms.Panel panel_aktualizacia;
        private System.Windows.Forms.Button button_aktualizovat_exit2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.ProgressBar progressBar_aktualizacia;
        private System.Windows.Forms.Label label_aktualizacia;
        private System.Windows.Forms.Panel panel_meno_heslo;
        private System.Windows.Forms.RadioButton radioButton_stiahnut_len_fw;
        private System.Windows.Forms.RadioButton radioButton_stianut_vsetko;
        private System.Windows.Forms.Button button_aktualizovat_exit;
        private System.Windows.Forms.MaskedTextBox masked_textBox_heslo;
        private System.Windows.Forms.Button button_OK_2;
        private System.Windows.Forms.TextBox textBox_meno;
        private System.Windows.Forms.Label label_heslo;
        private System.Windows.Forms.Label label_meno;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label_nastavit;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otvoriťProfilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uloziťProfilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uloziťProfilAkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zobraziťToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uživatelskýNávodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem montážnyNávodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nástrojeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualizáciaFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jazykToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slovenskýToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem českýToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nápovedaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgrameToolStripMenuItem;
        private System.Windows.Forms.Label label_pin;
        private System.Windows.Forms.ToolStripMenuItem aktualizáciaZoznamuPodporovanýchVozidielToolStripMenuItem;
        private System.Windows.Forms.Label label_povodne;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem polskiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem русскийToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem magyarToolStripMenuItem1;
        private System.Windows.Forms.Label label_nacitat;
        private System.Windows.Forms.Label lblAntiHijack;
        private System.Windows.Forms.Panel panel_io;
        private System.Windows.Forms.Label lblIndicatorBuzzer;
        private System.Windows.Forms.Label llblIndicatorSiren;
        private System.Windows.Forms.Label lblIndicatorRf;
        private System.Windows.Forms.Label lblIndicatorRfid;
        private System.Windows.Forms.Label lblIndicatorAclr;
        private System.Windows.Forms.Label lblIndicatorRelay;
        private System.Windows.Forms.Label lblIndicatorIgnition;
        private System.Windows.Forms.Label lblIndicatorOut4;
        private System.Windows.Forms.Label lblIndicatorOut3;
        private System.Windows.Forms.Label lblIndicatorOut2;
        private System.Windows.Forms.Label lblIndicatorIn4;
        private System.Windows.Forms.Label lblIndicatorIn3;
        private System.Windows.Forms.Label lblIndicatorOut1;
        private System.Windows.Forms.Label lblIndicatorIn1;
        private System.Windows.Forms.Label lblIndicatorIn2;
        private System.Windows.Forms.Label lblIndicatorValidation;
        private System.Windows.Forms.Panel panel_firmware_update;
        private System.Windows.Forms.Label label_open_fw;
        private System.Windows.Forms.Label label_vybrat_fw;
        private System.Windows.Forms.Label label_firmware_update;
        private System.Windows.Forms.Button button_firmware_write2;
        private System.Windows.Forms.Button button_firmware_exit2;
        private System.Windows.Forms.ProgressBar progressBar_firmware;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_historia;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel_status;
        private System.Windows.Forms.Label lblIndicatorAlarm;
        private System.Windows.Forms.Label lblIndicatorStatus;
        private System.Windows.Forms.Label lblValidSeqCnt;
        private System.Windows.Forms.Label lblRfidCnt;
        private System.Windows.Forms.Label lblRfKeyCnt;
        private System.Windows.Forms.PictureBox pbxAclrIcon;
        private System.Windows.Forms.PictureBox pbxService;
        private System.Windows.Forms.PictureBox pbxRfidValidated;
        private System.Windows.Forms.PictureBox pictureBox_low_battery;
        private System.Windows.Forms.PictureBox pbxRfValidated;
        private System.Windows.Forms.PictureBox pictureBox_car;
        private System.Windows.Forms.Panel panel_rf_smart;
        private System.Windows.Forms.DataGridView dgvRfSmartList;
        private System.Windows.Forms.Panel panel_parovat_rf_smart;
        private System.Windows.Forms.Button button_parovat_RF_Smart;
        private System.Windows.Forms.Button button_ukoncit_test_rf;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_spustit_test_rf;
        private System.Windows.Forms.ProgressBar progressBar_parovat_RF_Smart;
        private System.Windows.Forms.Label label_parovat_rf_smart;
        private System.Windows.Forms.Panel panel_rfid;
        private System.Windows.Forms.DataGridView dgwRfidList;
        private System.Windows.Forms.Panel panel_parovat_rfid;
        private System.Windows.Forms.Button btnRfidTestStop;
        private System.Windows.Forms.Button btnRfidTestStart;
        private System.Windows.Forms.Button btnRfidPairingStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar_parovat_RFID;
        private System.Windows.Forms.Label label_parovat_rfid;
        private System.Windows.Forms.Panel panel_nastavenia;
        private SELBEVAN.MyControls.MySwitch mswBuzzerSwitch;
        private System.Windows.Forms.CheckBox chbAuthProcModeLogic;
        private System.Windows.Forms.CheckBox chbAuthProcModeValid;
        private System.Windows.Forms.CheckBox chbAuthProcModeRf;
        private System.Windows.Forms.CheckBox chbAuthProcModeRfid;
        private System.Windows.Forms.ComboBox cmbAlarmSettings;
        private System.Windows.Forms.TrackBar trbAclrTilt;
        private System.Windows.Forms.TextBox txbAclrTilt;
        private System.Windows.Forms.Label lblAclrTilt;
        private System.Windows.Forms.TrackBar trbAclrShakeStrength;
        private System.Windows.Forms.TextBox txbAclrShakeStrength;
        private System.Windows.Forms.Label lblAclrShakeStrength;
        private System.Windows.Forms.TrackBar trbStartStopImpTime;
        private System.Windows.Forms.TextBox txbStartStopImpTime;
        private System.Windows.Forms.Label lblStartStopImpTime;
        private System.Windows.Forms.TrackBar trbAuthProcBlockingTime;
        private System.Windows.Forms.TextBox txbAuthProcBlockingTime;
        private System.Windows.Forms.Label lblAuthProcBlockingTime;
        private System.Windows.Forms.ComboBox cmbAuthProcStarter;
        private System.Windows.Forms.Label lblAuthProcStarter;
        private System.Windows.Forms.Label lblAuthProcMode;
        private System.Windows.Forms.TrackBar trbAuthProcTimeout;
        private SELBEVAN.MyControls.MySwitch mswAntiHijackSignaling;
        private System.Windows.Forms.Label lblAntiHijackSignaling;
        private System.Windows.Forms.Label lblBuzzerSwitch;
        private System.Windows.Forms.Label lblAlarmSettings;
        private System.Windows.Forms.TextBox textBox_PIN;
        private System.Windows.Forms.TextBox txbAuthProcTimeout;
        private System.Windows.Forms.Label lblAuthProcTimeout;
        private SELBEVAN.MyControls.MySwitch mswAntiHijackSwitch;
        private SELBEVAN.MyControls.MySwitch mswImoActivatedSignaling;
        private System.Windows.Forms.Panel panel_zapojenie;
        private System.Windows.Forms.ComboBox cmbSirenMode;
        private System.Windows.Forms.Label lblXxxx;
        private System.Windows.Forms.ComboBox cmbSirenPol;
        private System.Windows.Forms.Label lblSirenSwitch;
        private System.Windows.Forms.ComboBox cmbImoMode;
        private System.Windows.Forms.Label lblImoMode;
        private System.Windows.Forms.ComboBox cmbInOutPol4;
        private System.Windows.Forms.ComboBox cmbInOut4;
        private System.Windows.Forms.ComboBox cmbImoRelayMode;
        private System.Windows.Forms.ComboBox cmbInOut3;
        private System.Windows.Forms.ComboBox cmbInOutPol3;
        private System.Windows.Forms.ComboBox cmbInOut2;
        private System.Windows.Forms.ComboBox cmbInOutPol2;
        private System.Windows.Forms.ComboBox cmbInOut1;
        private System.Windows.Forms.ComboBox cmbInOutPol1;
        private System.Windows.Forms.Label lblInOut3;
        private System.Windows.Forms.Label lblImoRelayMode;
        private System.Windows.Forms.Label lblInOut4;
        private System.Windows.Forms.Label lblInOut2;
        private System.Windows.Forms.Label lblInOut1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblShowValidTab;
        private System.Windows.Forms.Label lblShowAclrTab;
        private System.Windows.Forms.Label label_RFID;
        private System.Windows.Forms.Label label_rf_smart;
        private System.Windows.Forms.Panel panel_verzie;
        private System.Windows.Forms.Label label_hardware;
        private System.Windows.Forms.Label label_firmware_v;
        private System.Windows.Forms.Label label_firmware;
        private System.Windows.Forms.Label label_hardware_v;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label_nastavenia;
        private System.Windows.Forms.Label label_zapojenie;
        private System.Windows.Forms.Panel pnlAclrSensor;
        private System.Windows.Forms.Panel pnlAclrActualData;
        private System.Windows.Forms.TextBox txbAclrActualTiltChange;
        private System.Windows.Forms.Label lblAclrActualTiltChange;
        private System.Windows.Forms.TextBox txbAclrMaxAclr;
        private System.Windows.Forms.Label lblAclrMaxAclr;
        private System.Windows.Forms.TextBox txbAclrActualAclr;
        private System.Windows.Forms.Label lblAclrActualAclr;
        private System.Windows.Forms.Button btnAclrSensorTestStop;
        private System.Windows.Forms.Button btnAclrSensorTestStart;
        private System.Windows.Forms.Label lblAclrActualData;
        private System.Windows.Forms.Label lblAclrNote1;
        private System.Windows.Forms.Panel pnlValidation;
        private System.Windows.Forms.DataGridView dgvValidSeq;
        private System.Windows.Forms.Panel pnlValidationControls;
        private System.Windows.Forms.Button btnValidLoadingStart;
        private System.Windows.Forms.Label lblValidPnlDescription;
        private System.Windows.Forms.ProgressBar pgbValidationLoading;
        private System.Windows.Forms.Label lblValidPnlNote1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eestiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hrvatskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem srpskiToolStripMenuItem;
        private MyControls.MySwitch mySwitch1;
        private System.Windows.Forms.RichTextBox rtbLogs;
        private System.Windows.Forms.NumericUpDown nudLogsLevel;
        private System.Windows.Forms.Label lblLogsLevel;
        private System.Windows.Forms.Label lblIndicatorAclr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn V1;
        private System.Windows.Forms.DataGridViewTextBoxColumn V2;
        private System.Windows.Forms.DataGridViewTextBoxColumn V3;
        private System.Windows.Forms.DataGridViewTextBoxColumn V4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    }
}
