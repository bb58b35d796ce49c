namespace DASH_CALIBRATOR
{
    partial class Form1
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer AutoCal;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button WakeUp;
        private System.Windows.Forms.ComboBox cmbPort2;
        private System.Windows.Forms.ComboBox cmbBaudrate2;
        private System.Windows.Forms.Button txtConnect2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox Command;
        private System.Windows.Forms.Button AllChannelsLow;
        private System.Windows.Forms.Button ColorCycleBtn;
        private System.Windows.Forms.Button CurrentCycleBtn;
        private System.Windows.Forms.TextBox OutOfRangeTxt;
        private System.Windows.Forms.Button txtConnect;
        private System.Windows.Forms.GroupBox Diagnose;
        private System.Windows.Forms.Button BTN_REDFULL;
        private System.Windows.Forms.Button BTN_REDOFF;
        private System.Windows.Forms.Button ResetCoeff;
        private System.Windows.Forms.Button CoeffWrite;
        private System.Windows.Forms.TextBox coeff;
        private System.Windows.Forms.TextBox CoeffRead;
        private System.Windows.Forms.Button ReadCoefficient;
        private System.Windows.Forms.GroupBox Debug;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmbBaudrate;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Button StartCal;
        private System.Windows.Forms.Label DisplayResult;
        private System.Windows.Forms.Button ReadMeter;
        private System.Windows.Forms.TextBox MeterRx;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SerialTxt;
        private System.Windows.Forms.Button BTNReadSerial;
        private System.Windows.Forms.TextBox TxtBoxReadSerial;
        private System.Windows.Forms.Button SETSERIAL;
        private System.Windows.Forms.Timer Colorcycle;
        private System.Windows.Forms.GroupBox groupBatchLed;
        private System.Windows.Forms.TextBox textbatchSET;
        private System.Windows.Forms.Button btnReadBatch;
        private System.Windows.Forms.TextBox textBatchRead;
        private System.Windows.Forms.Button btnSetBatch;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtWriteHardRev;
        private System.Windows.Forms.Button ReadHardRev;
        private System.Windows.Forms.TextBox txtReadHardRev;
        private System.Windows.Forms.Button SetHardRev;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtSetBattRev;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtReadBattRev;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button SetAll;
        private System.Windows.Forms.Button ReadAll;
        private System.Windows.Forms.Timer CurrentCycle;
        private System.Windows.Forms.Button ReadHWSW;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox HWSWlabel;



        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progetta Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.AutoCal = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.WakeUp = new System.Windows.Forms.Button();
            this.txtConnect = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.Colorcycle = new System.Windows.Forms.Timer(this.components);
            this.CurrentCycle = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cmbPort2 = new System.Windows.Forms.ComboBox();
            this.cmbBaudrate2 = new System.Windows.Forms.ComboBox();
            this.txtConnect2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AllChannelsLow = new System.Windows.Forms.Button();
            this.ColorCycleBtn = new System.Windows.Forms.Button();
            this.CurrentCycleBtn = new System.Windows.Forms.Button();
            this.OutOfRangeTxt = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Diagnose = new System.Windows.Forms.GroupBox();
            this.BTN_REDFULL = new System.Windows.Forms.Button();
            this.BTN_REDOFF = new System.Windows.Forms.Button();
            this.ResetCoeff = new System.Windows.Forms.Button();
            this.CoeffWrite = new System.Windows.Forms.Button();
            this.ReadMeter = new System.Windows.Forms.Button();
            this.MeterRx = new System.Windows.Forms.TextBox();
            this.coeff = new System.Windows.Forms.TextBox();
            this.CoeffRead = new System.Windows.Forms.TextBox();
            this.ReadCoefficient = new System.Windows.Forms.Button();
            this.Debug = new System.Windows.Forms.GroupBox();
            this.StartCal = new System.Windows.Forms.Button();
            this.DisplayResult = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SETSERIAL = new System.Windows.Forms.Button();
            this.TxtBoxReadSerial = new System.Windows.Forms.TextBox();
            this.BTNReadSerial = new System.Windows.Forms.Button();
            this.SerialTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBatchLed = new System.Windows.Forms.GroupBox();
            this.btnSetBatch = new System.Windows.Forms.Button();
            this.textBatchRead = new System.Windows.Forms.TextBox();
            this.btnReadBatch = new System.Windows.Forms.Button();
            this.textbatchSET = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SetHardRev = new System.Windows.Forms.Button();
            this.txtReadHardRev = new System.Windows.Forms.TextBox();
            this.ReadHardRev = new System.Windows.Forms.Button();
            this.txtWriteHardRev = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.txtReadBattRev = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.txtSetBattRev = new System.Windows.Forms.TextBox();
            this.SetAll = new System.Windows.Forms.Button();
            this.ReadAll = new System.Windows.Forms.Button();
            this.ReadHWSW = new System.Windows.Forms.Button();
            this.HWSWlabel = new System.Windows.Forms.TextBox();
            this.Command = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.Diagnose.SuspendLayout();
            this.Debug.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBatchLed.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Command.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutoCal
            // 
            this.AutoCal.Tick += new System.EventHandler(this.AutoCal_Tick);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(955, 203);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(337, 101);
            this.button2.TabIndex = 122;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.Button2_Click_1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.WakeUp);
            this.groupBox2.Controls.Add(this.txtConnect);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.cmbBaudrate);
            this.groupBox2.Controls.Add(this.cmbPort);
            this.groupBox2.Location = new System.Drawing.Point(191, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 150);
            this.groupBox2.TabIndex = 124;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DASH - SETTINGS";
            // 
            // WakeUp
            // 
            this.WakeUp.Location = new System.Drawing.Point(40, 157);
            this.WakeUp.Margin = new System.Windows.Forms.Padding(4);
            this.WakeUp.Name = "WakeUp";
            this.WakeUp.Size = new System.Drawing.Size(204, 28);
            this.WakeUp.TabIndex = 127;
            this.WakeUp.Text = "WAKE UP (auto con/dec)";
            this.WakeUp.UseVisualStyleBackColor = true;
            this.WakeUp.Visible = false;
            this.WakeUp.Click += new System.EventHandler(this.WakeUp_Click_2);
            // 
            // txtConnect
            // 
            this.txtConnect.Location = new System.Drawing.Point(40, 113);
            this.txtConnect.Margin = new System.Windows.Forms.Padding(4);
            this.txtConnect.Name = "txtConnect";
            this.txtConnect.Size = new System.Drawing.Size(161, 28);
            this.txtConnect.TabIndex = 118;
            this.txtConnect.Text = "&WakeUP";
            this.txtConnect.UseVisualStyleBackColor = true;
            this.txtConnect.Click += new System.EventHandler(this.TxtConnect_Click_2);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(208, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 117;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click_2);
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.Enabled = false;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Location = new System.Drawing.Point(40, 68);
            this.cmbBaudrate.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(160, 24);
            this.cmbBaudrate.TabIndex = 116;
            this.cmbBaudrate.Visible = false;
            // 
            // cmbPort
            // 
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(40, 35);
            this.cmbPort.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(160, 24);
            this.cmbPort.TabIndex = 115;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.CmbPort_SelectedIndexChanged_1);
            // 
            // Colorcycle
            // 
            this.Colorcycle.Interval = 1000;
            this.Colorcycle.Tick += new System.EventHandler(this.Colorcycle_Tick);
            // 
            // CurrentCycle
            // 
            this.CurrentCycle.Interval = 2000;
            this.CurrentCycle.Tick += new System.EventHandler(this.CurrentCycle_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(608, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cmbPort2
            // 
            this.cmbPort2.FormattingEnabled = true;
            this.cmbPort2.Location = new System.Drawing.Point(52, 43);
            this.cmbPort2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPort2.Name = "cmbPort2";
            this.cmbPort2.Size = new System.Drawing.Size(160, 24);
            this.cmbPort2.TabIndex = 106;
            // 
            // cmbBaudrate2
            // 
            this.cmbBaudrate2.Enabled = false;
            this.cmbBaudrate2.FormattingEnabled = true;
            this.cmbBaudrate2.Location = new System.Drawing.Point(52, 75);
            this.cmbBaudrate2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudrate2.Name = "cmbBaudrate2";
            this.cmbBaudrate2.Size = new System.Drawing.Size(160, 24);
            this.cmbBaudrate2.TabIndex = 107;
            // 
            // txtConnect2
            // 
            this.txtConnect2.Location = new System.Drawing.Point(52, 113);
            this.txtConnect2.Margin = new System.Windows.Forms.Padding(4);
            this.txtConnect2.Name = "txtConnect2";
            this.txtConnect2.Size = new System.Drawing.Size(161, 28);
            this.txtConnect2.TabIndex = 127;
            this.txtConnect2.Text = "&Connect/Disconnect";
            this.txtConnect2.UseVisualStyleBackColor = true;
            this.txtConnect2.Click += new System.EventHandler(this.TxtConnect2_Click_4);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtConnect2);
            this.groupBox1.Controls.Add(this.cmbBaudrate2);
            this.groupBox1.Controls.Add(this.cmbPort2);
            this.groupBox1.Location = new System.Drawing.Point(909, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 193);
            this.groupBox1.TabIndex = 123;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "METER SETTINGS";
            this.groupBox1.Visible = false;
            // 
            // AllChannelsLow
            // 
            this.AllChannelsLow.Location = new System.Drawing.Point(26, 28);
            this.AllChannelsLow.Margin = new System.Windows.Forms.Padding(4);
            this.AllChannelsLow.Name = "AllChannelsLow";
            this.AllChannelsLow.Size = new System.Drawing.Size(140, 64);
            this.AllChannelsLow.TabIndex = 132;
            this.AllChannelsLow.Text = "ALL CHANNELS LOW LEVEL";
            this.AllChannelsLow.UseVisualStyleBackColor = true;
            this.AllChannelsLow.Click += new System.EventHandler(this.AllChannelsLow_Click);
            // 
            // ColorCycleBtn
            // 
            this.ColorCycleBtn.Location = new System.Drawing.Point(209, 28);
            this.ColorCycleBtn.Name = "ColorCycleBtn";
            this.ColorCycleBtn.Size = new System.Drawing.Size(114, 68);
            this.ColorCycleBtn.TabIndex = 133;
            this.ColorCycleBtn.Text = "ColorCycle";
            this.ColorCycleBtn.UseVisualStyleBackColor = true;
            this.ColorCycleBtn.Click += new System.EventHandler(this.ColorCycleBtn_Click);
            // 
            // CurrentCycleBtn
            // 
            this.CurrentCycleBtn.Location = new System.Drawing.Point(347, 31);
            this.CurrentCycleBtn.Name = "CurrentCycleBtn";
            this.CurrentCycleBtn.Size = new System.Drawing.Size(125, 64);
            this.CurrentCycleBtn.TabIndex = 134;
            this.CurrentCycleBtn.Text = "CurrentCheck";
            this.CurrentCycleBtn.UseVisualStyleBackColor = true;
            this.CurrentCycleBtn.Click += new System.EventHandler(this.CurrentCycleBtn_Click);
            // 
            // OutOfRangeTxt
            // 
            this.OutOfRangeTxt.Location = new System.Drawing.Point(478, 70);
            this.OutOfRangeTxt.Name = "OutOfRangeTxt";
            this.OutOfRangeTxt.Size = new System.Drawing.Size(99, 22);
            this.OutOfRangeTxt.TabIndex = 135;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(31, 99);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(136, 63);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 136;
            this.pictureBox2.TabStop = false;
            // 
            // Diagnose
            // 
            this.Diagnose.Controls.Add(this.pictureBox2);
            this.Diagnose.Controls.Add(this.OutOfRangeTxt);
            this.Diagnose.Controls.Add(this.CurrentCycleBtn);
            this.Diagnose.Controls.Add(this.ColorCycleBtn);
            this.Diagnose.Controls.Add(this.AllChannelsLow);
            this.Diagnose.Location = new System.Drawing.Point(577, 571);
            this.Diagnose.Name = "Diagnose";
            this.Diagnose.Size = new System.Drawing.Size(629, 203);
            this.Diagnose.TabIndex = 140;
            this.Diagnose.TabStop = false;
            this.Diagnose.Text = "Diagnose";
            this.Diagnose.Visible = false;
            // 
            // BTN_REDFULL
            // 
            this.BTN_REDFULL.Location = new System.Drawing.Point(38, 38);
            this.BTN_REDFULL.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_REDFULL.Name = "BTN_REDFULL";
            this.BTN_REDFULL.Size = new System.Drawing.Size(161, 28);
            this.BTN_REDFULL.TabIndex = 120;
            this.BTN_REDFULL.Text = "RED ON";
            this.BTN_REDFULL.UseVisualStyleBackColor = true;
            this.BTN_REDFULL.Click += new System.EventHandler(this.BTN_REDFULL_Click_1);
            // 
            // BTN_REDOFF
            // 
            this.BTN_REDOFF.Location = new System.Drawing.Point(38, 74);
            this.BTN_REDOFF.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_REDOFF.Name = "BTN_REDOFF";
            this.BTN_REDOFF.Size = new System.Drawing.Size(161, 28);
            this.BTN_REDOFF.TabIndex = 121;
            this.BTN_REDOFF.Text = "RED OFF";
            this.BTN_REDOFF.UseVisualStyleBackColor = true;
            this.BTN_REDOFF.Click += new System.EventHandler(this.BTN_REDOFF_Click_1);
            // 
            // ResetCoeff
            // 
            this.ResetCoeff.Location = new System.Drawing.Point(38, 172);
            this.ResetCoeff.Name = "ResetCoeff";
            this.ResetCoeff.Size = new System.Drawing.Size(152, 37);
            this.ResetCoeff.TabIndex = 122;
            this.ResetCoeff.Text = "COEFF RESET";
            this.ResetCoeff.UseVisualStyleBackColor = true;
            this.ResetCoeff.Click += new System.EventHandler(this.ResetCoeff_Click_1);
            // 
            // CoeffWrite
            // 
            this.CoeffWrite.Location = new System.Drawing.Point(40, 120);
            this.CoeffWrite.Name = "CoeffWrite";
            this.CoeffWrite.Size = new System.Drawing.Size(154, 39);
            this.CoeffWrite.TabIndex = 123;
            this.CoeffWrite.Text = "Coeff Write";
            this.CoeffWrite.UseVisualStyleBackColor = true;
            this.CoeffWrite.Click += new System.EventHandler(this.CoeffWrite_Click_1);
            // 
            // ReadMeter
            // 
            this.ReadMeter.Location = new System.Drawing.Point(256, 38);
            this.ReadMeter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ReadMeter.Name = "ReadMeter";
            this.ReadMeter.Size = new System.Drawing.Size(115, 33);
            this.ReadMeter.TabIndex = 124;
            this.ReadMeter.Text = "Read Meter";
            this.ReadMeter.UseVisualStyleBackColor = true;
            this.ReadMeter.Click += new System.EventHandler(this.ReadMeter_Click_2);
            // 
            // MeterRx
            // 
            this.MeterRx.Location = new System.Drawing.Point(378, 44);
            this.MeterRx.Margin = new System.Windows.Forms.Padding(4);
            this.MeterRx.Name = "MeterRx";
            this.MeterRx.Size = new System.Drawing.Size(171, 22);
            this.MeterRx.TabIndex = 125;
            // 
            // coeff
            // 
            this.coeff.Cursor = System.Windows.Forms.Cursors.Default;
            this.coeff.Location = new System.Drawing.Point(256, 134);
            this.coeff.Margin = new System.Windows.Forms.Padding(4);
            this.coeff.Name = "coeff";
            this.coeff.Size = new System.Drawing.Size(145, 22);
            this.coeff.TabIndex = 127;
            this.coeff.Text = "0";
            // 
            // CoeffRead
            // 
            this.CoeffRead.Cursor = System.Windows.Forms.Cursors.Default;
            this.CoeffRead.Location = new System.Drawing.Point(256, 220);
            this.CoeffRead.Margin = new System.Windows.Forms.Padding(4);
            this.CoeffRead.Name = "CoeffRead";
            this.CoeffRead.Size = new System.Drawing.Size(145, 22);
            this.CoeffRead.TabIndex = 128;
            this.CoeffRead.Text = "0";
            // 
            // ReadCoefficient
            // 
            this.ReadCoefficient.Location = new System.Drawing.Point(38, 217);
            this.ReadCoefficient.Name = "ReadCoefficient";
            this.ReadCoefficient.Size = new System.Drawing.Size(145, 25);
            this.ReadCoefficient.TabIndex = 129;
            this.ReadCoefficient.Text = "Read coeff";
            this.ReadCoefficient.UseVisualStyleBackColor = true;
            this.ReadCoefficient.Click += new System.EventHandler(this.ReadCoefficient_Click);
            // 
            // Debug
            // 
            this.Debug.Controls.Add(this.ReadCoefficient);
            this.Debug.Controls.Add(this.CoeffRead);
            this.Debug.Controls.Add(this.coeff);
            this.Debug.Controls.Add(this.MeterRx);
            this.Debug.Controls.Add(this.ReadMeter);
            this.Debug.Controls.Add(this.CoeffWrite);
            this.Debug.Controls.Add(this.ResetCoeff);
            this.Debug.Controls.Add(this.BTN_REDOFF);
            this.Debug.Controls.Add(this.BTN_REDFULL);
            this.Debug.Location = new System.Drawing.Point(577, 289);
            this.Debug.Name = "Debug";
            this.Debug.Size = new System.Drawing.Size(639, 248);
            this.Debug.TabIndex = 125;
            this.Debug.TabStop = false;
            this.Debug.Text = "DEBUG";
            this.Debug.Visible = false;
            this.Debug.Enter += new System.EventHandler(this.GroupBox3_Enter);
            // 
            // StartCal
            // 
            this.StartCal.Location = new System.Drawing.Point(19, 24);
            this.StartCal.Name = "StartCal";
            this.StartCal.Size = new System.Drawing.Size(157, 38);
            this.StartCal.TabIndex = 120;
            this.StartCal.Text = "Calibrate !";
            this.StartCal.UseVisualStyleBackColor = true;
            this.StartCal.Click += new System.EventHandler(this.StartCal_Click);
            // 
            // DisplayResult
            // 
            this.DisplayResult.AutoSize = true;
            this.DisplayResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayResult.Location = new System.Drawing.Point(185, 35);
            this.DisplayResult.Name = "DisplayResult";
            this.DisplayResult.Size = new System.Drawing.Size(0, 32);
            this.DisplayResult.TabIndex = 121;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.SerialTxt);
            this.groupBox4.Controls.Add(this.BTNReadSerial);
            this.groupBox4.Controls.Add(this.TxtBoxReadSerial);
            this.groupBox4.Controls.Add(this.SETSERIAL);
            this.groupBox4.Location = new System.Drawing.Point(19, 87);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(230, 176);
            this.groupBox4.TabIndex = 130;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Serial Number";
            // 
            // SETSERIAL
            // 
            this.SETSERIAL.Location = new System.Drawing.Point(11, 39);
            this.SETSERIAL.Name = "SETSERIAL";
            this.SETSERIAL.Size = new System.Drawing.Size(88, 62);
            this.SETSERIAL.TabIndex = 127;
            this.SETSERIAL.Text = "SET SERIAL";
            this.SETSERIAL.UseVisualStyleBackColor = true;
            this.SETSERIAL.Click += new System.EventHandler(this.SETSERIAL_Click);
            // 
            // TxtBoxReadSerial
            // 
            this.TxtBoxReadSerial.Location = new System.Drawing.Point(114, 131);
            this.TxtBoxReadSerial.Name = "TxtBoxReadSerial";
            this.TxtBoxReadSerial.Size = new System.Drawing.Size(110, 22);
            this.TxtBoxReadSerial.TabIndex = 129;
            // 
            // BTNReadSerial
            // 
            this.BTNReadSerial.Location = new System.Drawing.Point(18, 117);
            this.BTNReadSerial.Name = "BTNReadSerial";
            this.BTNReadSerial.Size = new System.Drawing.Size(90, 51);
            this.BTNReadSerial.TabIndex = 128;
            this.BTNReadSerial.Text = "READ SERIAL";
            this.BTNReadSerial.UseVisualStyleBackColor = true;
            this.BTNReadSerial.Click += new System.EventHandler(this.BTNReadSerial_Click);
            // 
            // SerialTxt
            // 
            this.SerialTxt.Location = new System.Drawing.Point(105, 63);
            this.SerialTxt.Name = "SerialTxt";
            this.SerialTxt.Size = new System.Drawing.Size(119, 22);
            this.SerialTxt.TabIndex = 126;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(105, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 17);
            this.label1.TabIndex = 139;
            this.label1.Text = "No need for ZERO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 140;
            this.label2.Text = "ex : 152";
            // 
            // groupBatchLed
            // 
            this.groupBatchLed.Controls.Add(this.textbatchSET);
            this.groupBatchLed.Controls.Add(this.btnReadBatch);
            this.groupBatchLed.Controls.Add(this.textBatchRead);
            this.groupBatchLed.Controls.Add(this.btnSetBatch);
            this.groupBatchLed.Location = new System.Drawing.Point(259, 87);
            this.groupBatchLed.Name = "groupBatchLed";
            this.groupBatchLed.Size = new System.Drawing.Size(230, 176);
            this.groupBatchLed.TabIndex = 131;
            this.groupBatchLed.TabStop = false;
            this.groupBatchLed.Text = "BatchNumber";
            // 
            // btnSetBatch
            // 
            this.btnSetBatch.Location = new System.Drawing.Point(11, 39);
            this.btnSetBatch.Name = "btnSetBatch";
            this.btnSetBatch.Size = new System.Drawing.Size(88, 62);
            this.btnSetBatch.TabIndex = 127;
            this.btnSetBatch.Text = "SET BATCH";
            this.btnSetBatch.UseVisualStyleBackColor = true;
            this.btnSetBatch.Click += new System.EventHandler(this.BtnSetBatch_Click);
            // 
            // textBatchRead
            // 
            this.textBatchRead.Location = new System.Drawing.Point(108, 131);
            this.textBatchRead.Name = "textBatchRead";
            this.textBatchRead.Size = new System.Drawing.Size(110, 22);
            this.textBatchRead.TabIndex = 129;
            // 
            // btnReadBatch
            // 
            this.btnReadBatch.Location = new System.Drawing.Point(7, 117);
            this.btnReadBatch.Name = "btnReadBatch";
            this.btnReadBatch.Size = new System.Drawing.Size(90, 51);
            this.btnReadBatch.TabIndex = 128;
            this.btnReadBatch.Text = "READ BATCH";
            this.btnReadBatch.UseVisualStyleBackColor = true;
            this.btnReadBatch.Click += new System.EventHandler(this.BtnReadBatch_Click);
            // 
            // textbatchSET
            // 
            this.textbatchSET.Location = new System.Drawing.Point(105, 63);
            this.textbatchSET.Name = "textbatchSET";
            this.textbatchSET.Size = new System.Drawing.Size(113, 22);
            this.textbatchSET.TabIndex = 126;
            this.textbatchSET.Text = "1";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtWriteHardRev);
            this.groupBox5.Controls.Add(this.ReadHardRev);
            this.groupBox5.Controls.Add(this.txtReadHardRev);
            this.groupBox5.Controls.Add(this.SetHardRev);
            this.groupBox5.Location = new System.Drawing.Point(23, 278);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(230, 135);
            this.groupBox5.TabIndex = 137;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Hardware Revision";
            // 
            // SetHardRev
            // 
            this.SetHardRev.Location = new System.Drawing.Point(11, 39);
            this.SetHardRev.Name = "SetHardRev";
            this.SetHardRev.Size = new System.Drawing.Size(110, 46);
            this.SetHardRev.TabIndex = 127;
            this.SetHardRev.Text = "SET HARD. REV.";
            this.SetHardRev.UseVisualStyleBackColor = true;
            this.SetHardRev.Click += new System.EventHandler(this.SetHardRev_Click);
            // 
            // txtReadHardRev
            // 
            this.txtReadHardRev.Location = new System.Drawing.Point(155, 99);
            this.txtReadHardRev.Name = "txtReadHardRev";
            this.txtReadHardRev.Size = new System.Drawing.Size(65, 22);
            this.txtReadHardRev.TabIndex = 129;
            this.txtReadHardRev.TextChanged += new System.EventHandler(this.TxtReadHardRev_TextChanged);
            // 
            // ReadHardRev
            // 
            this.ReadHardRev.Location = new System.Drawing.Point(12, 91);
            this.ReadHardRev.Name = "ReadHardRev";
            this.ReadHardRev.Size = new System.Drawing.Size(109, 36);
            this.ReadHardRev.TabIndex = 128;
            this.ReadHardRev.Text = "READ HARD. REV.";
            this.ReadHardRev.UseVisualStyleBackColor = true;
            this.ReadHardRev.Click += new System.EventHandler(this.ReadHardRev_Click);
            // 
            // txtWriteHardRev
            // 
            this.txtWriteHardRev.Location = new System.Drawing.Point(153, 49);
            this.txtWriteHardRev.Name = "txtWriteHardRev";
            this.txtWriteHardRev.Size = new System.Drawing.Size(67, 22);
            this.txtWriteHardRev.TabIndex = 126;
            this.txtWriteHardRev.Text = "1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtSetBattRev);
            this.groupBox6.Controls.Add(this.button3);
            this.groupBox6.Controls.Add(this.txtReadBattRev);
            this.groupBox6.Controls.Add(this.button4);
            this.groupBox6.Location = new System.Drawing.Point(259, 278);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(230, 135);
            this.groupBox6.TabIndex = 138;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Battery Revision";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(11, 39);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(144, 32);
            this.button4.TabIndex = 127;
            this.button4.Text = "SET BATT. REV.";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Button4_Click_1);
            // 
            // txtReadBattRev
            // 
            this.txtReadBattRev.Location = new System.Drawing.Point(164, 91);
            this.txtReadBattRev.Name = "txtReadBattRev";
            this.txtReadBattRev.Size = new System.Drawing.Size(54, 22);
            this.txtReadBattRev.TabIndex = 129;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 89);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(148, 32);
            this.button3.TabIndex = 128;
            this.button3.Text = "READ BATT. REV.";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click_3);
            // 
            // txtSetBattRev
            // 
            this.txtSetBattRev.Location = new System.Drawing.Point(161, 39);
            this.txtSetBattRev.Name = "txtSetBattRev";
            this.txtSetBattRev.Size = new System.Drawing.Size(57, 22);
            this.txtSetBattRev.TabIndex = 126;
            this.txtSetBattRev.Text = "1";
            // 
            // SetAll
            // 
            this.SetAll.Location = new System.Drawing.Point(185, 479);
            this.SetAll.Name = "SetAll";
            this.SetAll.Size = new System.Drawing.Size(165, 34);
            this.SetAll.TabIndex = 139;
            this.SetAll.Text = "SetAll";
            this.SetAll.UseVisualStyleBackColor = true;
            this.SetAll.Click += new System.EventHandler(this.SetAll_Click);
            // 
            // ReadAll
            // 
            this.ReadAll.Location = new System.Drawing.Point(374, 478);
            this.ReadAll.Name = "ReadAll";
            this.ReadAll.Size = new System.Drawing.Size(136, 40);
            this.ReadAll.TabIndex = 140;
            this.ReadAll.Text = "ReadAll";
            this.ReadAll.UseVisualStyleBackColor = true;
            this.ReadAll.Click += new System.EventHandler(this.ReadAll_Click);
            // 
            // ReadHWSW
            // 
            this.ReadHWSW.Location = new System.Drawing.Point(82, 441);
            this.ReadHWSW.Name = "ReadHWSW";
            this.ReadHWSW.Size = new System.Drawing.Size(161, 25);
            this.ReadHWSW.TabIndex = 142;
            this.ReadHWSW.Text = "Read HWSW";
            this.ReadHWSW.UseVisualStyleBackColor = true;
            this.ReadHWSW.Click += new System.EventHandler(this.ReadHWSW_Click);
            // 
            // HWSWlabel
            // 
            this.HWSWlabel.Location = new System.Drawing.Point(259, 441);
            this.HWSWlabel.Name = "HWSWlabel";
            this.HWSWlabel.Size = new System.Drawing.Size(65, 22);
            this.HWSWlabel.TabIndex = 143;
            // 
            // Command
            // 
            this.Command.Controls.Add(this.HWSWlabel);
            this.Command.Controls.Add(this.ReadHWSW);
            this.Command.Controls.Add(this.ReadAll);
            this.Command.Controls.Add(this.SetAll);
            this.Command.Controls.Add(this.groupBox6);
            this.Command.Controls.Add(this.groupBox5);
            this.Command.Controls.Add(this.groupBatchLed);
            this.Command.Controls.Add(this.groupBox4);
            this.Command.Controls.Add(this.DisplayResult);
            this.Command.Controls.Add(this.StartCal);
            this.Command.Location = new System.Drawing.Point(15, 279);
            this.Command.Name = "Command";
            this.Command.Size = new System.Drawing.Size(545, 519);
            this.Command.TabIndex = 139;
            this.Command.TabStop = false;
            this.Command.Text = "Production";
            this.Command.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 17);
            this.label3.TabIndex = 141;
            this.label3.Text = "1) Select COM PORT";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 17);
            this.label4.TabIndex = 142;
            this.label4.Text = "2) Click on  \'Wake UP\'";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 177);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Diagnose);
            this.Controls.Add(this.Command);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Debug);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Name = "Form1";
            this.Text = "WakeUpDash V1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.Diagnose.ResumeLayout(false);
            this.Diagnose.PerformLayout();
            this.Debug.ResumeLayout(false);
            this.Debug.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBatchLed.ResumeLayout(false);
            this.groupBatchLed.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.Command.ResumeLayout(false);
            this.Command.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
