/*
 * A dialog that talks to a remote device over UDP using TFTP-style packets: a zero byte, an opcode
 * byte, then for transfers a big-endian block number and 512-byte data blocks acknowledged one at
 * a time, alongside device-specific login, logout, checksum and clock-set commands. Login parses
 * the typed address into the shared ip field and, only on an Ack reply, enables the upload,
 * download and clock buttons, so those operations are reachable only after it. Download pulls up
 * to ten blocks into WorkBuff, verifies a checksum held inside the data, and copies the result
 * into Form1's static buffer. Upload reads ten blocks from UpLoad.ByteBuffer and waits for the
 * device's checksum reply, reported through Form1.UploadChecksum. Each exchange opens its own
 * socket with a one-second receive timeout on the port taken from nvRam.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace DALDETRO
{


    public class UDP : Form
    {
         /// <summary>
         /// Starts with the transfer and clock buttons disabled and the timer off; btnLogin_Click
         /// is the only place that turns them on. The saved address has any double quotes stripped
         /// before it is shown.
         /// </summary>
         public UDP()
        {
            nvRam NV = new nvRam();
            
            InitializeComponent();
            timer1.Tick += new EventHandler(timer1_Tick);
            // The clock display ticks once a second but stays off until a login succeeds.
            timer1.Interval = 1000;         //running the timer at a 1Hz rate
            timer1.Enabled = false;
            
            btnSetCATClock.Enabled = false;
            btnUpload.Enabled = false;
            btnReceive.Enabled = false;
            lblPassFail.Text = "N/C"; // Not Connected
            LoginOK = false;
            lblPassFail.BackColor = Color.OrangeRed;
            txtPublicAddress.ForeColor = Color.Red;
            txtPublicAddress.Text = Properties.Settings.Default.IpPublicAddr.Replace("\"", "");
            btnSetCATClock.Text = "Set Clock";
            txtLocal.Text = DateTime.Now.ToString("dddd  MMMM d, yyyy  HH:mm:ss");
            txtLocal.Enabled = false;
            TempPath = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Holds a downloaded image: 5120 bytes is ten 512-byte blocks, block N landing at offset
        /// (N - 1) * 512 through WriteData. GetFromCAT checksums it in place and btnReceive_Click
        /// copies its first 4096 bytes out.
        /// </summary>
        private      byte[]     WorkBuff = new      byte[5120];
        /// <summary>
        /// Public; its Tick handler rewrites txtLocal with the local time, and it runs only between
        /// a successful login and a logout acknowledgement.
        /// </summary>
        public       Timer      timer1 = new       Timer();

        /// <summary>
        /// Closing the dialog first logs out if a login is active, then persists the typed address
        /// only when the box is non-empty, so clearing the box keeps the previously saved value.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (LoginOK == true) { Logout(); }
            if (txtPublicAddress.Text != "")
            {
                Properties.Settings.Default.IpPublicAddr = txtPublicAddress.Text;
                Properties.Settings.Default.Save();
            }
            Cursor.Current = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Draws a 4-pixel separator line across the form at y = 430 on every repaint; the pen is
        /// disposed after each use.
        /// </summary>
        private void Tftp_Paint(object sender, PaintEventArgs e)
        {
            // Create pen.
            Pen blackPen = new Pen(Color.Firebrick, 4);

            // Draw line.
             e.Graphics.DrawLine(blackPen,65, 430, 600, 430);
            blackPen.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Set the caption to the current time.
            txtLocal.Text = DateTime.Now.ToString("dddd  MMMM d, yyyy  HH:mm:ss"); 
        }

        /// <summary>
        /// A failed parse shows an error and sends nothing; a successful parse rewrites the box in
        /// the address's canonical form and stores it in ip, which every later send reuses.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            nvRam                       NV = new nvRam();

            Cursor.Current = Cursors.WaitCursor;

            lblPassFail.BackColor = SystemColors.ControlDark;
            lblPassFail.Text = "";
            bool result = IPAddress.TryParse(txtPublicAddress.Text, out ip);
            if (result)
            {
                txtPublicAddress.Text = ip.ToString();
                // The wait loop below tests the one reply already received: each pass adds 100 to
                // msElapsed but sleeps only 50 ms, so a reply that is not an Ack keeps the UI busy
                // for 50 passes, about 2.5 s, with Fail shown.
                int                         remainingTimeout = 5000;
                int                         msElapsed = 0;

                // Pumps pending UI messages so the cleared status label is redrawn before the
                // thread blocks.
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
                Socket                      socket = null;
                try
                {
                    int sendLen, rxLen = 0;
                    byte[] SndBuff;
                    // The credentials are joined with a comma because CreateLoginPacket splits on
                    // it; a username containing a comma would shift its tail into the password
                    // field.
                    SndBuff = CreateLoginPacket(Opcodes.Login, NV.IPUsername + "," + NV.IPPassword);
                    byte[] rxBuff = new byte[64];
                    LoginOK = false;

                    IPEndPoint                  RemoteEP = new IPEndPoint(ip, Convert.ToInt32(NV.IPUDPPortNum));
                    EndPoint                    RxEP = RemoteEP;
                    socket = new Socket(RemoteEP.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                    sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                    socket.ReceiveTimeout = 1000;
                    // With ReceiveTimeout at 1000 ms, no reply within a second throws a
                    // SocketException, which the catch below reports in a message box, leaving
                    // LoginOK false.
                    rxLen = socket.ReceiveFrom(rxBuff, ref RxEP);

                    while (msElapsed < remainingTimeout)
                    {
                        msElapsed = msElapsed + 100;
                        // Success is judged by byte 1 alone, the opcode byte of the reply.
                        if ((rxBuff[1] == (byte)Opcodes.Ack))
                        {
                            LoginOK = true;
                            lblPassFail.BackColor = Color.LimeGreen;
                            lblPassFail.Text = "Pass";
                            btnSetCATClock.Enabled = true;
                            pictureBox2.Enabled = true;
                            pictureBox3.Enabled = true;
                            txtLocal.Enabled = true;
                            timer1.Enabled = true;
                            btnUpload.Enabled = true;
                            btnReceive.Enabled = true;
                            btnUpload.BackColor = Color.Gold;
                            btnReceive.BackColor = Color.Gold;
                            btnSetCATClock.BackColor = Color.Gold;
                            btnLogin.Enabled = false;
                            break;
                        }
                        lblPassFail.BackColor = Color.OrangeRed;
                        lblPassFail.Text = "Fail";
                        System.Threading.Thread.Sleep(50);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The socket is closed on every path, including after a timeout.
                    if (socket != null) socket.Close();
                }
            }
            else
            {
                MessageBox.Show("IP address is not valid", "IP Address Verification", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sends the 5-byte logout packet to the address currently typed in the box and, on an Ack
        /// reply, clears LoginOK, stops the clock display and re-enables Login. The upload,
        /// download and clock buttons keep whatever state they had.
        /// </summary>
        private void Logout()
        {
            nvRam                       NV = new nvRam();

            byte[] SndBuff;
            SndBuff = CreateLogoutPacket(Opcodes.Logout);
            byte[] rxBuff = new byte[64];
            int remainingTimeout = 5000;
            int sendLen, rxLen = 0;
            int msElapsed = 0;
            IPAddress.TryParse(txtPublicAddress.Text, out ip);

            IPEndPoint                  RemoteEP = new IPEndPoint(ip, Convert.ToInt32(NV.IPUDPPortNum));
            EndPoint                    RxEP = RemoteEP;
            Socket                      socket = new Socket(RemoteEP.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                socket.ReceiveTimeout = 1000;
                rxLen = socket.ReceiveFrom(rxBuff, ref RxEP);
                RemoteEP.Port = ((IPEndPoint)RxEP).Port;

                while (msElapsed < remainingTimeout)
                {
                    System.Threading.Thread.Sleep(50);
                    msElapsed = msElapsed + 100;
                    if ((rxBuff[1] == (byte)Opcodes.Ack))
                    {
                        LoginOK = false;
                        txtLocal.Text = "";
                        timer1.Enabled = false;
                        btnLogin.Enabled = true;
                        lblPassFail.Text = "N/C";
                        lblPassFail.BackColor = SystemColors.Control;
                        break;
                    }
                }
                socket.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// On a verified download, Form1's static buffer is zeroed and then given the first 4096
        /// bytes of WorkBuff, that is blocks 1 to 8; anything past 4096 in the destination stays
        /// zero. Form1.WorkBuff must hold at least 4096 bytes or BlockCopy throws.
        /// InterDataDownloadOK records the outcome either way.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            Form1                       F1 = new Form1();

            Cursor.Current = Cursors.WaitCursor;
            Form1.InterDataDownloadOK = false;
            if (GetFromCAT("dummy.bin", "dummy.bin", UDP.Modes.Octet) == true) 
            {
                for(int i=0;i<Form1.WorkBuff.Length;i++) Form1.WorkBuff[i] = 0;
                Buffer.BlockCopy(WorkBuff, 0, Form1.WorkBuff, 0, 4096);
                F1.PopulateIntoNvram();
                F1.ShowButtons(true);
                Form1.InterDataDownloadOK = true;
                MessageBox.Show("Download Completed OK."  , "Internet Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Form1.InterDataDownloadOK = false;
                MessageBox.Show("Download Failed."  , "Internet Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// UL.PopulateByteBufferForUpload fills the static UpLoad.ByteBuffer that GetFileData
        /// reads, so it must run before PutToCAT. Success is read back from Form1.UploadChecksum,
        /// which PutToCAT sets only on a CkSum reply, and which is reset here after a success.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            UpLoad                      UL = new UpLoad();

            Cursor.Current = Cursors.WaitCursor;
            try {
                UL.PopulateByteBufferForUpload();
                PutToCAT("dummy.bin", "dummy.bin");
                System.Threading.Thread.Sleep(300);
                if (Form1.UploadChecksum == true)
                {
                    System.Threading.Thread.Sleep(500);
                    MessageBox.Show("Upload Completed OK." , "Internet Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Form1.UploadChecksum = false;
                }
                else
                {
                    System.Threading.Thread.Sleep(500);
                    MessageBox.Show("Upload Failed."  , "Internet Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The write request is answered by an Ack for block 0, and each Ack whose block number
        /// equals currentBlock triggers the next block, so blocks 1 to 10 go out one at a time.
        /// Once block 10 is acknowledged currentBlock becomes 11 and nothing more is sent; the loop
        /// keeps receiving until a CkSum reply arrives. A receive timeout or other exception ends
        /// the transfer through the empty catch, leaving UploadChecksum unchanged.
        /// </summary>
        public void PutToCAT(string remoteFile, string localFile)
        {
            nvRam                       NV = new nvRam();

            int sendLen, rxLen = 0;
            int currentBlock = 0;
            byte[] SndBuff;
            SndBuff = CreateRequestPacket(Opcodes.Write, remoteFile, Modes.Octet);
            byte[] data = new byte[512];
            byte[] recBuff = new byte[516];
            Socket socket = null;

            try
            {


                IPEndPoint RemoteEP = new IPEndPoint(ip, Convert.ToInt32(NV.IPUDPPortNum));
                EndPoint RxEP = RemoteEP;
                socket = new Socket(RemoteEP.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                socket.ReceiveTimeout = 1000;
                rxLen = socket.ReceiveFrom(recBuff, ref RxEP);

                while (true)
                {
                    if (recBuff[1] == (byte)Opcodes.CkSum)
                    {
                        Form1.UploadChecksum = true;
                        break;
                    }
                    else if (recBuff[1] == (byte)Opcodes.Ack && (recBuff[2] << 8 & 0xff00 | recBuff[3]) == currentBlock )
                    {
                        try
                        {
                            currentBlock = currentBlock + 1;
                            if (currentBlock < 11)
                            {
                                data = GetFileData(currentBlock);
                                SndBuff = CreateDataPacket(currentBlock, data);
                                sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                                System.Threading.Thread.Sleep( 50);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Every pass blocks for a new datagram; with the 1000 ms timeout, a silent
                    // device ends the loop through the exception.
                    rxLen = socket.ReceiveFrom(recBuff, ref RxEP);
                }
            }
            catch 
            {
            }
            finally
            {
                if (socket != null) socket.Close();
            }
        }
        /// <summary>
        /// Copies block pckNum's 512 bytes out of UpLoad.ByteBuffer from GetBlockPtr's offset; for
        /// block 10 that is bytes 4608 to 5119, so the source must hold at least 5120 bytes. Block
        /// numbers 11 and above return an all-zero block.
        /// </summary>
        private byte[] GetFileData(int pckNum)
        {
            uint pckOfs;
            byte[] data = new byte[512];

            pckOfs = GetBlockPtr(pckNum);
            if (pckNum < 11)
            {
                for (int i = 0; i < 512; i++)
                {
                    data[i] = UpLoad.ByteBuffer[pckOfs + i];
                }
            }
            return data;
        }

        /// <summary>
        /// Equivalent to (blkNum - 1) * 512 for 1 to 11, so 7 gives 3072; any other number,
        /// including 0, yields 0.
        /// </summary>
        private uint GetBlockPtr(int blkNum)
        {
            uint memPtr = 0;

            switch (blkNum)
            {
                case 1: { memPtr = 0; break; }
                case 2: { memPtr = 512; break; }
                case 3: { memPtr = 1024; break; }
                case 4: { memPtr = 1536; break; }
                case 5: { memPtr = 2048; break; }
                case 6: { memPtr = 2560; break; }
                case 7: { memPtr = 3072; break; }
                case 8: { memPtr = 3584; break; }
                case 9: { memPtr = 4096; break; }
                case 10: { memPtr = 4608; break; }
                case 11: { memPtr = 5120; break; }
                default: { break; }
            }
            return memPtr;
        }

        /// <summary>
        /// Goes through the same clock-set exchange as btnSetCATClock_Click_1, since
        /// SendCommandPacketOnly builds its packet around the SetClock opcode.
        /// </summary>
        private void btnSntpUpdate_Click(object sender, EventArgs e)
        {
            SendCommandPacketOnly(Opcodes.Sntp, 1, 2, 3);
        }

        /// <summary>
        /// Fixed 40-byte layout: zero and opcode in bytes 0 and 1, two fixed bytes, up to 16
        /// username characters at bytes 4 to 19, a separator at 20, up to 16 password characters at
        /// 21 to 36 and a terminator at 37; unfilled slots and bytes 38 and 39 stay zero. Longer
        /// names are cut at 16 characters, a character above 255 makes Convert.ToByte throw
        /// OverflowException, and data without a comma makes login[1] throw.
        /// </summary>
        private byte[] CreateLoginPacket(Opcodes opCode, string data)
        {
            string[] login      = data.Split(',');
            byte[] buffer   = new byte[40];     //create a 40 byte array

            buffer[0] = 0;
            buffer[1] = (byte)opCode;
            buffer[2] = 0xAC;
            buffer[3] = 0xCA;
            for (int i = 0; i < login[0].Length && i < 16; i++)
            {
                buffer[i + 4] = Convert.ToByte(login[0][i]);
            }
            buffer[20] = 0x2C;
            for (int i = 0; i < login[1].Length && i < 16; i++)
            {
                buffer[i + 21] = Convert.ToByte(login[1][i]);
            }
            buffer[37] = 0X3B;

            return buffer;
        }

        private byte[] CreateLogoutPacket(Opcodes opCode)
        {
            byte[] buffer = new byte[5];                                //create a 5 byte array

            buffer[0] = 0;
            buffer[1] = (byte)opCode;                                   //command      
            buffer[2] = 0xAC;                                           //just a dummy variable
            buffer[3] = 0xCA;                                           //just a dummy variable
            buffer[4] = 0X3B;                                           //just a dummy variable
            return buffer;
        }

        /// <summary>
        /// Prefixes the payload with zero, the Data opcode and the block number big-endian; block
        /// 10 gives header bytes 0x00, 0x03, 0x00, 0x0A, and a 512-byte payload makes a 516-byte
        /// packet.
        /// </summary>
        private byte[] CreateDataPacket(int blockNr, byte[] data)
        {
            // create a new byte array to hold the data and a 4 byte header
            byte[] buffer = new byte[4 + data.Length];

            buffer[0] = 0;
            buffer[1] = (byte)Opcodes.Data;
            buffer[2] = (byte)((blockNr >> 8) & 0xFF);              // 0x00FF
            buffer[3] = (byte)(blockNr & 0xFF);                     // 0x00FF

            // now copy the data
            System.Array.Copy(data, 0, buffer, 4, data.Length);

            return buffer;
        }
        /// <summary>
        /// Each datagram whose block number equals currentBlock, starting at 1, is written into
        /// WorkBuff and acknowledged, then currentBlock advances; a repeated or out-of-order block
        /// is neither stored nor acknowledged. A datagram shorter than 516 bytes, under 512 bytes
        /// of data, ends the transfer and runs the checksum whether or not its block number
        /// matched. A timeout or other exception returns false.
        /// </summary>
        private bool GetFromCAT(string remoteFile, string localFile, Modes mode)
        {
            nvRam                       NV = new nvRam();

            int sendLen, rxLen = 0, currentBlock = 1;
            bool Result;
            byte[] SndBuff;
            SndBuff = CreateRequestPacket(Opcodes.Read, remoteFile, Modes.Octet);
            byte[] recBuff = new byte[520];

            IPEndPoint                  RemoteEP = new IPEndPoint(ip, Convert.ToInt32(NV.IPUDPPortNum));
            EndPoint                    RxEP = RemoteEP;

            Socket socket = new Socket(RemoteEP.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                socket.ReceiveTimeout = 1000;
                rxLen = socket.ReceiveFrom(recBuff, ref RxEP);
                while (true)
                {
                    // opCode here holds the big-endian block number from bytes 2 and 3; the opcode
                    // byte itself is not examined.
                    int opCode = recBuff[2] << 8 & 0xff00 | recBuff[3];
                    if (opCode == currentBlock)
                    {
                        // rxLen - 4 strips the 4-byte header; WriteData stores at most 512 of the
                        // remaining bytes.
                        WriteData(recBuff, 4, rxLen - 4);
                        SndBuff = CreateAckPacket(currentBlock++);
                        sendLen = socket.SendTo(SndBuff, SndBuff.Length, SocketFlags.None, RemoteEP);
                    }
                    if (rxLen < 516)
                    {
                        // The expected checksum sits inside the image at WorkBuff[9] (high byte)
                        // and WorkBuff[10] (low byte); both are zeroed before summing so they do
                        // not count, and they stay zero in the data later copied to Form1. The sum
                        // covers the first 3772 bytes; a sum of 0x1234 needs cs0 = 0x12 and cs1 =
                        // 0x34.
                        byte cs0 = WorkBuff[9];
                        byte cs1 = WorkBuff[10];
                        WorkBuff[9] = 0;
                        WorkBuff[10] = 0;
                        uint Sum = 0;
                        for (int i=0;i< 3772  ;i++)
                        {
                           Sum=Sum+WorkBuff[i];
                        }
                        if ((cs0 == (0xff & (Sum >> 8))) && (cs1 == (0xff & Sum)) )
                        { Result = true; }
                        else
                         { Result = false; }

                        break;
                    }
                    rxLen= socket.ReceiveFrom(recBuff, ref RxEP);
                }
            }
            catch
            {
                // A receive that times out or fails ends the download as a failure.
                Result = false;
            }
            finally
            {
                // The socket is closed whether the loop ended by break or by exception.
                socket.Close();
            }
            return Result;
        }
        /// <summary>
        /// Places a payload by its block number: block N from 1 to 10 goes to offset (N - 1) * 512,
        /// so block 3 lands at 1024; block 0 also maps to offset 0, and blocks 11 and above are
        /// dropped. Copying at most 512 bytes keeps block 10's write inside the 5120-byte WorkBuff,
        /// ending at 5119.
        /// </summary>
        public void WriteData(byte[] rec, ushort offset, int len)
        {
            ushort block = Convert.ToUInt16(rec[2] << 8 | rec[3]);
            if (block < 11)
            {
                if( block > 0 ) block = (ushort)(block - 1); 
                uint blockPtr = (uint)(block * 512);
                for (int i=0; i<len && i<512; i++)
                {
                    WorkBuff[blockPtr + i] = rec[i + offset];
                }
            }
        }
        /// <summary>
        /// Builds zero, opcode, the file name, a zero, the lowercase mode name and a final zero.
        /// ASCII gives one byte per character, so the size is name + mode + 4; for "dummy.bin" and
        /// Octet that is 9 + 5 + 4 = 18 bytes. Non-ASCII characters in the name are encoded as '?'.
        /// </summary>
        private byte[] CreateRequestPacket(Opcodes opCode, string remoteFile, Modes tftpMode)
        {
            // create a new byte array to hold the packet contents
            int offset = 0;
            string mode = tftpMode.ToString().ToLowerInvariant();
            byte[] buffer = new byte[remoteFile.Length + mode.Length + 4];


            buffer[offset++] = 0;           // the first byte is always 0            
            buffer[offset++] = (byte)opCode;    // the opcode is the the value of the enum as a byte

            // the first string must be the name of the file we want
            offset += Encoding.ASCII.GetBytes(remoteFile,
               0, remoteFile.Length, buffer, offset);
            buffer[offset++] = 0;           // null terminated

            // tftp octet requests are the only type we support
            offset += Encoding.ASCII.GetBytes(mode, 0, mode.Length,
               buffer, offset);
            buffer[offset] = 0;

            return buffer;
            
        }
        /// <summary>
        /// Acknowledges one block: zero, the Ack opcode, then the block number big-endian; block 1
        /// gives 0x00, 0x04, 0x00, 0x01.
        /// </summary>
        private byte[] CreateAckPacket(int blockNr)
        {
            byte[] buffer = new byte[4];

            buffer[0] = 0;
            buffer[1] = (byte)Opcodes.Ack;
            buffer[2] = (byte)((blockNr >> 8) & 0xFF);
            buffer[3] = (byte)(blockNr & 0xFF);

            return buffer;
        }
        /// <summary>
        /// Packs a value from 0 to 99 as two BCD digits with the tens in the high nibble: 59
        /// becomes (5 &lt;&lt; 4) + 9 = 0x59. Values of 100 or more do not form valid BCD.
        /// </summary>
        private byte IntegerToBinaryCodedDecimal(int value)
        {
            return (byte)(value % 10 + (value / 10 << 4));
        }
        /// <summary>
        /// Builds a 10-byte packet from the local time: zero, the SetClock opcode, then second,
        /// minute, hour, day of week (Sunday = 0), day, month and year minus 2000, each in BCD, and
        /// a fixed trailing byte. A reply with zero and JUSTACK in its first two bytes turns the
        /// clock button green with "Clock Set OK"; any other reply leaves it unchanged after about
        /// 2.5 s of waiting, and a timeout shows the exception message.
        /// </summary>
        private Boolean SendCommandPacketOnly(Opcodes opCode, byte var1, byte var2, byte var3)
        {
            DateTime                    workDateTime = System.DateTime.Now;
            byte[] sendBuff             = new byte[10];

            sendBuff[0]                 = 0;
            sendBuff[1]                 = (byte)Opcodes.SetClock;            //command
            sendBuff[2]                 = IntegerToBinaryCodedDecimal(workDateTime.Second);
            sendBuff[3]                 = IntegerToBinaryCodedDecimal(workDateTime.Minute);
            sendBuff[4]                 = IntegerToBinaryCodedDecimal(workDateTime.Hour);
            sendBuff[5]                 = IntegerToBinaryCodedDecimal((int)workDateTime.DayOfWeek);
            sendBuff[6]                 = IntegerToBinaryCodedDecimal(workDateTime.Day);
            sendBuff[7]                 = IntegerToBinaryCodedDecimal(workDateTime.Month);
            sendBuff[8]                 = IntegerToBinaryCodedDecimal(workDateTime.Year - 2000);
            sendBuff[9]                 = 0xAC;                             //just a dummy variable


            nvRam                       NV = new nvRam();

            int                         sendLen = 0;
            byte[]                      rxBuff = new byte[128];
            int                         rxLen = 0;
            bool                        Result =false;
            int                         remainingTimeout = 5000;
            int                         msElapsed = 0;

            IPEndPoint                  RemoteEP = new IPEndPoint(ip, Convert.ToInt32(NV.IPUDPPortNum));
            EndPoint                    RxEP = RemoteEP;
            Socket                      socket = new Socket(RemoteEP.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                sendLen = socket.SendTo(sendBuff, sendBuff.Length, SocketFlags.None, RemoteEP);
                socket.ReceiveTimeout = 1000;
                rxLen = socket.ReceiveFrom(rxBuff, ref RxEP);
                System.Threading.Thread.Sleep(200);

                while (msElapsed < remainingTimeout)
                {
                    System.Threading.Thread.Sleep(50);
                    msElapsed = msElapsed + 100;
                    if ((rxBuff[0] == 0) && (rxBuff[1] == Convert.ToByte(Opcodes.JUSTACK)))
                    {
                        btnSetCATClock.Text = "Clock Set OK";
                        btnSetCATClock.BackColor = Color.Lime;
                        // Processes pending messages so the new button text and colour are painted
                        // before the handler returns.
                        Application.DoEvents();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                socket.Close();
            }
            return Result;
        }

        /// <summary>
        /// Five bytes: zero, the opcode, then var1 to var3 as given.
        /// </summary>
        private byte[] CreateSntpRequest(Opcodes opCode, byte var1, byte var2, byte var3)
        {
            // create a new byte array to hold the packet contents
            byte[] buffer = new byte[5];

            buffer[0] = 0;
            buffer[1] = (byte)opCode;// the opcode is the the value of the enum as a byte
            buffer[2] = var1;
            buffer[3] = var2;
            buffer[4] = var3;
            return buffer;
        }
        /// <summary>
        /// Maps 0 to 6 in DayOfWeek order, 0 being Sunday, to a name; any other value gives an
        /// empty string.
        /// </summary>
        private string GetDOW(byte day)
        {
            string result = "";
            switch (day)
            {
                case 0: { result = "Sunday"; break; }
                case 1: { result = "Monday"; break; }
                case 2: { result = "Tuesday"; break; }
                case 3: { result = "Wednesday"; break; }
                case 4: { result = "Thursday"; break; }
                case 5: { result = "Friday"; break; }
                case 6: { result = "Saturday"; break; }
            }
            return result;
        }

        private void btnSetCATClock_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SendCommandPacketOnly(Opcodes.SetClock, 1, 2, 3);
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Button                 btnOK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer           components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDP));
            this.btnOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPassFail = new System.Windows.Forms.Label();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.txtPublicAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReceive = new System.Windows.Forms.Button();
            this.btnSetCATClock = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(623, 414);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 414);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblPassFail);
            this.groupBox1.Controls.Add(this.txtLocal);
            this.groupBox1.Controls.Add(this.txtPublicAddress);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnReceive);
            this.groupBox1.Controls.Add(this.btnSetCATClock);
            this.groupBox1.Controls.Add(this.btnLogin);
            this.groupBox1.Controls.Add(this.btnUpload);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(16, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(723, 317);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "UDP Internet";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(226, 264);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(421, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Download configuration data out of the CAT-800 into editor.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(226, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(436, 19);
            this.label4.TabIndex = 9;
            this.label4.Text = "Send the configuration data of this editor up into the CAT-800.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(178, 257);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 19);
            this.label3.TabIndex = 8;
            this.label3.Text = "Local Computer Time";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(178, 210);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(472, 60);
            this.label2.TabIndex = 5;
            this.label2.Text = "NOTE: To login, the user name and password in your current configuration file must be the same as the user name and password stored in the CAT-800.\r\n";
            // 
            // lblPassFail
            // 
            this.lblPassFail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPassFail.ForeColor = System.Drawing.Color.Black;
            this.lblPassFail.Location = new System.Drawing.Point(607, 60);
            this.lblPassFail.Name = "lblPassFail";
            this.lblPassFail.Size = new System.Drawing.Size(98, 33);
            this.lblPassFail.TabIndex = 4;
            this.lblPassFail.Text = "lbl";
            this.lblPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLocal
            // 
            this.txtLocal.ForeColor = System.Drawing.Color.Blue;
            this.txtLocal.Location = new System.Drawing.Point(164, 148);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(541, 26);
            this.txtLocal.TabIndex = 7;
            this.txtLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPublicAddress
            // 
            this.txtPublicAddress.Location = new System.Drawing.Point(520, 21);
            this.txtPublicAddress.Name = "txtPublicAddress";
            this.txtPublicAddress.Size = new System.Drawing.Size(185, 26);
            this.txtPublicAddress.TabIndex = 3;
            this.txtPublicAddress.TabStop = false;
            this.txtPublicAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(286, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Enter CAT-800 PUBLIC address:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReceive
            // 
            this.btnReceive.ForeColor = System.Drawing.Color.Black;
            this.btnReceive.Location = new System.Drawing.Point(36, 257);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(122, 32);
            this.btnReceive.TabIndex = 1;
            this.btnReceive.Text = "Download";
            this.btnReceive.UseVisualStyleBackColor = true;
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // 
            // btnSetCATClock
            // 
            this.btnSetCATClock.ForeColor = System.Drawing.Color.Black;
            this.btnSetCATClock.Location = new System.Drawing.Point(36, 146);
            this.btnSetCATClock.Name = "btnSetCATClock";
            this.btnSetCATClock.Size = new System.Drawing.Size(122, 30);
            this.btnSetCATClock.TabIndex = 6;
            this.btnSetCATClock.Text = "Set Clock";
            this.btnSetCATClock.UseVisualStyleBackColor = true;
            this.btnSetCATClock.Click += new System.EventHandler(this.btnSetCATClock_Click_1);
            // 
            // btnLogin
            // 
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.Location = new System.Drawing.Point(484, 60);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(108, 34);
            this.btnLogin.TabIndex = 0;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.ForeColor = System.Drawing.Color.Black;
            this.btnUpload.Location = new System.Drawing.Point(36, 210);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(122, 32);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(721, 70);
            this.label5.TabIndex = 2;
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // UDP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(751, 458);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UDP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CAT-800 Configuration Internet File Transfer and Clock Set";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Tftp_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Target address shared by every exchange; it is filled by TryParse in btnLogin_Click and
        /// Logout, so upload, download and clock set depend on a prior login having set it.
        /// </summary>
        private System.Net.IPAddress ip;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReceive;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtPublicAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPassFail;
        private System.Windows.Forms.Button btnUpload;
        public static string utcHour;
        /// <summary>
        /// Static, so the temp folder path stored by the constructor is readable without an
        /// instance of this form.
        /// </summary>
        public static string TempPath;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Set true only on a login Ack, cleared at the start of each login attempt and on a logout
        /// Ack; btnOK_Click reads it to decide whether to log out.
        /// </summary>
        private bool LoginOK;
        private System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.Button btnSetCATClock;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Only a member's lowercase name is used, as the mode string in CreateRequestPacket; Octet
        /// becomes "octet".
        /// </summary>
        private enum Modes
        {
            /// <summary>
            /// Default value. Should not be used...
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// The NetAscii mode is an 8-bit ASCII character set as defined in
            ///  the ANSI X3.4-1968 standard. This standard is depreciated
            /// </summary>
            NetAscii = 1,
            /// <summary>
            /// The Octet mode refers to raw 8-bit bytes
            /// <para>This is the mode that you should be using most of the time if you are not using ASCII.</para>
            /// </summary>
            Octet = 2,
            /// <summary>
            /// the Mail mode is obsolete and should not be implemented or used.
            /// </summary>
            Mail = 3
        }
        /// <summary>
        /// Implicit numbering gives Read 1, Write 2, Data 3, Ack 4 and Error 5, and the device
        /// commands follow explicitly from 0x06. Every packet built in this form puts one of these
        /// in byte 1 after a zero in byte 0.
        /// </summary>
        private enum Opcodes
        {
            /// <summary>
            /// Default value. Not used...
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// RRQ, or Read Request, is the request to send a file
            /// </summary>
            Read,
            /// <summary>
            /// WRQ, or Write Request is used when you want to write a file to the host
            /// </summary>
            Write,
            /// <summary>
            /// This is the data packet
            /// </summary>
            Data,
            /// <summary>
            /// ACK, acknowledges a request or a data block
            /// </summary>
            Ack,
            /// <summary>
            /// This packet is used when there was an error either sending or receiving either in the protocol itself or at the socket level.
            /// </summary>
            Error,
            /// <summary>
            /// Login to the CAT-800
            /// </summary>
            Login           = 0x06,
            /// <summary>
            /// Logout of the CAT-800
            /// </summary>
            Logout          = 0x07,
            /// <summary>
            /// Checksum
            /// </summary>
            CkSum           = 0x08,
            /// <summary>
            /// Sntp time read
            /// </summary>
            Sntp            = 0x09,
            /// <summary>
            /// Hit Set Clock button
            /// </summary>
            SetClock        = 0x0A,
            /// <summary>
            /// Just Ack any time an opcode is received.
            /// </summary>
            JUSTACK         = 0x0B
        }
        #endregion
    }
}
