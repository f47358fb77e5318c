using System.Windows.Forms;

namespace Simple32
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
			this.latTextBox = new System.Windows.Forms.TextBox();
			this.longTextBox = new System.Windows.Forms.TextBox();
			this.calcMethodComboBox = new System.Windows.Forms.ComboBox();
			this.fajrLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ishaTime = new System.Windows.Forms.Label();
			this.ishaLabel = new System.Windows.Forms.Label();
			this.magribTime = new System.Windows.Forms.Label();
			this.magribLabel = new System.Windows.Forms.Label();
			this.asrTime = new System.Windows.Forms.Label();
			this.asrLabel = new System.Windows.Forms.Label();
			this.zuhrTime = new System.Windows.Forms.Label();
			this.zuhrLabel = new System.Windows.Forms.Label();
			this.sunriseTime = new System.Windows.Forms.Label();
			this.sunriseLabel = new System.Windows.Forms.Label();
			this.fajrTime = new System.Windows.Forms.Label();
			this.todayLinkLabel = new System.Windows.Forms.LinkLabel();
			this.namazLabel = new System.Windows.Forms.Label();
			this.calcMethodLabel = new System.Windows.Forms.Label();
			this.latLabel = new System.Windows.Forms.Label();
			this.longLabel = new System.Windows.Forms.Label();
			this.gmtLabel = new System.Windows.Forms.Label();
			this.gmtTextBox = new System.Windows.Forms.TextBox();
			this.langLabel = new System.Windows.Forms.Label();
			this.langComboBox = new System.Windows.Forms.ComboBox();
			this.wwwLinkLabel = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.closeLabel = new System.Windows.Forms.Label();
			this.labelShowOptions = new System.Windows.Forms.Label();
			this.labelHide = new System.Windows.Forms.Label();
			this.customFajrLabel = new System.Windows.Forms.Label();
			this.customFajrTextBox = new System.Windows.Forms.TextBox();
			this.customIshaLabel = new System.Windows.Forms.Label();
			this.customIshaTextBox = new System.Windows.Forms.TextBox();
			this.countryLabel = new System.Windows.Forms.Label();
			this.countryComboBox = new System.Windows.Forms.ComboBox();
			this.cityLabel = new System.Windows.Forms.Label();
			this.cityComboBox = new System.Windows.Forms.ComboBox();
			this.asrMethodLabel = new System.Windows.Forms.Label();
			this.asrMethodComboBox = new System.Windows.Forms.ComboBox();
			this.customCityCheckBox = new System.Windows.Forms.CheckBox();
			this.customMethodCheckBox = new System.Windows.Forms.CheckBox();
			this.stateLabel = new System.Windows.Forms.Label();
			this.stateComboBox = new System.Windows.Forms.ComboBox();
			this.dayLightCheckBox = new System.Windows.Forms.CheckBox();
			this.namazTodayPanel = new System.Windows.Forms.Panel();
			this.startDLPeriodDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.endDLPeriodDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.startDLPeriodLabel = new System.Windows.Forms.Label();
			this.endDLPeriodLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.namazCalcDateControl = new System.Windows.Forms.MonthCalendar();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.namazTodayPanel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// latTextBox
			// 
			this.latTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.latTextBox.Enabled = false;
			this.latTextBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.latTextBox.ForeColor = System.Drawing.Color.White;
			this.latTextBox.Location = new System.Drawing.Point(18, 285);
			this.latTextBox.Name = "latTextBox";
			this.latTextBox.Size = new System.Drawing.Size(78, 23);
			this.latTextBox.TabIndex = 2;
			this.latTextBox.Text = "21,4267";
			this.latTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.latTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.latTextBox_Validating);
			// 
			// longTextBox
			// 
			this.longTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.longTextBox.Enabled = false;
			this.longTextBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.longTextBox.ForeColor = System.Drawing.Color.White;
			this.longTextBox.Location = new System.Drawing.Point(115, 285);
			this.longTextBox.Name = "longTextBox";
			this.longTextBox.Size = new System.Drawing.Size(78, 23);
			this.longTextBox.TabIndex = 3;
			this.longTextBox.Text = "32,8261";
			this.longTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.longTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.longTextBox_Validating);
			// 
			// calcMethodComboBox
			// 
			this.calcMethodComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.calcMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.calcMethodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.calcMethodComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.calcMethodComboBox.ForeColor = System.Drawing.Color.White;
			this.calcMethodComboBox.FormattingEnabled = true;
			this.calcMethodComboBox.Location = new System.Drawing.Point(499, 162);
			this.calcMethodComboBox.Name = "calcMethodComboBox";
			this.calcMethodComboBox.Size = new System.Drawing.Size(192, 21);
			this.calcMethodComboBox.TabIndex = 4;
			this.calcMethodComboBox.SelectedIndexChanged += new System.EventHandler(this.calcMethodComboBox_SelectedIndexChanged);
			// 
			// fajrLabel
			// 
			this.fajrLabel.AutoSize = true;
			this.fajrLabel.BackColor = System.Drawing.Color.Transparent;
			this.fajrLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fajrLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.fajrLabel.Location = new System.Drawing.Point(17, 15);
			this.fajrLabel.Name = "fajrLabel";
			this.fajrLabel.Size = new System.Drawing.Size(63, 22);
			this.fajrLabel.TabIndex = 7;
			this.fajrLabel.Text = "Фаджр";
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.ishaTime);
			this.panel1.Controls.Add(this.ishaLabel);
			this.panel1.Controls.Add(this.magribTime);
			this.panel1.Controls.Add(this.magribLabel);
			this.panel1.Controls.Add(this.asrTime);
			this.panel1.Controls.Add(this.asrLabel);
			this.panel1.Controls.Add(this.zuhrTime);
			this.panel1.Controls.Add(this.zuhrLabel);
			this.panel1.Controls.Add(this.sunriseTime);
			this.panel1.Controls.Add(this.sunriseLabel);
			this.panel1.Controls.Add(this.fajrTime);
			this.panel1.Controls.Add(this.fajrLabel);
			this.panel1.Location = new System.Drawing.Point(18, 160);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(201, 276);
			this.panel1.TabIndex = 8;
			// 
			// ishaTime
			// 
			this.ishaTime.AutoSize = true;
			this.ishaTime.BackColor = System.Drawing.Color.Transparent;
			this.ishaTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ishaTime.ForeColor = System.Drawing.Color.White;
			this.ishaTime.Location = new System.Drawing.Point(122, 240);
			this.ishaTime.Name = "ishaTime";
			this.ishaTime.Size = new System.Drawing.Size(52, 22);
			this.ishaTime.TabIndex = 18;
			this.ishaTime.Text = "19:25";
			// 
			// ishaLabel
			// 
			this.ishaLabel.AutoSize = true;
			this.ishaLabel.BackColor = System.Drawing.Color.Transparent;
			this.ishaLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ishaLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.ishaLabel.Location = new System.Drawing.Point(17, 240);
			this.ishaLabel.Name = "ishaLabel";
			this.ishaLabel.Size = new System.Drawing.Size(43, 22);
			this.ishaLabel.TabIndex = 17;
			this.ishaLabel.Text = "Иша";
			// 
			// magribTime
			// 
			this.magribTime.AutoSize = true;
			this.magribTime.BackColor = System.Drawing.Color.Transparent;
			this.magribTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.magribTime.ForeColor = System.Drawing.Color.White;
			this.magribTime.Location = new System.Drawing.Point(122, 196);
			this.magribTime.Name = "magribTime";
			this.magribTime.Size = new System.Drawing.Size(52, 22);
			this.magribTime.TabIndex = 16;
			this.magribTime.Text = "18:14";
			// 
			// magribLabel
			// 
			this.magribLabel.AutoSize = true;
			this.magribLabel.BackColor = System.Drawing.Color.Transparent;
			this.magribLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.magribLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.magribLabel.Location = new System.Drawing.Point(17, 196);
			this.magribLabel.Name = "magribLabel";
			this.magribLabel.Size = new System.Drawing.Size(66, 22);
			this.magribLabel.TabIndex = 15;
			this.magribLabel.Text = "Магриб";
			// 
			// asrTime
			// 
			this.asrTime.AutoSize = true;
			this.asrTime.BackColor = System.Drawing.Color.Transparent;
			this.asrTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.asrTime.ForeColor = System.Drawing.Color.White;
			this.asrTime.Location = new System.Drawing.Point(122, 151);
			this.asrTime.Name = "asrTime";
			this.asrTime.Size = new System.Drawing.Size(52, 22);
			this.asrTime.TabIndex = 14;
			this.asrTime.Text = "15:49";
			// 
			// asrLabel
			// 
			this.asrLabel.AutoSize = true;
			this.asrLabel.BackColor = System.Drawing.Color.Transparent;
			this.asrLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.asrLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.asrLabel.Location = new System.Drawing.Point(17, 151);
			this.asrLabel.Name = "asrLabel";
			this.asrLabel.Size = new System.Drawing.Size(39, 22);
			this.asrLabel.TabIndex = 13;
			this.asrLabel.Text = "Аср";
			// 
			// zuhrTime
			// 
			this.zuhrTime.AutoSize = true;
			this.zuhrTime.BackColor = System.Drawing.Color.Transparent;
			this.zuhrTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.zuhrTime.ForeColor = System.Drawing.Color.White;
			this.zuhrTime.Location = new System.Drawing.Point(122, 104);
			this.zuhrTime.Name = "zuhrTime";
			this.zuhrTime.Size = new System.Drawing.Size(52, 22);
			this.zuhrTime.TabIndex = 12;
			this.zuhrTime.Text = "12:35";
			// 
			// zuhrLabel
			// 
			this.zuhrLabel.AutoSize = true;
			this.zuhrLabel.BackColor = System.Drawing.Color.Transparent;
			this.zuhrLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.zuhrLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.zuhrLabel.Location = new System.Drawing.Point(17, 104);
			this.zuhrLabel.Name = "zuhrLabel";
			this.zuhrLabel.Size = new System.Drawing.Size(44, 22);
			this.zuhrLabel.TabIndex = 11;
			this.zuhrLabel.Text = "Зухр";
			// 
			// sunriseTime
			// 
			this.sunriseTime.AutoSize = true;
			this.sunriseTime.BackColor = System.Drawing.Color.Transparent;
			this.sunriseTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.sunriseTime.ForeColor = System.Drawing.Color.White;
			this.sunriseTime.Location = new System.Drawing.Point(122, 57);
			this.sunriseTime.Name = "sunriseTime";
			this.sunriseTime.Size = new System.Drawing.Size(43, 22);
			this.sunriseTime.TabIndex = 10;
			this.sunriseTime.Text = "6:56";
			// 
			// sunriseLabel
			// 
			this.sunriseLabel.AutoSize = true;
			this.sunriseLabel.BackColor = System.Drawing.Color.Transparent;
			this.sunriseLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.sunriseLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.sunriseLabel.Location = new System.Drawing.Point(17, 57);
			this.sunriseLabel.Name = "sunriseLabel";
			this.sunriseLabel.Size = new System.Drawing.Size(67, 22);
			this.sunriseLabel.TabIndex = 9;
			this.sunriseLabel.Text = "Восход";
			// 
			// fajrTime
			// 
			this.fajrTime.AutoSize = true;
			this.fajrTime.BackColor = System.Drawing.Color.Transparent;
			this.fajrTime.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fajrTime.ForeColor = System.Drawing.Color.White;
			this.fajrTime.Location = new System.Drawing.Point(122, 15);
			this.fajrTime.Name = "fajrTime";
			this.fajrTime.Size = new System.Drawing.Size(43, 22);
			this.fajrTime.TabIndex = 8;
			this.fajrTime.Text = "5:41";
			// 
			// todayLinkLabel
			// 
			this.todayLinkLabel.AutoSize = true;
			this.todayLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.todayLinkLabel.DisabledLinkColor = System.Drawing.Color.DarkGray;
			this.todayLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.todayLinkLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.todayLinkLabel.LinkColor = System.Drawing.Color.DarkGray;
			this.todayLinkLabel.Location = new System.Drawing.Point(71, 0);
			this.todayLinkLabel.Name = "todayLinkLabel";
			this.todayLinkLabel.Size = new System.Drawing.Size(73, 22);
			this.todayLinkLabel.TabIndex = 9;
			this.todayLinkLabel.TabStop = true;
			this.todayLinkLabel.Text = "сегодня";
			this.todayLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.todayLinkLabel.VisitedLinkColor = System.Drawing.Color.DarkGray;
			this.todayLinkLabel.Click += new System.EventHandler(this.todayLinkLabel_Click);
			// 
			// namazLabel
			// 
			this.namazLabel.AutoSize = true;
			this.namazLabel.BackColor = System.Drawing.Color.Transparent;
			this.namazLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.namazLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.namazLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.namazLabel.Location = new System.Drawing.Point(0, 0);
			this.namazLabel.Name = "namazLabel";
			this.namazLabel.Size = new System.Drawing.Size(71, 22);
			this.namazLabel.TabIndex = 10;
			this.namazLabel.Text = "Намазы";
			this.namazLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// calcMethodLabel
			// 
			this.calcMethodLabel.AutoSize = true;
			this.calcMethodLabel.BackColor = System.Drawing.Color.Transparent;
			this.calcMethodLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.calcMethodLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.calcMethodLabel.Location = new System.Drawing.Point(496, 141);
			this.calcMethodLabel.Name = "calcMethodLabel";
			this.calcMethodLabel.Size = new System.Drawing.Size(102, 18);
			this.calcMethodLabel.TabIndex = 11;
			this.calcMethodLabel.Text = "Метод расчёта";
			// 
			// latLabel
			// 
			this.latLabel.AutoSize = true;
			this.latLabel.BackColor = System.Drawing.Color.Transparent;
			this.latLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.latLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.latLabel.Location = new System.Drawing.Point(15, 264);
			this.latLabel.Name = "latLabel";
			this.latLabel.Size = new System.Drawing.Size(56, 18);
			this.latLabel.TabIndex = 12;
			this.latLabel.Text = "Широта";
			// 
			// longLabel
			// 
			this.longLabel.AutoSize = true;
			this.longLabel.BackColor = System.Drawing.Color.Transparent;
			this.longLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.longLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.longLabel.Location = new System.Drawing.Point(112, 264);
			this.longLabel.Name = "longLabel";
			this.longLabel.Size = new System.Drawing.Size(58, 18);
			this.longLabel.TabIndex = 13;
			this.longLabel.Text = "Долгота";
			// 
			// gmtLabel
			// 
			this.gmtLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gmtLabel.BackColor = System.Drawing.Color.Transparent;
			this.gmtLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gmtLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.gmtLabel.Location = new System.Drawing.Point(13, 337);
			this.gmtLabel.Name = "gmtLabel";
			this.gmtLabel.Size = new System.Drawing.Size(126, 18);
			this.gmtLabel.TabIndex = 14;
			this.gmtLabel.Text = "Часовой пояс";
			this.gmtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gmtTextBox
			// 
			this.gmtTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.gmtTextBox.Enabled = false;
			this.gmtTextBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gmtTextBox.ForeColor = System.Drawing.Color.White;
			this.gmtTextBox.Location = new System.Drawing.Point(151, 334);
			this.gmtTextBox.Name = "gmtTextBox";
			this.gmtTextBox.Size = new System.Drawing.Size(42, 23);
			this.gmtTextBox.TabIndex = 16;
			this.gmtTextBox.Text = "+3";
			this.gmtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.gmtTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.gmtTextBox_Validating);
			// 
			// langLabel
			// 
			this.langLabel.AutoSize = true;
			this.langLabel.BackColor = System.Drawing.Color.Transparent;
			this.langLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.langLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.langLabel.Location = new System.Drawing.Point(496, 17);
			this.langLabel.Name = "langLabel";
			this.langLabel.Size = new System.Drawing.Size(121, 18);
			this.langLabel.TabIndex = 20;
			this.langLabel.Text = "Язык интерфейса";
			// 
			// langComboBox
			// 
			this.langComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.langComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.langComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.langComboBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.langComboBox.ForeColor = System.Drawing.Color.White;
			this.langComboBox.FormattingEnabled = true;
			this.langComboBox.Location = new System.Drawing.Point(499, 38);
			this.langComboBox.Name = "langComboBox";
			this.langComboBox.Size = new System.Drawing.Size(175, 26);
			this.langComboBox.TabIndex = 18;
			this.langComboBox.DropDown += new System.EventHandler(this.langComboBox_DropDown);
			this.langComboBox.SelectedIndexChanged += new System.EventHandler(this.langComboBox_SelectedIndexChanged);
			// 
			// wwwLinkLabel
			// 
			this.wwwLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.wwwLinkLabel.DisabledLinkColor = System.Drawing.Color.DarkGray;
			this.wwwLinkLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.wwwLinkLabel.Image = ((System.Drawing.Image)(resources.GetObject("wwwLinkLabel.Image")));
			this.wwwLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 75);
			this.wwwLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.wwwLinkLabel.LinkColor = System.Drawing.Color.DarkGray;
			this.wwwLinkLabel.Location = new System.Drawing.Point(18, 473);
			this.wwwLinkLabel.Name = "wwwLinkLabel";
			this.wwwLinkLabel.Size = new System.Drawing.Size(197, 29);
			this.wwwLinkLabel.TabIndex = 21;
			this.wwwLinkLabel.TabStop = true;
			this.wwwLinkLabel.Text = "                                                                           ";
			this.wwwLinkLabel.VisitedLinkColor = System.Drawing.Color.DarkGray;
			this.wwwLinkLabel.Click += new System.EventHandler(this.wwwLinkLabel_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(18, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(146, 86);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			// 
			// closeLabel
			// 
			this.closeLabel.AutoSize = true;
			this.closeLabel.BackColor = System.Drawing.Color.Transparent;
			this.closeLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.closeLabel.ForeColor = System.Drawing.Color.White;
			this.closeLabel.Location = new System.Drawing.Point(195, 17);
			this.closeLabel.Name = "closeLabel";
			this.closeLabel.Size = new System.Drawing.Size(20, 22);
			this.closeLabel.TabIndex = 23;
			this.closeLabel.Text = "X";
			this.closeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.closeLabel.Click += new System.EventHandler(this.closeLabel_Click);
			this.closeLabel.MouseHover += new System.EventHandler(this.closeLabel_MouseHover);
			// 
			// labelShowOptions
			// 
			this.labelShowOptions.AutoSize = true;
			this.labelShowOptions.BackColor = System.Drawing.Color.Transparent;
			this.labelShowOptions.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelShowOptions.ForeColor = System.Drawing.Color.White;
			this.labelShowOptions.Location = new System.Drawing.Point(187, 81);
			this.labelShowOptions.Name = "labelShowOptions";
			this.labelShowOptions.Size = new System.Drawing.Size(28, 22);
			this.labelShowOptions.TabIndex = 24;
			this.labelShowOptions.Text = ">>";
			this.labelShowOptions.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.labelShowOptions.Click += new System.EventHandler(this.labelShowOptions_Click);
			this.labelShowOptions.MouseHover += new System.EventHandler(this.labelShowOptions_MouseHover);
			// 
			// labelHide
			// 
			this.labelHide.AutoSize = true;
			this.labelHide.BackColor = System.Drawing.Color.Transparent;
			this.labelHide.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelHide.ForeColor = System.Drawing.Color.White;
			this.labelHide.Location = new System.Drawing.Point(195, 43);
			this.labelHide.Name = "labelHide";
			this.labelHide.Size = new System.Drawing.Size(19, 22);
			this.labelHide.TabIndex = 25;
			this.labelHide.Text = "_";
			this.labelHide.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.labelHide.Click += new System.EventHandler(this.labelHide_Click);
			this.labelHide.MouseHover += new System.EventHandler(this.labelHide_MouseHover);
			// 
			// customFajrLabel
			// 
			this.customFajrLabel.AutoSize = true;
			this.customFajrLabel.BackColor = System.Drawing.Color.Transparent;
			this.customFajrLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customFajrLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.customFajrLabel.Location = new System.Drawing.Point(496, 260);
			this.customFajrLabel.Name = "customFajrLabel";
			this.customFajrLabel.Size = new System.Drawing.Size(69, 18);
			this.customFajrLabel.TabIndex = 27;
			this.customFajrLabel.Text = "Фаджр, °";
			// 
			// customFajrTextBox
			// 
			this.customFajrTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.customFajrTextBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customFajrTextBox.ForeColor = System.Drawing.Color.White;
			this.customFajrTextBox.Location = new System.Drawing.Point(499, 281);
			this.customFajrTextBox.Name = "customFajrTextBox";
			this.customFajrTextBox.Size = new System.Drawing.Size(78, 23);
			this.customFajrTextBox.TabIndex = 26;
			this.customFajrTextBox.Text = "0";
			this.customFajrTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.customFajrTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.customFajrTextBox_Validating);
			// 
			// customIshaLabel
			// 
			this.customIshaLabel.AutoSize = true;
			this.customIshaLabel.BackColor = System.Drawing.Color.Transparent;
			this.customIshaLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customIshaLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.customIshaLabel.Location = new System.Drawing.Point(593, 260);
			this.customIshaLabel.Name = "customIshaLabel";
			this.customIshaLabel.Size = new System.Drawing.Size(51, 18);
			this.customIshaLabel.TabIndex = 29;
			this.customIshaLabel.Text = "Иша, °";
			// 
			// customIshaTextBox
			// 
			this.customIshaTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.customIshaTextBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customIshaTextBox.ForeColor = System.Drawing.Color.White;
			this.customIshaTextBox.Location = new System.Drawing.Point(596, 281);
			this.customIshaTextBox.Name = "customIshaTextBox";
			this.customIshaTextBox.Size = new System.Drawing.Size(78, 23);
			this.customIshaTextBox.TabIndex = 28;
			this.customIshaTextBox.Text = "0";
			this.customIshaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.customIshaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.customIshaTextBox_Validating);
			// 
			// countryLabel
			// 
			this.countryLabel.AutoSize = true;
			this.countryLabel.BackColor = System.Drawing.Color.Transparent;
			this.countryLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.countryLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.countryLabel.Location = new System.Drawing.Point(15, 21);
			this.countryLabel.Name = "countryLabel";
			this.countryLabel.Size = new System.Drawing.Size(52, 18);
			this.countryLabel.TabIndex = 31;
			this.countryLabel.Text = "Страна";
			// 
			// countryComboBox
			// 
			this.countryComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.countryComboBox.Enabled = false;
			this.countryComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.countryComboBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.countryComboBox.ForeColor = System.Drawing.Color.White;
			this.countryComboBox.FormattingEnabled = true;
			this.countryComboBox.Location = new System.Drawing.Point(18, 42);
			this.countryComboBox.Name = "countryComboBox";
			this.countryComboBox.Size = new System.Drawing.Size(175, 26);
			this.countryComboBox.TabIndex = 30;
			this.countryComboBox.DropDown += new System.EventHandler(this.stateComboBox_DropDown);
			this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
			// 
			// cityLabel
			// 
			this.cityLabel.AutoSize = true;
			this.cityLabel.BackColor = System.Drawing.Color.Transparent;
			this.cityLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cityLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.cityLabel.Location = new System.Drawing.Point(15, 145);
			this.cityLabel.Name = "cityLabel";
			this.cityLabel.Size = new System.Drawing.Size(129, 18);
			this.cityLabel.TabIndex = 33;
			this.cityLabel.Text = "Населенный пункт";
			// 
			// cityComboBox
			// 
			this.cityComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.cityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cityComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cityComboBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cityComboBox.ForeColor = System.Drawing.Color.White;
			this.cityComboBox.FormattingEnabled = true;
			this.cityComboBox.Location = new System.Drawing.Point(18, 166);
			this.cityComboBox.Name = "cityComboBox";
			this.cityComboBox.Size = new System.Drawing.Size(175, 26);
			this.cityComboBox.TabIndex = 32;
			this.cityComboBox.DropDown += new System.EventHandler(this.stateComboBox_DropDown);
			this.cityComboBox.SelectedIndexChanged += new System.EventHandler(this.cityComboBox_SelectedIndexChanged);
			// 
			// asrMethodLabel
			// 
			this.asrMethodLabel.AutoSize = true;
			this.asrMethodLabel.BackColor = System.Drawing.Color.Transparent;
			this.asrMethodLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.asrMethodLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.asrMethodLabel.Location = new System.Drawing.Point(496, 323);
			this.asrMethodLabel.Name = "asrMethodLabel";
			this.asrMethodLabel.Size = new System.Drawing.Size(85, 18);
			this.asrMethodLabel.TabIndex = 35;
			this.asrMethodLabel.Text = "Расчет асра";
			// 
			// asrMethodComboBox
			// 
			this.asrMethodComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.asrMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.asrMethodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.asrMethodComboBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.asrMethodComboBox.ForeColor = System.Drawing.Color.White;
			this.asrMethodComboBox.FormattingEnabled = true;
			this.asrMethodComboBox.Location = new System.Drawing.Point(499, 344);
			this.asrMethodComboBox.Name = "asrMethodComboBox";
			this.asrMethodComboBox.Size = new System.Drawing.Size(175, 26);
			this.asrMethodComboBox.TabIndex = 34;
			this.asrMethodComboBox.SelectedIndexChanged += new System.EventHandler(this.asrMethodComboBox_SelectedIndexChanged);
			// 
			// customCityCheckBox
			// 
			this.customCityCheckBox.AutoSize = true;
			this.customCityCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.customCityCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.customCityCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customCityCheckBox.ForeColor = System.Drawing.Color.DarkGray;
			this.customCityCheckBox.Location = new System.Drawing.Point(18, 231);
			this.customCityCheckBox.Name = "customCityCheckBox";
			this.customCityCheckBox.Size = new System.Drawing.Size(179, 22);
			this.customCityCheckBox.TabIndex = 36;
			this.customCityCheckBox.Text = "Собственные настройки";
			this.customCityCheckBox.UseVisualStyleBackColor = false;
			this.customCityCheckBox.CheckedChanged += new System.EventHandler(this.customCityCheckBox_CheckedChanged);
			// 
			// customMethodCheckBox
			// 
			this.customMethodCheckBox.AutoSize = true;
			this.customMethodCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.customMethodCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.customMethodCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customMethodCheckBox.ForeColor = System.Drawing.Color.DarkGray;
			this.customMethodCheckBox.Location = new System.Drawing.Point(499, 227);
			this.customMethodCheckBox.Name = "customMethodCheckBox";
			this.customMethodCheckBox.Size = new System.Drawing.Size(184, 22);
			this.customMethodCheckBox.TabIndex = 37;
			this.customMethodCheckBox.Text = "Собственные параметры";
			this.customMethodCheckBox.UseVisualStyleBackColor = false;
			this.customMethodCheckBox.CheckedChanged += new System.EventHandler(this.customMethodCheckBox_CheckedChanged);
			// 
			// stateLabel
			// 
			this.stateLabel.AutoSize = true;
			this.stateLabel.BackColor = System.Drawing.Color.Transparent;
			this.stateLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.stateLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.stateLabel.Location = new System.Drawing.Point(15, 80);
			this.stateLabel.Name = "stateLabel";
			this.stateLabel.Size = new System.Drawing.Size(39, 18);
			this.stateLabel.TabIndex = 39;
			this.stateLabel.Text = "Штат";
			// 
			// stateComboBox
			// 
			this.stateComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.stateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.stateComboBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.stateComboBox.ForeColor = System.Drawing.Color.White;
			this.stateComboBox.FormattingEnabled = true;
			this.stateComboBox.Location = new System.Drawing.Point(18, 101);
			this.stateComboBox.Name = "stateComboBox";
			this.stateComboBox.Size = new System.Drawing.Size(175, 26);
			this.stateComboBox.TabIndex = 38;
			this.stateComboBox.DropDown += new System.EventHandler(this.stateComboBox_DropDown);
			this.stateComboBox.SelectedIndexChanged += new System.EventHandler(this.stateComboBox_SelectedIndexChanged);
			// 
			// dayLightCheckBox
			// 
			this.dayLightCheckBox.AutoSize = true;
			this.dayLightCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.dayLightCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dayLightCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dayLightCheckBox.ForeColor = System.Drawing.Color.DarkGray;
			this.dayLightCheckBox.Location = new System.Drawing.Point(18, 384);
			this.dayLightCheckBox.Name = "dayLightCheckBox";
			this.dayLightCheckBox.Size = new System.Drawing.Size(114, 22);
			this.dayLightCheckBox.TabIndex = 40;
			this.dayLightCheckBox.Text = "Летнее время";
			this.dayLightCheckBox.UseVisualStyleBackColor = false;
			this.dayLightCheckBox.CheckedChanged += new System.EventHandler(this.dayLight_CheckedChanged);
			// 
			// namazTodayPanel
			// 
			this.namazTodayPanel.AutoSize = true;
			this.namazTodayPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.namazTodayPanel.BackColor = System.Drawing.Color.Transparent;
			this.namazTodayPanel.Controls.Add(this.namazLabel);
			this.namazTodayPanel.Controls.Add(this.todayLinkLabel);
			this.namazTodayPanel.Location = new System.Drawing.Point(43, 120);
			this.namazTodayPanel.MinimumSize = new System.Drawing.Size(0, 24);
			this.namazTodayPanel.Name = "namazTodayPanel";
			this.namazTodayPanel.Size = new System.Drawing.Size(144, 24);
			this.namazTodayPanel.TabIndex = 41;
			// 
			// startDLPeriodDateTimePicker
			// 
			this.startDLPeriodDateTimePicker.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.startDLPeriodDateTimePicker.CalendarTitleForeColor = System.Drawing.Color.White;
			this.startDLPeriodDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.startDLPeriodDateTimePicker.Location = new System.Drawing.Point(111, 419);
			this.startDLPeriodDateTimePicker.Name = "startDLPeriodDateTimePicker";
			this.startDLPeriodDateTimePicker.Size = new System.Drawing.Size(82, 20);
			this.startDLPeriodDateTimePicker.TabIndex = 42;
			this.startDLPeriodDateTimePicker.Value = new System.DateTime(2012, 3, 11, 2, 0, 0, 0);
			// 
			// endDLPeriodDateTimePicker
			// 
			this.endDLPeriodDateTimePicker.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.endDLPeriodDateTimePicker.CalendarTitleForeColor = System.Drawing.Color.White;
			this.endDLPeriodDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.endDLPeriodDateTimePicker.Location = new System.Drawing.Point(111, 445);
			this.endDLPeriodDateTimePicker.Name = "endDLPeriodDateTimePicker";
			this.endDLPeriodDateTimePicker.Size = new System.Drawing.Size(82, 20);
			this.endDLPeriodDateTimePicker.TabIndex = 43;
			this.endDLPeriodDateTimePicker.Value = new System.DateTime(2012, 11, 4, 2, 0, 0, 0);
			// 
			// startDLPeriodLabel
			// 
			this.startDLPeriodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.startDLPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.startDLPeriodLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.startDLPeriodLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.startDLPeriodLabel.Location = new System.Drawing.Point(13, 419);
			this.startDLPeriodLabel.Name = "startDLPeriodLabel";
			this.startDLPeriodLabel.Size = new System.Drawing.Size(87, 18);
			this.startDLPeriodLabel.TabIndex = 44;
			this.startDLPeriodLabel.Text = "начало";
			this.startDLPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// endDLPeriodLabel
			// 
			this.endDLPeriodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.endDLPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.endDLPeriodLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.endDLPeriodLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.endDLPeriodLabel.Location = new System.Drawing.Point(13, 447);
			this.endDLPeriodLabel.Name = "endDLPeriodLabel";
			this.endDLPeriodLabel.Size = new System.Drawing.Size(87, 18);
			this.endDLPeriodLabel.TabIndex = 45;
			this.endDLPeriodLabel.Text = "завершение";
			this.endDLPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// versionLabel
			// 
			this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.versionLabel.BackColor = System.Drawing.Color.Transparent;
			this.versionLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.versionLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.versionLabel.Location = new System.Drawing.Point(499, 484);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(175, 18);
			this.versionLabel.TabIndex = 46;
			this.versionLabel.Text = "DesktopAthan v.1.0";
			this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// namazCalcDateControl
			// 
			this.namazCalcDateControl.Location = new System.Drawing.Point(239, 116);
			this.namazCalcDateControl.MaxSelectionCount = 1;
			this.namazCalcDateControl.Name = "namazCalcDateControl";
			this.namazCalcDateControl.TabIndex = 47;
			this.namazCalcDateControl.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.namazCalcDateControl.TitleForeColor = System.Drawing.Color.White;
			this.namazCalcDateControl.Visible = false;
			this.namazCalcDateControl.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.namazCalcDateControl_DateChanged);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.countryLabel);
			this.panel2.Controls.Add(this.latTextBox);
			this.panel2.Controls.Add(this.longTextBox);
			this.panel2.Controls.Add(this.endDLPeriodLabel);
			this.panel2.Controls.Add(this.latLabel);
			this.panel2.Controls.Add(this.startDLPeriodLabel);
			this.panel2.Controls.Add(this.longLabel);
			this.panel2.Controls.Add(this.endDLPeriodDateTimePicker);
			this.panel2.Controls.Add(this.gmtLabel);
			this.panel2.Controls.Add(this.startDLPeriodDateTimePicker);
			this.panel2.Controls.Add(this.gmtTextBox);
			this.panel2.Controls.Add(this.dayLightCheckBox);
			this.panel2.Controls.Add(this.countryComboBox);
			this.panel2.Controls.Add(this.cityComboBox);
			this.panel2.Controls.Add(this.stateLabel);
			this.panel2.Controls.Add(this.cityLabel);
			this.panel2.Controls.Add(this.stateComboBox);
			this.panel2.Controls.Add(this.customCityCheckBox);
			this.panel2.Location = new System.Drawing.Point(245, -4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(246, 511);
			this.panel2.TabIndex = 48;
			this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(694, 516);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.namazTodayPanel);
			this.Controls.Add(this.customMethodCheckBox);
			this.Controls.Add(this.asrMethodLabel);
			this.Controls.Add(this.asrMethodComboBox);
			this.Controls.Add(this.customIshaLabel);
			this.Controls.Add(this.customIshaTextBox);
			this.Controls.Add(this.customFajrLabel);
			this.Controls.Add(this.customFajrTextBox);
			this.Controls.Add(this.labelHide);
			this.Controls.Add(this.labelShowOptions);
			this.Controls.Add(this.closeLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.wwwLinkLabel);
			this.Controls.Add(this.langLabel);
			this.Controls.Add(this.langComboBox);
			this.Controls.Add(this.calcMethodLabel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.calcMethodComboBox);
			this.Controls.Add(this.namazCalcDateControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "Desktop Athan";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.namazTodayPanel.ResumeLayout(false);
			this.namazTodayPanel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox latTextBox;
		private System.Windows.Forms.TextBox longTextBox;
		private System.Windows.Forms.ComboBox calcMethodComboBox;
		private System.Windows.Forms.Label fajrLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label ishaTime;
		private System.Windows.Forms.Label ishaLabel;
		private System.Windows.Forms.Label magribTime;
		private System.Windows.Forms.Label magribLabel;
		private System.Windows.Forms.Label asrTime;
		private System.Windows.Forms.Label asrLabel;
		private System.Windows.Forms.Label zuhrTime;
		private System.Windows.Forms.Label zuhrLabel;
		private System.Windows.Forms.Label sunriseTime;
		private System.Windows.Forms.Label sunriseLabel;
		private System.Windows.Forms.Label fajrTime;
		private System.Windows.Forms.LinkLabel todayLinkLabel;
		private System.Windows.Forms.Label namazLabel;
		private System.Windows.Forms.Label calcMethodLabel;
		private System.Windows.Forms.Label latLabel;
		private System.Windows.Forms.Label longLabel;
		private System.Windows.Forms.Label gmtLabel;
		private System.Windows.Forms.TextBox gmtTextBox;
		private System.Windows.Forms.Label langLabel;
		private System.Windows.Forms.ComboBox langComboBox;
		private System.Windows.Forms.LinkLabel wwwLinkLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label closeLabel;
		private System.Windows.Forms.Label labelShowOptions;
		private Label labelHide;
		private Label customFajrLabel;
		private TextBox customFajrTextBox;
		private Label customIshaLabel;
		private TextBox customIshaTextBox;
		private Label countryLabel;
		private ComboBox countryComboBox;
		private Label cityLabel;
		private ComboBox cityComboBox;
		private Label asrMethodLabel;
		private ComboBox asrMethodComboBox;
		private CheckBox customCityCheckBox;
		private CheckBox customMethodCheckBox;
		private Label stateLabel;
		private ComboBox stateComboBox;
		private CheckBox dayLightCheckBox;
		private Panel namazTodayPanel;
		private DateTimePicker startDLPeriodDateTimePicker;
		private DateTimePicker endDLPeriodDateTimePicker;
		private Label startDLPeriodLabel;
		private Label endDLPeriodLabel;
		private Label versionLabel;
		private MonthCalendar namazCalcDateControl;
		private Panel panel2;
	}
}
