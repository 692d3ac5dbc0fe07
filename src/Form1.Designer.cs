namespace LARA_Configurator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LOGIN = new System.Windows.Forms.GroupBox();
            this.password_box = new System.Windows.Forms.TextBox();
            this.login_box = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Prihlaseni_label = new System.Windows.Forms.Label();
            this.Ulozit_button = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.HW_label = new System.Windows.Forms.Label();
            this.FW_label = new System.Windows.Forms.Label();
            this.Stav_label = new System.Windows.Forms.Label();
            this.Nacist_button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Nastaveni_tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.letnicas = new System.Windows.Forms.CheckBox();
            this.pasmo = new System.Windows.Forms.ComboBox();
            this.SNTP_IP_box = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LoginUser = new System.Windows.Forms.GroupBox();
            this.password_conf_set_textbox = new System.Windows.Forms.TextBox();
            this.PotvrzeniLabel2 = new System.Windows.Forms.Label();
            this.password_set_textbox = new System.Windows.Forms.TextBox();
            this.login_set_textbox = new System.Windows.Forms.TextBox();
            this.UserPasswordLabel = new System.Windows.Forms.Label();
            this.UserLabel = new System.Windows.Forms.Label();
            this.LANParametryBox = new System.Windows.Forms.GroupBox();
            this.StaticIPButton = new System.Windows.Forms.RadioButton();
            this.DHCP_button = new System.Windows.Forms.RadioButton();
            this.gate_set_textbox = new System.Windows.Forms.TextBox();
            this.BranaLabel = new System.Windows.Forms.Label();
            this.mask_set_textbox = new System.Windows.Forms.TextBox();
            this.IP_set_textbox = new System.Windows.Forms.TextBox();
            this.MaskaLabel = new System.Windows.Forms.Label();
            this.IPLabel2 = new System.Windows.Forms.Label();
            this.LoginAdmin = new System.Windows.Forms.GroupBox();
            this.password_adm_conf_set_textbox = new System.Windows.Forms.TextBox();
            this.PotvrzeniLabel = new System.Windows.Forms.Label();
            this.password_adm_set_textbox = new System.Windows.Forms.TextBox();
            this.login_adm_set_textbox = new System.Windows.Forms.TextBox();
            this.AdminPassLabel = new System.Windows.Forms.Label();
            this.AdministratorLabel = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.export = new System.Windows.Forms.Button();
            this.import = new System.Windows.Forms.Button();
            this.DOWN = new System.Windows.Forms.Button();
            this.UP = new System.Windows.Forms.Button();
            this.TL3 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.URLcheck = new System.Windows.Forms.Button();
            this.autocheck = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.autoURLbox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.StationPortBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.StationFileBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TL2 = new System.Windows.Forms.Button();
            this.TL1 = new System.Windows.Forms.Button();
            this.StationUrlBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.StationNameBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.StationsCountLabel = new System.Windows.Forms.Label();
            this.StationList = new System.Windows.Forms.ListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.zone_name_box = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ip_server_box = new System.Windows.Forms.TextBox();
            this.slim_server_active = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Interkom = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.intercom_active = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Users_tab = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.EnableCamera01 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.SwitchSelect01 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.IntercomType01 = new System.Windows.Forms.ComboBox();
            this.Active01 = new System.Windows.Forms.CheckBox();
            this.UserIP01 = new System.Windows.Forms.TextBox();
            this.UserName01 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.EnableCamera02 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.SwitchSelect02 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.IntercomType02 = new System.Windows.Forms.ComboBox();
            this.Active02 = new System.Windows.Forms.CheckBox();
            this.UserIP02 = new System.Windows.Forms.TextBox();
            this.UserName02 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.EnableCamera03 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.SwitchSelect03 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.IntercomType03 = new System.Windows.Forms.ComboBox();
            this.Active03 = new System.Windows.Forms.CheckBox();
            this.UserIP03 = new System.Windows.Forms.TextBox();
            this.UserName03 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.EnableCamera04 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.SwitchSelect04 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.IntercomType04 = new System.Windows.Forms.ComboBox();
            this.Active04 = new System.Windows.Forms.CheckBox();
            this.UserIP04 = new System.Windows.Forms.TextBox();
            this.UserName04 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.EnableCamera05 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.SwitchSelect05 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.IntercomType05 = new System.Windows.Forms.ComboBox();
            this.Active05 = new System.Windows.Forms.CheckBox();
            this.UserIP05 = new System.Windows.Forms.TextBox();
            this.UserName05 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.EnableCamera06 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.SwitchSelect06 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.IntercomType06 = new System.Windows.Forms.ComboBox();
            this.Active06 = new System.Windows.Forms.CheckBox();
            this.UserIP06 = new System.Windows.Forms.TextBox();
            this.UserName06 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.EnableCamera07 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.SwitchSelect07 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.IntercomType07 = new System.Windows.Forms.ComboBox();
            this.Active07 = new System.Windows.Forms.CheckBox();
            this.UserIP07 = new System.Windows.Forms.TextBox();
            this.UserName07 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.EnableCamera08 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.SwitchSelect08 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.IntercomType08 = new System.Windows.Forms.ComboBox();
            this.Active08 = new System.Windows.Forms.CheckBox();
            this.UserIP08 = new System.Windows.Forms.TextBox();
            this.UserName08 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.silent_check = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.CRC_label_calc = new System.Windows.Forms.Label();
            this.CRC_label = new System.Windows.Forms.Label();
            this.pocet_label = new System.Windows.Forms.Label();
            this.velikost_label = new System.Windows.Forms.Label();
            this.fwstav_label = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.aktualizace_button = new System.Windows.Forms.Button();
            this.Informace = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.soubor_button = new System.Windows.Forms.Button();
            this.cesta_box = new System.Windows.Forms.TextBox();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.TextBox_IP = new System.Windows.Forms.TextBox();
            this.LAN_box = new System.Windows.Forms.GroupBox();
            this.vyhledat = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Mute = new System.Windows.Forms.Button();
            this.VOLUME_DOWN = new System.Windows.Forms.Button();
            this.VOLUME_UP = new System.Windows.Forms.Button();
            this.NEXT = new System.Windows.Forms.Button();
            this.PREVIOUS = new System.Windows.Forms.Button();
            this.STOP = new System.Windows.Forms.Button();
            this.PLAY = new System.Windows.Forms.Button();
            this.video_timer = new System.Windows.Forms.Timer(this.components);
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BroadcastTimer = new System.Windows.Forms.Timer(this.components);
            this.LanguageBox = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.DisableScreenSaver = new System.Windows.Forms.CheckBox();
            this.LOGIN.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.Nastaveni_tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.LoginUser.SuspendLayout();
            this.LANParametryBox.SuspendLayout();
            this.LoginAdmin.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.Interkom.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.Users_tab.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.LAN_box.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // LOGIN
            // 
            this.LOGIN.Controls.Add(this.password_box);
            this.LOGIN.Controls.Add(this.login_box);
            this.LOGIN.Controls.Add(this.label2);
            this.LOGIN.Controls.Add(this.label1);
            this.LOGIN.Location = new System.Drawing.Point(11, 9);
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.Size = new System.Drawing.Size(149, 82);
            this.LOGIN.TabIndex = 12;
            this.LOGIN.TabStop = false;
            this.LOGIN.Text = "Přihlášení administrátora:";
            // 
            // password_box
            // 
            this.password_box.Location = new System.Drawing.Point(66, 47);
            this.password_box.MaxLength = 16;
            this.password_box.Name = "password_box";
            this.password_box.PasswordChar = '*';
            this.password_box.Size = new System.Drawing.Size(69, 20);
            this.password_box.TabIndex = 3;
            this.password_box.Text = "<password>";
            // 
            // login_box
            // 
            this.login_box.Location = new System.Drawing.Point(66, 21);
            this.login_box.MaxLength = 16;
            this.login_box.Name = "login_box";
            this.login_box.Size = new System.Drawing.Size(69, 20);
            this.login_box.TabIndex = 2;
            this.login_box.Text = "admin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Heslo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Admin:";
            // 
            // Prihlaseni_label
            // 
            this.Prihlaseni_label.AutoSize = true;
            this.Prihlaseni_label.Location = new System.Drawing.Point(6, 31);
            this.Prihlaseni_label.Name = "Prihlaseni_label";
            this.Prihlaseni_label.Size = new System.Drawing.Size(79, 13);
            this.Prihlaseni_label.TabIndex = 3;
            this.Prihlaseni_label.Text = "Přihlášení: ------";
            // 
            // Ulozit_button
            // 
            this.Ulozit_button.Enabled = false;
            this.Ulozit_button.Location = new System.Drawing.Point(13, 54);
            this.Ulozit_button.Name = "Ulozit_button";
            this.Ulozit_button.Size = new System.Drawing.Size(110, 28);
            this.Ulozit_button.TabIndex = 19;
            this.Ulozit_button.Text = "Uložit nastavení";
            this.Ulozit_button.UseVisualStyleBackColor = true;
            this.Ulozit_button.Click += new System.EventHandler(this.Ulozit_button_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Prihlaseni_label);
            this.groupBox7.Controls.Add(this.HW_label);
            this.groupBox7.Controls.Add(this.FW_label);
            this.groupBox7.Controls.Add(this.Stav_label);
            this.groupBox7.Location = new System.Drawing.Point(317, 9);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(136, 82);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Informace o zařízení:";
            // 
            // HW_label
            // 
            this.HW_label.AutoSize = true;
            this.HW_label.Location = new System.Drawing.Point(7, 64);
            this.HW_label.Name = "HW_label";
            this.HW_label.Size = new System.Drawing.Size(83, 13);
            this.HW_label.TabIndex = 2;
            this.HW_label.Text = "Verze HW: -------";
            // 
            // FW_label
            // 
            this.FW_label.AutoSize = true;
            this.FW_label.Location = new System.Drawing.Point(7, 47);
            this.FW_label.Name = "FW_label";
            this.FW_label.Size = new System.Drawing.Size(81, 13);
            this.FW_label.TabIndex = 1;
            this.FW_label.Text = "Verze FW: -------";
            // 
            // Stav_label
            // 
            this.Stav_label.AutoSize = true;
            this.Stav_label.Location = new System.Drawing.Point(6, 15);
            this.Stav_label.Name = "Stav_label";
            this.Stav_label.Size = new System.Drawing.Size(93, 13);
            this.Stav_label.TabIndex = 0;
            this.Stav_label.Text = "Stav: Nepřipojeno";
            // 
            // Nacist_button
            // 
            this.Nacist_button.Location = new System.Drawing.Point(13, 21);
            this.Nacist_button.Name = "Nacist_button";
            this.Nacist_button.Size = new System.Drawing.Size(110, 28);
            this.Nacist_button.TabIndex = 18;
            this.Nacist_button.Text = "Načíst nastavení";
            this.Nacist_button.UseVisualStyleBackColor = true;
            this.Nacist_button.Click += new System.EventHandler(this.Nacist_button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Nastaveni_tab);
            this.groupBox4.Location = new System.Drawing.Point(11, 196);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(540, 271);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Nastavení zařízení:";
            // 
            // Nastaveni_tab
            // 
            this.Nastaveni_tab.Controls.Add(this.tabPage1);
            this.Nastaveni_tab.Controls.Add(this.tabPage7);
            this.Nastaveni_tab.Controls.Add(this.tabPage4);
            this.Nastaveni_tab.Controls.Add(this.Interkom);
            this.Nastaveni_tab.Controls.Add(this.tabPage2);
            this.Nastaveni_tab.Location = new System.Drawing.Point(6, 19);
            this.Nastaveni_tab.Name = "Nastaveni_tab";
            this.Nastaveni_tab.SelectedIndex = 0;
            this.Nastaveni_tab.Size = new System.Drawing.Size(526, 245);
            this.Nastaveni_tab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.LoginUser);
            this.tabPage1.Controls.Add(this.LANParametryBox);
            this.tabPage1.Controls.Add(this.LoginAdmin);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(518, 219);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Síťové nastavení";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.letnicas);
            this.groupBox2.Controls.Add(this.pasmo);
            this.groupBox2.Controls.Add(this.SNTP_IP_box);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(7, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 102);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datum a čas:";
            // 
            // letnicas
            // 
            this.letnicas.AutoSize = true;
            this.letnicas.Location = new System.Drawing.Point(77, 75);
            this.letnicas.Name = "letnicas";
            this.letnicas.Size = new System.Drawing.Size(71, 17);
            this.letnicas.TabIndex = 4;
            this.letnicas.Text = "Letní čas";
            this.letnicas.UseVisualStyleBackColor = true;
            // 
            // pasmo
            // 
            this.pasmo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pasmo.FormattingEnabled = true;
            this.pasmo.Items.AddRange(new object[] {
            "UTC + 00:00",
            "UTC + 01:00",
            "UTC + 02:00",
            "UTC + 03:00",
            "UTC + 04:00",
            "UTC + 04:30",
            "UTC + 05:00",
            "UTC + 05:30",
            "UTC + 06:00",
            "UTC + 06:30",
            "UTC + 07:00",
            "UTC + 07:30",
            "UTC + 08:00",
            "UTC + 09:00",
            "UTC + 09:30",
            "UTC + 10:00",
            "UTC + 10:30",
            "UTC + 11:00",
            "UTC + 11:30",
            "UTC + 12:00",
            "UTC + 12:30",
            "UTC + 13:00",
            "UTC - 01:00",
            "UTC - 02:00",
            "UTC - 03:00",
            "UTC - 04:00",
            "UTC - 05:00",
            "UTC - 06:00",
            "UTC - 07:00",
            "UTC - 08:00",
            "UTC - 09:00",
            "UTC - 10:30",
            "UTC - 11:00",
            "UTC - 12:00"});
            this.pasmo.Location = new System.Drawing.Point(120, 45);
            this.pasmo.Name = "pasmo";
            this.pasmo.Size = new System.Drawing.Size(94, 21);
            this.pasmo.TabIndex = 3;
            // 
            // SNTP_IP_box
            // 
            this.SNTP_IP_box.BackColor = System.Drawing.SystemColors.Window;
            this.SNTP_IP_box.Location = new System.Drawing.Point(120, 19);
            this.SNTP_IP_box.MaxLength = 16;
            this.SNTP_IP_box.Name = "SNTP_IP_box";
            this.SNTP_IP_box.Size = new System.Drawing.Size(94, 20);
            this.SNTP_IP_box.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(30, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Časové pásmo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(25, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "SNTP server:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LoginUser
            // 
            this.LoginUser.Controls.Add(this.password_conf_set_textbox);
            this.LoginUser.Controls.Add(this.PotvrzeniLabel2);
            this.LoginUser.Controls.Add(this.password_set_textbox);
            this.LoginUser.Controls.Add(this.login_set_textbox);
            this.LoginUser.Controls.Add(this.UserPasswordLabel);
            this.LoginUser.Controls.Add(this.UserLabel);
            this.LoginUser.Location = new System.Drawing.Point(462, 6);
            this.LoginUser.Name = "LoginUser";
            this.LoginUser.Size = new System.Drawing.Size(225, 103);
            this.LoginUser.TabIndex = 8;
            this.LoginUser.TabStop = false;
            this.LoginUser.Text = "Přihlášení uživatele:";
            this.LoginUser.Visible = false;
            // 
            // password_conf_set_textbox
            // 
            this.password_conf_set_textbox.Location = new System.Drawing.Point(119, 73);
            this.password_conf_set_textbox.MaxLength = 16;
            this.password_conf_set_textbox.Name = "password_conf_set_textbox";
            this.password_conf_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.password_conf_set_textbox.TabIndex = 5;
            // 
            // PotvrzeniLabel2
            // 
            this.PotvrzeniLabel2.Location = new System.Drawing.Point(15, 76);
            this.PotvrzeniLabel2.Name = "PotvrzeniLabel2";
            this.PotvrzeniLabel2.Size = new System.Drawing.Size(98, 17);
            this.PotvrzeniLabel2.TabIndex = 4;
            this.PotvrzeniLabel2.Text = "Potvrzení hesla:";
            this.PotvrzeniLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // password_set_textbox
            // 
            this.password_set_textbox.Location = new System.Drawing.Point(119, 47);
            this.password_set_textbox.MaxLength = 16;
            this.password_set_textbox.Name = "password_set_textbox";
            this.password_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.password_set_textbox.TabIndex = 3;
            // 
            // login_set_textbox
            // 
            this.login_set_textbox.BackColor = System.Drawing.SystemColors.Window;
            this.login_set_textbox.Location = new System.Drawing.Point(119, 21);
            this.login_set_textbox.MaxLength = 16;
            this.login_set_textbox.Name = "login_set_textbox";
            this.login_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.login_set_textbox.TabIndex = 2;
            // 
            // UserPasswordLabel
            // 
            this.UserPasswordLabel.Location = new System.Drawing.Point(24, 50);
            this.UserPasswordLabel.Name = "UserPasswordLabel";
            this.UserPasswordLabel.Size = new System.Drawing.Size(89, 17);
            this.UserPasswordLabel.TabIndex = 1;
            this.UserPasswordLabel.Text = "Heslo:";
            this.UserPasswordLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UserLabel
            // 
            this.UserLabel.Location = new System.Drawing.Point(35, 24);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(78, 17);
            this.UserLabel.TabIndex = 0;
            this.UserLabel.Text = "Uživatel:";
            this.UserLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LANParametryBox
            // 
            this.LANParametryBox.Controls.Add(this.StaticIPButton);
            this.LANParametryBox.Controls.Add(this.DHCP_button);
            this.LANParametryBox.Controls.Add(this.gate_set_textbox);
            this.LANParametryBox.Controls.Add(this.BranaLabel);
            this.LANParametryBox.Controls.Add(this.mask_set_textbox);
            this.LANParametryBox.Controls.Add(this.IP_set_textbox);
            this.LANParametryBox.Controls.Add(this.MaskaLabel);
            this.LANParametryBox.Controls.Add(this.IPLabel2);
            this.LANParametryBox.Location = new System.Drawing.Point(246, 4);
            this.LANParametryBox.Name = "LANParametryBox";
            this.LANParametryBox.Size = new System.Drawing.Size(186, 158);
            this.LANParametryBox.TabIndex = 9;
            this.LANParametryBox.TabStop = false;
            this.LANParametryBox.Text = "LAN parametry:";
            // 
            // StaticIPButton
            // 
            this.StaticIPButton.AutoSize = true;
            this.StaticIPButton.Location = new System.Drawing.Point(34, 46);
            this.StaticIPButton.Name = "StaticIPButton";
            this.StaticIPButton.Size = new System.Drawing.Size(112, 17);
            this.StaticIPButton.TabIndex = 9;
            this.StaticIPButton.TabStop = true;
            this.StaticIPButton.Text = "Statická IP adresa";
            this.StaticIPButton.UseVisualStyleBackColor = true;
            this.StaticIPButton.CheckedChanged += new System.EventHandler(this.StaticIPButton_CheckedChanged);
            // 
            // DHCP_button
            // 
            this.DHCP_button.AutoSize = true;
            this.DHCP_button.Location = new System.Drawing.Point(34, 23);
            this.DHCP_button.Name = "DHCP_button";
            this.DHCP_button.Size = new System.Drawing.Size(55, 17);
            this.DHCP_button.TabIndex = 8;
            this.DHCP_button.TabStop = true;
            this.DHCP_button.Text = "DHCP";
            this.DHCP_button.UseVisualStyleBackColor = true;
            this.DHCP_button.CheckedChanged += new System.EventHandler(this.DHCP_button_CheckedChanged);
            // 
            // gate_set_textbox
            // 
            this.gate_set_textbox.Location = new System.Drawing.Point(78, 126);
            this.gate_set_textbox.MaxLength = 16;
            this.gate_set_textbox.Name = "gate_set_textbox";
            this.gate_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.gate_set_textbox.TabIndex = 7;
            // 
            // BranaLabel
            // 
            this.BranaLabel.Location = new System.Drawing.Point(5, 129);
            this.BranaLabel.Name = "BranaLabel";
            this.BranaLabel.Size = new System.Drawing.Size(67, 13);
            this.BranaLabel.TabIndex = 6;
            this.BranaLabel.Text = "Brána:";
            this.BranaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mask_set_textbox
            // 
            this.mask_set_textbox.Location = new System.Drawing.Point(78, 101);
            this.mask_set_textbox.MaxLength = 16;
            this.mask_set_textbox.Name = "mask_set_textbox";
            this.mask_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.mask_set_textbox.TabIndex = 3;
            // 
            // IP_set_textbox
            // 
            this.IP_set_textbox.Location = new System.Drawing.Point(78, 75);
            this.IP_set_textbox.MaxLength = 16;
            this.IP_set_textbox.Name = "IP_set_textbox";
            this.IP_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.IP_set_textbox.TabIndex = 2;
            // 
            // MaskaLabel
            // 
            this.MaskaLabel.Location = new System.Drawing.Point(8, 104);
            this.MaskaLabel.Name = "MaskaLabel";
            this.MaskaLabel.Size = new System.Drawing.Size(64, 13);
            this.MaskaLabel.TabIndex = 1;
            this.MaskaLabel.Text = "Maska:";
            this.MaskaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IPLabel2
            // 
            this.IPLabel2.Location = new System.Drawing.Point(11, 78);
            this.IPLabel2.Name = "IPLabel2";
            this.IPLabel2.Size = new System.Drawing.Size(61, 16);
            this.IPLabel2.TabIndex = 0;
            this.IPLabel2.Text = "IP:";
            this.IPLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LoginAdmin
            // 
            this.LoginAdmin.Controls.Add(this.password_adm_conf_set_textbox);
            this.LoginAdmin.Controls.Add(this.PotvrzeniLabel);
            this.LoginAdmin.Controls.Add(this.password_adm_set_textbox);
            this.LoginAdmin.Controls.Add(this.login_adm_set_textbox);
            this.LoginAdmin.Controls.Add(this.AdminPassLabel);
            this.LoginAdmin.Controls.Add(this.AdministratorLabel);
            this.LoginAdmin.Location = new System.Drawing.Point(7, 3);
            this.LoginAdmin.Name = "LoginAdmin";
            this.LoginAdmin.Size = new System.Drawing.Size(226, 102);
            this.LoginAdmin.TabIndex = 7;
            this.LoginAdmin.TabStop = false;
            this.LoginAdmin.Text = "Přihlášení administrátora:";
            // 
            // password_adm_conf_set_textbox
            // 
            this.password_adm_conf_set_textbox.Location = new System.Drawing.Point(120, 71);
            this.password_adm_conf_set_textbox.MaxLength = 16;
            this.password_adm_conf_set_textbox.Name = "password_adm_conf_set_textbox";
            this.password_adm_conf_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.password_adm_conf_set_textbox.TabIndex = 5;
            // 
            // PotvrzeniLabel
            // 
            this.PotvrzeniLabel.Location = new System.Drawing.Point(17, 74);
            this.PotvrzeniLabel.Name = "PotvrzeniLabel";
            this.PotvrzeniLabel.Size = new System.Drawing.Size(97, 13);
            this.PotvrzeniLabel.TabIndex = 4;
            this.PotvrzeniLabel.Text = "Potvrzení hesla:";
            this.PotvrzeniLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // password_adm_set_textbox
            // 
            this.password_adm_set_textbox.Location = new System.Drawing.Point(120, 45);
            this.password_adm_set_textbox.MaxLength = 16;
            this.password_adm_set_textbox.Name = "password_adm_set_textbox";
            this.password_adm_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.password_adm_set_textbox.TabIndex = 3;
            // 
            // login_adm_set_textbox
            // 
            this.login_adm_set_textbox.BackColor = System.Drawing.SystemColors.Window;
            this.login_adm_set_textbox.Location = new System.Drawing.Point(120, 19);
            this.login_adm_set_textbox.MaxLength = 16;
            this.login_adm_set_textbox.Name = "login_adm_set_textbox";
            this.login_adm_set_textbox.Size = new System.Drawing.Size(94, 20);
            this.login_adm_set_textbox.TabIndex = 2;
            // 
            // AdminPassLabel
            // 
            this.AdminPassLabel.Location = new System.Drawing.Point(30, 49);
            this.AdminPassLabel.Name = "AdminPassLabel";
            this.AdminPassLabel.Size = new System.Drawing.Size(84, 13);
            this.AdminPassLabel.TabIndex = 1;
            this.AdminPassLabel.Text = "Heslo:";
            this.AdminPassLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AdministratorLabel
            // 
            this.AdministratorLabel.Location = new System.Drawing.Point(25, 22);
            this.AdministratorLabel.Name = "AdministratorLabel";
            this.AdministratorLabel.Size = new System.Drawing.Size(89, 17);
            this.AdministratorLabel.TabIndex = 0;
            this.AdministratorLabel.Text = "Administrátor:";
            this.AdministratorLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.export);
            this.tabPage7.Controls.Add(this.import);
            this.tabPage7.Controls.Add(this.DOWN);
            this.tabPage7.Controls.Add(this.UP);
            this.tabPage7.Controls.Add(this.TL3);
            this.tabPage7.Controls.Add(this.groupBox6);
            this.tabPage7.Controls.Add(this.StationsCountLabel);
            this.tabPage7.Controls.Add(this.StationList);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(518, 219);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Seznam stanic";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // export
            // 
            this.export.Location = new System.Drawing.Point(419, 177);
            this.export.Name = "export";
            this.export.Size = new System.Drawing.Size(84, 34);
            this.export.TabIndex = 26;
            this.export.Text = "Exportovat seznam";
            this.export.UseVisualStyleBackColor = true;
            this.export.Click += new System.EventHandler(this.export_Click);
            // 
            // import
            // 
            this.import.Location = new System.Drawing.Point(328, 177);
            this.import.Name = "import";
            this.import.Size = new System.Drawing.Size(85, 34);
            this.import.TabIndex = 25;
            this.import.Text = "Importovat seznam";
            this.import.UseVisualStyleBackColor = true;
            this.import.Click += new System.EventHandler(this.import_Click);
            // 
            // DOWN
            // 
            this.DOWN.Enabled = false;
            this.DOWN.Image = global::LARA_Configurator.Properties.Resources.down_icon;
            this.DOWN.Location = new System.Drawing.Point(485, 53);
            this.DOWN.Name = "DOWN";
            this.DOWN.Size = new System.Drawing.Size(28, 28);
            this.DOWN.TabIndex = 18;
            this.DOWN.UseVisualStyleBackColor = true;
            this.DOWN.Click += new System.EventHandler(this.DOWN_Click);
            // 
            // UP
            // 
            this.UP.Enabled = false;
            this.UP.Image = global::LARA_Configurator.Properties.Resources.up_icon;
            this.UP.Location = new System.Drawing.Point(485, 19);
            this.UP.Name = "UP";
            this.UP.Size = new System.Drawing.Size(28, 28);
            this.UP.TabIndex = 15;
            this.UP.UseVisualStyleBackColor = true;
            this.UP.Click += new System.EventHandler(this.UP_Click);
            // 
            // TL3
            // 
            this.TL3.Enabled = false;
            this.TL3.Image = global::LARA_Configurator.Properties.Resources.delete_icon;
            this.TL3.Location = new System.Drawing.Point(485, 87);
            this.TL3.Name = "TL3";
            this.TL3.Size = new System.Drawing.Size(28, 28);
            this.TL3.TabIndex = 10;
            this.TL3.UseVisualStyleBackColor = true;
            this.TL3.Click += new System.EventHandler(this.TL3_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.URLcheck);
            this.groupBox6.Controls.Add(this.autocheck);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.autoURLbox);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.StationPortBox);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.StationFileBox);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.TL2);
            this.groupBox6.Controls.Add(this.TL1);
            this.groupBox6.Controls.Add(this.StationUrlBox);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.StationNameBox);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Location = new System.Drawing.Point(7, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(303, 210);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Editace stanic:";
            // 
            // URLcheck
            // 
            this.URLcheck.Enabled = false;
            this.URLcheck.Location = new System.Drawing.Point(243, 166);
            this.URLcheck.Name = "URLcheck";
            this.URLcheck.Size = new System.Drawing.Size(54, 20);
            this.URLcheck.TabIndex = 24;
            this.URLcheck.Text = "OK";
            this.URLcheck.UseVisualStyleBackColor = true;
            this.URLcheck.Click += new System.EventHandler(this.URLcheck_Click);
            // 
            // autocheck
            // 
            this.autocheck.AutoSize = true;
            this.autocheck.Enabled = false;
            this.autocheck.Location = new System.Drawing.Point(16, 128);
            this.autocheck.Name = "autocheck";
            this.autocheck.Size = new System.Drawing.Size(129, 17);
            this.autocheck.TabIndex = 23;
            this.autocheck.Text = "Automatické vyplnění";
            this.autocheck.UseVisualStyleBackColor = true;
            this.autocheck.CheckedChanged += new System.EventHandler(this.autocheck_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(20, 190);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(184, 12);
            this.label18.TabIndex = 21;
            this.label18.Text = "* tato funkce vyžaduje připojení k internetu..";
            // 
            // autoURLbox
            // 
            this.autoURLbox.Location = new System.Drawing.Point(16, 166);
            this.autoURLbox.MaxLength = 100;
            this.autoURLbox.Name = "autoURLbox";
            this.autoURLbox.ReadOnly = true;
            this.autoURLbox.Size = new System.Drawing.Size(221, 20);
            this.autoURLbox.TabIndex = 20;
            this.autoURLbox.TextChanged += new System.EventHandler(this.autoURLbox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Zadejte URL:";
            // 
            // StationPortBox
            // 
            this.StationPortBox.Location = new System.Drawing.Point(129, 64);
            this.StationPortBox.MaxLength = 5;
            this.StationPortBox.Name = "StationPortBox";
            this.StationPortBox.ReadOnly = true;
            this.StationPortBox.Size = new System.Drawing.Size(51, 20);
            this.StationPortBox.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(128, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "Port:";
            // 
            // StationFileBox
            // 
            this.StationFileBox.Location = new System.Drawing.Point(16, 99);
            this.StationFileBox.MaxLength = 20;
            this.StationFileBox.Name = "StationFileBox";
            this.StationFileBox.ReadOnly = true;
            this.StationFileBox.Size = new System.Drawing.Size(164, 20);
            this.StationFileBox.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Název souboru:";
            // 
            // TL2
            // 
            this.TL2.Enabled = false;
            this.TL2.Location = new System.Drawing.Point(198, 94);
            this.TL2.Name = "TL2";
            this.TL2.Size = new System.Drawing.Size(79, 25);
            this.TL2.TabIndex = 9;
            this.TL2.Text = "Editovat";
            this.TL2.UseVisualStyleBackColor = true;
            this.TL2.Click += new System.EventHandler(this.TL2_Click);
            // 
            // TL1
            // 
            this.TL1.Enabled = false;
            this.TL1.Location = new System.Drawing.Point(198, 64);
            this.TL1.Name = "TL1";
            this.TL1.Size = new System.Drawing.Size(79, 25);
            this.TL1.TabIndex = 8;
            this.TL1.Text = "Přidat";
            this.TL1.UseVisualStyleBackColor = true;
            this.TL1.Click += new System.EventHandler(this.TL1_Click);
            // 
            // StationUrlBox
            // 
            this.StationUrlBox.Location = new System.Drawing.Point(16, 64);
            this.StationUrlBox.MaxLength = 15;
            this.StationUrlBox.Name = "StationUrlBox";
            this.StationUrlBox.ReadOnly = true;
            this.StationUrlBox.Size = new System.Drawing.Size(107, 20);
            this.StationUrlBox.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "IP adresa:";
            // 
            // StationNameBox
            // 
            this.StationNameBox.Location = new System.Drawing.Point(16, 28);
            this.StationNameBox.MaxLength = 12;
            this.StationNameBox.Name = "StationNameBox";
            this.StationNameBox.ReadOnly = true;
            this.StationNameBox.Size = new System.Drawing.Size(164, 20);
            this.StationNameBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Název stanice:";
            // 
            // StationsCountLabel
            // 
            this.StationsCountLabel.AutoSize = true;
            this.StationsCountLabel.Location = new System.Drawing.Point(324, 156);
            this.StationsCountLabel.Name = "StationsCountLabel";
            this.StationsCountLabel.Size = new System.Drawing.Size(81, 13);
            this.StationsCountLabel.TabIndex = 5;
            this.StationsCountLabel.Text = "Počet stanic: ---";
            // 
            // StationList
            // 
            this.StationList.Enabled = false;
            this.StationList.FormattingEnabled = true;
            this.StationList.Location = new System.Drawing.Point(323, 16);
            this.StationList.Name = "StationList";
            this.StationList.Size = new System.Drawing.Size(158, 134);
            this.StationList.TabIndex = 0;
            this.StationList.SelectedIndexChanged += new System.EventHandler(this.StationList_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(518, 219);
            this.tabPage4.TabIndex = 7;
            this.tabPage4.Text = "Funkce";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.zone_name_box);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Location = new System.Drawing.Point(240, 7);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(270, 75);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Název zařízení:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(28, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = "*Napříkad \"Obývák\" nebo \"Kuchyň\"...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // zone_name_box
            // 
            this.zone_name_box.Location = new System.Drawing.Point(113, 17);
            this.zone_name_box.MaxLength = 16;
            this.zone_name_box.Name = "zone_name_box";
            this.zone_name_box.Size = new System.Drawing.Size(143, 20);
            this.zone_name_box.TabIndex = 17;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(6, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 16);
            this.label16.TabIndex = 16;
            this.label16.Text = "Název zařízení:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(3, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(501, 18);
            this.label5.TabIndex = 13;
            this.label5.Text = "Poznámka: Změny v nastavení funkce interkomu vyžadují manuální restart zařízení !" +
    "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ip_server_box);
            this.groupBox9.Controls.Add(this.slim_server_active);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Location = new System.Drawing.Point(8, 7);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(226, 75);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Funkce IMM audio zóny:";
            // 
            // ip_server_box
            // 
            this.ip_server_box.Location = new System.Drawing.Point(106, 42);
            this.ip_server_box.MaxLength = 16;
            this.ip_server_box.Name = "ip_server_box";
            this.ip_server_box.Size = new System.Drawing.Size(103, 20);
            this.ip_server_box.TabIndex = 4;
            // 
            // slim_server_active
            // 
            this.slim_server_active.AutoSize = true;
            this.slim_server_active.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.slim_server_active.Location = new System.Drawing.Point(10, 19);
            this.slim_server_active.Name = "slim_server_active";
            this.slim_server_active.Size = new System.Drawing.Size(213, 17);
            this.slim_server_active.TabIndex = 12;
            this.slim_server_active.Text = "Aktivovat funkci IMM audio zóna";
            this.slim_server_active.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(13, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "IP serveru: ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Interkom
            // 
            this.Interkom.Controls.Add(this.groupBox8);
            this.Interkom.Controls.Add(this.label14);
            this.Interkom.Controls.Add(this.Users_tab);
            this.Interkom.Location = new System.Drawing.Point(4, 22);
            this.Interkom.Name = "Interkom";
            this.Interkom.Size = new System.Drawing.Size(518, 219);
            this.Interkom.TabIndex = 8;
            this.Interkom.Text = "Interkom";
            this.Interkom.UseVisualStyleBackColor = true;
            this.Interkom.Click += new System.EventHandler(this.Interkom_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.intercom_active);
            this.groupBox8.Location = new System.Drawing.Point(12, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(142, 46);
            this.groupBox8.TabIndex = 17;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Hlavní nastavení:";
            // 
            // intercom_active
            // 
            this.intercom_active.AutoSize = true;
            this.intercom_active.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.intercom_active.Location = new System.Drawing.Point(7, 19);
            this.intercom_active.Name = "intercom_active";
            this.intercom_active.Size = new System.Drawing.Size(118, 17);
            this.intercom_active.TabIndex = 13;
            this.intercom_active.Text = "Povolit Interkom";
            this.intercom_active.UseVisualStyleBackColor = true;
            this.intercom_active.CheckedChanged += new System.EventHandler(this.intercom_active_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(168, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Seznam předvoleb:";
            // 
            // Users_tab
            // 
            this.Users_tab.Controls.Add(this.tabPage5);
            this.Users_tab.Controls.Add(this.tabPage6);
            this.Users_tab.Controls.Add(this.tabPage8);
            this.Users_tab.Controls.Add(this.tabPage9);
            this.Users_tab.Controls.Add(this.tabPage10);
            this.Users_tab.Controls.Add(this.tabPage11);
            this.Users_tab.Controls.Add(this.tabPage12);
            this.Users_tab.Controls.Add(this.tabPage13);
            this.Users_tab.Location = new System.Drawing.Point(162, 25);
            this.Users_tab.Name = "Users_tab";
            this.Users_tab.SelectedIndex = 0;
            this.Users_tab.Size = new System.Drawing.Size(350, 183);
            this.Users_tab.TabIndex = 15;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.EnableCamera01);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.SwitchSelect01);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.IntercomType01);
            this.tabPage5.Controls.Add(this.Active01);
            this.tabPage5.Controls.Add(this.UserIP01);
            this.tabPage5.Controls.Add(this.UserName01);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(342, 157);
            this.tabPage5.TabIndex = 8;
            this.tabPage5.Text = "1";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // EnableCamera01
            // 
            this.EnableCamera01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera01.FormattingEnabled = true;
            this.EnableCamera01.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera01.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera01.Name = "EnableCamera01";
            this.EnableCamera01.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera01.TabIndex = 21;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(48, 99);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 13);
            this.label36.TabIndex = 20;
            this.label36.Text = "Kamera:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(48, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Spínač:";
            // 
            // SwitchSelect01
            // 
            this.SwitchSelect01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect01.FormattingEnabled = true;
            this.SwitchSelect01.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect01.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect01.Name = "SwitchSelect01";
            this.SwitchSelect01.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect01.TabIndex = 16;
            this.SwitchSelect01.SelectedIndexChanged += new System.EventHandler(this.SwitchSelect01_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Typ zařízení:";
            // 
            // IntercomType01
            // 
            this.IntercomType01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType01.FormattingEnabled = true;
            this.IntercomType01.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType01.Location = new System.Drawing.Point(102, 69);
            this.IntercomType01.Name = "IntercomType01";
            this.IntercomType01.Size = new System.Drawing.Size(126, 21);
            this.IntercomType01.TabIndex = 17;
            this.IntercomType01.SelectedIndexChanged += new System.EventHandler(this.IntercomType01_SelectedIndexChanged);
            // 
            // Active01
            // 
            this.Active01.AutoSize = true;
            this.Active01.Location = new System.Drawing.Point(258, 12);
            this.Active01.Name = "Active01";
            this.Active01.Size = new System.Drawing.Size(59, 17);
            this.Active01.TabIndex = 12;
            this.Active01.Text = "aktivní";
            this.Active01.UseVisualStyleBackColor = true;
            this.Active01.CheckedChanged += new System.EventHandler(this.Active01_CheckedChanged);
            // 
            // UserIP01
            // 
            this.UserIP01.Location = new System.Drawing.Point(102, 41);
            this.UserIP01.MaxLength = 16;
            this.UserIP01.Name = "UserIP01";
            this.UserIP01.Size = new System.Drawing.Size(126, 20);
            this.UserIP01.TabIndex = 14;
            this.UserIP01.Text = "192.168.1.23";
            // 
            // UserName01
            // 
            this.UserName01.Location = new System.Drawing.Point(102, 13);
            this.UserName01.MaxLength = 12;
            this.UserName01.Name = "UserName01";
            this.UserName01.Size = new System.Drawing.Size(126, 20);
            this.UserName01.TabIndex = 9;
            this.UserName01.Text = "Kuchyně";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(55, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "Název:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(76, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "IP:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.EnableCamera02);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.SwitchSelect02);
            this.tabPage6.Controls.Add(this.label37);
            this.tabPage6.Controls.Add(this.IntercomType02);
            this.tabPage6.Controls.Add(this.Active02);
            this.tabPage6.Controls.Add(this.UserIP02);
            this.tabPage6.Controls.Add(this.UserName02);
            this.tabPage6.Controls.Add(this.label38);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(342, 157);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "2";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // EnableCamera02
            // 
            this.EnableCamera02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera02.FormattingEnabled = true;
            this.EnableCamera02.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera02.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera02.Name = "EnableCamera02";
            this.EnableCamera02.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera02.TabIndex = 32;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(48, 99);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "Kamera:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(48, 126);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 13);
            this.label23.TabIndex = 30;
            this.label23.Text = "Spínač:";
            // 
            // SwitchSelect02
            // 
            this.SwitchSelect02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect02.FormattingEnabled = true;
            this.SwitchSelect02.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect02.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect02.Name = "SwitchSelect02";
            this.SwitchSelect02.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect02.TabIndex = 27;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(25, 72);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(71, 13);
            this.label37.TabIndex = 29;
            this.label37.Text = "Typ zařízení:";
            // 
            // IntercomType02
            // 
            this.IntercomType02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType02.FormattingEnabled = true;
            this.IntercomType02.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType02.Location = new System.Drawing.Point(102, 69);
            this.IntercomType02.Name = "IntercomType02";
            this.IntercomType02.Size = new System.Drawing.Size(126, 21);
            this.IntercomType02.TabIndex = 28;
            this.IntercomType02.SelectedIndexChanged += new System.EventHandler(this.IntercomType02_SelectedIndexChanged);
            // 
            // Active02
            // 
            this.Active02.AutoSize = true;
            this.Active02.Location = new System.Drawing.Point(258, 12);
            this.Active02.Name = "Active02";
            this.Active02.Size = new System.Drawing.Size(59, 17);
            this.Active02.TabIndex = 25;
            this.Active02.Text = "aktivní";
            this.Active02.UseVisualStyleBackColor = true;
            this.Active02.CheckedChanged += new System.EventHandler(this.Active02_CheckedChanged);
            // 
            // UserIP02
            // 
            this.UserIP02.Location = new System.Drawing.Point(102, 41);
            this.UserIP02.MaxLength = 16;
            this.UserIP02.Name = "UserIP02";
            this.UserIP02.Size = new System.Drawing.Size(126, 20);
            this.UserIP02.TabIndex = 26;
            this.UserIP02.Text = "192.168.1.23";
            // 
            // UserName02
            // 
            this.UserName02.Location = new System.Drawing.Point(102, 13);
            this.UserName02.MaxLength = 12;
            this.UserName02.Name = "UserName02";
            this.UserName02.Size = new System.Drawing.Size(126, 20);
            this.UserName02.TabIndex = 22;
            this.UserName02.Text = "Kuchyně";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(55, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 13);
            this.label38.TabIndex = 23;
            this.label38.Text = "Název:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(76, 44);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 13);
            this.label39.TabIndex = 24;
            this.label39.Text = "IP:";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.EnableCamera03);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.SwitchSelect03);
            this.tabPage8.Controls.Add(this.label40);
            this.tabPage8.Controls.Add(this.IntercomType03);
            this.tabPage8.Controls.Add(this.Active03);
            this.tabPage8.Controls.Add(this.UserIP03);
            this.tabPage8.Controls.Add(this.UserName03);
            this.tabPage8.Controls.Add(this.label41);
            this.tabPage8.Controls.Add(this.label42);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(342, 157);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "3";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // EnableCamera03
            // 
            this.EnableCamera03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera03.FormattingEnabled = true;
            this.EnableCamera03.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera03.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera03.Name = "EnableCamera03";
            this.EnableCamera03.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera03.TabIndex = 43;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(48, 99);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 13);
            this.label24.TabIndex = 42;
            this.label24.Text = "Kamera:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(48, 126);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 13);
            this.label25.TabIndex = 41;
            this.label25.Text = "Spínač:";
            // 
            // SwitchSelect03
            // 
            this.SwitchSelect03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect03.FormattingEnabled = true;
            this.SwitchSelect03.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect03.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect03.Name = "SwitchSelect03";
            this.SwitchSelect03.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect03.TabIndex = 38;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(25, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 13);
            this.label40.TabIndex = 40;
            this.label40.Text = "Typ zařízení:";
            // 
            // IntercomType03
            // 
            this.IntercomType03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType03.FormattingEnabled = true;
            this.IntercomType03.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType03.Location = new System.Drawing.Point(102, 69);
            this.IntercomType03.Name = "IntercomType03";
            this.IntercomType03.Size = new System.Drawing.Size(126, 21);
            this.IntercomType03.TabIndex = 39;
            this.IntercomType03.SelectedIndexChanged += new System.EventHandler(this.IntercomType03_SelectedIndexChanged);
            // 
            // Active03
            // 
            this.Active03.AutoSize = true;
            this.Active03.Location = new System.Drawing.Point(258, 12);
            this.Active03.Name = "Active03";
            this.Active03.Size = new System.Drawing.Size(59, 17);
            this.Active03.TabIndex = 36;
            this.Active03.Text = "aktivní";
            this.Active03.UseVisualStyleBackColor = true;
            this.Active03.CheckedChanged += new System.EventHandler(this.Active03_CheckedChanged);
            // 
            // UserIP03
            // 
            this.UserIP03.Location = new System.Drawing.Point(102, 41);
            this.UserIP03.MaxLength = 16;
            this.UserIP03.Name = "UserIP03";
            this.UserIP03.Size = new System.Drawing.Size(126, 20);
            this.UserIP03.TabIndex = 37;
            this.UserIP03.Text = "192.168.1.23";
            // 
            // UserName03
            // 
            this.UserName03.Location = new System.Drawing.Point(102, 13);
            this.UserName03.MaxLength = 12;
            this.UserName03.Name = "UserName03";
            this.UserName03.Size = new System.Drawing.Size(126, 20);
            this.UserName03.TabIndex = 33;
            this.UserName03.Text = "Kuchyně";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(55, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 13);
            this.label41.TabIndex = 34;
            this.label41.Text = "Název:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(76, 44);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(20, 13);
            this.label42.TabIndex = 35;
            this.label42.Text = "IP:";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.EnableCamera04);
            this.tabPage9.Controls.Add(this.label26);
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.SwitchSelect04);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.IntercomType04);
            this.tabPage9.Controls.Add(this.Active04);
            this.tabPage9.Controls.Add(this.UserIP04);
            this.tabPage9.Controls.Add(this.UserName04);
            this.tabPage9.Controls.Add(this.label44);
            this.tabPage9.Controls.Add(this.label45);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(342, 157);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "4";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // EnableCamera04
            // 
            this.EnableCamera04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera04.FormattingEnabled = true;
            this.EnableCamera04.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera04.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera04.Name = "EnableCamera04";
            this.EnableCamera04.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera04.TabIndex = 43;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(48, 99);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 13);
            this.label26.TabIndex = 42;
            this.label26.Text = "Kamera:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(48, 126);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 41;
            this.label27.Text = "Spínač:";
            // 
            // SwitchSelect04
            // 
            this.SwitchSelect04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect04.FormattingEnabled = true;
            this.SwitchSelect04.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect04.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect04.Name = "SwitchSelect04";
            this.SwitchSelect04.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect04.TabIndex = 38;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(25, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 40;
            this.label43.Text = "Typ zařízení:";
            // 
            // IntercomType04
            // 
            this.IntercomType04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType04.FormattingEnabled = true;
            this.IntercomType04.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType04.Location = new System.Drawing.Point(102, 69);
            this.IntercomType04.Name = "IntercomType04";
            this.IntercomType04.Size = new System.Drawing.Size(126, 21);
            this.IntercomType04.TabIndex = 39;
            this.IntercomType04.SelectedIndexChanged += new System.EventHandler(this.IntercomType04_SelectedIndexChanged);
            // 
            // Active04
            // 
            this.Active04.AutoSize = true;
            this.Active04.Location = new System.Drawing.Point(258, 12);
            this.Active04.Name = "Active04";
            this.Active04.Size = new System.Drawing.Size(59, 17);
            this.Active04.TabIndex = 36;
            this.Active04.Text = "aktivní";
            this.Active04.UseVisualStyleBackColor = true;
            this.Active04.CheckedChanged += new System.EventHandler(this.Active04_CheckedChanged);
            // 
            // UserIP04
            // 
            this.UserIP04.Location = new System.Drawing.Point(102, 41);
            this.UserIP04.MaxLength = 16;
            this.UserIP04.Name = "UserIP04";
            this.UserIP04.Size = new System.Drawing.Size(126, 20);
            this.UserIP04.TabIndex = 37;
            this.UserIP04.Text = "192.168.1.23";
            // 
            // UserName04
            // 
            this.UserName04.Location = new System.Drawing.Point(102, 13);
            this.UserName04.MaxLength = 12;
            this.UserName04.Name = "UserName04";
            this.UserName04.Size = new System.Drawing.Size(126, 20);
            this.UserName04.TabIndex = 33;
            this.UserName04.Text = "Kuchyně";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(55, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 13);
            this.label44.TabIndex = 34;
            this.label44.Text = "Název:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(76, 44);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 13);
            this.label45.TabIndex = 35;
            this.label45.Text = "IP:";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.EnableCamera05);
            this.tabPage10.Controls.Add(this.label28);
            this.tabPage10.Controls.Add(this.label29);
            this.tabPage10.Controls.Add(this.SwitchSelect05);
            this.tabPage10.Controls.Add(this.label46);
            this.tabPage10.Controls.Add(this.IntercomType05);
            this.tabPage10.Controls.Add(this.Active05);
            this.tabPage10.Controls.Add(this.UserIP05);
            this.tabPage10.Controls.Add(this.UserName05);
            this.tabPage10.Controls.Add(this.label47);
            this.tabPage10.Controls.Add(this.label48);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(342, 157);
            this.tabPage10.TabIndex = 4;
            this.tabPage10.Text = "5";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // EnableCamera05
            // 
            this.EnableCamera05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera05.FormattingEnabled = true;
            this.EnableCamera05.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera05.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera05.Name = "EnableCamera05";
            this.EnableCamera05.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera05.TabIndex = 43;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(48, 99);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "Kamera:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(48, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "Spínač:";
            // 
            // SwitchSelect05
            // 
            this.SwitchSelect05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect05.FormattingEnabled = true;
            this.SwitchSelect05.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect05.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect05.Name = "SwitchSelect05";
            this.SwitchSelect05.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect05.TabIndex = 38;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(25, 72);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 40;
            this.label46.Text = "Typ zařízení:";
            // 
            // IntercomType05
            // 
            this.IntercomType05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType05.FormattingEnabled = true;
            this.IntercomType05.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType05.Location = new System.Drawing.Point(102, 69);
            this.IntercomType05.Name = "IntercomType05";
            this.IntercomType05.Size = new System.Drawing.Size(126, 21);
            this.IntercomType05.TabIndex = 39;
            this.IntercomType05.SelectedIndexChanged += new System.EventHandler(this.IntercomType05_SelectedIndexChanged);
            // 
            // Active05
            // 
            this.Active05.AutoSize = true;
            this.Active05.Location = new System.Drawing.Point(258, 12);
            this.Active05.Name = "Active05";
            this.Active05.Size = new System.Drawing.Size(59, 17);
            this.Active05.TabIndex = 36;
            this.Active05.Text = "aktivní";
            this.Active05.UseVisualStyleBackColor = true;
            this.Active05.CheckedChanged += new System.EventHandler(this.Active05_CheckedChanged);
            // 
            // UserIP05
            // 
            this.UserIP05.Location = new System.Drawing.Point(102, 41);
            this.UserIP05.MaxLength = 16;
            this.UserIP05.Name = "UserIP05";
            this.UserIP05.Size = new System.Drawing.Size(126, 20);
            this.UserIP05.TabIndex = 37;
            this.UserIP05.Text = "192.168.1.23";
            // 
            // UserName05
            // 
            this.UserName05.Location = new System.Drawing.Point(102, 13);
            this.UserName05.MaxLength = 12;
            this.UserName05.Name = "UserName05";
            this.UserName05.Size = new System.Drawing.Size(126, 20);
            this.UserName05.TabIndex = 33;
            this.UserName05.Text = "Kuchyně";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(55, 16);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 13);
            this.label47.TabIndex = 34;
            this.label47.Text = "Název:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(76, 44);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 13);
            this.label48.TabIndex = 35;
            this.label48.Text = "IP:";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.EnableCamera06);
            this.tabPage11.Controls.Add(this.label30);
            this.tabPage11.Controls.Add(this.label31);
            this.tabPage11.Controls.Add(this.SwitchSelect06);
            this.tabPage11.Controls.Add(this.label49);
            this.tabPage11.Controls.Add(this.IntercomType06);
            this.tabPage11.Controls.Add(this.Active06);
            this.tabPage11.Controls.Add(this.UserIP06);
            this.tabPage11.Controls.Add(this.UserName06);
            this.tabPage11.Controls.Add(this.label50);
            this.tabPage11.Controls.Add(this.label51);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(342, 157);
            this.tabPage11.TabIndex = 5;
            this.tabPage11.Text = "6";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // EnableCamera06
            // 
            this.EnableCamera06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera06.FormattingEnabled = true;
            this.EnableCamera06.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera06.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera06.Name = "EnableCamera06";
            this.EnableCamera06.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera06.TabIndex = 43;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(48, 99);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(46, 13);
            this.label30.TabIndex = 42;
            this.label30.Text = "Kamera:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(48, 126);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 13);
            this.label31.TabIndex = 41;
            this.label31.Text = "Spínač:";
            // 
            // SwitchSelect06
            // 
            this.SwitchSelect06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect06.FormattingEnabled = true;
            this.SwitchSelect06.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect06.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect06.Name = "SwitchSelect06";
            this.SwitchSelect06.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect06.TabIndex = 38;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(25, 72);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(71, 13);
            this.label49.TabIndex = 40;
            this.label49.Text = "Typ zařízení:";
            // 
            // IntercomType06
            // 
            this.IntercomType06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType06.FormattingEnabled = true;
            this.IntercomType06.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType06.Location = new System.Drawing.Point(102, 69);
            this.IntercomType06.Name = "IntercomType06";
            this.IntercomType06.Size = new System.Drawing.Size(126, 21);
            this.IntercomType06.TabIndex = 39;
            this.IntercomType06.SelectedIndexChanged += new System.EventHandler(this.IntercomType06_SelectedIndexChanged);
            // 
            // Active06
            // 
            this.Active06.AutoSize = true;
            this.Active06.Location = new System.Drawing.Point(258, 12);
            this.Active06.Name = "Active06";
            this.Active06.Size = new System.Drawing.Size(59, 17);
            this.Active06.TabIndex = 36;
            this.Active06.Text = "aktivní";
            this.Active06.UseVisualStyleBackColor = true;
            this.Active06.CheckedChanged += new System.EventHandler(this.Active06_CheckedChanged);
            // 
            // UserIP06
            // 
            this.UserIP06.Location = new System.Drawing.Point(102, 41);
            this.UserIP06.MaxLength = 16;
            this.UserIP06.Name = "UserIP06";
            this.UserIP06.Size = new System.Drawing.Size(126, 20);
            this.UserIP06.TabIndex = 37;
            this.UserIP06.Text = "192.168.1.23";
            // 
            // UserName06
            // 
            this.UserName06.Location = new System.Drawing.Point(102, 13);
            this.UserName06.MaxLength = 12;
            this.UserName06.Name = "UserName06";
            this.UserName06.Size = new System.Drawing.Size(126, 20);
            this.UserName06.TabIndex = 33;
            this.UserName06.Text = "Kuchyně";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(55, 16);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 13);
            this.label50.TabIndex = 34;
            this.label50.Text = "Název:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(76, 44);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(20, 13);
            this.label51.TabIndex = 35;
            this.label51.Text = "IP:";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.EnableCamera07);
            this.tabPage12.Controls.Add(this.label32);
            this.tabPage12.Controls.Add(this.label33);
            this.tabPage12.Controls.Add(this.SwitchSelect07);
            this.tabPage12.Controls.Add(this.label52);
            this.tabPage12.Controls.Add(this.IntercomType07);
            this.tabPage12.Controls.Add(this.Active07);
            this.tabPage12.Controls.Add(this.UserIP07);
            this.tabPage12.Controls.Add(this.UserName07);
            this.tabPage12.Controls.Add(this.label53);
            this.tabPage12.Controls.Add(this.label54);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(342, 157);
            this.tabPage12.TabIndex = 6;
            this.tabPage12.Text = "7";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // EnableCamera07
            // 
            this.EnableCamera07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera07.FormattingEnabled = true;
            this.EnableCamera07.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera07.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera07.Name = "EnableCamera07";
            this.EnableCamera07.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera07.TabIndex = 43;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(48, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 42;
            this.label32.Text = "Kamera:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(48, 126);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 13);
            this.label33.TabIndex = 41;
            this.label33.Text = "Spínač:";
            // 
            // SwitchSelect07
            // 
            this.SwitchSelect07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect07.FormattingEnabled = true;
            this.SwitchSelect07.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect07.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect07.Name = "SwitchSelect07";
            this.SwitchSelect07.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect07.TabIndex = 38;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(25, 72);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(71, 13);
            this.label52.TabIndex = 40;
            this.label52.Text = "Typ zařízení:";
            // 
            // IntercomType07
            // 
            this.IntercomType07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType07.FormattingEnabled = true;
            this.IntercomType07.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType07.Location = new System.Drawing.Point(102, 69);
            this.IntercomType07.Name = "IntercomType07";
            this.IntercomType07.Size = new System.Drawing.Size(126, 21);
            this.IntercomType07.TabIndex = 39;
            this.IntercomType07.SelectedIndexChanged += new System.EventHandler(this.IntercomType07_SelectedIndexChanged);
            // 
            // Active07
            // 
            this.Active07.AutoSize = true;
            this.Active07.Location = new System.Drawing.Point(258, 12);
            this.Active07.Name = "Active07";
            this.Active07.Size = new System.Drawing.Size(59, 17);
            this.Active07.TabIndex = 36;
            this.Active07.Text = "aktivní";
            this.Active07.UseVisualStyleBackColor = true;
            this.Active07.CheckedChanged += new System.EventHandler(this.Active07_CheckedChanged);
            // 
            // UserIP07
            // 
            this.UserIP07.Location = new System.Drawing.Point(102, 41);
            this.UserIP07.MaxLength = 16;
            this.UserIP07.Name = "UserIP07";
            this.UserIP07.Size = new System.Drawing.Size(126, 20);
            this.UserIP07.TabIndex = 37;
            this.UserIP07.Text = "192.168.1.23";
            // 
            // UserName07
            // 
            this.UserName07.Location = new System.Drawing.Point(102, 13);
            this.UserName07.MaxLength = 12;
            this.UserName07.Name = "UserName07";
            this.UserName07.Size = new System.Drawing.Size(126, 20);
            this.UserName07.TabIndex = 33;
            this.UserName07.Text = "Kuchyně";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(55, 16);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 13);
            this.label53.TabIndex = 34;
            this.label53.Text = "Název:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(76, 44);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 13);
            this.label54.TabIndex = 35;
            this.label54.Text = "IP:";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.EnableCamera08);
            this.tabPage13.Controls.Add(this.label34);
            this.tabPage13.Controls.Add(this.label35);
            this.tabPage13.Controls.Add(this.SwitchSelect08);
            this.tabPage13.Controls.Add(this.label55);
            this.tabPage13.Controls.Add(this.IntercomType08);
            this.tabPage13.Controls.Add(this.Active08);
            this.tabPage13.Controls.Add(this.UserIP08);
            this.tabPage13.Controls.Add(this.UserName08);
            this.tabPage13.Controls.Add(this.label56);
            this.tabPage13.Controls.Add(this.label57);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(342, 157);
            this.tabPage13.TabIndex = 7;
            this.tabPage13.Text = "8";
            this.tabPage13.UseVisualStyleBackColor = true;
            this.tabPage13.Click += new System.EventHandler(this.tabPage13_Click);
            // 
            // EnableCamera08
            // 
            this.EnableCamera08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnableCamera08.FormattingEnabled = true;
            this.EnableCamera08.Items.AddRange(new object[] {
            "zakázána",
            "povolena"});
            this.EnableCamera08.Location = new System.Drawing.Point(102, 96);
            this.EnableCamera08.Name = "EnableCamera08";
            this.EnableCamera08.Size = new System.Drawing.Size(126, 21);
            this.EnableCamera08.TabIndex = 43;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(48, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(46, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Kamera:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(48, 126);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(45, 13);
            this.label35.TabIndex = 41;
            this.label35.Text = "Spínač:";
            // 
            // SwitchSelect08
            // 
            this.SwitchSelect08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchSelect08.FormattingEnabled = true;
            this.SwitchSelect08.Items.AddRange(new object[] {
            "neaktivní",
            "spínač 1",
            "spínač 2",
            "spínač 3",
            "spínač 4"});
            this.SwitchSelect08.Location = new System.Drawing.Point(102, 123);
            this.SwitchSelect08.Name = "SwitchSelect08";
            this.SwitchSelect08.Size = new System.Drawing.Size(126, 21);
            this.SwitchSelect08.TabIndex = 38;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(25, 72);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(71, 13);
            this.label55.TabIndex = 40;
            this.label55.Text = "Typ zařízení:";
            // 
            // IntercomType08
            // 
            this.IntercomType08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntercomType08.FormattingEnabled = true;
            this.IntercomType08.Items.AddRange(new object[] {
            "LARA intercom",
            "2N Helios IP",
            "IP-BOLD"});
            this.IntercomType08.Location = new System.Drawing.Point(102, 69);
            this.IntercomType08.Name = "IntercomType08";
            this.IntercomType08.Size = new System.Drawing.Size(126, 21);
            this.IntercomType08.TabIndex = 39;
            this.IntercomType08.SelectedIndexChanged += new System.EventHandler(this.IntercomType08_SelectedIndexChanged);
            // 
            // Active08
            // 
            this.Active08.AutoSize = true;
            this.Active08.Location = new System.Drawing.Point(258, 12);
            this.Active08.Name = "Active08";
            this.Active08.Size = new System.Drawing.Size(59, 17);
            this.Active08.TabIndex = 36;
            this.Active08.Text = "aktivní";
            this.Active08.UseVisualStyleBackColor = true;
            this.Active08.CheckedChanged += new System.EventHandler(this.Active08_CheckedChanged);
            // 
            // UserIP08
            // 
            this.UserIP08.Location = new System.Drawing.Point(102, 41);
            this.UserIP08.MaxLength = 16;
            this.UserIP08.Name = "UserIP08";
            this.UserIP08.Size = new System.Drawing.Size(126, 20);
            this.UserIP08.TabIndex = 37;
            this.UserIP08.Text = "192.168.1.23";
            // 
            // UserName08
            // 
            this.UserName08.Location = new System.Drawing.Point(102, 13);
            this.UserName08.MaxLength = 12;
            this.UserName08.Name = "UserName08";
            this.UserName08.Size = new System.Drawing.Size(126, 20);
            this.UserName08.TabIndex = 33;
            this.UserName08.Text = "Kuchyně";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(55, 16);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 13);
            this.label56.TabIndex = 34;
            this.label56.Text = "Název:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(76, 44);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(20, 13);
            this.label57.TabIndex = 35;
            this.label57.Text = "IP:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(518, 219);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Aktualizace fw";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.silent_check);
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.fwstav_label);
            this.groupBox5.Controls.Add(this.progressBar1);
            this.groupBox5.Controls.Add(this.aktualizace_button);
            this.groupBox5.Controls.Add(this.Informace);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.soubor_button);
            this.groupBox5.Controls.Add(this.cesta_box);
            this.groupBox5.Location = new System.Drawing.Point(20, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(431, 183);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Aktualizace ze souboru:";
            // 
            // silent_check
            // 
            this.silent_check.AutoSize = true;
            this.silent_check.Location = new System.Drawing.Point(325, 17);
            this.silent_check.Name = "silent_check";
            this.silent_check.Size = new System.Drawing.Size(75, 17);
            this.silent_check.TabIndex = 8;
            this.silent_check.Text = "Tichý mód";
            this.silent_check.UseVisualStyleBackColor = true;
            this.silent_check.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.CRC_label_calc);
            this.groupBox11.Controls.Add(this.CRC_label);
            this.groupBox11.Controls.Add(this.pocet_label);
            this.groupBox11.Controls.Add(this.velikost_label);
            this.groupBox11.Location = new System.Drawing.Point(229, 66);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(196, 62);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Debug info";
            this.groupBox11.Visible = false;
            // 
            // CRC_label_calc
            // 
            this.CRC_label_calc.AutoSize = true;
            this.CRC_label_calc.Location = new System.Drawing.Point(93, 46);
            this.CRC_label_calc.Name = "CRC_label_calc";
            this.CRC_label_calc.Size = new System.Drawing.Size(58, 13);
            this.CRC_label_calc.TabIndex = 3;
            this.CRC_label_calc.Text = "CRC_calc:";
            this.CRC_label_calc.Click += new System.EventHandler(this.CRC_label_calc_Click);
            // 
            // CRC_label
            // 
            this.CRC_label.AutoSize = true;
            this.CRC_label.Location = new System.Drawing.Point(5, 46);
            this.CRC_label.Name = "CRC_label";
            this.CRC_label.Size = new System.Drawing.Size(32, 13);
            this.CRC_label.TabIndex = 2;
            this.CRC_label.Text = "CRC:";
            // 
            // pocet_label
            // 
            this.pocet_label.AutoSize = true;
            this.pocet_label.Location = new System.Drawing.Point(5, 31);
            this.pocet_label.Name = "pocet_label";
            this.pocet_label.Size = new System.Drawing.Size(74, 13);
            this.pocet_label.TabIndex = 1;
            this.pocet_label.Text = "Počet paketů:";
            // 
            // velikost_label
            // 
            this.velikost_label.AutoSize = true;
            this.velikost_label.Location = new System.Drawing.Point(5, 17);
            this.velikost_label.Name = "velikost_label";
            this.velikost_label.Size = new System.Drawing.Size(47, 13);
            this.velikost_label.TabIndex = 0;
            this.velikost_label.Text = "Velikost:";
            // 
            // fwstav_label
            // 
            this.fwstav_label.AutoSize = true;
            this.fwstav_label.Location = new System.Drawing.Point(19, 157);
            this.fwstav_label.Name = "fwstav_label";
            this.fwstav_label.Size = new System.Drawing.Size(44, 13);
            this.fwstav_label.TabIndex = 6;
            this.fwstav_label.Text = "Stav: ---";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(19, 134);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(396, 18);
            this.progressBar1.TabIndex = 5;
            // 
            // aktualizace_button
            // 
            this.aktualizace_button.Enabled = false;
            this.aktualizace_button.Location = new System.Drawing.Point(19, 86);
            this.aktualizace_button.Name = "aktualizace_button";
            this.aktualizace_button.Size = new System.Drawing.Size(124, 31);
            this.aktualizace_button.TabIndex = 4;
            this.aktualizace_button.Text = "Aktualizovat firmware";
            this.aktualizace_button.UseVisualStyleBackColor = true;
            this.aktualizace_button.Click += new System.EventHandler(this.aktualizace_button_Click);
            // 
            // Informace
            // 
            this.Informace.AutoSize = true;
            this.Informace.Location = new System.Drawing.Point(23, 63);
            this.Informace.Name = "Informace";
            this.Informace.Size = new System.Drawing.Size(69, 13);
            this.Informace.TabIndex = 3;
            this.Informace.Text = "Informace:----";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Soubor:";
            // 
            // soubor_button
            // 
            this.soubor_button.Location = new System.Drawing.Point(310, 40);
            this.soubor_button.Name = "soubor_button";
            this.soubor_button.Size = new System.Drawing.Size(103, 20);
            this.soubor_button.TabIndex = 1;
            this.soubor_button.Text = "Vybrat soubor";
            this.soubor_button.UseVisualStyleBackColor = true;
            this.soubor_button.Click += new System.EventHandler(this.soubor_button_Click);
            // 
            // cesta_box
            // 
            this.cesta_box.Location = new System.Drawing.Point(19, 40);
            this.cesta_box.Name = "cesta_box";
            this.cesta_box.ReadOnly = true;
            this.cesta_box.Size = new System.Drawing.Size(285, 20);
            this.cesta_box.TabIndex = 0;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(25, 17);
            this.Status.Text = "-----";
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status});
            this.StatusBar.Location = new System.Drawing.Point(0, 477);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(564, 22);
            this.StatusBar.TabIndex = 15;
            this.StatusBar.Text = "statusStrip1";
            // 
            // TextBox_IP
            // 
            this.TextBox_IP.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_IP.Location = new System.Drawing.Point(42, 22);
            this.TextBox_IP.MaxLength = 16;
            this.TextBox_IP.Name = "TextBox_IP";
            this.TextBox_IP.Size = new System.Drawing.Size(97, 20);
            this.TextBox_IP.TabIndex = 2;
            this.TextBox_IP.Text = "192.168.1.10";
            // 
            // LAN_box
            // 
            this.LAN_box.Controls.Add(this.vyhledat);
            this.LAN_box.Controls.Add(this.TextBox_IP);
            this.LAN_box.Controls.Add(this.label4);
            this.LAN_box.Location = new System.Drawing.Point(166, 9);
            this.LAN_box.Name = "LAN_box";
            this.LAN_box.Size = new System.Drawing.Size(145, 82);
            this.LAN_box.TabIndex = 14;
            this.LAN_box.TabStop = false;
            this.LAN_box.Text = "LAN parametry:";
            // 
            // vyhledat
            // 
            this.vyhledat.Location = new System.Drawing.Point(17, 47);
            this.vyhledat.Name = "vyhledat";
            this.vyhledat.Size = new System.Drawing.Size(110, 28);
            this.vyhledat.TabIndex = 3;
            this.vyhledat.Text = "Vyhledat zařízení";
            this.vyhledat.UseVisualStyleBackColor = true;
            this.vyhledat.Click += new System.EventHandler(this.vyhledat_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "IP:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Nacist_button);
            this.groupBox1.Controls.Add(this.Ulozit_button);
            this.groupBox1.Location = new System.Drawing.Point(11, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(135, 93);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operace:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Mute);
            this.groupBox3.Controls.Add(this.VOLUME_DOWN);
            this.groupBox3.Controls.Add(this.VOLUME_UP);
            this.groupBox3.Controls.Add(this.NEXT);
            this.groupBox3.Controls.Add(this.PREVIOUS);
            this.groupBox3.Controls.Add(this.STOP);
            this.groupBox3.Controls.Add(this.PLAY);
            this.groupBox3.Location = new System.Drawing.Point(152, 97);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 93);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dálkové ovládání:";
            // 
            // Mute
            // 
            this.Mute.Location = new System.Drawing.Point(130, 60);
            this.Mute.Name = "Mute";
            this.Mute.Size = new System.Drawing.Size(64, 22);
            this.Mute.TabIndex = 9;
            this.Mute.Text = "MUTE";
            this.Mute.UseVisualStyleBackColor = true;
            this.Mute.Click += new System.EventHandler(this.Mute_Click);
            // 
            // VOLUME_DOWN
            // 
            this.VOLUME_DOWN.Location = new System.Drawing.Point(72, 60);
            this.VOLUME_DOWN.Name = "VOLUME_DOWN";
            this.VOLUME_DOWN.Size = new System.Drawing.Size(49, 22);
            this.VOLUME_DOWN.TabIndex = 8;
            this.VOLUME_DOWN.Text = "VOL -";
            this.VOLUME_DOWN.UseVisualStyleBackColor = true;
            this.VOLUME_DOWN.Click += new System.EventHandler(this.VOLUME_DOWN_Click);
            // 
            // VOLUME_UP
            // 
            this.VOLUME_UP.Location = new System.Drawing.Point(17, 60);
            this.VOLUME_UP.Name = "VOLUME_UP";
            this.VOLUME_UP.Size = new System.Drawing.Size(49, 22);
            this.VOLUME_UP.TabIndex = 7;
            this.VOLUME_UP.Text = "VOL +";
            this.VOLUME_UP.UseVisualStyleBackColor = true;
            this.VOLUME_UP.Click += new System.EventHandler(this.VOLUME_UP_Click);
            // 
            // NEXT
            // 
            this.NEXT.Location = new System.Drawing.Point(162, 21);
            this.NEXT.Name = "NEXT";
            this.NEXT.Size = new System.Drawing.Size(32, 33);
            this.NEXT.TabIndex = 3;
            this.NEXT.Text = ">> |";
            this.NEXT.UseVisualStyleBackColor = true;
            this.NEXT.Click += new System.EventHandler(this.NEXT_Click);
            // 
            // PREVIOUS
            // 
            this.PREVIOUS.Location = new System.Drawing.Point(17, 21);
            this.PREVIOUS.Name = "PREVIOUS";
            this.PREVIOUS.Size = new System.Drawing.Size(32, 33);
            this.PREVIOUS.TabIndex = 2;
            this.PREVIOUS.Text = "| <<";
            this.PREVIOUS.UseVisualStyleBackColor = true;
            this.PREVIOUS.Click += new System.EventHandler(this.PREVIOUS_Click);
            // 
            // STOP
            // 
            this.STOP.Location = new System.Drawing.Point(109, 21);
            this.STOP.Name = "STOP";
            this.STOP.Size = new System.Drawing.Size(47, 33);
            this.STOP.TabIndex = 1;
            this.STOP.Text = "STOP";
            this.STOP.UseVisualStyleBackColor = true;
            this.STOP.Click += new System.EventHandler(this.STOP_Click);
            // 
            // PLAY
            // 
            this.PLAY.Location = new System.Drawing.Point(56, 21);
            this.PLAY.Name = "PLAY";
            this.PLAY.Size = new System.Drawing.Size(47, 33);
            this.PLAY.TabIndex = 0;
            this.PLAY.Text = "PLAY";
            this.PLAY.UseVisualStyleBackColor = true;
            this.PLAY.Click += new System.EventHandler(this.PLAY_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::LARA_Configurator.Properties.Resources.questionmark;
            this.pictureBox1.InitialImage = global::LARA_Configurator.Properties.Resources.questionmark;
            this.pictureBox1.Location = new System.Drawing.Point(483, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 51);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // BroadcastTimer
            // 
            this.BroadcastTimer.Interval = 2000;
            this.BroadcastTimer.Tick += new System.EventHandler(this.BroadcastTimer_Tick);
            // 
            // LanguageBox
            // 
            this.LanguageBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageBox.FormattingEnabled = true;
            this.LanguageBox.Items.AddRange(new object[] {
            "English",
            "Čeština"});
            this.LanguageBox.Location = new System.Drawing.Point(466, 16);
            this.LanguageBox.Name = "LanguageBox";
            this.LanguageBox.Size = new System.Drawing.Size(77, 21);
            this.LanguageBox.TabIndex = 23;
            this.LanguageBox.SelectedIndexChanged += new System.EventHandler(this.LanguageBox_SelectedIndexChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.DisableScreenSaver);
            this.groupBox12.Location = new System.Drawing.Point(378, 97);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(173, 92);
            this.groupBox12.TabIndex = 24;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Interní nastavení";
            this.groupBox12.Visible = false;
            // 
            // DisableScreenSaver
            // 
            this.DisableScreenSaver.AutoSize = true;
            this.DisableScreenSaver.Location = new System.Drawing.Point(18, 21);
            this.DisableScreenSaver.Name = "DisableScreenSaver";
            this.DisableScreenSaver.Size = new System.Drawing.Size(129, 17);
            this.DisableScreenSaver.TabIndex = 5;
            this.DisableScreenSaver.Text = "Zakázat screen saver";
            this.DisableScreenSaver.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 499);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.LanguageBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LOGIN);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.LAN_box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LARA Configurator v2.5.000";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LOGIN.ResumeLayout(false);
            this.LOGIN.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.Nastaveni_tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.LoginUser.ResumeLayout(false);
            this.LoginUser.PerformLayout();
            this.LANParametryBox.ResumeLayout(false);
            this.LANParametryBox.PerformLayout();
            this.LoginAdmin.ResumeLayout(false);
            this.LoginAdmin.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.Interkom.ResumeLayout(false);
            this.Interkom.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.Users_tab.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.LAN_box.ResumeLayout(false);
            this.LAN_box.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
