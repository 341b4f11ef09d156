namespace TenMake
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rndNo1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rndNo2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rndNo4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rndNo3 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数式保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.文字色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontColorToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.文字種ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アナログToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.デジタルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.漢字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.setButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.operatDomainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.namLabel1 = new System.Windows.Forms.Label();
            this.namLabel2 = new System.Windows.Forms.Label();
            this.equalsButton1 = new System.Windows.Forms.Button();
            this.answerLabel1 = new System.Windows.Forms.Label();
            this.answerLabel2 = new System.Windows.Forms.Label();
            this.equalsButton2 = new System.Windows.Forms.Button();
            this.namLabel4 = new System.Windows.Forms.Label();
            this.namLabel3 = new System.Windows.Forms.Label();
            this.operatDomainUpDown2 = new System.Windows.Forms.DomainUpDown();
            this.answerLabel3 = new System.Windows.Forms.Label();
            this.equalsButton3 = new System.Windows.Forms.Button();
            this.namLabel6 = new System.Windows.Forms.Label();
            this.namLabel5 = new System.Windows.Forms.Label();
            this.operatDomainUpDown3 = new System.Windows.Forms.DomainUpDown();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.richPanel = new System.Windows.Forms.Panel();
            this.confirmButton = new System.Windows.Forms.Button();
            this.fontButton = new System.Windows.Forms.Button();
            this.moveLabel = new System.Windows.Forms.Label();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.numeric1UpDown = new System.Windows.Forms.NumericUpDown();
            this.numeric2UpDown = new System.Windows.Forms.NumericUpDown();
            this.numeric3UpDown = new System.Windows.Forms.NumericUpDown();
            this.numeric4UpDown = new System.Windows.Forms.NumericUpDown();
            this.handCheckBox = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.OKButton = new System.Windows.Forms.Button();
            this.kanjiLabel = new System.Windows.Forms.Label();
            this.standardLabel = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.digitPictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.richPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric4UpDown)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.rndNo1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(76, 100);
            this.panel1.TabIndex = 0;
            // 
            // rndNo1
            // 
            this.rndNo1.BackColor = System.Drawing.Color.White;
            this.rndNo1.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rndNo1.ForeColor = System.Drawing.Color.White;
            this.rndNo1.Location = new System.Drawing.Point(2, 2);
            this.rndNo1.Name = "rndNo1";
            this.rndNo1.Size = new System.Drawing.Size(72, 96);
            this.rndNo1.TabIndex = 1;
            this.rndNo1.Text = "8";
            this.rndNo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rndNo1.Click += new System.EventHandler(this.RndNo1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.Controls.Add(this.rndNo2);
            this.panel2.Location = new System.Drawing.Point(82, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(76, 100);
            this.panel2.TabIndex = 1;
            // 
            // rndNo2
            // 
            this.rndNo2.BackColor = System.Drawing.Color.White;
            this.rndNo2.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rndNo2.ForeColor = System.Drawing.Color.White;
            this.rndNo2.Location = new System.Drawing.Point(2, 2);
            this.rndNo2.Name = "rndNo2";
            this.rndNo2.Size = new System.Drawing.Size(72, 96);
            this.rndNo2.TabIndex = 1;
            this.rndNo2.Text = "8";
            this.rndNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rndNo2.Click += new System.EventHandler(this.RndNo2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Red;
            this.panel4.Controls.Add(this.rndNo4);
            this.panel4.Location = new System.Drawing.Point(241, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(76, 100);
            this.panel4.TabIndex = 3;
            // 
            // rndNo4
            // 
            this.rndNo4.BackColor = System.Drawing.Color.White;
            this.rndNo4.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rndNo4.ForeColor = System.Drawing.Color.White;
            this.rndNo4.Location = new System.Drawing.Point(2, 2);
            this.rndNo4.Name = "rndNo4";
            this.rndNo4.Size = new System.Drawing.Size(72, 96);
            this.rndNo4.TabIndex = 1;
            this.rndNo4.Text = "8";
            this.rndNo4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rndNo4.Click += new System.EventHandler(this.RndNo4_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Red;
            this.panel3.Controls.Add(this.rndNo3);
            this.panel3.Location = new System.Drawing.Point(162, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(76, 100);
            this.panel3.TabIndex = 2;
            // 
            // rndNo3
            // 
            this.rndNo3.BackColor = System.Drawing.Color.White;
            this.rndNo3.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rndNo3.ForeColor = System.Drawing.Color.White;
            this.rndNo3.Location = new System.Drawing.Point(2, 2);
            this.rndNo3.Name = "rndNo3";
            this.rndNo3.Size = new System.Drawing.Size(72, 96);
            this.rndNo3.TabIndex = 1;
            this.rndNo3.Text = "8";
            this.rndNo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rndNo3.Click += new System.EventHandler(this.RndNo3_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.toolStripMenuItem1,
            this.ヘルプToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(649, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数式保存ToolStripMenuItem,
            this.richToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 数式保存ToolStripMenuItem
            // 
            this.数式保存ToolStripMenuItem.Image = global::TenMake.Properties.Resources.SSD;
            this.数式保存ToolStripMenuItem.Name = "数式保存ToolStripMenuItem";
            this.数式保存ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.数式保存ToolStripMenuItem.Text = "数式保存(テキスト形式)";
            this.数式保存ToolStripMenuItem.Click += new System.EventHandler(this.SaveDataToolStripMenuItem_Click);
            // 
            // richToolStripMenuItem
            // 
            this.richToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.richToolStripMenuItem.Image = global::TenMake.Properties.Resources.documents_16;
            this.richToolStripMenuItem.Name = "richToolStripMenuItem";
            this.richToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.richToolStripMenuItem.Text = "数式保存(リッチ形式)";
            this.richToolStripMenuItem.Click += new System.EventHandler(this.RichToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Image = global::TenMake.Properties.Resources.delete_16;
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.EndToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文字色ToolStripMenuItem,
            this.文字種ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(67, 20);
            this.toolStripMenuItem1.Text = "文字設定";
            // 
            // 文字色ToolStripMenuItem
            // 
            this.文字色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontColorToolStripComboBox});
            this.文字色ToolStripMenuItem.Image = global::TenMake.Properties.Resources.color;
            this.文字色ToolStripMenuItem.Name = "文字色ToolStripMenuItem";
            this.文字色ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.文字色ToolStripMenuItem.Text = "文字色";
            // 
            // fontColorToolStripComboBox
            // 
            this.fontColorToolStripComboBox.AutoSize = false;
            this.fontColorToolStripComboBox.Items.AddRange(new object[] {
            "白色",
            "黄色",
            "水色",
            "桃色"});
            this.fontColorToolStripComboBox.Name = "fontColorToolStripComboBox";
            this.fontColorToolStripComboBox.Size = new System.Drawing.Size(60, 23);
            this.fontColorToolStripComboBox.Text = "白色";
            this.fontColorToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.FontColorToolStripComboBox_SelectedIndexChanged);
            // 
            // 文字種ToolStripMenuItem
            // 
            this.文字種ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.アナログToolStripMenuItem,
            this.デジタルToolStripMenuItem,
            this.漢字ToolStripMenuItem});
            this.文字種ToolStripMenuItem.Image = global::TenMake.Properties.Resources.九;
            this.文字種ToolStripMenuItem.Name = "文字種ToolStripMenuItem";
            this.文字種ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.文字種ToolStripMenuItem.Text = "文字種";
            // 
            // アナログToolStripMenuItem
            // 
            this.アナログToolStripMenuItem.Checked = true;
            this.アナログToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.アナログToolStripMenuItem.Name = "アナログToolStripMenuItem";
            this.アナログToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.アナログToolStripMenuItem.Text = "アナログ";
            this.アナログToolStripMenuItem.Click += new System.EventHandler(this.アナログToolStripMenuItem_Click);
            // 
            // デジタルToolStripMenuItem
            // 
            this.デジタルToolStripMenuItem.Name = "デジタルToolStripMenuItem";
            this.デジタルToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.デジタルToolStripMenuItem.Text = "デジタル";
            this.デジタルToolStripMenuItem.Click += new System.EventHandler(this.デジタルToolStripMenuItem_Click);
            // 
            // 漢字ToolStripMenuItem
            // 
            this.漢字ToolStripMenuItem.Name = "漢字ToolStripMenuItem";
            this.漢字ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.漢字ToolStripMenuItem.Text = "漢字";
            this.漢字ToolStripMenuItem.Click += new System.EventHandler(this.漢字ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.説明書ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 説明書ToolStripMenuItem
            // 
            this.説明書ToolStripMenuItem.Image = global::TenMake.Properties.Resources.manual;
            this.説明書ToolStripMenuItem.Name = "説明書ToolStripMenuItem";
            this.説明書ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.説明書ToolStripMenuItem.Text = "取扱説明書";
            this.説明書ToolStripMenuItem.Click += new System.EventHandler(this.ManualToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Image = global::TenMake.Properties.Resources.applications_16;
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.VersionInfoToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(321, 106);
            this.panel5.TabIndex = 5;
            // 
            // setButton
            // 
            this.setButton.AutoSize = true;
            this.setButton.BackColor = System.Drawing.Color.Azure;
            this.setButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.setButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.setButton.Location = new System.Drawing.Point(342, 42);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(103, 30);
            this.setButton.TabIndex = 6;
            this.setButton.TabStop = false;
            this.setButton.Text = "数字設定";
            this.setButton.UseVisualStyleBackColor = false;
            this.setButton.Click += new System.EventHandler(this.SetButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.AutoSize = true;
            this.resetButton.BackColor = System.Drawing.Color.LavenderBlush;
            this.resetButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.resetButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.resetButton.Location = new System.Drawing.Point(342, 85);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(103, 30);
            this.resetButton.TabIndex = 7;
            this.resetButton.TabStop = false;
            this.resetButton.Text = "やり直し";
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // operatDomainUpDown1
            // 
            this.operatDomainUpDown1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.operatDomainUpDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatDomainUpDown1.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.operatDomainUpDown1.ForeColor = System.Drawing.Color.White;
            this.operatDomainUpDown1.Items.Add("＋");
            this.operatDomainUpDown1.Items.Add("－");
            this.operatDomainUpDown1.Items.Add("✕");
            this.operatDomainUpDown1.Items.Add("÷");
            this.operatDomainUpDown1.Location = new System.Drawing.Point(159, 172);
            this.operatDomainUpDown1.Name = "operatDomainUpDown1";
            this.operatDomainUpDown1.ReadOnly = true;
            this.operatDomainUpDown1.Size = new System.Drawing.Size(79, 71);
            this.operatDomainUpDown1.TabIndex = 8;
            this.operatDomainUpDown1.TabStop = false;
            this.operatDomainUpDown1.Text = "＋";
            // 
            // namLabel1
            // 
            this.namLabel1.BackColor = System.Drawing.Color.White;
            this.namLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel1.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel1.ForeColor = System.Drawing.Color.White;
            this.namLabel1.Location = new System.Drawing.Point(9, 156);
            this.namLabel1.Name = "namLabel1";
            this.namLabel1.Size = new System.Drawing.Size(144, 96);
            this.namLabel1.TabIndex = 9;
            this.namLabel1.Text = "8";
            this.namLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel1.Click += new System.EventHandler(this.NamLabel1_Click);
            // 
            // namLabel2
            // 
            this.namLabel2.BackColor = System.Drawing.Color.White;
            this.namLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel2.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel2.ForeColor = System.Drawing.Color.White;
            this.namLabel2.Location = new System.Drawing.Point(244, 156);
            this.namLabel2.Name = "namLabel2";
            this.namLabel2.Size = new System.Drawing.Size(144, 96);
            this.namLabel2.TabIndex = 10;
            this.namLabel2.Text = "8";
            this.namLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel2.Click += new System.EventHandler(this.NamLabel2_Click);
            // 
            // equalsButton1
            // 
            this.equalsButton1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.equalsButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.equalsButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.equalsButton1.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.equalsButton1.ForeColor = System.Drawing.Color.White;
            this.equalsButton1.Location = new System.Drawing.Point(394, 171);
            this.equalsButton1.Name = "equalsButton1";
            this.equalsButton1.Size = new System.Drawing.Size(75, 70);
            this.equalsButton1.TabIndex = 11;
            this.equalsButton1.TabStop = false;
            this.equalsButton1.Text = "＝";
            this.equalsButton1.UseVisualStyleBackColor = false;
            this.equalsButton1.Click += new System.EventHandler(this.EqualsButton1_Click);
            // 
            // answerLabel1
            // 
            this.answerLabel1.BackColor = System.Drawing.Color.White;
            this.answerLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.answerLabel1.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.answerLabel1.ForeColor = System.Drawing.Color.White;
            this.answerLabel1.Location = new System.Drawing.Point(2, 2);
            this.answerLabel1.Name = "answerLabel1";
            this.answerLabel1.Size = new System.Drawing.Size(144, 94);
            this.answerLabel1.TabIndex = 12;
            this.answerLabel1.Text = "88";
            this.answerLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.answerLabel1.Click += new System.EventHandler(this.AnswerLabel1_Click);
            // 
            // answerLabel2
            // 
            this.answerLabel2.BackColor = System.Drawing.Color.White;
            this.answerLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.answerLabel2.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.answerLabel2.ForeColor = System.Drawing.Color.White;
            this.answerLabel2.Location = new System.Drawing.Point(2, 2);
            this.answerLabel2.Name = "answerLabel2";
            this.answerLabel2.Size = new System.Drawing.Size(144, 94);
            this.answerLabel2.TabIndex = 17;
            this.answerLabel2.Text = "88";
            this.answerLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.answerLabel2.Click += new System.EventHandler(this.AnswerLabel2_Click);
            // 
            // equalsButton2
            // 
            this.equalsButton2.BackColor = System.Drawing.Color.DarkSlateGray;
            this.equalsButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.equalsButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.equalsButton2.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.equalsButton2.ForeColor = System.Drawing.Color.White;
            this.equalsButton2.Location = new System.Drawing.Point(394, 280);
            this.equalsButton2.Name = "equalsButton2";
            this.equalsButton2.Size = new System.Drawing.Size(75, 70);
            this.equalsButton2.TabIndex = 16;
            this.equalsButton2.TabStop = false;
            this.equalsButton2.Text = "＝";
            this.equalsButton2.UseVisualStyleBackColor = false;
            this.equalsButton2.Click += new System.EventHandler(this.EqualsButton2_Click);
            // 
            // namLabel4
            // 
            this.namLabel4.BackColor = System.Drawing.Color.White;
            this.namLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel4.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel4.ForeColor = System.Drawing.Color.White;
            this.namLabel4.Location = new System.Drawing.Point(244, 265);
            this.namLabel4.Name = "namLabel4";
            this.namLabel4.Size = new System.Drawing.Size(144, 96);
            this.namLabel4.TabIndex = 15;
            this.namLabel4.Text = "8";
            this.namLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel4.Click += new System.EventHandler(this.NamLabel4_Click);
            // 
            // namLabel3
            // 
            this.namLabel3.BackColor = System.Drawing.Color.White;
            this.namLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel3.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel3.ForeColor = System.Drawing.Color.White;
            this.namLabel3.Location = new System.Drawing.Point(9, 267);
            this.namLabel3.Name = "namLabel3";
            this.namLabel3.Size = new System.Drawing.Size(144, 96);
            this.namLabel3.TabIndex = 14;
            this.namLabel3.Text = "8";
            this.namLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel3.Click += new System.EventHandler(this.NamLabel3_Click);
            // 
            // operatDomainUpDown2
            // 
            this.operatDomainUpDown2.BackColor = System.Drawing.Color.DarkSlateGray;
            this.operatDomainUpDown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatDomainUpDown2.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.operatDomainUpDown2.ForeColor = System.Drawing.Color.White;
            this.operatDomainUpDown2.Items.Add("＋");
            this.operatDomainUpDown2.Items.Add("－");
            this.operatDomainUpDown2.Items.Add("✕");
            this.operatDomainUpDown2.Items.Add("÷");
            this.operatDomainUpDown2.Location = new System.Drawing.Point(159, 281);
            this.operatDomainUpDown2.Name = "operatDomainUpDown2";
            this.operatDomainUpDown2.ReadOnly = true;
            this.operatDomainUpDown2.Size = new System.Drawing.Size(79, 71);
            this.operatDomainUpDown2.TabIndex = 13;
            this.operatDomainUpDown2.TabStop = false;
            this.operatDomainUpDown2.Text = "＋";
            // 
            // answerLabel3
            // 
            this.answerLabel3.BackColor = System.Drawing.Color.Transparent;
            this.answerLabel3.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.answerLabel3.ForeColor = System.Drawing.Color.White;
            this.answerLabel3.Location = new System.Drawing.Point(479, 374);
            this.answerLabel3.Name = "answerLabel3";
            this.answerLabel3.Size = new System.Drawing.Size(144, 96);
            this.answerLabel3.TabIndex = 22;
            this.answerLabel3.Text = "88";
            this.answerLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // equalsButton3
            // 
            this.equalsButton3.BackColor = System.Drawing.Color.DarkSlateGray;
            this.equalsButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.equalsButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.equalsButton3.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.equalsButton3.ForeColor = System.Drawing.Color.White;
            this.equalsButton3.Location = new System.Drawing.Point(394, 389);
            this.equalsButton3.Name = "equalsButton3";
            this.equalsButton3.Size = new System.Drawing.Size(75, 70);
            this.equalsButton3.TabIndex = 21;
            this.equalsButton3.TabStop = false;
            this.equalsButton3.Text = "＝";
            this.equalsButton3.UseVisualStyleBackColor = false;
            this.equalsButton3.Click += new System.EventHandler(this.EqualsButton3_Click);
            // 
            // namLabel6
            // 
            this.namLabel6.BackColor = System.Drawing.Color.White;
            this.namLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel6.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel6.ForeColor = System.Drawing.Color.White;
            this.namLabel6.Location = new System.Drawing.Point(244, 374);
            this.namLabel6.Name = "namLabel6";
            this.namLabel6.Size = new System.Drawing.Size(144, 96);
            this.namLabel6.TabIndex = 20;
            this.namLabel6.Text = "8";
            this.namLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel6.Click += new System.EventHandler(this.NamLabel6_Click);
            // 
            // namLabel5
            // 
            this.namLabel5.BackColor = System.Drawing.Color.White;
            this.namLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.namLabel5.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.namLabel5.ForeColor = System.Drawing.Color.White;
            this.namLabel5.Location = new System.Drawing.Point(9, 376);
            this.namLabel5.Name = "namLabel5";
            this.namLabel5.Size = new System.Drawing.Size(144, 96);
            this.namLabel5.TabIndex = 19;
            this.namLabel5.Text = "8";
            this.namLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.namLabel5.Click += new System.EventHandler(this.NamLabel5_Click);
            // 
            // operatDomainUpDown3
            // 
            this.operatDomainUpDown3.BackColor = System.Drawing.Color.DarkSlateGray;
            this.operatDomainUpDown3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatDomainUpDown3.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.operatDomainUpDown3.ForeColor = System.Drawing.Color.White;
            this.operatDomainUpDown3.Items.Add("＋");
            this.operatDomainUpDown3.Items.Add("－");
            this.operatDomainUpDown3.Items.Add("✕");
            this.operatDomainUpDown3.Items.Add("÷");
            this.operatDomainUpDown3.Location = new System.Drawing.Point(159, 390);
            this.operatDomainUpDown3.Name = "operatDomainUpDown3";
            this.operatDomainUpDown3.ReadOnly = true;
            this.operatDomainUpDown3.Size = new System.Drawing.Size(79, 71);
            this.operatDomainUpDown3.TabIndex = 18;
            this.operatDomainUpDown3.TabStop = false;
            this.operatDomainUpDown3.Text = "＋";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Red;
            this.panel6.Controls.Add(this.answerLabel1);
            this.panel6.Location = new System.Drawing.Point(477, 156);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(148, 98);
            this.panel6.TabIndex = 23;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Red;
            this.panel7.Controls.Add(this.answerLabel2);
            this.panel7.Location = new System.Drawing.Point(477, 265);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(148, 98);
            this.panel7.TabIndex = 24;
            // 
            // richPanel
            // 
            this.richPanel.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.richPanel.Controls.Add(this.confirmButton);
            this.richPanel.Controls.Add(this.fontButton);
            this.richPanel.Controls.Add(this.moveLabel);
            this.richPanel.Controls.Add(this.richTextBox);
            this.richPanel.Location = new System.Drawing.Point(342, 259);
            this.richPanel.Name = "richPanel";
            this.richPanel.Size = new System.Drawing.Size(256, 220);
            this.richPanel.TabIndex = 25;
            this.richPanel.Visible = false;
            // 
            // confirmButton
            // 
            this.confirmButton.AutoSize = true;
            this.confirmButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.confirmButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.confirmButton.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.confirmButton.Location = new System.Drawing.Point(175, 183);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 31);
            this.confirmButton.TabIndex = 129;
            this.confirmButton.TabStop = false;
            this.confirmButton.Text = "決定";
            this.confirmButton.UseVisualStyleBackColor = false;
            this.confirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
            // 
            // fontButton
            // 
            this.fontButton.AutoSize = true;
            this.fontButton.BackColor = System.Drawing.Color.Thistle;
            this.fontButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fontButton.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fontButton.Location = new System.Drawing.Point(56, 183);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(108, 31);
            this.fontButton.TabIndex = 128;
            this.fontButton.TabStop = false;
            this.fontButton.Text = "書式設定";
            this.fontButton.UseVisualStyleBackColor = false;
            this.fontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // moveLabel
            // 
            this.moveLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveLabel.Image = ((System.Drawing.Image)(resources.GetObject("moveLabel.Image")));
            this.moveLabel.Location = new System.Drawing.Point(4, 183);
            this.moveLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.moveLabel.Name = "moveLabel";
            this.moveLabel.Size = new System.Drawing.Size(32, 32);
            this.moveLabel.TabIndex = 127;
            this.moveLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveLabel_MouseDown);
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(3, 3);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(250, 175);
            this.richTextBox.TabIndex = 34;
            this.richTextBox.TabStop = false;
            this.richTextBox.Text = "";
            this.richTextBox.WordWrap = false;
            // 
            // numeric1UpDown
            // 
            this.numeric1UpDown.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numeric1UpDown.Location = new System.Drawing.Point(5, 53);
            this.numeric1UpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numeric1UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric1UpDown.Name = "numeric1UpDown";
            this.numeric1UpDown.Size = new System.Drawing.Size(40, 34);
            this.numeric1UpDown.TabIndex = 26;
            this.numeric1UpDown.TabStop = false;
            this.numeric1UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeric1UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric2UpDown
            // 
            this.numeric2UpDown.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numeric2UpDown.Location = new System.Drawing.Point(51, 53);
            this.numeric2UpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numeric2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric2UpDown.Name = "numeric2UpDown";
            this.numeric2UpDown.Size = new System.Drawing.Size(40, 34);
            this.numeric2UpDown.TabIndex = 27;
            this.numeric2UpDown.TabStop = false;
            this.numeric2UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeric2UpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numeric3UpDown
            // 
            this.numeric3UpDown.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numeric3UpDown.Location = new System.Drawing.Point(97, 53);
            this.numeric3UpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numeric3UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric3UpDown.Name = "numeric3UpDown";
            this.numeric3UpDown.Size = new System.Drawing.Size(40, 34);
            this.numeric3UpDown.TabIndex = 28;
            this.numeric3UpDown.TabStop = false;
            this.numeric3UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeric3UpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numeric4UpDown
            // 
            this.numeric4UpDown.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numeric4UpDown.Location = new System.Drawing.Point(143, 53);
            this.numeric4UpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numeric4UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric4UpDown.Name = "numeric4UpDown";
            this.numeric4UpDown.Size = new System.Drawing.Size(40, 34);
            this.numeric4UpDown.TabIndex = 29;
            this.numeric4UpDown.TabStop = false;
            this.numeric4UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numeric4UpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // handCheckBox
            // 
            this.handCheckBox.AutoSize = true;
            this.handCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.handCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.handCheckBox.Location = new System.Drawing.Point(5, 12);
            this.handCheckBox.Name = "handCheckBox";
            this.handCheckBox.Size = new System.Drawing.Size(94, 20);
            this.handCheckBox.TabIndex = 30;
            this.handCheckBox.TabStop = false;
            this.handCheckBox.Text = "手動設定";
            this.handCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel9.Controls.Add(this.OKButton);
            this.panel9.Controls.Add(this.numeric3UpDown);
            this.panel9.Controls.Add(this.handCheckBox);
            this.panel9.Controls.Add(this.numeric1UpDown);
            this.panel9.Controls.Add(this.numeric4UpDown);
            this.panel9.Controls.Add(this.numeric2UpDown);
            this.panel9.Controls.Add(this.kanjiLabel);
            this.panel9.Controls.Add(this.standardLabel);
            this.panel9.Location = new System.Drawing.Point(454, 27);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(189, 106);
            this.panel9.TabIndex = 31;
            // 
            // OKButton
            // 
            this.OKButton.AutoSize = true;
            this.OKButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.OKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OKButton.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OKButton.Location = new System.Drawing.Point(120, 5);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(64, 31);
            this.OKButton.TabIndex = 31;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "決定";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // kanjiLabel
            // 
            this.kanjiLabel.BackColor = System.Drawing.Color.White;
            this.kanjiLabel.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanjiLabel.ForeColor = System.Drawing.Color.White;
            this.kanjiLabel.Location = new System.Drawing.Point(45, 22);
            this.kanjiLabel.Name = "kanjiLabel";
            this.kanjiLabel.Size = new System.Drawing.Size(72, 96);
            this.kanjiLabel.TabIndex = 35;
            this.kanjiLabel.Text = "8";
            this.kanjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kanjiLabel.Visible = false;
            // 
            // standardLabel
            // 
            this.standardLabel.BackColor = System.Drawing.Color.White;
            this.standardLabel.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.standardLabel.ForeColor = System.Drawing.Color.White;
            this.standardLabel.Location = new System.Drawing.Point(3, 22);
            this.standardLabel.Name = "standardLabel";
            this.standardLabel.Size = new System.Drawing.Size(72, 96);
            this.standardLabel.TabIndex = 34;
            this.standardLabel.Text = "8";
            this.standardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.standardLabel.Visible = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "*.rtf";
            this.saveFileDialog.Filter = "計算式|*.rtf";
            this.saveFileDialog.Title = "計算式保存";
            // 
            // fontDialog
            // 
            this.fontDialog.ShowColor = true;
            // 
            // digitPictureBox
            // 
            this.digitPictureBox.Location = new System.Drawing.Point(538, 55);
            this.digitPictureBox.Name = "digitPictureBox";
            this.digitPictureBox.Size = new System.Drawing.Size(105, 97);
            this.digitPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.digitPictureBox.TabIndex = 33;
            this.digitPictureBox.TabStop = false;
            this.digitPictureBox.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(649, 491);
            this.Controls.Add(this.richPanel);
            this.Controls.Add(this.answerLabel3);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.equalsButton3);
            this.Controls.Add(this.namLabel6);
            this.Controls.Add(this.namLabel5);
            this.Controls.Add(this.operatDomainUpDown3);
            this.Controls.Add(this.equalsButton2);
            this.Controls.Add(this.namLabel4);
            this.Controls.Add(this.namLabel3);
            this.Controls.Add(this.operatDomainUpDown2);
            this.Controls.Add(this.equalsButton1);
            this.Controls.Add(this.namLabel2);
            this.Controls.Add(this.namLabel1);
            this.Controls.Add(this.operatDomainUpDown1);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.digitPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "脳トレ メイクテン";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.richPanel.ResumeLayout(false);
            this.richPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric4UpDown)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label rndNo1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label rndNo2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label rndNo4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label rndNo3;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.DomainUpDown operatDomainUpDown1;
        private System.Windows.Forms.Label namLabel1;
        private System.Windows.Forms.Label namLabel2;
        private System.Windows.Forms.Button equalsButton1;
        private System.Windows.Forms.Label answerLabel1;
        private System.Windows.Forms.Label answerLabel2;
        private System.Windows.Forms.Button equalsButton2;
        private System.Windows.Forms.Label namLabel4;
        private System.Windows.Forms.Label namLabel3;
        private System.Windows.Forms.DomainUpDown operatDomainUpDown2;
        private System.Windows.Forms.Label answerLabel3;
        private System.Windows.Forms.Button equalsButton3;
        private System.Windows.Forms.Label namLabel6;
        private System.Windows.Forms.Label namLabel5;
        private System.Windows.Forms.DomainUpDown operatDomainUpDown3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel richPanel;

        private System.Windows.Forms.NumericUpDown numeric1UpDown;
        private System.Windows.Forms.NumericUpDown numeric2UpDown;
        private System.Windows.Forms.NumericUpDown numeric3UpDown;
        private System.Windows.Forms.NumericUpDown numeric4UpDown;
        private System.Windows.Forms.CheckBox handCheckBox;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.ToolStripMenuItem 数式保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 説明書ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.PictureBox digitPictureBox;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 文字色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox fontColorToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem 文字種ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem アナログToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem デジタルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 漢字ToolStripMenuItem;
        private System.Windows.Forms.Label kanjiLabel;
        private System.Windows.Forms.Label standardLabel;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.ToolStripMenuItem richToolStripMenuItem;
        private System.Windows.Forms.Button confirmButton;
        private System.Windows.Forms.Button fontButton;
        private System.Windows.Forms.Label moveLabel;
    }
}
