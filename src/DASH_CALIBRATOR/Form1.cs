/*
 * Drives a production fixture over two serial links: DriverMix talks to the device at 115200 baud
 * and DriverMeter reads a meter at 2400 baud. Button handlers send single commands (channel
 * levels, coefficient, serial, batch and revision writes) or read a number back by ref and show it
 * in a text box. Three timers run multi-step sequences on the UI thread and keep their progress in
 * the form's fields: AutoCal runs a calibration state machine, Colorcycle lights channels one at a
 * time and CurrentCycle alternates channel patterns with meter reads. The MeterRx text box is the
 * hand-off between them, since meter reads write it and the calibration and current check parse
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO;
using DRIVERS;
namespace DASH_CALIBRATOR
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// AutoCal state, 0 to 4. It returns to 0 in step 4, so the next Calibrate click starts
        /// from the coefficient reset.
        /// </summary>
        int step = 0;
        /// <summary>
        /// Coefficient built up across calibration loops. Step 0 zeroes it and each low reading
        /// adds the shortfall from TARGET.
        /// </summary>
        double CurrentCoeff;
        int measure;
        /// <summary>
        /// Counts AutoCal ticks spent in step 1 so that the red channel stays on for several ticks
        /// before the meter is read.
        /// </summary>
        int delay;
        DialogResult result;
        /// <summary>
        /// Tick counter shared by Colorcycle and CurrentCycle. Each start button resets it to 0, so
        /// starting one cycle while the other runs makes them advance the same counter.
        /// </summary>
        int ChannelIndex;
        /// <summary>
        /// Number of current-check readings outside 65..67, shown in OutOfRangeTxt when
        /// CurrentCycle ends.
        /// </summary>
        int outofrangecount;
        DRIVERMETER DriverMeter = new DRIVERMETER() ;
        DRIVERMIX DriverMix = new DRIVERMIX() ;

        /// <summary>
        /// Meter reading that calibration aims for. Readings below it raise the coefficient, and
        /// readings at or above it end the loop.
        /// </summary>
        int TARGET = 650;

        public Form1()
        {
            
            InitializeComponent();
            FillSerialParam ();

        }

        /// <summary>
        /// Refills both port lists from each driver's GetPortNames and selects the first entry when
        /// there is one. Each baud list gets a single fixed rate. With no ports found, SelectedItem
        /// stays null and the connect handlers fail when they call ToString on it.
        /// </summary>
        void FillSerialParam()
        {
            cmbPort.Items.Clear();
            foreach (string s in DRIVERMIX.GetPortNames())
            {
                cmbPort.Items.Add(s);
            }
            if (cmbPort.Items.Count > 0)
            { cmbPort.SelectedIndex = 0; }
            cmbBaudrate.Items.Clear();
            cmbBaudrate.Items.Add("115200");
            cmbBaudrate.SelectedIndex = 0;
        
            cmbPort2.Items.Clear();
                foreach (string s in DRIVERMETER.GetPortNames())
            {
                cmbPort2.Items.Add(s);
            }
            if (cmbPort2.Items.Count > 0)
            { cmbPort2.SelectedIndex = 0; }
            cmbBaudrate2.Items.Clear();
            cmbBaudrate2.Items.Add("2400");
            cmbBaudrate2.SelectedIndex = 0;
        }

        /// <summary>
        /// Connects the meter link and disables the button, so the connection can be opened only
        /// once per run.
        /// </summary>
        private void TxtConnect2_Click_4(object sender, EventArgs e)
        {
            DriverMeter.Connect(cmbPort2.SelectedItem.ToString(), Convert.ToInt32(cmbBaudrate2.SelectedItem)); 
            txtConnect2.Enabled = false;
        }

        private void Button6_Click(object sender, EventArgs e)
        {

        }

        private void LaunchCarac_Click(object sender, EventArgs e)
        {

        }

        private void Label5_Click(object sender, EventArgs e)
        {

        }

        private void ReadMeter_Click(object sender, EventArgs e)
        {

        }

        private void CurrentRequestButton_Click(object sender, EventArgs e)
        {

        }

        private void ReadCurrentButton_Click(object sender, EventArgs e)
        {

        }

        private void SPECTRO_Click(object sender, EventArgs e)
        {

        }

        private void Button4_Click(object sender, EventArgs e)
        {

        }

        private void Button5_Click(object sender, EventArgs e)
        {

        }

        private void LogVoltage_Click(object sender, EventArgs e)
        {

        }

        private void LogCurrent_Click(object sender, EventArgs e)
        {

        }

        private void Setcurrent1_Click(object sender, EventArgs e)
        {

        }

        private void STOP_Click(object sender, EventArgs e)
        {

        }

        private void Launch_Click(object sender, EventArgs e)
        {

        }

        private void CmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        
        private void TxtConnect2_Click_1(object sender, EventArgs e)
        {
            DriverMeter.Connect(cmbPort2.SelectedItem.ToString(), Convert.ToInt32(cmbBaudrate2.SelectedItem));
            txtConnect2.Enabled = false;
        }

        private void BTN_REDFULL_Click(object sender, EventArgs e)
        {
            // Sets the last two level arguments to 100 and all others to 0. The calibration state
            // machine uses this pattern as its measured state.
            DriverMix.Set6CurrentNANOTYPE(0, 0,0,0, 0, 100, 100  );
        }


        /// <summary>
        /// Handler of the WakeUp button. A return of 1 from Connect enables the three working
        /// groups, runs the wake-up sequence and calls Connect again. Any other result disables
        /// them.
        /// </summary>
        private void TxtConnect_Click_2(object sender, EventArgs e)
        {
            if (  DriverMix.Connect(cmbPort.SelectedItem.ToString(), Convert.ToInt32(cmbBaudrate.SelectedItem))==1)
            {
                Command.Enabled = true;
                Diagnose.Enabled = true;
                Debug.Enabled = true;
                WakeUp_Click(null, null);
                DriverMix.Connect(cmbPort.SelectedItem.ToString(), Convert.ToInt32(cmbBaudrate.SelectedItem));

            }
            else
            {
                Command.Enabled = false;
                Diagnose.Enabled = false;
                Debug.Enabled = false;
            }
        }

        private void BTN_REDOFF_Click(object sender, EventArgs e)
        {
            // All zeros. This ends calibration and also serves as the RED OFF button.
            DriverMix.Set6CurrentNANOTYPE(0, 0,0,0, 0, 0, 0);
        }

    
        /// <summary>
        /// Reads the meter and puts the integer in MeterRx. AutoCal and CurrentCycle take their
        /// measurements from that text, not from the return value.
        /// </summary>
        private void ReadMeter_Click_1(object sender, EventArgs e)
        {
            int i=0;
            DriverMeter.ReadMeter(ref i);
            MeterRx.Text  = i.ToString();
        }

        private void WakeUp_Click(object sender, EventArgs e)
        {
            TxtConnect_Click_1(null, null);
            DriverMix.wakeup();
            TxtConnect_Click_1(null, null);
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            FillSerialParam();
        }

        private void Label1_Click(object sender, EventArgs e)
        {

        }

        private void Button2_Click(object sender, EventArgs e)
        {
            DriverMix.SetCoeffNanoWrite(coeff.Text);
        }

        private void Coeff_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs one step per tick. The interval is not set, so the WinForms default of 100 ms
        /// applies. Example: the reading is 620, so the coefficient becomes 0 + 30 = 30, is
        /// written, and the loop relights and measures again. At 645 it becomes 35. At 655 the loop
        /// stops and succeeds because 35 &lt; 100.
        /// </summary>
        private void AutoCal_Tick(object sender, EventArgs e)
        {

            switch (step)
            {

                // Writes coefficient 0 to the device so that each run starts from a known value.
                case 0: 
                    //-----------reset coeff
                    CurrentCoeff = 0;
                    DisplayResult.Text = ("IN PROGRESS STEP 0");
                    ResetCoeff_Click(null, null);
                    step = 1;
                    break;

                case 1:
                    //-----------switch red on
                    BTN_REDFULL_Click(null, null);
                    // Delay goes 1, 2, 3, 4, so the red command is sent on four ticks before
                    // measuring, and delay is reset for the next loop.
                    delay = delay + 1;
                    if (delay > 3)
                    {
                        step = 2;
                        delay = 0;
                    }

                    break;
                case 2:
                    //-----------measure
                    ReadMeter_Click_1(null, null);
                    // Convert.ToInt16 throws on text that is not numeric or that is outside
                    // -32768..32767, and the exception surfaces from the timer tick.
                    measure = Convert.ToInt16(MeterRx.Text);

                       if (measure < 600) { measure = Convert.ToInt16(MeterRx.Text); }

                    step = 3;
                    break;
                case 3:
                    //-----------check measure
                    if((measure>600)&&(measure<700))
                    {
                        // Bounds are exclusive: 600 or 700 counts as out of range.
                        if (measure < TARGET)
                        {
                            if ((TARGET - measure) > 0)
                            {
                                CurrentCoeff = CurrentCoeff + (TARGET - measure);
                            }

                            // The coefficient travels through the coeff text box, because
                            // CoeffWrite_Click sends coeff.Text.
                            coeff.Text = Convert.ToString(CurrentCoeff);
                            CoeffWrite_Click(null, null);
                            step = 1;
                        }
                        else 
                        {
                          // A pass needs both a reading at or above TARGET and a total correction
                          // under 100. Otherwise the unit is reported out of range.
                          if (CurrentCoeff<100)
                            {
                                DisplayResult.Text = ("SUCCESSFULL !"); 
                                string path = @"C:\temp\DASHLOG.csv";
                                try
                                {

                                    // The header line is written only when the file is first
                                    // created, and later runs append to it.
                                    // A missing C:\temp folder (DirectoryNotFoundException, an
                                    // IOException), a locked file or one without write access is
                                    // reported with the result.
                                    if (!File.Exists(path))
                                    {
                                        // Create a file to write to.
                                        using (StreamWriter sw = File.CreateText(path))
                                        {

                                            sw.WriteLine("DASH LOG FILE");

                                        }
                                    }

                                    // Open the file to append to.
                                    using (StreamWriter sw = File.AppendText(path))
                                    {
                                        // Logs the coefficient text that was last written to the
                                        // device.
                                        sw.WriteLine("COEFF;" + coeff.Text);

                                        sw.Close();

                                    }
                                }
                                catch (FileNotFoundException)
                                {

                                }
                                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                                {
                                    DisplayResult.Text = ("SUCCESSFULL ! - LOG NOT SAVED");
                                }



                            }
                            else
                            {
                                DisplayResult.Text = (" ERROR - out of range !! ");
                            }
                            // Both success and the coefficient error go to step 4, which switches
                            // the channel off and stops the timer.
                            step = 4;
                        }


                    }
                    else
                    {
                        // A reading outside the 600..700 window ends the run instead of measuring
                        // again forever.
                        DisplayResult.Text = (" ERROR - out of range !! ");
                        step = 4;
                    }

                    break;
                case 4:
                    //-------------stop current application
                    BTN_REDOFF_Click(null, null);
                    // Stopping the timer here ends the run. StartCal_Click re-enables it from step
                    // 0.
                    AutoCal.Enabled = false;
                    step = 0;
                    break;
            }

        }

        private void ResetCoeff_Click(object sender, EventArgs e)
        {
            // Sends the literal "0", independent of the coeff text box.
            DriverMix.SetCoeffNanoWrite("0");
        }

        private void CoeffWrite_Click(object sender, EventArgs e)
        {
            DriverMix.SetCoeffNanoWrite(coeff.Text);
        }

        private void StartCal_Click(object sender, EventArgs e)
        {
            // Only enables the timer. The state machine starts at whatever step holds, which is 0
            // after a completed run.
            AutoCal.Enabled = true;
        }

        private void Button2_Click_1(object sender, EventArgs e)
        {

        }

        private void TxtConnect2_Click_2(object sender, EventArgs e)
        {

        }

        private void TxtConnect_Click_1(object sender, EventArgs e)
        {
                   }

        private void Button1_Click_2(object sender, EventArgs e)
        {
            FillSerialParam();
        }

        private void BTN_REDFULL_Click_1(object sender, EventArgs e)
        {
            BTN_REDFULL_Click(null, null);
        }

        private void TxtConnect2_Click_3(object sender, EventArgs e)
        {

        }

        private void CmbPort_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void BTN_REDOFF_Click_1(object sender, EventArgs e)
        {
            BTN_REDOFF_Click(null,null);
        }

        private void ResetCoeff_Click_1(object sender, EventArgs e)
        {
            ResetCoeff_Click(null, null);
        }

        private void ReadMeter_Click_2(object sender, EventArgs e)
        {
            ReadMeter_Click_1(null,null);
        }

        private void CoeffWrite_Click_1(object sender, EventArgs e)
        {
            CoeffWrite_Click(null,null);
        }

        /// <summary>
        /// Writes the serial from SerialTxt, reads the stored coefficient back into CoeffRead, then
        /// appends both to the same CSV log that calibration uses.
        /// </summary>
        private void SETSERIAL_Click(object sender, EventArgs e)
        {
            DriverMix.SetSerialWrite(SerialTxt.Text);
            ReadCoefficient_Click(null, null);
            // Same log file as the calibration result, so one log holds a unit's coefficient line
            // followed by its serial and coefficient readback.
            string path = @"C:\temp\DASHLOG.csv";
            try
            {

                if (!File.Exists(path))
                {
                    // Create a file to write to.
                    using (StreamWriter sw = File.CreateText(path))
                    {

                        sw.WriteLine("DASH LOG FILE");

                    }
                }

                // Open the file to append to.
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.WriteLine("#"+SerialTxt.Text);
                    sw.WriteLine("Coeff: "+ CoeffRead.Text);

                    sw.Close();

                }
            }
            catch (FileNotFoundException)
            {

            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                DisplayResult.Text = (" ERROR - log not saved ");
            }

        }

        private void BTNReadSerial_Click(object sender, EventArgs e)
        {
            // ReadSerial returns its value directly, unlike the other reads, which fill a ref int.
            TxtBoxReadSerial.Text = Convert.ToString(DriverMix.ReadSerial());
        }

        private void GroupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void BtnSetBatch_Click(object sender, EventArgs e)
        {
            DriverMix.SetBatchNanoWrite(textbatchSET.Text);
        }

        private void BtnReadBatch_Click(object sender, EventArgs e)
        {
            int i =0;
            DriverMix.ReadBatch(ref i);
            textBatchRead.Text = Convert.ToString(i);
        }

        private void AllChannelsLow_Click(object sender, EventArgs e)
        {
            // Sets the first five levels to 100, the sixth to 100 and the last argument to 1, all
            // in one command.
            DriverMix.Set6CurrentNANOTYPE(100, 100, 100, 100, 100, 100, 1);
        }

        /// <summary>
        /// Starts the 1000 ms Colorcycle timer. The sequence takes eight ticks, about 8 s.
        /// </summary>
        private void ColorCycleBtn_Click(object sender, EventArgs e)
        {
            Colorcycle.Enabled = true;
            ChannelIndex = 0;
        }

        private void Colorcycle_Tick(object sender, EventArgs e)
        {

            // Tick 0 sends nothing. Ticks 1 to 6 each set one level to 100 with the last argument
            // 1, replacing the previous pattern. Tick 7 leaves tick 6's pattern on.
            if (ChannelIndex == 1)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 0, 100, 0, 1);
            }
            if (ChannelIndex == 2)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 0, 0, 100, 1);
            }
            if (ChannelIndex == 3)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 100, 0, 0, 0, 1);
            }
            if (ChannelIndex == 4)
            {
                DriverMix.Set6CurrentNANOTYPE(100, 0, 0, 0, 0, 0, 1);
            }
            if (ChannelIndex == 5)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 100, 0, 0, 0, 0, 1);
            }
            if (ChannelIndex == 6)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 100, 0, 0, 1);
            }

            ChannelIndex = ChannelIndex + 1;
            // After the tick with index 7, the counter reaches 8, and all levels go to 0.
            if (ChannelIndex >= 8)
            {
                Colorcycle.Enabled=false;
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 0, 0, 0, 0  );
            }



        }

        /// <summary>
        /// Starts the 2000 ms CurrentCycle timer and clears the failure count. The run takes 13
        /// ticks, about 26 s.
        /// </summary>
        private void CurrentCycleBtn_Click(object sender, EventArgs e)
        {
            CurrentCycle.Enabled = true;
            outofrangecount = 0;
            ChannelIndex = 0;
        }

        private void CurrentCycle_Tick(object sender, EventArgs e)
        {


            // Checks run before this tick's command, so each check on ticks 3, 5, 7, 9 and 11
            // tests the meter value read on the tick before, which is 2, 4, 6, 8 or 10.
            // Convert.ToInt32 throws if MeterRx does not hold an integer.
            if (ChannelIndex == 3 || ChannelIndex == 5 || ChannelIndex == 7 || ChannelIndex == 9 || ChannelIndex == 11)
            {
                int meter = Convert.ToInt32(MeterRx.Text);

                // The accepted band is 65 to 67 inclusive. For example, 68 or 64 adds one to the
                // count.
                if (meter > 67 || meter < 65)
                { outofrangecount = outofrangecount + 1; }
            }

            // Odd ticks send a pattern with the sixth level at 100, one other level at 100 and the
            // last argument 20. Even ticks read the meter into MeterRx.
            if (ChannelIndex == 1)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 0, 100, 100, 20);
            }
            if (ChannelIndex == 2)
            {
                ReadMeter_Click_2(null, null);
            }
            if (ChannelIndex == 3)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 100, 0, 0, 100, 20);
            }
            if (ChannelIndex == 4)
            {
                ReadMeter_Click_2(null, null);
            }
            if (ChannelIndex == 5)
            {
                DriverMix.Set6CurrentNANOTYPE(100, 0, 0, 0, 0, 100, 20);
            }
            if (ChannelIndex == 6)
            {
                ReadMeter_Click_2(null, null);
            }
            if (ChannelIndex == 7)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 100, 0, 0, 0, 100, 20);
            }
            if (ChannelIndex == 8)
            {
                ReadMeter_Click_2(null, null);
            }
            if (ChannelIndex == 9)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 100, 0, 100, 20);
            }
            if (ChannelIndex == 10)
            {
                ReadMeter_Click_2(null, null);
            }
            if (ChannelIndex == 11)
            {
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 100, 0, 100, 20);
            }

            ChannelIndex = ChannelIndex + 1;
            // The tick with index 12 only advances the counter to 13, which switches all levels
            // off and shows the failure count.
            if (ChannelIndex >= 13)
            {
                CurrentCycle.Enabled = false;
                DriverMix.Set6CurrentNANOTYPE(0, 0, 0, 0, 0, 0, 0);
                OutOfRangeTxt.Text = Convert.ToString(outofrangecount);
            }

        }

        private void pictureBox1_click(object sender, EventArgs e)
        {

        }

        private void SetHardRev_Click(object sender, EventArgs e)
        {
            DriverMix.SetHardRevNanoWrite (txtWriteHardRev.Text);
        }

        private void ReadHardRev_Click(object sender, EventArgs e)
        {
            int i = 0;
            DriverMix.ReadHardRev(ref i);
            txtReadHardRev.Text = Convert.ToString(i);
        }

        private void TxtReadHardRev_TextChanged(object sender, EventArgs e)
        {

        }

        private void Button4_Click_1(object sender, EventArgs e)
        {
            DriverMix.SetBattRevNanoWrite(txtSetBattRev.Text);
        }

        private void Button3_Click_3(object sender, EventArgs e)
        {
            int i = 0;
            DriverMix.ReadBattRev(ref i);
            txtReadBattRev.Text = Convert.ToString(i);
        }

        private void WakeUp_Click_2(object sender, EventArgs e)
        {
            WakeUp_Click(null, null);
        }

        private void Label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters: SETSERIAL_Click also reads the coefficient and writes the log before the
        /// batch, battery revision and hardware revision are written.
        /// </summary>
        private void SetAll_Click(object sender, EventArgs e)
        {
            SETSERIAL_Click(null, null);
            BtnSetBatch_Click(null, null);
            Button4_Click_1(null, null);
            SetHardRev_Click(null, null);
        }

        /// <summary>
        /// Reads all four values back, but only the serial and batch are compared with the entered
        /// text. The two revisions are just shown. The comparison is exact string equality, so
        /// leading zeros or spaces count as a mismatch.
        /// </summary>
        private void ReadAll_Click(object sender, EventArgs e)
        {

            BTNReadSerial_Click(null, null);
            BtnReadBatch_Click(null, null);
            Button3_Click_3(null, null);
            ReadHardRev_Click(null, null);

            if ((SerialTxt.Text != TxtBoxReadSerial.Text) ||(textbatchSET.Text != textBatchRead.Text))
            {
                DisplayResult.Text = (" ERROR - Reading back ");
                DisplayResult.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Red);
            }
            else
            {
                DisplayResult.Text = (" Read back OK ");
                DisplayResult.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Green);
            }


        }

        private void ReadCoefficient_Click(object sender, EventArgs e)
        {
            int i = 0;
            DriverMix.ReadCoeff(ref i);
            CoeffRead.Text = Convert.ToString(i);
        }
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void ReadHWSW_Click(object sender, EventArgs e)
        {
            int i = 0;
           // The device's combined hardware/software revision is returned as a single integer.
           DriverMix.ReadHardSoftRev(ref i);
            HWSWlabel.Text = Convert.ToString(i);
        }
    }
}
