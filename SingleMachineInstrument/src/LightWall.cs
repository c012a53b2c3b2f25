/*
 * Drives a light curtain over a serial port and shows each beam as a numbered red or lime panel.
 * The serial DataReceived handler appends incoming bytes to the shared Lightdata list under
 * lightLock. A background thread, Light_Resolve, polls that list every 10 ms. It splits off 7-byte
 * info replies that start 0x55 0x5A and fixed-length status frames that start 0x95 0x9A, then uses
 * BeginInvoke to repaint the panels on the UI thread. A one-second timer turns the running frame
 * count into a frequency and paints every panel lime when nothing is buffered. The frame length
 * held in lightshowdata must match the panel layout: 17 bytes for 80 beams, 27 for 160.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using IniIO;
using ShowInfo;
namespace SingleMachineInstrument
{
    public class LightWall : System.Windows.Forms.Form
    {
       private SerialPort Com;
       /// <summary>
       /// Bytes received but not yet parsed. Both the receive handler and the Light_Resolve thread
       /// take lightLock before changing this list.
       /// </summary>
       private List<byte> Lightdata;
       private TypeConvter TPV;
       /// <summary>
       /// The last accepted frame. Its length is also the frame size the parser waits for and
       /// consumes.
       /// </summary>
       private byte[] lightshowdata;

       private byte lightdot;//光幕点数
       private long number;//确认收到正确命令数
       private bool size160;//中间变量
       private bool size80;//中间变量
       /// <summary>
       /// fhz holds the count from the last completed second, while sumhz counts the current second
       /// and is zeroed by timer1_Tick.
       /// </summary>
       private long fhz;//一秒中的频率
       private long sumhz;//一秒中的频率
       private Thread backResolve;
       private Thread backResolve_Enternet;
       private int RowHeight;
       private bool Ethernet;
       /// <summary>
       /// Index 0 is never filled, so each index equals the number printed on its panel (1..80 or
       /// 1..160).
       /// </summary>
       private Panel[] PanGather;
       private readonly object lightLock = new object();
       /// <summary>
       /// Set by Dispose so the Light_Resolve loop ends.
       /// </summary>
       private volatile bool resolveStop;

       /// <summary>
       /// Rebuilds panelAdd for 80 beams. Clearing the controls also removes linkLabel3, which is
       /// why it is added back before the panels.
       /// </summary>
       private void Light80()
       {
           panelAdd.Controls.Clear();
           lightdot = 10;
           lightshowdata = new byte[17];
           PanGather = new Panel[81];
           linkLabel3.Text = "80光束<用于销轴距测试，每个光点间距20mm;工作在串口通讯模式>:";
           size160 = false;
           size80 = true;
           linkLabel3.AutoSize = true;
           linkLabel3.Font = new System.Drawing.Font("宋体", 15F);
           linkLabel3.LinkColor = System.Drawing.Color.Yellow;
           linkLabel3.Location = new System.Drawing.Point(15, 12);
           linkLabel3.Name = "linkLabel3";
           linkLabel3.Size = new System.Drawing.Size(89, 20);
           linkLabel3.TabIndex = 13;
           linkLabel3.TabStop = true;
           panelAdd.Controls.Add(this.linkLabel3);
           // Forty panels per row, x = 32·n − 10: panel 1 sits at x 22 and panel 40 at x 1270,
           // then panel 41 wraps back to x 22. With RowHeight 40 the rows are at y 65 and y 115.
           for (int comcount = 1; comcount < 81; comcount++)
           {
               Panel pan802_42 = new Panel();
               Label lb = new Label();
               pan802_42.BackColor = Color.Red;
               if (comcount < 41)
               {
                   pan802_42.Location = new System.Drawing.Point(32 * comcount - 10, 105 - RowHeight);
               }
               else
               {
                   pan802_42.Location = new System.Drawing.Point(32 * (comcount - 40) - 10, 155 - RowHeight);
               }
               pan802_42.Size = new System.Drawing.Size(25, 25);
               pan802_42.Name = "panel" + (comcount).ToString();
               
               panelAdd.Controls.Add(pan802_42);      
               PanGather[comcount] = pan802_42;
               lb.AutoSize = true;
               lb.Font = new System.Drawing.Font("宋体", 12F);
               lb.ForeColor = Color.Black;
               lb.Size = new System.Drawing.Size(109, 20);
              

               lb.Text =  comcount.ToString();
               lb.Dock = DockStyle.Fill;
               pan802_42.Controls.Add(lb);
           }

       }
       /// <summary>
       /// 序列化串口获取光幕的信息的回调函数
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       public void Comusing_Recive(object sender, SerialDataReceivedEventArgs e)//串口数据接收事件
       {
          // Runs on the serial port's event thread. This is the same lock Light_Resolve holds
          // while reading and trimming Lightdata, so the parser never sees the list mid-change.
          lock (lightLock)
          {
              ComPort.Receiver_ComPortData_byte(ref Com, ref Lightdata);
          }
     
       }
     



       public void AnalysisCmdInfoShow(string info, TextBox richtextbox, Color col)
       {
           // BeginInvoke queues the update on the UI thread and returns at once, so callers on any
           // thread can use this.
           this.BeginInvoke(new System.Action(() => { richtextbox.ForeColor = col; Wshow.textbox_thread_ShowMsg2(info, ref richtextbox); }));
          
       }

       public void ComdataResolve()
       {
           try
           {

               // Precondition: the caller has checked that at least lightshowdata.Length bytes are
               // buffered. Otherwise the indexing here throws.
               if (Lightdata[0] == 0x95 && Lightdata[1]== 0x9A)
               {

                   for (int k = 0; k < lightshowdata.Length; k++)
                   {
                       lightshowdata[k] = Lightdata[k];
                   }
                   Lightdata.RemoveRange(0, lightshowdata.Length);
                   number++;//计算接收到的总帧率
                   sumhz++;//计算每秒接收到的总帧率                    

               }
               else
               {
                   // A byte that does not start a frame header is dropped one at a time, which
                   // resynchronises on the next 0x95 0x9A.
                   Lightdata.RemoveAt(0);
                   // For the 80-beam layout, a backlog over 85 bytes (5 × 17) is discarded
                   // completely.
                   if (Lightdata.Count > lightshowdata.Length * 5)
                   {
                       Lightdata.Clear();
                   }

               }
           }
           catch (Exception ex)
           {
               // The failure is rethrown with the original text, so Light_Resolve's catch shows it
               // in a message box.
               throw new Exception(ex.ToString());
           }
       }


       //光帘是否被挡住，以及是否对准
       public void databackupgrate()
       {
           string showBuf = null;
           short i = 5;
           short j = 0;
         for (int k = 0; k < lightshowdata.Length; k++)
               {
                   // Single-hex-digit bytes get a leading zero, so 0x0A prints as "0A ".
                   showBuf += (lightshowdata[k].ToString("X").Length == 1  || lightshowdata[k]==0x0A  ? "0" + lightshowdata[k].ToString("X") + " " : lightshowdata[k].ToString("X") + " ");
               }

           // Panels read bits least-significant first, starting at byte 5 bit 0: panel 1 is byte 5
           // bit 0, panel 9 is byte 6 bit 0, panel 80 is byte 14 bit 7. A set bit paints the panel
           // red and a clear bit paints it lime.
           for (int k = 1; k < PanGather.Length; k++)
           {
               PanGather[k].BackColor = ((lightshowdata[i] & (1 << j)) == (1 << j) ? Color.Red : Color.Lime);
              
               if ((j = (short)(j + 1)) == 8)
               {
                   i = (short)(i + 1);
                   j = 0;
               }
           }
           this.textBox3.Text = "数据：" + showBuf + "|已收: " + number.ToString() + "帧|频率：" + fhz.ToString() + "Hz，光幕状态：" + lightDataNUmber;
       }

       /// <summary>
       /// Polls every 10 ms until resolveStop is set. Each pass handles at most
       /// lightshowdata.Length buffered items, and no step waits for a specific byte count.
       /// </summary>
       public void Light_Resolve()
       {
           while (!resolveStop)
           {
               try
               {
                   Thread.Sleep(10);//

                   if (Com.IsOpen)
                   {

                       // The lock covers the whole for loop, so the receive handler cannot append
                       // while frames are being taken out.
                       lock (lightLock)
                       for (int i = 0; i < lightshowdata.Length; i++)
                       {
                           if (Lightdata.Count >= 7)
                           {
                               if (Lightdata[0] == 0x55 && Lightdata[1] == 0x5A)
                               {
                                   // An info reply reports the beam count in byte 2 and shows it
                                   // as 8-beam segments, e.g. 80 beams gives 10 segments. All 7
                                   // reply bytes are then removed.
                                   MessageBox.Show("光幕的光轴数：" + Lightdata[2].ToString() + "个\n共：" + (Lightdata[2] / 8).ToString() + "段", "光幕信息");
                                   Lightdata.RemoveRange(0, 7);
                                   break;
                               }
                               else if (Lightdata.Count >= lightshowdata.Length)
                               {
                                   // Runs only when a full frame's worth of bytes is buffered.
                                   // ComdataResolve either takes a frame or drops one byte.
                                   ComdataResolve();
                                   lightDataNUmber = "光幕被遮挡或歪斜";
                                   this.BeginInvoke(new System.Action(() => { databackupgrate(); })); 
                               }
                               else//数据没接收完,跳出来接收后面的数据，true循坏
                               {
                                   // The "aligned" text is set only when no frame has been counted
                                   // in the current second.
                                   if (sumhz == 0)
                                   {
                                       lightDataNUmber = "光幕光幕已对准";
                                   }
                                   break;
                               }

                           }
                       }


                   }

               }

               catch (Exception ex)
               {

                   // Errors are shown and the loop keeps polling.
                   MessageBox.Show(ex.ToString());

               }
           }

       }
       /// <summary>
       /// Same layout as Light80 but for 160 beams: 27-byte frames and 161 slots.
       /// </summary>
       private void light160_MouseClick(object sender, MouseEventArgs e)
       {
           lightdot = 20;
           lightshowdata = new byte[27];
           panelAdd.Controls.Clear();
           PanGather = new Panel[161];
           linkLabel3.Text = "160光束<每个光点10mm>:";
           linkLabel3.AutoSize = true;
           linkLabel3.Font = new System.Drawing.Font("宋体", 15F);
           linkLabel3.LinkColor = System.Drawing.Color.Yellow;
           linkLabel3.Location = new System.Drawing.Point(15, 12);
           linkLabel3.Name = "linkLabel3";
           linkLabel3.Size = new System.Drawing.Size(89, 20);
           linkLabel3.TabIndex = 13;
           linkLabel3.TabStop = true;
           panelAdd.Controls.Add(this.linkLabel3);   
           // Four rows of 40, at y 65, 115, 165 and 215 with RowHeight 40.
           for (int i = 1; i < 161; i++)
           {
              
               Panel pan802_42 = new Panel();
               Label lb = new Label();
               pan802_42.BackColor = Color.Red;
               if (i < 41)
               {
                   pan802_42.Location = new System.Drawing.Point(32 * i - 10, 105 - RowHeight);
               }
               else if (i >= 41 && i < 81)
               {
                   pan802_42.Location = new System.Drawing.Point(32 * (i - 40) - 10, 155 - RowHeight);
               }
               else if (i >= 81 && i < 121)
               {
                   pan802_42.Location = new System.Drawing.Point(32 * (i - 80) - 10, 205 - RowHeight);
               }
               else if(i >= 121)
               {
                   pan802_42.Location = new System.Drawing.Point(32 * (i - 120) - 10, 255 - RowHeight);
                }
               pan802_42.Size = new System.Drawing.Size(25, 25);
               pan802_42.Name = "panel" + (i).ToString();
               panelAdd.Controls.Add(pan802_42);
               PanGather[i] = pan802_42;
               lb.AutoSize = true;
               lb.Font = new System.Drawing.Font("宋体", 12F);
               lb.ForeColor = Color.Black;
               lb.Size = new System.Drawing.Size(109, 20);
               lb.Text = i.ToString();
               lb.Dock = DockStyle.Fill;
               pan802_42.Controls.Add(lb);
           }
       }

       private void button6_Click(object sender, EventArgs e)
       {
           if (Com.IsOpen)//串口被打开
           {
               string content = null;
               if (light80.Checked)
               {
                   
                   // The frame size is reset to match the selected layout before the
                   // continuous-read command goes out.
                   lightshowdata = new byte[17];
                   // Byte 3 is the low byte of the sum of the first three bytes: 0x95 + 0x9A +
                   // 0x0A = 313, which stores 57 (0x39). Byte 2 equals lightdot for this layout.
                   byte[] by = new byte[] { 0x95, 0X9A, 0X0A, 0X00 };
                   by[3] = (byte)(by[0] + by[1] + by[2]); // 校验
                    Com.Write(by, 0, by.Length);
                    ComPort.BkHex_list(ref content, ref by);
                    AnalysisCmdInfoShow("发送光幕挡住状态连续取数命令（80点）指令：" + content, this.textBox_socketCtrl_Show, Color.Lime);
               }            
               else if (light160.Checked)
               {
                     
                   lightshowdata = new byte[27];
                   // Same command for 160 beams. Here 0x95 + 0x9A + 0x14 = 323, so the check byte
                   // is 67 (0x43).
                   byte[] by = new byte[] { 0x95, 0X9A, 0X14, 0X00 };
                   by[3] = (byte)(by[0] + by[1] + by[2]); // 校验
                  
                   Com.Write(by, 0, by.Length);
                   ComPort.BkHex_list(ref content, ref by);
                   AnalysisCmdInfoShow("发送光幕挡住状态连续取数命令（160点）指令：" + content, this.textBox_socketCtrl_Show, Color.Lime);
                   
               }

           }
          else
          {
              MessageBox.Show("请打开计算机串口！", "系统提示");
          }       
       }

       private void light80_MouseClick(object sender, MouseEventArgs e)
       {
           Light80();
       }

       private void button7_Click(object sender, EventArgs e)
       {

           if (MessageBox.Show("在连续状态下不能进行操作光幕信息获取！\n  确认操作点击'是'\n  退出点击'否'", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
           {
               string content = null;
               byte[] byte_buf = new byte[] { 0x55, 0x5A, 0x00 };
               // Check byte is (0x55 + 0x5A) & 0xFF = 175 (0xAF).
               byte_buf[2] = (byte)((byte_buf[0] + byte_buf[1]) & 0XFF);
               Getlightdot = true;
               ComPort.SendDataByte(ref Com, byte_buf);
               ComPort.BkHex_list(ref content, ref byte_buf);
               AnalysisCmdInfoShow("发送获取光幕信息指令：" + content, this.textBox_socketCtrl_Show, Color.Lime);
           }
         
       }
       private bool Getlightdot;
       private bool SeriesStatus;
       /// <summary>
       /// Status text written by the Light_Resolve thread and shown by databackupgrate.
       /// </summary>
       private string lightDataNUmber;
       private string showinfo;
       private void button8_Click(object sender, EventArgs e)
       {
           if (!Com.IsOpen)// 串口是否被打开
           {
               // The baud items are full settings strings, so the argument looks like
               // "COM3,19200,N,8,1".
               if (ComPort.OpenCom(ref Com, ComboBox_ComPorts.Text + "," + comboBox_BuadRate.Text))
               {
                   this.button8.Text = "关闭";
                   this.ComboBox_ComPorts.Enabled = false;
                   this.comboBox_BuadRate.Enabled = false;
                   // While the port is open the layout choice is locked, so the frame length and
                   // panel count cannot change mid-stream.
                   this.light80.Enabled = false;
                   this.light160.Enabled = false;
               }
           }
           else
           {
               Com.Close();
               this.button8.Text = "打开";
               this.ComboBox_ComPorts.Enabled = true;
               this.comboBox_BuadRate.Enabled = true;
               this.light80.Enabled = true;
               this.light160.Enabled = true;
               
           }
       }

       /// <summary>
       /// timer1 fires every 1000 ms. If 50 frames arrived in the last second, sumhz is 50 and the
       /// status line shows 50Hz.
       /// </summary>
       private void timer1_Tick(object sender, EventArgs e)
       {
           if (Com.IsOpen)
           {
               
               fhz = sumhz;//一秒钟收到的次数
               sumhz = 0;
               // An empty buffer at tick time paints every panel lime.
               if (Lightdata.Count == 0)
               {
                   for (int i = 1; i < PanGather.Length; i++)
                   {
                       PanGather[i].BackColor = Color.Lime;                       
                   }
               }
           }
          
       }

       /// <summary>
       /// Lightdata and lightshowdata must exist before the parser thread starts. Light80 must run
       /// after InitializeComponent because it uses panelAdd and linkLabel3.
       /// </summary>
       public LightWall()
        {
            Com = new SerialPort();
            Lightdata = new List<byte>();
            TPV = new TypeConvter();
            lightshowdata = new byte[17];
            lightdot = 10;
            size160 = true;
            Ethernet = true;
            RowHeight = 40;
            InitializeComponent();
          
                Light80();//初始化80点光幕
             ComPort.SerialSeach(ref Com, ref ComboBox_ComPorts, 0);
             // Being a background thread, the parser does not keep the process alive when the form
             // closes.
             backResolve = new Thread(Light_Resolve);
             backResolve.IsBackground = true;
             backResolve.Start();
            Com.DataReceived += new SerialDataReceivedEventHandler(Comusing_Recive);//串口接收数据事件回调函数
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the parser loop before the port is closed and disposed.
                resolveStop = true;
                if (Com.IsOpen) Com.Close();
                Com.Dispose();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 is enabled from the start with a 1000 ms interval. light80 starts checked,
        /// matching the 80-beam layout the constructor builds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_socketCtrl_Show = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel82 = new System.Windows.Forms.Panel();
            this.comboBox_BuadRate = new System.Windows.Forms.ComboBox();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.button8 = new System.Windows.Forms.Button();
            this.lightDot = new System.Windows.Forms.GroupBox();
            this.light160 = new System.Windows.Forms.RadioButton();
            this.light80 = new System.Windows.Forms.RadioButton();
            this.ComboBox_ComPorts = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel82.SuspendLayout();
            this.lightDot.SuspendLayout();
            this.panelAdd.SuspendLayout();
            this.SuspendLayout();

            this.textBox_socketCtrl_Show.BackColor = System.Drawing.Color.Black;
            this.textBox_socketCtrl_Show.ForeColor = System.Drawing.Color.Lime;
            this.textBox_socketCtrl_Show.Location = new System.Drawing.Point(557, 432);
            this.textBox_socketCtrl_Show.Multiline = true;
            this.textBox_socketCtrl_Show.Name = "textBox_socketCtrl_Show";
            this.textBox_socketCtrl_Show.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_socketCtrl_Show.Size = new System.Drawing.Size(757, 111);
            this.textBox_socketCtrl_Show.TabIndex = 22;

            this.textBox3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox3.Font = new System.Drawing.Font("宋体", 15F);
            this.textBox3.ForeColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.textBox3.Location = new System.Drawing.Point(0, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(1314, 36);
            this.textBox3.TabIndex = 24;
            this.textBox3.Text = "通讯方式:RS485 ,波特率：19200";

            this.panel82.BackColor = System.Drawing.Color.Gray;
            this.panel82.Controls.Add(this.comboBox_BuadRate);
            this.panel82.Controls.Add(this.linkLabel5);
            this.panel82.Controls.Add(this.button8);
            this.panel82.Controls.Add(this.lightDot);
            this.panel82.Controls.Add(this.ComboBox_ComPorts);
            this.panel82.Controls.Add(this.button6);
            this.panel82.Controls.Add(this.button7);
            this.panel82.Font = new System.Drawing.Font("宋体", 12F);
            this.panel82.Location = new System.Drawing.Point(2, 432);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(555, 111);
            this.panel82.TabIndex = 23;

            this.comboBox_BuadRate.FormattingEnabled = true;
            this.comboBox_BuadRate.Items.AddRange(new object[] {
            "1200,N,8,1",
            "9600,N,8,1",
            "19200,N,8,1",
            "38400,N,8,1",
            "57600,N,8,1"});
            this.comboBox_BuadRate.Location = new System.Drawing.Point(137, 74);
            this.comboBox_BuadRate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_BuadRate.Name = "comboBox_BuadRate";
            this.comboBox_BuadRate.Size = new System.Drawing.Size(120, 24);
            this.comboBox_BuadRate.TabIndex = 28;

            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.linkLabel5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.linkLabel5.LinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.linkLabel5.Location = new System.Drawing.Point(10, 76);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(59, 20);
            this.linkLabel5.TabIndex = 21;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "串口:";

            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button8.Font = new System.Drawing.Font("宋体", 12F);
            this.button8.Location = new System.Drawing.Point(260, 74);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(54, 25);
            this.button8.TabIndex = 18;
            this.button8.Text = "打开";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);

            this.lightDot.Controls.Add(this.light160);
            this.lightDot.Controls.Add(this.light80);
            this.lightDot.Font = new System.Drawing.Font("宋体", 12F);
            this.lightDot.Location = new System.Drawing.Point(3, 6);
            this.lightDot.Name = "lightDot";
            this.lightDot.Size = new System.Drawing.Size(282, 55);
            this.lightDot.TabIndex = 1;
            this.lightDot.TabStop = false;
            this.lightDot.Text = "光幕点数";

            this.light160.AutoSize = true;
            this.light160.Font = new System.Drawing.Font("宋体", 12F);
            this.light160.ForeColor = System.Drawing.Color.Black;
            this.light160.Location = new System.Drawing.Point(176, 20);
            this.light160.Name = "light160";
            this.light160.Size = new System.Drawing.Size(82, 20);
            this.light160.TabIndex = 9;
            this.light160.Text = "160光束";
            this.light160.UseVisualStyleBackColor = true;
            this.light160.MouseClick += new System.Windows.Forms.MouseEventHandler(this.light160_MouseClick);

            this.light80.AutoSize = true;
            this.light80.Checked = true;
            this.light80.Font = new System.Drawing.Font("宋体", 12F);
            this.light80.ForeColor = System.Drawing.Color.Black;
            this.light80.Location = new System.Drawing.Point(69, 20);
            this.light80.Name = "light80";
            this.light80.Size = new System.Drawing.Size(74, 20);
            this.light80.TabIndex = 10;
            this.light80.TabStop = true;
            this.light80.Text = "80光束";
            this.light80.UseVisualStyleBackColor = true;
            this.light80.MouseClick += new System.Windows.Forms.MouseEventHandler(this.light80_MouseClick);

            this.ComboBox_ComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_ComPorts.Font = new System.Drawing.Font("宋体", 12F);
            this.ComboBox_ComPorts.FormattingEnabled = true;
            this.ComboBox_ComPorts.Location = new System.Drawing.Point(72, 74);
            this.ComboBox_ComPorts.Name = "ComboBox_ComPorts";
            this.ComboBox_ComPorts.Size = new System.Drawing.Size(62, 24);
            this.ComboBox_ComPorts.TabIndex = 19;

            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button6.Location = new System.Drawing.Point(424, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(128, 25);
            this.button6.TabIndex = 12;
            this.button6.Text = "取光幕实时数据";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);

            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button7.Location = new System.Drawing.Point(322, 22);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 25);
            this.button7.TabIndex = 11;
            this.button7.Text = "光幕信息";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);

            this.panelAdd.BackColor = System.Drawing.Color.DarkCyan;
            this.panelAdd.Controls.Add(this.linkLabel3);
            this.panelAdd.Location = new System.Drawing.Point(2, 38);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(1318, 394);
            this.panelAdd.TabIndex = 22;

            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.linkLabel3.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabel3.Location = new System.Drawing.Point(196, 15);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(89, 20);
            this.linkLabel3.TabIndex = 13;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "80光束：";

            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1314, 545);
            this.Controls.Add(this.panelAdd);
            this.Controls.Add(this.textBox_socketCtrl_Show);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.panel82);
            this.Name = "LightWall";
            this.Text = "LightWall";
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            this.lightDot.ResumeLayout(false);
            this.lightDot.PerformLayout();
            this.panelAdd.ResumeLayout(false);
            this.panelAdd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Command log written through AnalysisCmdInfoShow.
        /// </summary>
        private TextBox textBox_socketCtrl_Show;
        /// <summary>
        /// Status line rewritten by databackupgrate with the hex frame, frame count, frequency and
        /// curtain state.
        /// </summary>
        private TextBox textBox3;
        private Panel panel82;
        private LinkLabel linkLabel5;
        private Button button8;
        private ComboBox ComboBox_ComPorts;
        private Button button6;
        private Button button7;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Host for the beam panels and linkLabel3. It is cleared and refilled whenever the layout
        /// changes.
        /// </summary>
        private Panel panelAdd;
        private LinkLabel linkLabel3;
        private ComboBox comboBox_BuadRate;
        private GroupBox lightDot;
        private RadioButton light160;
        private RadioButton light80;
        private System.Windows.Forms.Timer timer1;
 
    }
}
