namespace QualaDex
{
    partial class GTHLM
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.NUD_SIDEB_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_SIDEG_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_SIDER_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_TOPB_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_TOPG_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_TOPR_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_SIDELAMP_GTHLM = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_TOPLAMP_GTHLM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new QualaDex.CollapsableGroup();
            this.CHECK_ENABLE = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_OFFLINE_SIDELAMP_GTHLM = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.CB_OFFLINE_TOPLAMP_GTHLM = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_OFFLINE_SIDEB_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_OFFLINE_SIDEG_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_OFFLINE_SIDER_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_OFFLINE_TOPB_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_OFFLINE_TOPG_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.NUD_OFFLINE_TOPR_GTHLM = new QualaDex.AdvanceNumericUpDown();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDEB_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDEG_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDER_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPB_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPG_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPR_GTHLM)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDEB_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDEG_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDER_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPB_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPG_GTHLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPR_GTHLM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(191, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(230, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to configure the helmet box";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(176, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "Helmet Box Configuration";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.NUD_SIDEB_GTHLM);
            this.collapsableGroup1.Controls.Add(this.NUD_SIDEG_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_SIDER_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_TOPB_GTHLM);
            this.collapsableGroup1.Controls.Add(this.NUD_TOPG_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.NUD_TOPR_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CB_SIDELAMP_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_TOPLAMP_GTHLM);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 195);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // NUD_SIDEB_GTHLM
            // 
            this.NUD_SIDEB_GTHLM.Location = new System.Drawing.Point(420, 163);
            this.NUD_SIDEB_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_SIDEB_GTHLM.Name = "NUD_SIDEB_GTHLM";
            this.NUD_SIDEB_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_SIDEB_GTHLM.TabIndex = 50;
            // 
            // NUD_SIDEG_GTHLM
            // 
            this.NUD_SIDEG_GTHLM.Location = new System.Drawing.Point(420, 136);
            this.NUD_SIDEG_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_SIDEG_GTHLM.Name = "NUD_SIDEG_GTHLM";
            this.NUD_SIDEG_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_SIDEG_GTHLM.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(293, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 14);
            this.label6.TabIndex = 48;
            this.label6.Text = "Side Lamp Color B:";
            // 
            // NUD_SIDER_GTHLM
            // 
            this.NUD_SIDER_GTHLM.Location = new System.Drawing.Point(420, 109);
            this.NUD_SIDER_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_SIDER_GTHLM.Name = "NUD_SIDER_GTHLM";
            this.NUD_SIDER_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_SIDER_GTHLM.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(293, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 14);
            this.label7.TabIndex = 46;
            this.label7.Text = "Side Lamp Color G:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(293, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 14);
            this.label8.TabIndex = 45;
            this.label8.Text = "Side Lamp Color R:";
            // 
            // NUD_TOPB_GTHLM
            // 
            this.NUD_TOPB_GTHLM.Location = new System.Drawing.Point(152, 163);
            this.NUD_TOPB_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOPB_GTHLM.Name = "NUD_TOPB_GTHLM";
            this.NUD_TOPB_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_TOPB_GTHLM.TabIndex = 44;
            // 
            // NUD_TOPG_GTHLM
            // 
            this.NUD_TOPG_GTHLM.Location = new System.Drawing.Point(152, 136);
            this.NUD_TOPG_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOPG_GTHLM.Name = "NUD_TOPG_GTHLM";
            this.NUD_TOPG_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_TOPG_GTHLM.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 14);
            this.label3.TabIndex = 42;
            this.label3.Text = "Top Lamp Color B:";
            // 
            // NUD_TOPR_GTHLM
            // 
            this.NUD_TOPR_GTHLM.Location = new System.Drawing.Point(152, 108);
            this.NUD_TOPR_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOPR_GTHLM.Name = "NUD_TOPR_GTHLM";
            this.NUD_TOPR_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_TOPR_GTHLM.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 14);
            this.label5.TabIndex = 40;
            this.label5.Text = "Top Lamp Color G:";
            // 
            // CB_SIDELAMP_GTHLM
            // 
            this.CB_SIDELAMP_GTHLM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SIDELAMP_GTHLM.FormattingEnabled = true;
            this.CB_SIDELAMP_GTHLM.Items.AddRange(new object[] {
            "0: Off",
            "1: Blinking",
            "2: Breathing",
            "3: Solid on"});
            this.CB_SIDELAMP_GTHLM.Location = new System.Drawing.Point(179, 73);
            this.CB_SIDELAMP_GTHLM.Name = "CB_SIDELAMP_GTHLM";
            this.CB_SIDELAMP_GTHLM.Size = new System.Drawing.Size(121, 22);
            this.CB_SIDELAMP_GTHLM.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "Side Lamp Work Mode:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 14);
            this.label1.TabIndex = 34;
            this.label1.Text = "Top Lamp Work Mode:";
            // 
            // CB_TOPLAMP_GTHLM
            // 
            this.CB_TOPLAMP_GTHLM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TOPLAMP_GTHLM.FormattingEnabled = true;
            this.CB_TOPLAMP_GTHLM.Items.AddRange(new object[] {
            "0: Off",
            "1: Blinking",
            "2: Breathing",
            "3: Solid on"});
            this.CB_TOPLAMP_GTHLM.Location = new System.Drawing.Point(179, 40);
            this.CB_TOPLAMP_GTHLM.Name = "CB_TOPLAMP_GTHLM";
            this.CB_TOPLAMP_GTHLM.Size = new System.Drawing.Size(121, 22);
            this.CB_TOPLAMP_GTHLM.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Top Lamp Color R：";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Offline RGB Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_TOPB_GTHLM);
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_TOPG_GTHLM);
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_TOPR_GTHLM);
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_SIDEB_GTHLM);
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_SIDEG_GTHLM);
            this.collapsableGroup2.Controls.Add(this.NUD_OFFLINE_SIDER_GTHLM);
            this.collapsableGroup2.Controls.Add(this.CHECK_ENABLE);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.CB_OFFLINE_SIDELAMP_GTHLM);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Controls.Add(this.label17);
            this.collapsableGroup2.Controls.Add(this.CB_OFFLINE_TOPLAMP_GTHLM);
            this.collapsableGroup2.Controls.Add(this.label18);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 245);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 231);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // CHECK_ENABLE
            // 
            this.CHECK_ENABLE.AutoSize = true;
            this.CHECK_ENABLE.Location = new System.Drawing.Point(28, 37);
            this.CHECK_ENABLE.Name = "CHECK_ENABLE";
            this.CHECK_ENABLE.Size = new System.Drawing.Size(226, 18);
            this.CHECK_ENABLE.TabIndex = 62;
            this.CHECK_ENABLE.Text = "Enable offline RGB configuration";
            this.CHECK_ENABLE.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(292, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 14);
            this.label10.TabIndex = 61;
            this.label10.Text = "Side Lamp Color B:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(292, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(127, 14);
            this.label11.TabIndex = 60;
            this.label11.Text = "Side Lamp Color G:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(292, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 14);
            this.label12.TabIndex = 59;
            this.label12.Text = "Side Lamp Color R:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 200);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 14);
            this.label13.TabIndex = 58;
            this.label13.Text = "Top Lamp Color B:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 169);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 14);
            this.label14.TabIndex = 57;
            this.label14.Text = "Top Lamp Color G:";
            // 
            // CB_OFFLINE_SIDELAMP_GTHLM
            // 
            this.CB_OFFLINE_SIDELAMP_GTHLM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OFFLINE_SIDELAMP_GTHLM.FormattingEnabled = true;
            this.CB_OFFLINE_SIDELAMP_GTHLM.Items.AddRange(new object[] {
            "0: Off",
            "1: Blinking",
            "2: Breathing",
            "3: Solid on"});
            this.CB_OFFLINE_SIDELAMP_GTHLM.Location = new System.Drawing.Point(178, 100);
            this.CB_OFFLINE_SIDELAMP_GTHLM.Name = "CB_OFFLINE_SIDELAMP_GTHLM";
            this.CB_OFFLINE_SIDELAMP_GTHLM.Size = new System.Drawing.Size(121, 22);
            this.CB_OFFLINE_SIDELAMP_GTHLM.TabIndex = 56;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(152, 14);
            this.label16.TabIndex = 55;
            this.label16.Text = "Side Lamp Work Mode:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(148, 14);
            this.label17.TabIndex = 53;
            this.label17.Text = "Top Lamp Work Mode:";
            // 
            // CB_OFFLINE_TOPLAMP_GTHLM
            // 
            this.CB_OFFLINE_TOPLAMP_GTHLM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OFFLINE_TOPLAMP_GTHLM.FormattingEnabled = true;
            this.CB_OFFLINE_TOPLAMP_GTHLM.Items.AddRange(new object[] {
            "0: Off",
            "1: Blinking",
            "2: Breathing",
            "3: Solid on"});
            this.CB_OFFLINE_TOPLAMP_GTHLM.Location = new System.Drawing.Point(178, 67);
            this.CB_OFFLINE_TOPLAMP_GTHLM.Name = "CB_OFFLINE_TOPLAMP_GTHLM";
            this.CB_OFFLINE_TOPLAMP_GTHLM.Size = new System.Drawing.Size(121, 22);
            this.CB_OFFLINE_TOPLAMP_GTHLM.TabIndex = 54;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 14);
            this.label18.TabIndex = 52;
            this.label18.Text = "Top Lamp Color R：";
            // 
            // NUD_OFFLINE_SIDEB_GTHLM
            // 
            this.NUD_OFFLINE_SIDEB_GTHLM.Location = new System.Drawing.Point(424, 197);
            this.NUD_OFFLINE_SIDEB_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_SIDEB_GTHLM.Name = "NUD_OFFLINE_SIDEB_GTHLM";
            this.NUD_OFFLINE_SIDEB_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_SIDEB_GTHLM.TabIndex = 65;
            // 
            // NUD_OFFLINE_SIDEG_GTHLM
            // 
            this.NUD_OFFLINE_SIDEG_GTHLM.Location = new System.Drawing.Point(424, 166);
            this.NUD_OFFLINE_SIDEG_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_SIDEG_GTHLM.Name = "NUD_OFFLINE_SIDEG_GTHLM";
            this.NUD_OFFLINE_SIDEG_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_SIDEG_GTHLM.TabIndex = 64;
            // 
            // NUD_OFFLINE_SIDER_GTHLM
            // 
            this.NUD_OFFLINE_SIDER_GTHLM.Location = new System.Drawing.Point(424, 134);
            this.NUD_OFFLINE_SIDER_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_SIDER_GTHLM.Name = "NUD_OFFLINE_SIDER_GTHLM";
            this.NUD_OFFLINE_SIDER_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_SIDER_GTHLM.TabIndex = 63;
            // 
            // NUD_OFFLINE_TOPB_GTHLM
            // 
            this.NUD_OFFLINE_TOPB_GTHLM.Location = new System.Drawing.Point(159, 196);
            this.NUD_OFFLINE_TOPB_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_TOPB_GTHLM.Name = "NUD_OFFLINE_TOPB_GTHLM";
            this.NUD_OFFLINE_TOPB_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_TOPB_GTHLM.TabIndex = 68;
            // 
            // NUD_OFFLINE_TOPG_GTHLM
            // 
            this.NUD_OFFLINE_TOPG_GTHLM.Location = new System.Drawing.Point(159, 165);
            this.NUD_OFFLINE_TOPG_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_TOPG_GTHLM.Name = "NUD_OFFLINE_TOPG_GTHLM";
            this.NUD_OFFLINE_TOPG_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_TOPG_GTHLM.TabIndex = 67;
            // 
            // NUD_OFFLINE_TOPR_GTHLM
            // 
            this.NUD_OFFLINE_TOPR_GTHLM.Location = new System.Drawing.Point(159, 134);
            this.NUD_OFFLINE_TOPR_GTHLM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_OFFLINE_TOPR_GTHLM.Name = "NUD_OFFLINE_TOPR_GTHLM";
            this.NUD_OFFLINE_TOPR_GTHLM.Size = new System.Drawing.Size(85, 22);
            this.NUD_OFFLINE_TOPR_GTHLM.TabIndex = 66;
            // 
            // GTHLM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTHLM";
            this.Size = new System.Drawing.Size(785, 511);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDEB_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDEG_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SIDER_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPB_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPG_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOPR_GTHLM)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDEB_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDEG_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_SIDER_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPB_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPG_GTHLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OFFLINE_TOPR_GTHLM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_SIDELAMP_GTHLM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_TOPLAMP_GTHLM;
        private System.Windows.Forms.Label label5;
        private AdvanceNumericUpDown NUD_SIDEB_GTHLM;
        private AdvanceNumericUpDown NUD_SIDEG_GTHLM;
        private System.Windows.Forms.Label label6;
        private AdvanceNumericUpDown NUD_SIDER_GTHLM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private AdvanceNumericUpDown NUD_TOPB_GTHLM;
        private AdvanceNumericUpDown NUD_TOPG_GTHLM;
        private System.Windows.Forms.Label label3;
        private AdvanceNumericUpDown NUD_TOPR_GTHLM;
        private CollapsableGroup collapsableGroup2;
        private AdvanceNumericUpDown NUD_OFFLINE_TOPB_GTHLM;
        private AdvanceNumericUpDown NUD_OFFLINE_TOPG_GTHLM;
        private AdvanceNumericUpDown NUD_OFFLINE_TOPR_GTHLM;
        private AdvanceNumericUpDown NUD_OFFLINE_SIDEB_GTHLM;
        private AdvanceNumericUpDown NUD_OFFLINE_SIDEG_GTHLM;
        private AdvanceNumericUpDown NUD_OFFLINE_SIDER_GTHLM;
        private System.Windows.Forms.CheckBox CHECK_ENABLE;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CB_OFFLINE_SIDELAMP_GTHLM;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CB_OFFLINE_TOPLAMP_GTHLM;
        private System.Windows.Forms.Label label18;
    }
}
