namespace QualaDex
{
    partial class GTRMD
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.CB_MODE_GTRMD = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup5 = new QualaDex.CollapsableGroup();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.textBox130 = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.NUD_END3_GTRMD = new QualaDex.AdvanceNumericUpDown();
            this.label140 = new System.Windows.Forms.Label();
            this.NUD_START3_GTRMD = new QualaDex.AdvanceNumericUpDown();
            this.label141 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_END3_GTRMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_START3_GTRMD)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to configure the parameters for roaming detection.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Roaming Detection Configuration";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTRMD);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 72);
            this.collapsableGroup1.TabIndex = 13;
            // 
            // CB_MODE_GTRMD
            // 
            this.CB_MODE_GTRMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTRMD.FormattingEnabled = true;
            this.CB_MODE_GTRMD.Items.AddRange(new object[] {
            "0: Disable this function",
            "1: Enable this function"});
            this.CB_MODE_GTRMD.Location = new System.Drawing.Point(104, 33);
            this.CB_MODE_GTRMD.Name = "CB_MODE_GTRMD";
            this.CB_MODE_GTRMD.Size = new System.Drawing.Size(347, 22);
            this.CB_MODE_GTRMD.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Mode:";
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Black Operator List";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.groupBox23);
            this.collapsableGroup5.Controls.Add(this.groupBox24);
            this.collapsableGroup5.Controls.Add(this.groupBox25);
            this.collapsableGroup5.Controls.Add(this.groupBox26);
            this.collapsableGroup5.Controls.Add(this.NUD_END3_GTRMD);
            this.collapsableGroup5.Controls.Add(this.label140);
            this.collapsableGroup5.Controls.Add(this.NUD_START3_GTRMD);
            this.collapsableGroup5.Controls.Add(this.label141);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 122);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(785, 246);
            this.collapsableGroup5.TabIndex = 17;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.textBox111);
            this.groupBox23.Controls.Add(this.label120);
            this.groupBox23.Controls.Add(this.textBox112);
            this.groupBox23.Controls.Add(this.label121);
            this.groupBox23.Controls.Add(this.textBox113);
            this.groupBox23.Controls.Add(this.label122);
            this.groupBox23.Controls.Add(this.textBox114);
            this.groupBox23.Controls.Add(this.label123);
            this.groupBox23.Controls.Add(this.textBox115);
            this.groupBox23.Controls.Add(this.label124);
            this.groupBox23.Location = new System.Drawing.Point(595, 62);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(174, 169);
            this.groupBox23.TabIndex = 27;
            this.groupBox23.TabStop = false;
            // 
            // textBox111
            // 
            this.textBox111.Location = new System.Drawing.Point(74, 133);
            this.textBox111.MaxLength = 6;
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(93, 22);
            this.textBox111.TabIndex = 9;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 137);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(65, 14);
            this.label120.TabIndex = 8;
            this.label120.Text = "Code 20:";
            // 
            // textBox112
            // 
            this.textBox112.Location = new System.Drawing.Point(74, 104);
            this.textBox112.MaxLength = 6;
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new System.Drawing.Size(93, 22);
            this.textBox112.TabIndex = 7;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(10, 108);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(65, 14);
            this.label121.TabIndex = 6;
            this.label121.Text = "Code 19:";
            // 
            // textBox113
            // 
            this.textBox113.Location = new System.Drawing.Point(74, 76);
            this.textBox113.MaxLength = 6;
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new System.Drawing.Size(93, 22);
            this.textBox113.TabIndex = 5;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 80);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(65, 14);
            this.label122.TabIndex = 4;
            this.label122.Text = "Code 18:";
            // 
            // textBox114
            // 
            this.textBox114.Location = new System.Drawing.Point(74, 48);
            this.textBox114.MaxLength = 6;
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new System.Drawing.Size(93, 22);
            this.textBox114.TabIndex = 3;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(10, 52);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(65, 14);
            this.label123.TabIndex = 2;
            this.label123.Text = "Code 17:";
            // 
            // textBox115
            // 
            this.textBox115.Location = new System.Drawing.Point(74, 20);
            this.textBox115.MaxLength = 6;
            this.textBox115.Name = "textBox115";
            this.textBox115.Size = new System.Drawing.Size(93, 22);
            this.textBox115.TabIndex = 1;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 24);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(65, 14);
            this.label124.TabIndex = 0;
            this.label124.Text = "Code 16:";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.textBox116);
            this.groupBox24.Controls.Add(this.label125);
            this.groupBox24.Controls.Add(this.textBox117);
            this.groupBox24.Controls.Add(this.label126);
            this.groupBox24.Controls.Add(this.textBox118);
            this.groupBox24.Controls.Add(this.label127);
            this.groupBox24.Controls.Add(this.textBox119);
            this.groupBox24.Controls.Add(this.label128);
            this.groupBox24.Controls.Add(this.textBox120);
            this.groupBox24.Controls.Add(this.label129);
            this.groupBox24.Location = new System.Drawing.Point(408, 62);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(176, 169);
            this.groupBox24.TabIndex = 26;
            this.groupBox24.TabStop = false;
            // 
            // textBox116
            // 
            this.textBox116.Location = new System.Drawing.Point(74, 133);
            this.textBox116.MaxLength = 6;
            this.textBox116.Name = "textBox116";
            this.textBox116.Size = new System.Drawing.Size(93, 22);
            this.textBox116.TabIndex = 9;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 137);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(65, 14);
            this.label125.TabIndex = 8;
            this.label125.Text = "Code 15:";
            // 
            // textBox117
            // 
            this.textBox117.Location = new System.Drawing.Point(74, 104);
            this.textBox117.MaxLength = 6;
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new System.Drawing.Size(93, 22);
            this.textBox117.TabIndex = 7;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(10, 108);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(65, 14);
            this.label126.TabIndex = 6;
            this.label126.Text = "Code 14:";
            // 
            // textBox118
            // 
            this.textBox118.Location = new System.Drawing.Point(74, 76);
            this.textBox118.MaxLength = 6;
            this.textBox118.Name = "textBox118";
            this.textBox118.Size = new System.Drawing.Size(93, 22);
            this.textBox118.TabIndex = 5;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(10, 80);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(65, 14);
            this.label127.TabIndex = 4;
            this.label127.Text = "Code 13:";
            // 
            // textBox119
            // 
            this.textBox119.Location = new System.Drawing.Point(74, 48);
            this.textBox119.MaxLength = 6;
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new System.Drawing.Size(93, 22);
            this.textBox119.TabIndex = 3;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(10, 52);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(65, 14);
            this.label128.TabIndex = 2;
            this.label128.Text = "Code 12:";
            // 
            // textBox120
            // 
            this.textBox120.Location = new System.Drawing.Point(74, 20);
            this.textBox120.MaxLength = 6;
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new System.Drawing.Size(93, 22);
            this.textBox120.TabIndex = 1;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 24);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 14);
            this.label129.TabIndex = 0;
            this.label129.Text = "Code 11:";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.textBox121);
            this.groupBox25.Controls.Add(this.label130);
            this.groupBox25.Controls.Add(this.textBox122);
            this.groupBox25.Controls.Add(this.label131);
            this.groupBox25.Controls.Add(this.textBox123);
            this.groupBox25.Controls.Add(this.label132);
            this.groupBox25.Controls.Add(this.textBox124);
            this.groupBox25.Controls.Add(this.label133);
            this.groupBox25.Controls.Add(this.textBox125);
            this.groupBox25.Controls.Add(this.label134);
            this.groupBox25.Location = new System.Drawing.Point(220, 62);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(175, 169);
            this.groupBox25.TabIndex = 25;
            this.groupBox25.TabStop = false;
            // 
            // textBox121
            // 
            this.textBox121.Location = new System.Drawing.Point(74, 133);
            this.textBox121.MaxLength = 6;
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new System.Drawing.Size(93, 22);
            this.textBox121.TabIndex = 9;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 137);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(65, 14);
            this.label130.TabIndex = 8;
            this.label130.Text = "Code 10:";
            // 
            // textBox122
            // 
            this.textBox122.Location = new System.Drawing.Point(74, 104);
            this.textBox122.MaxLength = 6;
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new System.Drawing.Size(93, 22);
            this.textBox122.TabIndex = 7;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 108);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(57, 14);
            this.label131.TabIndex = 6;
            this.label131.Text = "Code 9:";
            // 
            // textBox123
            // 
            this.textBox123.Location = new System.Drawing.Point(74, 76);
            this.textBox123.MaxLength = 6;
            this.textBox123.Name = "textBox123";
            this.textBox123.Size = new System.Drawing.Size(93, 22);
            this.textBox123.TabIndex = 5;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(10, 80);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(57, 14);
            this.label132.TabIndex = 4;
            this.label132.Text = "Code 8:";
            // 
            // textBox124
            // 
            this.textBox124.Location = new System.Drawing.Point(74, 48);
            this.textBox124.MaxLength = 6;
            this.textBox124.Name = "textBox124";
            this.textBox124.Size = new System.Drawing.Size(93, 22);
            this.textBox124.TabIndex = 3;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(10, 52);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(57, 14);
            this.label133.TabIndex = 2;
            this.label133.Text = "Code 7:";
            // 
            // textBox125
            // 
            this.textBox125.Location = new System.Drawing.Point(74, 20);
            this.textBox125.MaxLength = 6;
            this.textBox125.Name = "textBox125";
            this.textBox125.Size = new System.Drawing.Size(93, 22);
            this.textBox125.TabIndex = 1;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(10, 24);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(57, 14);
            this.label134.TabIndex = 0;
            this.label134.Text = "Code 6:";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.textBox126);
            this.groupBox26.Controls.Add(this.label135);
            this.groupBox26.Controls.Add(this.textBox127);
            this.groupBox26.Controls.Add(this.label136);
            this.groupBox26.Controls.Add(this.textBox128);
            this.groupBox26.Controls.Add(this.label137);
            this.groupBox26.Controls.Add(this.textBox129);
            this.groupBox26.Controls.Add(this.label138);
            this.groupBox26.Controls.Add(this.textBox130);
            this.groupBox26.Controls.Add(this.label139);
            this.groupBox26.Location = new System.Drawing.Point(31, 62);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(176, 169);
            this.groupBox26.TabIndex = 24;
            this.groupBox26.TabStop = false;
            // 
            // textBox126
            // 
            this.textBox126.Location = new System.Drawing.Point(74, 133);
            this.textBox126.MaxLength = 6;
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new System.Drawing.Size(93, 22);
            this.textBox126.TabIndex = 9;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(10, 137);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(57, 14);
            this.label135.TabIndex = 8;
            this.label135.Text = "Code 5:";
            // 
            // textBox127
            // 
            this.textBox127.Location = new System.Drawing.Point(74, 104);
            this.textBox127.MaxLength = 6;
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new System.Drawing.Size(93, 22);
            this.textBox127.TabIndex = 7;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(10, 108);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(57, 14);
            this.label136.TabIndex = 6;
            this.label136.Text = "Code 4:";
            // 
            // textBox128
            // 
            this.textBox128.Location = new System.Drawing.Point(74, 76);
            this.textBox128.MaxLength = 6;
            this.textBox128.Name = "textBox128";
            this.textBox128.Size = new System.Drawing.Size(93, 22);
            this.textBox128.TabIndex = 5;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 80);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(57, 14);
            this.label137.TabIndex = 4;
            this.label137.Text = "Code 3:";
            // 
            // textBox129
            // 
            this.textBox129.Location = new System.Drawing.Point(74, 48);
            this.textBox129.MaxLength = 6;
            this.textBox129.Name = "textBox129";
            this.textBox129.Size = new System.Drawing.Size(93, 22);
            this.textBox129.TabIndex = 3;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(10, 52);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(57, 14);
            this.label138.TabIndex = 2;
            this.label138.Text = "Code 2:";
            // 
            // textBox130
            // 
            this.textBox130.Location = new System.Drawing.Point(74, 20);
            this.textBox130.MaxLength = 6;
            this.textBox130.Name = "textBox130";
            this.textBox130.Size = new System.Drawing.Size(93, 22);
            this.textBox130.TabIndex = 1;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(10, 24);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(57, 14);
            this.label139.TabIndex = 0;
            this.label139.Text = "Code 1:";
            // 
            // NUD_END3_GTRMD
            // 
            this.NUD_END3_GTRMD.Location = new System.Drawing.Point(383, 34);
            this.NUD_END3_GTRMD.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUD_END3_GTRMD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_END3_GTRMD.Name = "NUD_END3_GTRMD";
            this.NUD_END3_GTRMD.Size = new System.Drawing.Size(120, 22);
            this.NUD_END3_GTRMD.TabIndex = 23;
            this.NUD_END3_GTRMD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(293, 38);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(76, 14);
            this.label140.TabIndex = 22;
            this.label140.Text = "End Index:";
            // 
            // NUD_START3_GTRMD
            // 
            this.NUD_START3_GTRMD.Location = new System.Drawing.Point(129, 34);
            this.NUD_START3_GTRMD.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUD_START3_GTRMD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_START3_GTRMD.Name = "NUD_START3_GTRMD";
            this.NUD_START3_GTRMD.Size = new System.Drawing.Size(120, 22);
            this.NUD_START3_GTRMD.TabIndex = 21;
            this.NUD_START3_GTRMD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(34, 38);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(83, 14);
            this.label141.TabIndex = 20;
            this.label141.Text = "Start Index:";
            // 
            // GTRMD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup5);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTRMD";
            this.Size = new System.Drawing.Size(785, 507);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_END3_GTRMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_START3_GTRMD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
