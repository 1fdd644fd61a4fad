namespace CalnoVo
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmbProgramList = new System.Windows.Forms.ComboBox();
			this.btnStartProgram = new System.Windows.Forms.Button();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.gbPingerStatus = new System.Windows.Forms.GroupBox();
			this.lblPingerStatus = new System.Windows.Forms.Label();
			this.lstPingerServers = new System.Windows.Forms.ListView();
			this.colPing = new System.Windows.Forms.ColumnHeader();
			this.colAddress = new System.Windows.Forms.ColumnHeader();
			this.colLocation = new System.Windows.Forms.ColumnHeader();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.lblProgramPriority = new System.Windows.Forms.Label();
			this.cmbProgramPriority = new System.Windows.Forms.ComboBox();
			this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.chkPinger = new System.Windows.Forms.CheckBox();
			this.chkAllowLaunchManyCopies = new System.Windows.Forms.CheckBox();
			this.chkMinimizeVentriloOnStart = new System.Windows.Forms.CheckBox();
			this.chkMinimizeProgramOnStart = new System.Windows.Forms.CheckBox();
			this.chkConnectOnStart = new System.Windows.Forms.CheckBox();
			this.chkLaunchVentriloOnStart = new System.Windows.Forms.CheckBox();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.lblServerInfo = new System.Windows.Forms.Label();
			this.txtServerInfo = new System.Windows.Forms.TextBox();
			this.lblNickname = new System.Windows.Forms.Label();
			this.txtNickName = new System.Windows.Forms.TextBox();
			this.lblCompID = new System.Windows.Forms.Label();
			this.txtCompID = new System.Windows.Forms.TextBox();
			this.lblVersionNumber = new System.Windows.Forms.Label();
			this.GoToMivaRia1 = new System.Windows.Forms.Panel();
			this.GoToMivaRia2 = new System.Windows.Forms.Label();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.TabPage2.SuspendLayout();
			this.gbPingerStatus.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.GoToMivaRia1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.TabControl1.Multiline = true;
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(351, 338);
			this.TabControl1.TabIndex = 4;
			this.TabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabControl1_MouseDown);
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.Color.White;
			this.TabPage1.Controls.Add(this.PictureBox1);
			this.TabPage1.Controls.Add(this.cmbProgramList);
			this.TabPage1.Controls.Add(this.btnStartProgram);
			this.TabPage1.Location = new System.Drawing.Point(4, 25);
			this.TabPage1.Margin = new System.Windows.Forms.Padding(4);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(4);
			this.TabPage1.Size = new System.Drawing.Size(343, 309);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Стартер";
			this.TabPage1.UseVisualStyleBackColor = true;
			this.TabPage1.Click += new System.EventHandler(this.TabPage1_Click);
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = global::CalnoVo.Properties.Resources.ventrilo3;
			this.PictureBox1.Location = new System.Drawing.Point(111, 26);
			this.PictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(120, 135);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PictureBox1.TabIndex = 5;
			this.PictureBox1.TabStop = false;
			// 
			// cmbProgramList
			// 
			this.cmbProgramList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProgramList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cmbProgramList.FormattingEnabled = true;
			this.cmbProgramList.Location = new System.Drawing.Point(25, 169);
			this.cmbProgramList.Margin = new System.Windows.Forms.Padding(4);
			this.cmbProgramList.Name = "cmbProgramList";
			this.cmbProgramList.Size = new System.Drawing.Size(287, 32);
			this.cmbProgramList.TabIndex = 1;
			this.cmbProgramList.SelectedIndexChanged += new System.EventHandler(this.cmbProgramList_SelectedIndexChanged);
			this.cmbProgramList.DropDownClosed += new System.EventHandler(this.cmbProgramList_DropDownClosed);
			// 
			// btnStartProgram
			// 
			this.btnStartProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnStartProgram.Location = new System.Drawing.Point(57, 222);
			this.btnStartProgram.Margin = new System.Windows.Forms.Padding(4);
			this.btnStartProgram.Name = "btnStartProgram";
			this.btnStartProgram.Size = new System.Drawing.Size(225, 49);
			this.btnStartProgram.TabIndex = 0;
			this.btnStartProgram.Text = "Запустить";
			this.btnStartProgram.UseVisualStyleBackColor = true;
			this.btnStartProgram.Click += new System.EventHandler(this.btnStartProgram_Click);
			// 
			// TabPage2
			// 
			this.TabPage2.Controls.Add(this.gbPingerStatus);
			this.TabPage2.Controls.Add(this.lstPingerServers);
			this.TabPage2.Location = new System.Drawing.Point(4, 25);
			this.TabPage2.Margin = new System.Windows.Forms.Padding(4);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(4);
			this.TabPage2.Size = new System.Drawing.Size(343, 309);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Пингер";
			this.TabPage2.UseVisualStyleBackColor = true;
			// 
			// gbPingerStatus
			// 
			this.gbPingerStatus.Controls.Add(this.lblPingerStatus);
			this.gbPingerStatus.Location = new System.Drawing.Point(11, 18);
			this.gbPingerStatus.Margin = new System.Windows.Forms.Padding(4);
			this.gbPingerStatus.Name = "gbPingerStatus";
			this.gbPingerStatus.Padding = new System.Windows.Forms.Padding(4);
			this.gbPingerStatus.Size = new System.Drawing.Size(319, 60);
			this.gbPingerStatus.TabIndex = 1;
			this.gbPingerStatus.TabStop = false;
			this.gbPingerStatus.Text = "Status";
			// 
			// lblPingerStatus
			// 
			this.lblPingerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblPingerStatus.Location = new System.Drawing.Point(8, 17);
			this.lblPingerStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPingerStatus.Name = "lblPingerStatus";
			this.lblPingerStatus.Size = new System.Drawing.Size(303, 31);
			this.lblPingerStatus.TabIndex = 0;
			this.lblPingerStatus.Text = "⌛";
			this.lblPingerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lstPingerServers
			// 
			this.lstPingerServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colPing,
			this.colAddress,
			this.colLocation});
			this.lstPingerServers.FullRowSelect = true;
			this.lstPingerServers.GridLines = true;
			this.lstPingerServers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstPingerServers.Location = new System.Drawing.Point(11, 86);
			this.lstPingerServers.Margin = new System.Windows.Forms.Padding(4);
			this.lstPingerServers.MultiSelect = false;
			this.lstPingerServers.Name = "lstPingerServers";
			this.lstPingerServers.ShowItemToolTips = true;
			this.lstPingerServers.Size = new System.Drawing.Size(317, 201);
			this.lstPingerServers.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.lstPingerServers.TabIndex = 0;
			this.lstPingerServers.UseCompatibleStateImageBehavior = false;
			this.lstPingerServers.View = System.Windows.Forms.View.Details;
			// 
			// colPing
			// 
			this.colPing.Text = "Пинг";
			this.colPing.Width = 44;
			// 
			// colAddress
			// 
			this.colAddress.Text = "Адрес";
			this.colAddress.Width = 100;
			// 
			// colLocation
			// 
			this.colLocation.Text = "Локация";
			this.colLocation.Width = 95;
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.cmbLanguage);
			this.TabPage3.Controls.Add(this.lblProgramPriority);
			this.TabPage3.Controls.Add(this.cmbProgramPriority);
			this.TabPage3.Controls.Add(this.chkAutoUpdate);
			this.TabPage3.Controls.Add(this.btnSaveSettings);
			this.TabPage3.Controls.Add(this.chkPinger);
			this.TabPage3.Controls.Add(this.chkAllowLaunchManyCopies);
			this.TabPage3.Controls.Add(this.chkMinimizeVentriloOnStart);
			this.TabPage3.Controls.Add(this.chkMinimizeProgramOnStart);
			this.TabPage3.Controls.Add(this.chkConnectOnStart);
			this.TabPage3.Controls.Add(this.chkLaunchVentriloOnStart);
			this.TabPage3.Location = new System.Drawing.Point(4, 25);
			this.TabPage3.Margin = new System.Windows.Forms.Padding(4);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(343, 309);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Настройки";
			this.TabPage3.UseVisualStyleBackColor = true;
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.Items.AddRange(new object[] {
			"English",
			"Русский"});
			this.cmbLanguage.Location = new System.Drawing.Point(23, 263);
			this.cmbLanguage.Margin = new System.Windows.Forms.Padding(4);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(140, 24);
			this.cmbLanguage.TabIndex = 16;
			this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
			// 
			// lblProgramPriority
			// 
			this.lblProgramPriority.Location = new System.Drawing.Point(25, 225);
			this.lblProgramPriority.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblProgramPriority.Name = "lblProgramPriority";
			this.lblProgramPriority.Size = new System.Drawing.Size(156, 21);
			this.lblProgramPriority.TabIndex = 15;
			this.lblProgramPriority.Text = "Приоритет VT:";
			this.lblProgramPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.lblProgramPriority, "Приоритет для процесса Ventrilo");
			// 
			// cmbProgramPriority
			// 
			this.cmbProgramPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProgramPriority.Items.AddRange(new object[] {
			"Высокий",
			"Выше среднего",
			"Средний (по-умолчанию)",
			"Ниже среднего",
			"Низкий"});
			this.cmbProgramPriority.Location = new System.Drawing.Point(189, 225);
			this.cmbProgramPriority.Margin = new System.Windows.Forms.Padding(4);
			this.cmbProgramPriority.Name = "cmbProgramPriority";
			this.cmbProgramPriority.Size = new System.Drawing.Size(140, 24);
			this.cmbProgramPriority.TabIndex = 14;
			this.cmbProgramPriority.SelectedIndexChanged += new System.EventHandler(this.cmbProgramPriority_SelectedIndexChanged);
			// 
			// chkAutoUpdate
			// 
			this.chkAutoUpdate.AutoSize = true;
			this.chkAutoUpdate.Location = new System.Drawing.Point(23, 54);
			this.chkAutoUpdate.Margin = new System.Windows.Forms.Padding(4);
			this.chkAutoUpdate.Name = "chkAutoUpdate";
			this.chkAutoUpdate.Size = new System.Drawing.Size(277, 21);
			this.chkAutoUpdate.TabIndex = 13;
			this.chkAutoUpdate.Text = "Автообновление CV (рекомендуется)";
			this.toolTip1.SetToolTip(this.chkAutoUpdate, "Лаунчер будет автоматически проверять обновления и обновлять себя");
			this.chkAutoUpdate.UseVisualStyleBackColor = true;
			this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged);
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.Enabled = false;
			this.btnSaveSettings.Location = new System.Drawing.Point(217, 263);
			this.btnSaveSettings.Margin = new System.Windows.Forms.Padding(4);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(112, 28);
			this.btnSaveSettings.TabIndex = 12;
			this.btnSaveSettings.Text = "Сохранить";
			this.btnSaveSettings.UseVisualStyleBackColor = true;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// chkPinger
			// 
			this.chkPinger.AutoSize = true;
			this.chkPinger.Location = new System.Drawing.Point(23, 26);
			this.chkPinger.Margin = new System.Windows.Forms.Padding(4);
			this.chkPinger.Name = "chkPinger";
			this.chkPinger.Size = new System.Drawing.Size(260, 21);
			this.chkPinger.TabIndex = 10;
			this.chkPinger.Text = "Включить Пингер (рекомендуется)";
			this.toolTip1.SetToolTip(this.chkPinger, resources.GetString("chkPinger.ToolTip"));
			this.chkPinger.UseVisualStyleBackColor = true;
			this.chkPinger.CheckedChanged += new System.EventHandler(this.chkPinger_CheckedChanged);
			// 
			// chkAllowLaunchManyCopies
			// 
			this.chkAllowLaunchManyCopies.AutoSize = true;
			this.chkAllowLaunchManyCopies.Location = new System.Drawing.Point(23, 196);
			this.chkAllowLaunchManyCopies.Margin = new System.Windows.Forms.Padding(4);
			this.chkAllowLaunchManyCopies.Name = "chkAllowLaunchManyCopies";
			this.chkAllowLaunchManyCopies.Size = new System.Drawing.Size(280, 21);
			this.chkAllowLaunchManyCopies.TabIndex = 5;
			this.chkAllowLaunchManyCopies.Text = "Разрешить запускать много копий VT";
			this.toolTip1.SetToolTip(this.chkAllowLaunchManyCopies, "Если флажок установлен, можно запускать много клиентов Ventrilo\r\n(бывает полезно для тестирования сервера)");
			this.chkAllowLaunchManyCopies.UseVisualStyleBackColor = true;
			this.chkAllowLaunchManyCopies.CheckedChanged += new System.EventHandler(this.chkAllowLaunchManyCopies_CheckedChanged);
			// 
			// chkMinimizeVentriloOnStart
			// 
			this.chkMinimizeVentriloOnStart.AutoSize = true;
			this.chkMinimizeVentriloOnStart.Location = new System.Drawing.Point(23, 167);
			this.chkMinimizeVentriloOnStart.Margin = new System.Windows.Forms.Padding(4);
			this.chkMinimizeVentriloOnStart.Name = "chkMinimizeVentriloOnStart";
			this.chkMinimizeVentriloOnStart.Size = new System.Drawing.Size(236, 21);
			this.chkMinimizeVentriloOnStart.TabIndex = 4;
			this.chkMinimizeVentriloOnStart.Text = "Сворачивать VT после запуска";
			this.toolTip1.SetToolTip(this.chkMinimizeVentriloOnStart, "Ventrilo клиент будет запущен в свернутом режиме");
			this.chkMinimizeVentriloOnStart.UseVisualStyleBackColor = true;
			this.chkMinimizeVentriloOnStart.CheckedChanged += new System.EventHandler(this.chkMinimizeVentriloOnStart_CheckedChanged);
			// 
			// chkMinimizeProgramOnStart
			// 
			this.chkMinimizeProgramOnStart.AutoSize = true;
			this.chkMinimizeProgramOnStart.Location = new System.Drawing.Point(23, 139);
			this.chkMinimizeProgramOnStart.Margin = new System.Windows.Forms.Padding(4);
			this.chkMinimizeProgramOnStart.Name = "chkMinimizeProgramOnStart";
			this.chkMinimizeProgramOnStart.Size = new System.Drawing.Size(258, 21);
			this.chkMinimizeProgramOnStart.TabIndex = 3;
			this.chkMinimizeProgramOnStart.Text = "Сворачивать CV после запуска VT";
			this.toolTip1.SetToolTip(this.chkMinimizeProgramOnStart, "Сразу же после запуска Ventrilo, Лаунчер свернется в Системный трей (в правый нижний угол)");
			this.chkMinimizeProgramOnStart.UseVisualStyleBackColor = true;
			this.chkMinimizeProgramOnStart.CheckedChanged += new System.EventHandler(this.chkMinimizeProgramOnStart_CheckedChanged);
			// 
			// chkConnectOnStart
			// 
			this.chkConnectOnStart.AutoSize = true;
			this.chkConnectOnStart.Location = new System.Drawing.Point(23, 111);
			this.chkConnectOnStart.Margin = new System.Windows.Forms.Padding(4);
			this.chkConnectOnStart.Name = "chkConnectOnStart";
			this.chkConnectOnStart.Size = new System.Drawing.Size(240, 21);
			this.chkConnectOnStart.TabIndex = 2;
			this.chkConnectOnStart.Text = "Автосоединение с сервером VT";
			this.toolTip1.SetToolTip(this.chkConnectOnStart, "После запуска клиент Ventrilo соединится с сервером\r\n(эмуляция нажатия кнопки Connect)");
			this.chkConnectOnStart.UseVisualStyleBackColor = true;
			this.chkConnectOnStart.CheckedChanged += new System.EventHandler(this.chkConnectOnStart_CheckedChanged);
			// 
			// chkLaunchVentriloOnStart
			// 
			this.chkLaunchVentriloOnStart.AutoSize = true;
			this.chkLaunchVentriloOnStart.Location = new System.Drawing.Point(23, 82);
			this.chkLaunchVentriloOnStart.Margin = new System.Windows.Forms.Padding(4);
			this.chkLaunchVentriloOnStart.Name = "chkLaunchVentriloOnStart";
			this.chkLaunchVentriloOnStart.Size = new System.Drawing.Size(197, 21);
			this.chkLaunchVentriloOnStart.TabIndex = 1;
			this.chkLaunchVentriloOnStart.Text = "Запускать VT при старте";
			this.toolTip1.SetToolTip(this.chkLaunchVentriloOnStart, "Сразу после запуска Лаунчера будет запущен последний выбранный клиент Ventrilo");
			this.chkLaunchVentriloOnStart.UseVisualStyleBackColor = true;
			this.chkLaunchVentriloOnStart.CheckedChanged += new System.EventHandler(this.chkLaunchVentriloOnStart_CheckedChanged);
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.lblServerInfo);
			this.TabPage4.Controls.Add(this.txtServerInfo);
			this.TabPage4.Controls.Add(this.lblNickname);
			this.TabPage4.Controls.Add(this.txtNickName);
			this.TabPage4.Controls.Add(this.lblCompID);
			this.TabPage4.Controls.Add(this.txtCompID);
			this.TabPage4.Location = new System.Drawing.Point(4, 25);
			this.TabPage4.Margin = new System.Windows.Forms.Padding(4);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(343, 309);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Я";
			this.TabPage4.UseVisualStyleBackColor = true;
			// 
			// lblServerInfo
			// 
			this.lblServerInfo.AutoSize = true;
			this.lblServerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblServerInfo.Location = new System.Drawing.Point(33, 153);
			this.lblServerInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblServerInfo.Name = "lblServerInfo";
			this.lblServerInfo.Size = new System.Drawing.Size(90, 20);
			this.lblServerInfo.TabIndex = 12;
			this.lblServerInfo.Text = "Server Info";
			// 
			// txtServerInfo
			// 
			this.txtServerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txtServerInfo.Location = new System.Drawing.Point(37, 176);
			this.txtServerInfo.Margin = new System.Windows.Forms.Padding(4);
			this.txtServerInfo.Multiline = true;
			this.txtServerInfo.Name = "txtServerInfo";
			this.txtServerInfo.ReadOnly = true;
			this.txtServerInfo.Size = new System.Drawing.Size(265, 107);
			this.txtServerInfo.TabIndex = 11;
			this.txtServerInfo.Text = "Загружается...";
			this.txtServerInfo.MouseLeave += new System.EventHandler(this.txtServerInfo_MouseLeave);
			this.txtServerInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtServerInfo_MouseMove);
			// 
			// lblNickname
			// 
			this.lblNickname.AutoSize = true;
			this.lblNickname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblNickname.Location = new System.Drawing.Point(33, 18);
			this.lblNickname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblNickname.Name = "lblNickname";
			this.lblNickname.Size = new System.Drawing.Size(58, 20);
			this.lblNickname.TabIndex = 8;
			this.lblNickname.Text = "Name:";
			// 
			// txtNickName
			// 
			this.txtNickName.BackColor = System.Drawing.SystemColors.Window;
			this.txtNickName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txtNickName.Location = new System.Drawing.Point(37, 42);
			this.txtNickName.Margin = new System.Windows.Forms.Padding(4);
			this.txtNickName.Name = "txtNickName";
			this.txtNickName.Size = new System.Drawing.Size(265, 29);
			this.txtNickName.TabIndex = 7;
			this.txtNickName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtNickName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNickName_KeyPress);
			this.txtNickName.Leave += new System.EventHandler(this.txtNickName_Leave);
			// 
			// lblCompID
			// 
			this.lblCompID.AutoSize = true;
			this.lblCompID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblCompID.Location = new System.Drawing.Point(33, 85);
			this.lblCompID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCompID.Name = "lblCompID";
			this.lblCompID.Size = new System.Drawing.Size(109, 20);
			this.lblCompID.TabIndex = 6;
			this.lblCompID.Text = "Computer ID:";
			// 
			// txtCompID
			// 
			this.txtCompID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txtCompID.Location = new System.Drawing.Point(37, 108);
			this.txtCompID.Margin = new System.Windows.Forms.Padding(4);
			this.txtCompID.Name = "txtCompID";
			this.txtCompID.ReadOnly = true;
			this.txtCompID.Size = new System.Drawing.Size(265, 29);
			this.txtCompID.TabIndex = 5;
			this.txtCompID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtCompID, "Уникальный ID Вашего компьютера");
			// 
			// lblVersionNumber
			// 
			this.lblVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblVersionNumber.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblVersionNumber.Location = new System.Drawing.Point(265, 6);
			this.lblVersionNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblVersionNumber.Name = "lblVersionNumber";
			this.lblVersionNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVersionNumber.Size = new System.Drawing.Size(80, 16);
			this.lblVersionNumber.TabIndex = 6;
			this.lblVersionNumber.Text = "v 0.0.0.0";
			this.lblVersionNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblVersionNumber.Click += new System.EventHandler(this.lblVersionNumber_Click);
			// 
			// GoToMivaRia1
			// 
			this.GoToMivaRia1.BackColor = System.Drawing.Color.Black;
			this.GoToMivaRia1.Controls.Add(this.lblVersionNumber);
			this.GoToMivaRia1.Controls.Add(this.GoToMivaRia2);
			this.GoToMivaRia1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.GoToMivaRia1.Location = new System.Drawing.Point(0, 338);
			this.GoToMivaRia1.Margin = new System.Windows.Forms.Padding(4);
			this.GoToMivaRia1.Name = "GoToMivaRia1";
			this.GoToMivaRia1.Size = new System.Drawing.Size(352, 30);
			this.GoToMivaRia1.TabIndex = 8;
			this.GoToMivaRia1.Click += new System.EventHandler(this.GoToMivaRia1_Click);
			// 
			// GoToMivaRia2
			// 
			this.GoToMivaRia2.AutoSize = true;
			this.GoToMivaRia2.BackColor = System.Drawing.Color.Black;
			this.GoToMivaRia2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.GoToMivaRia2.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.GoToMivaRia2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.GoToMivaRia2.Location = new System.Drawing.Point(101, 6);
			this.GoToMivaRia2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.GoToMivaRia2.Name = "GoToMivaRia2";
			this.GoToMivaRia2.Size = new System.Drawing.Size(150, 16);
			this.GoToMivaRia2.TabIndex = 12;
			this.GoToMivaRia2.Text = "launcher.example";
			this.toolTip1.SetToolTip(this.GoToMivaRia2, "Открыть сайт Лаунчера");
			this.GoToMivaRia2.Click += new System.EventHandler(this.GoToMivaRia2_Click);
			// 
			// trayIcon
			// 
			this.trayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.trayIcon.Text = "MivaRia Launcher";
			this.trayIcon.Visible = true;
			this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseClick);
			this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 100;
			this.toolTip1.AutoPopDelay = 15000;
			this.toolTip1.InitialDelay = 100;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 20;
			this.toolTip1.ShowAlways = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(351, 366);
			this.Controls.Add(this.GoToMivaRia1);
			this.Controls.Add(this.TabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.TabPage2.ResumeLayout(false);
			this.gbPingerStatus.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.TabPage3.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.TabPage4.PerformLayout();
			this.GoToMivaRia1.ResumeLayout(false);
			this.GoToMivaRia1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.PictureBox PictureBox1;
		internal System.Windows.Forms.ComboBox cmbProgramList;
		internal System.Windows.Forms.Button btnStartProgram;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.GroupBox gbPingerStatus;
		internal System.Windows.Forms.Label lblPingerStatus;
		internal System.Windows.Forms.ListView lstPingerServers;
		internal System.Windows.Forms.ColumnHeader colPing;
		internal System.Windows.Forms.ColumnHeader colAddress;
		internal System.Windows.Forms.ColumnHeader colLocation;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.CheckBox chkPinger;
		internal System.Windows.Forms.CheckBox chkAllowLaunchManyCopies;
		internal System.Windows.Forms.CheckBox chkMinimizeVentriloOnStart;
		internal System.Windows.Forms.CheckBox chkMinimizeProgramOnStart;
		internal System.Windows.Forms.CheckBox chkConnectOnStart;
		internal System.Windows.Forms.CheckBox chkLaunchVentriloOnStart;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.Panel GoToMivaRia1;
		internal System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.Button btnSaveSettings;
		internal System.Windows.Forms.CheckBox chkAutoUpdate;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblCompID;
		private System.Windows.Forms.TextBox txtCompID;
		private System.Windows.Forms.Label lblNickname;
		private System.Windows.Forms.TextBox txtNickName;
		private System.Windows.Forms.Label lblVersionNumber;
		private System.Windows.Forms.Label lblServerInfo;
		private System.Windows.Forms.TextBox txtServerInfo;
		internal System.Windows.Forms.Label GoToMivaRia2;
		private System.Windows.Forms.Label lblProgramPriority;
		private System.Windows.Forms.ComboBox cmbProgramPriority;
		private System.Windows.Forms.ComboBox cmbLanguage;
	}
}
