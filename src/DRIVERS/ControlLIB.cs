/*
 * Drives two serial instruments with text commands. DRIVERMETER reads a signed temperature after
 * an RTS pulse. DRIVERMIX sends six-channel current settings and reads back currents, a
 * temperature and stored memory fields. Each class has its own static SerialPort, created by the
 * first constructor call, so Connect must open it before any read or write. The query methods
 * clear the input buffer, send, sleep a fixed time, then parse whatever text has arrived by
 * searching for a label and taking the four characters after it.
 */
using System;
using System.Collections.Generic;

namespace DRIVERS
{
    /// <summary>
    /// Talks to a meter on the class-wide port; of its device methods, only ReadMeter sends a
    /// signal and parses a reply.
    /// </summary>
    public class DRIVERMETER
    {
        /// <summary>
        /// Static, so every instance shares one port. Only the first instance creates it, so
        /// another instance leaves an open port to the ones that use it.
        /// </summary>
        private static System.IO.Ports.SerialPort serialport;

        public DRIVERMETER()
        {
            if (serialport == null)
                serialport = new System.IO.Ports.SerialPort();
        }
        public void Initialize()
        {

        }
        public void Set6Current(int ch1, int ch2, int ch3, int ch4, int ch5, int ch6)
        {

        }
       
        public void Set6CurrentNANOTYPE(int ch1, int ch2, int ch3, int ch4, int ch5, int ch6)
        {

        }
        public void Read6Current(ref int ch1, ref int ch2, ref int ch3, ref int ch4, ref int ch5, ref int ch6)
        {

        }

        public void ReadMeter(ref int temp)
        {
            // The first read and the discard throw away stale text, so only data arriving during
            // the RTS pulse is parsed.
            string str = serialport.ReadExisting();
            serialport.DiscardInBuffer();
            // RTS is held high for one second and then dropped; the reply is read once, after the
            // pulse.
            serialport.RtsEnable = (true);
            System.Threading.Thread.Sleep(1000);
            serialport.RtsEnable = (false);
            str = serialport.ReadExisting();
            // The sign marks where the value starts; with neither '+' nor '-' present k stays -1
            // and parsing starts after the first character.
            int k = str.IndexOf("+");
            //if minus
            if (k == -1)
                k = str.IndexOf("-");

            // Skips the sign and the next character, then keeps four characters: "T+ 0123C"
            // becomes "0123" and gives 123. int.Parse throws on a non-numeric slice, and Remove
            // throws if fewer than four characters remain; neither is caught here.
            temp = int.Parse(str.Remove(0, k + 2).Remove(4));
            
            serialport.DiscardInBuffer();
        }
        // データ受信イベントハンドラ
        private void DataReceivedHandler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;

            string temp = sp.ReadLine();
        }
        public void SendRequest()
        {
            serialport.WriteLine("*i\r");
        }

        public void SendTempRequest()
        {
            serialport.WriteLine("*OT\r");
        }
        /// <summary>
        /// Acts as a toggle: an open port is closed, a closed one is configured as 8N1 with DTR and
        /// RTS low and then opened.
        /// </summary>
        public void Connect(string pname, int brate)
        {
            if (serialport.IsOpen)
            {
                serialport.DataReceived -= DataReceivedHandler;
                serialport.Close();
            }
            else
            {
                serialport.PortName = pname;
                serialport.BaudRate = brate;
                serialport.DataBits = 8;
                serialport.Parity = System.IO.Ports.Parity.None;
                serialport.StopBits = System.IO.Ports.StopBits.One;
                serialport.DtrEnable = false;
                serialport.RtsEnable = false;
                // Open throws if the name is unknown or the port is in use; the caller sees that
                // exception.
                serialport.Open();
            }
        }
        public static string[] GetPortNames()
        {
            // Returns the port names the operating system currently reports.
            return System.IO.Ports.SerialPort.GetPortNames();

        }
      
    }
    /// <summary>
    /// Talks to a six-channel mixer board on the class-wide port, both in the "*" command set and
    /// in the word commands used by the NANO methods.
    /// </summary>
    public class DRIVERMIX
    {
        /// <summary>
        /// Static, so every instance shares one port. Only the first instance creates it, so
        /// another instance leaves an open port to the ones that use it.
        /// </summary>
        private static System.IO.Ports.SerialPort serialport;
        public DRIVERMIX()
        {
            if (serialport == null)
                serialport = new System.IO.Ports.SerialPort();
        }
        public void Initialize()
        {

        }
        //set 6 channel current
        public void Set6Current(int ch1, int ch2, int ch3, int ch4, int ch5, int ch6)
        {
            // For channels 10..60 this sends "*L 1 10.0 20.0 30.0 40.0 50.0 60.0 \r" and then the
            // port's NewLine.
            string temp = "*L ";
            
            temp += "1 ";
            temp += ch1 + ".0 ";
            temp += ch2 + ".0 ";
            temp += ch3 + ".0 ";
            temp += ch4 + ".0 ";
            temp += ch5 + ".0 ";
            temp += ch6 + ".0 ";
            temp += "\r";
            serialport.WriteLine(temp);

        }

        public void Set6CurrentNANOTYPE(int ch1, int ch2, int ch3, int ch4, int ch5, int ch6,decimal intensity)
        {

            // The six channels go out in two commands; the first has no explicit "\r" and ends
            // only with the port's NewLine.
            string str = "led -g";
            str += ch1 + ".0 -l";
            str += ch2 + ".0 -b";
            str += ch3 + ".0";
            serialport.WriteLine(str);

           
            // A 200 ms pause separates the two led commands.
            System.Threading.Thread.Sleep(200);


            str = "led -w";
            str += ch4 + ".0 -a";
            str += ch5 + ".0 -r";
            str += ch6 + ".0 ";
            str += "-i";
            // The decimal intensity is appended as written by its ToString, for example "-i1.5\r".
            str += intensity + "\r";
            serialport.WriteLine(str);



        }
        /// <summary>
        /// The write methods below build "&lt;command&gt; -&lt;flag&gt;&lt;text&gt;\r" and send it
        /// without waiting for or reading a reply.
        /// </summary>
        public void SetCoeffNanoWrite(string coeff)
        {
            string str = "coeff -w";
            str += coeff;
            str += "\r";
            serialport.WriteLine(str);
        }
        public void SetBatchNanoWrite(string batch)
        {
            string str = "memory -w";
            str += batch;
            str += "\r";
            serialport.WriteLine(str);
        }
        public void SetHardRevNanoWrite(string revision)
        {
            string str = "memory -h";
            str += revision;
            str += "\r";
            serialport.WriteLine(str);
        }
        public void SetBattRevNanoWrite(string revision)
        {
            string str = "memory -b";
            str += revision;
            str += "\r";
            serialport.WriteLine(str);
        }
        public void SetSerialWrite(string serial)
        {
            string str = "serial -w";
            str += serial;
            str += "\r";
            serialport.WriteLine(str);
        }
        public int ReadSerial()
        {
            string s = "";
            serialport.DiscardInBuffer();
            // The buffer is cleared first so the 500 ms wait collects only the answer to this
            // request.
            serialport.WriteLine("serial -r\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("serial :");
                    if (i == -1)
                        return (0);
                    // Skips the 8-character label plus one more character: "serial : 1234\r\n"
                    // leaves "1234\r\n", and Remove(4) keeps "1234".
                    s = str2.Remove(0, i + 9);
                    s = s.Remove(4);
                }



                // With no bytes received s is still empty, so Convert.ToInt16 throws and the catch
                // returns 0. A missing label, a short reply or a non-numeric slice also return 0,
                // so 0 cannot be told apart from a real serial of 0.
                return Convert.ToInt16(s);

            }
            catch
            {
                return (0);
            }
        }
        public void wakeup()
        {
            // Holds RTS high for 500 ms and then drops it.
            serialport.RtsEnable = (true);
            System.Threading.Thread.Sleep(500);
            serialport.RtsEnable = (false);
        }
        public void Read6Current(ref int ch1, ref int ch2, ref int ch3, ref int ch4, ref int ch5, ref int ch6)
        {
            // Sends nothing itself; it parses whatever is already buffered. With no bytes waiting,
            // the six ref values are left unchanged.
            int[] temp = new int[6] { 0, 0, 0, 0, 0, 0 };
            if (serialport.BytesToRead > 0)
            {
                string rvalue = serialport.ReadExisting();
                serialport.DiscardInBuffer();
                int j = 0;
                // Splitting on non-digits turns each run of digits into one value, so "10.0 20"
                // yields 10, 0, 20. Signs are lost, and channels not filled stay 0.
                foreach (var item in System.Text.RegularExpressions.Regex.Split(rvalue, "\\D+"))
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        // A seventh run of digits overflows the six-slot array, and int.Parse
                        // throws on a run too large for int; neither exception is caught here.
                        temp[j++] = int.Parse(item);
                    }
                }
                ch1 = temp[0];
                ch2 = temp[1];
                ch3 = temp[2];
                ch4 = temp[3];
                ch5 = temp[4];
                ch6 = temp[5];

            }
           
        }
        /// <summary>
        /// Parses whatever is already buffered; temp ends with the last run of digits found, and it
        /// is unchanged if nothing is waiting.
        /// </summary>
        public void ReadTemp(ref int temp)
        {
           
            if (serialport.BytesToRead > 0)
            {
                string rvalue = serialport.ReadExisting();
                serialport.DiscardInBuffer();
                foreach (var item in System.Text.RegularExpressions.Regex.Split(rvalue, "\\D+"))
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        temp = int.Parse(item);
                    }
                }
            }
        }
        // データ受信イベントハンドラ
        private void DataReceivedHandler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;


            string temp = sp.ReadLine();
        }
        public void SendRequest()
        {
            serialport.WriteLine("*i\r");
        }

        public void SendTempRequest()
        {
            serialport.WriteLine("*OT\r");
        }
        /// <summary>
        /// Same toggle as the meter's Connect, but only name, baud rate and data bits are set;
        /// parity and stop bits keep the port's current values.
        /// </summary>
        public int Connect(string pname, int brate)
        {
            if (serialport.IsOpen)
            {
                serialport.DataReceived -= DataReceivedHandler;
                serialport.Close();
            }
            else
            {
                serialport.PortName = pname;
                serialport.BaudRate = brate;
                serialport.DataBits = 8;
                serialport.Open();
                
            }
            // Returns 1 when the port is open after the call and 0 otherwise, so closing always
            // returns 0.
            return serialport.IsOpen ? 1:0;
        }



        /// <summary>
        /// The ref value is changed only on success; no reply, a missing label, a short reply or a
        /// non-numeric slice leave it unchanged.
        /// </summary>
        public void ReadBatch(ref int temp)
        {
            string s = "";
            serialport.DiscardInBuffer();
            serialport.WriteLine("memory -r\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("batch : ");
                    if (i == -1)
                        return;
                    // "batch : " is 8 characters, so the four characters right after the label are
                    // kept: "batch : 0042" gives 42.
                    s = str2.Remove(0, i + 8);
                    s = s.Remove(4);
                }



                temp = Convert.ToInt16(s);

            }
            catch
            {
            }
        }


        public void ReadHardRev(ref int temp)
        {
            string s = "";
            serialport.DiscardInBuffer();
            serialport.WriteLine("memory -H\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("hardware : ");
                    if (i == -1)
                        return;
                    // 11 is the length of "hardware : ", so the slice starts right after the
                    // label.
                    s = str2.Remove(0, i + 11);
                    s = s.Remove(4);
                }



                temp =  Convert.ToInt16(s);

            }
            catch
            {
                
            }
        }


        public void ReadHardSoftRev(ref int temp)
        {
            string s = "";
            serialport.DiscardInBuffer();
            serialport.WriteLine("memory -S\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("hardwaresoftware : ");
                    if (i == -1)
                        return;
                    // 19 is the length of "hardwaresoftware : "; a failure at any step leaves temp
                    // unchanged.
                    s = str2.Remove(0, i + 19);
                    s = s.Remove(4);
                }



                temp = Convert.ToInt16(s);

            }
            catch
            {

            }
        }

        //memory -B
        public void ReadBattRev(ref int temp)
        {
            // Queries with "memory -B"; the offset 10 below is the length of "battery : ".
            string s = "";
            serialport.DiscardInBuffer();
            serialport.WriteLine("memory -B\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("battery : ");
                    if (i == -1)
                        return;
                    s = str2.Remove(0, i + 10);
                    s = s.Remove(4);
                }


               
                temp = Convert.ToInt16(s);

            }
            catch
            {

            }
        }


        public void ReadCoeff(ref int temp)
        {
            string s = "";
            serialport.DiscardInBuffer();
            serialport.WriteLine("coeff -r\r");
            System.Threading.Thread.Sleep(500);
            try
            {
                if (serialport.BytesToRead > 0)
                {
                    string str2 = serialport.ReadExisting();
                    int i = str2.IndexOf("read coeff : ");
                    if (i == -1)
                        return;
                    // 13 is the length of "read coeff : "; Convert.ToInt16 accepts only values
                    // from -32768 to 32767.
                    s = str2.Remove(0, i + 13);
                    s = s.Remove(4);
                }



                temp = Convert.ToInt16(s);

            }
            catch
            {

            }
        }
        public static string[] GetPortNames()
        {
            // Static, so port names can be listed before any instance or connection exists.
            return System.IO.Ports.SerialPort.GetPortNames();

        }
    }
}
