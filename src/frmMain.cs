/*
 * Drives up to four networked door relays over TCP, one connection per door, from a form that
 * shows each door's state as stacked pictures. The Connect menu opens a TcpClient and stream for
 * each door enabled in settings. A 300 ms timer then polls every enabled door with "00" and maps
 * the one-character relay state in each reply onto which of the door's pictures is visible.
 * Clicking a picture writes a relay command to that door's stream. Disconnect is used by the
 * Disconnect menu, the poll's error path, failed connects and the settings menu; it closes the
 * streams and covers every door with its invalid picture again. Password dialogs gate startup,
 * unlocking the screen lock and opening settings, and a posted window message runs a separate
 * device check against the device.ldoft file.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using System.Net.Sockets;

namespace Door_Opener
{
    public partial class frmMain : BaseForm
    {
        /// <summary>
        /// Custom window message posted by Test and caught in DefWndProc, which then runs OnConnect
        /// for the address held in TargetAddress.
        /// </summary>
        private const int WM_DEVICE_CHECK = WM_USER + 123;
        /// <summary>
        /// Every door's relay is reached on this same TCP port; only the address (d1IP to d4IP)
        /// differs per door.
        /// </summary>
        private const int DEVICE_PORT = 6722;

        /// <summary>
        /// One TcpClient per door, created by the Connect menu only for doors whose dNUse setting
        /// is true and left null for doors never connected. They are not reset to null after
        /// closing, so a closed client stays referenced until the next connect replaces it.
        /// </summary>
        private TcpClient objSck1;
        private TcpClient objSck2;
        private TcpClient objSck3;
        private TcpClient objSck4;

        /// <summary>
        /// Streams taken from the matching objSckN. Every read and write for a door goes through
        /// these, so a door's stream must be set before that door is polled or clicked.
        /// </summary>
        private NetworkStream objStm1 = default(NetworkStream);
        private NetworkStream objStm2 = default(NetworkStream);
        private NetworkStream objStm3 = default(NetworkStream);
        private NetworkStream objStm4 = default(NetworkStream);

        /// <summary>
        /// Scratch values shared by all four door blocks in currentState: RM holds the decoded
        /// reply, and CH1 and CH2 hold its first and second characters, read as the states of relay
        /// 1 and relay 2. Each block overwrites them before use.
        /// </summary>
        private string RM;
        private string CH1;
        private string CH2;
        /// <summary>
        /// Set when the screen is locked: true if Connect was enabled at that moment, so unlocking
        /// knows which of Connect and Disconnect to enable again.
        /// </summary>
        private bool bCon = true;
        /// <summary>
        /// Address for the device check; set by Test and read by OnConnect when the posted message
        /// is handled.
        /// </summary>
        public string TargetAddress = null;

        public frmMain()
        {
            // Builds the controls only; the stored settings are applied later in frmMain_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown: asks for the password, then copies door names,
        /// window width and auto-lock settings onto the controls.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //パスワード入力
            frmUnlock f = new frmUnlock();
            // Modal, so nothing below runs until the dialog closes.
            f.ShowDialog(this);
            // Only Cancel exits. Application.Exit returns to this method, so the lines below still
            // run before the application shuts down.
            if (f.DialogResult == DialogResult.Cancel)
            {
                Application.Exit();
            }

            // Door names come from settings; the designer texts are only what shows until this
            // runs.
            lblDoor1.Text = Properties.Settings.Default.d1Name;
            lblDoor2.Text = Properties.Settings.Default.d2Name;
            lblDoor3.Text = Properties.Settings.Default.d3Name;
            lblDoor4.Text = Properties.Settings.Default.d4Name;

            //フォームのサイズ設定
            this.Width = Properties.Settings.Default.frmWidth;

            //自動施錠設定
            chkAuto.Checked = Properties.Settings.Default.autoCloseUse;
            // NumericUpDown throws ArgumentOutOfRangeException if the stored seconds fall outside
            // its 1 to 65535 range. Setting chkAuto above and this value both fire their changed
            // handlers, which write the same values back to settings.
            nUDtime.Value = Properties.Settings.Default.autoCloseSec;

            //いずれの扉が「使用する」に設定されていないとき、接続開始は実行不可
            if (!Properties.Settings.Default.d1Use && !Properties.Settings.Default.d2Use && !Properties.Settings.Default.d3Use && !Properties.Settings.Default.d4Use)
                接続開始ToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Saves settings to disk, which also persists the auto-lock choices that the chkAuto and
        /// nUDtime handlers change only in memory, then closes any open door connections.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ウィンドウの横幅を保存
            Properties.Settings.Default.frmWidth = this.Width;
            Properties.Settings.Default.Save();

            // Same close sequence as Disconnect but without the UI reset, since the form is going
            // away; an exception skips the doors after it.
            try
            {
                if (objSck1 != null) //通信を切る
                {
                    if (objStm1 != null) objStm1.Close();
                    objSck1.Close();
                }
                if (objSck2 != null) //通信を切る
                {
                    if (objStm2 != null) objStm2.Close();
                    objSck2.Close();
                }
                if (objSck3 != null) //通信を切る
                {
                    if (objStm3 != null) objStm3.Close();
                    objSck3.Close();
                }
                if (objSck4 != null) //通信を切る
                {
                    if (objStm4 != null) objStm4.Close();
                    objSck4.Close();
                }
            }
            catch (Exception)
            {
                //ここに来たら接続できてない
            }
        }

        /// <summary>
        /// タイマーを使用した、各扉の現在の状態取得
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            currentState();
        }

        /// <summary>
        /// 現在の状態取得
        /// </summary>
        private void currentState()
        {
            // All queries are written before any reply is read, and replies are read in order 1 to
            // 4. An exception for any door disconnects every door and shows one error message.
            try
            {
                //状態を聞く場合は、0を送って現在値をもらう。
                Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("00");

                // A door is queried only when its dNUse setting is true; its stream must then be
                // open, which holds because the Connect menu starts the timer only after every
                // enabled door connected.
                if (Properties.Settings.Default.d1Use)
                    objStm1.Write(outBytes, 0, outBytes.GetLength(0));
                if (Properties.Settings.Default.d2Use)
                    objStm2.Write(outBytes, 0, outBytes.GetLength(0));
                if (Properties.Settings.Default.d3Use)
                    objStm3.Write(outBytes, 0, outBytes.GetLength(0));
                if (Properties.Settings.Default.d4Use)
                    objStm4.Write(outBytes, 0, outBytes.GetLength(0));

                if (Properties.Settings.Default.d1Use)
                {
                    // Available counts only bytes already received, so this read does not wait. If
                    // several replies are buffered they are all read here and only the first two
                    // characters are used.
                    Byte[] inBytes1 = new Byte[objSck1.Available];
                    objStm1.Read(inBytes1, 0, inBytes1.GetLength(0));

                    RM = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(inBytes1);
                    // On an empty reply CH1 and CH2 are cleared, so this door's icons stay as they
                    // are until its reply is read on a later poll. A reply shorter than two
                    // characters makes Substring throw, which ends up in the catch below.
                    if (RM != "")
                    {
                        CH1 = RM.Substring(0, 1);
                        CH2 = RM.Substring(1, 1);
                    }
                    else
                    {
                        CH1 = "";
                        CH2 = "";
                    }

                    // dNRelayNo picks which character controls this door: "1" uses the first, "2"
                    // the second, and any other setting leaves the pictures untouched. Example:
                    // reply "01" with relay "2" gives CH2 = "1", so the ON picture shows and the
                    // OFF picture hides.
                    switch (Properties.Settings.Default.d1RelayNo)
                    {
                        case "1":
                            switch (CH1)
                            {
                                // "0" shows the OFF picture and "1" the ON picture; any other
                                // character, the empty one included, changes nothing. Both
                                // pictures sit at the same spot, so after a match only one of them
                                // is visible.
                                case "0":
                                    door1ON.Visible = false;
                                    door1OFF.Visible = true;
                                    break;
                                case "1":
                                    door1ON.Visible = true;
                                    door1OFF.Visible = false;
                                    break;
                            }
                            break;
                        case "2":
                            switch (CH2)
                            {
                                case "0":
                                    door1ON.Visible = false;
                                    door1OFF.Visible = true;
                                    break;
                                case "1":
                                    door1ON.Visible = true;
                                    door1OFF.Visible = false;
                                    break;
                            }
                            break;
                    }
                }

                // Same decoding as door 1, using d2RelayNo and door 2's pictures.
                if (Properties.Settings.Default.d2Use)
                {
                    Byte[] inBytes2 = new Byte[objSck2.Available];
                    objStm2.Read(inBytes2, 0, inBytes2.GetLength(0));

                    RM = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(inBytes2);
                    if (RM != "")
                    {
                        CH1 = RM.Substring(0, 1);
                        CH2 = RM.Substring(1, 1);
                    }
                    else
                    {
                        CH1 = "";
                        CH2 = "";
                    }

                    switch (Properties.Settings.Default.d2RelayNo)
                    {
                        case "1":
                            switch (CH1)
                            {
                                case "0":
                                    door2ON.Visible = false;
                                    door2OFF.Visible = true;
                                    break;
                                case "1":
                                    door2ON.Visible = true;
                                    door2OFF.Visible = false;
                                    break;
                            }
                            break;
                        case "2":
                            switch (CH2)
                            {
                                case "0":
                                    door2ON.Visible = false;
                                    door2OFF.Visible = true;
                                    break;
                                case "1":
                                    door2ON.Visible = true;
                                    door2OFF.Visible = false;
                                    break;
                            }
                            break;                        
                    }
                }

                // Same decoding as door 1, using d3RelayNo and door 3's pictures.
                if (Properties.Settings.Default.d3Use)
                {
                    Byte[] inBytes3 = new Byte[objSck3.Available];
                    objStm3.Read(inBytes3, 0, inBytes3.GetLength(0));

                    RM = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(inBytes3);
                    if (RM != "")
                    {
                        CH1 = RM.Substring(0, 1);
                        CH2 = RM.Substring(1, 1);
                    }
                    else
                    {
                        CH1 = "";
                        CH2 = "";
                    }

                    switch (Properties.Settings.Default.d3RelayNo)
                    {
                        case "1":
                            switch (CH1)
                            {
                                case "0":
                                    door3ON.Visible = false;
                                    door3OFF.Visible = true;
                                    break;
                                case "1":
                                    door3ON.Visible = true;
                                    door3OFF.Visible = false;
                                    break;
                            }
                            break;
                        case "2":
                            switch (CH2)
                            {
                                case "0":
                                    door3ON.Visible = false;
                                    door3OFF.Visible = true;
                                    break;
                                case "1":
                                    door3ON.Visible = true;
                                    door3OFF.Visible = false;
                                    break;
                            }
                            break;
                    }
                }

                // Same decoding as door 1, using d4RelayNo and door 4's pictures.
                if (Properties.Settings.Default.d4Use)
                {
                    Byte[] inBytes4 = new Byte[objSck4.Available];
                    objStm4.Read(inBytes4, 0, inBytes4.GetLength(0));

                    RM = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(inBytes4);
                    if (RM != "")
                    {
                        CH1 = RM.Substring(0, 1);
                        CH2 = RM.Substring(1, 1);
                    }
                    else
                    {
                        CH1 = "";
                        CH2 = "";
                    }

                    switch (Properties.Settings.Default.d4RelayNo)
                    {
                        case "1":
                            switch (CH1)
                            {
                                case "0":
                                    door4ON.Visible = false;
                                    door4OFF.Visible = true;
                                    break;
                                case "1":
                                    door4ON.Visible = true;
                                    door4OFF.Visible = false;
                                    break;
                            }
                            break;
                        case "2":
                            switch (CH2)
                            {
                                case "0":
                                    door4ON.Visible = false;
                                    door4OFF.Visible = true;
                                    break;
                                case "1":
                                    door4ON.Visible = true;
                                    door4OFF.Visible = false;
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Disconnect stops the timer before the message box opens, so no further poll runs
                // while the message is shown.
                Disconnect();
                MessageBox.Show("通信エラーが発生しました。");
            }
        }

        /// <summary>
        /// If d1RelayNo is neither "1" nor "2", the "0" default is sent. Nothing here touches the
        /// pictures; the new state shows only after the next poll. While disconnected, door1Invalid
        /// lies over this picture and takes the clicks instead.
        /// </summary>
        private void door1ON_Click(object sender, EventArgs e)
        {
            //リレー1なら「21」、リレー2なら「22」を送る
            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("0");

            switch (Properties.Settings.Default.d1RelayNo)
            {
                case "1":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("21");
                    break;
                case "2":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("22");
                    break;
            }

            objStm1.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Sends "1" plus the relay number, followed by ":" and the auto-lock seconds when chkAuto
        /// is checked. Example: relay "2", checked, 10 seconds gives "12:10"; unchecked gives "12";
        /// an unknown relay number sends "0". The seconds come straight from nUDtime, not from
        /// settings.
        /// </summary>
        private void door1OFF_Click(object sender, EventArgs e)
        {
            string strSend = "0";

            switch (Properties.Settings.Default.d1RelayNo)
            {
                case "1":
                    if (chkAuto.Checked) strSend = "11:" + nUDtime.Value;
                    else strSend = "11";
                    break;
                case "2":
                    if (chkAuto.Checked) strSend = "12:" + nUDtime.Value;
                    else strSend = "12";
                    break;
            }

            // Only digits and a colon, which Shift-JIS encodes one byte each, so "12:10" becomes 5
            // bytes.
            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(strSend);
            objStm1.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 2 counterpart of door1ON_Click, keyed on d2RelayNo and written to objStm2.
        /// </summary>
        private void door2ON_Click(object sender, EventArgs e)
        {
            //リレー1なら「21」、リレー2なら「22」を送る
            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("0");

            switch (Properties.Settings.Default.d2RelayNo)
            {
                case "1":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("21");
                    break;
                case "2":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("22");
                    break;
            }

            objStm2.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 2 counterpart of door1OFF_Click, keyed on d2RelayNo and written to objStm2.
        /// </summary>
        private void door2OFF_Click(object sender, EventArgs e)
        {
            string strSend = "0";

            switch (Properties.Settings.Default.d2RelayNo)
            {
                case "1":
                    if (chkAuto.Checked) strSend = "11:" + nUDtime.Value;
                    else strSend = "11";
                    break;
                case "2":
                    if (chkAuto.Checked) strSend = "12:" + nUDtime.Value;
                    else strSend = "12";
                    break;
            }

            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(strSend);
            objStm2.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 3 counterpart of door1ON_Click, keyed on d3RelayNo and written to objStm3.
        /// </summary>
        private void door3ON_Click(object sender, EventArgs e)
        {
            //リレー1なら「21」、リレー2なら「22」を送る
            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("0");

            switch (Properties.Settings.Default.d3RelayNo)
            {
                case "1":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("21");
                    break;
                case "2":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("22");
                    break;
            }

            objStm3.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 3 counterpart of door1OFF_Click, keyed on d3RelayNo and written to objStm3.
        /// </summary>
        private void door3OFF_Click(object sender, EventArgs e)
        {
            string strSend = "0";

            switch (Properties.Settings.Default.d3RelayNo)
            {
                case "1":
                    if (chkAuto.Checked) strSend = "11:" + nUDtime.Value;
                    else strSend = "11";
                    break;
                case "2":
                    if (chkAuto.Checked) strSend = "12:" + nUDtime.Value;
                    else strSend = "12";
                    break;
            }

            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(strSend);
            objStm3.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 4 counterpart of door1ON_Click, keyed on d4RelayNo and written to objStm4.
        /// </summary>
        private void door4ON_Click(object sender, EventArgs e)
        {
            //リレー1なら「21」、リレー2なら「22」を送る
            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("0");

            switch (Properties.Settings.Default.d4RelayNo)
            {
                case "1":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("21");
                    break;
                case "2":
                    outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes("22");
                    break;
            }

            objStm4.Write(outBytes, 0, outBytes.GetLength(0));
        }

        /// <summary>
        /// Door 4 counterpart of door1OFF_Click, keyed on d4RelayNo and written to objStm4.
        /// </summary>
        private void door4OFF_Click(object sender, EventArgs e)
        {
            string strSend = "0";

            switch (Properties.Settings.Default.d4RelayNo)
            {
                case "1":
                    if (chkAuto.Checked) strSend = "11:" + nUDtime.Value;
                    else strSend = "11";
                    break;
                case "2":
                    if (chkAuto.Checked) strSend = "12:" + nUDtime.Value;
                    else strSend = "12";
                    break;
            }

            Byte[] outBytes = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(strSend);
            objStm4.Write(outBytes, 0, outBytes.GetLength(0));
        }

        //ロックボタンが押されたときは「操作ロック」、ロックが解かれたときは「操作可能」と「接続設定」を操作可能に
        private void ロックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text doubles as the lock state: "画面ロック" means unlocked, any other text
            // means locked.
            if (ロックToolStripMenuItem.Text == "画面ロック")
            {
                // Disables every top-level control, the menu strip included; the strip and this
                // item are then enabled again so only this item stays usable. The timer keeps
                // running, so door pictures still update while locked.
                foreach (Control c in Controls)
                {
                    c.Enabled = false;
                }
                // Connect being enabled means the doors are disconnected right now; the flag lets
                // unlock restore the matching pair of menu items.
                if (接続開始ToolStripMenuItem.Enabled) bCon = true;
                else bCon = false;
                menuStrip1.Enabled = true;
                ロックToolStripMenuItem.Enabled = true;
                接続ToolStripMenuItem.Enabled = false;
                接続開始ToolStripMenuItem.Enabled = false;
                切断ToolStripMenuItem.Enabled = false;
                接続設定ToolStripMenuItem.Enabled = false;
                バージョン情報ToolStripMenuItem.Enabled = false;
                終了ToolStripMenuItem.Enabled = false;
                ロックToolStripMenuItem.Text = "ロック解除";
            }
            else
            {
                // Unlocking needs the password dialog; any result other than OK leaves the screen
                // locked.
                frmUnlock f = new frmUnlock();
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK) //ロック解除
                {
                    // Enables every top-level control again, the door pictures included, so their
                    // clicks reach the handlers once more.
                    foreach (Control c in Controls)
                    {
                        c.Enabled = true;
                    }

                    接続ToolStripMenuItem.Enabled = true;
                    接続設定ToolStripMenuItem.Enabled = true;
                    バージョン情報ToolStripMenuItem.Enabled = true;
                    終了ToolStripMenuItem.Enabled = true;

                    // Restores Connect and Disconnect from the state recorded at lock time rather
                    // than from the sockets.
                    if (bCon)
                    {
                        接続開始ToolStripMenuItem.Enabled = true;
                        切断ToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        接続開始ToolStripMenuItem.Enabled = false;
                        切断ToolStripMenuItem.Enabled = true;
                    }

                    ロックToolStripMenuItem.Text = "画面ロック";
                }
            }
        }

        /// <summary>
        /// Opens settings only after the password. An open connection is closed first, so the doors
        /// must be connected again through the Connect menu, which then uses the new addresses and
        /// relay numbers.
        /// </summary>
        private void 接続設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUnlock f = new frmUnlock();
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) //ロック解除
            {
                // Disconnect being enabled means a connection was opened and not yet closed.
                if (切断ToolStripMenuItem.Enabled) Disconnect();

                frmSetting f2 = new frmSetting();
                f2.ShowDialog(this);
                // Labels and the Connect item are refreshed only on OK; the connection stays
                // closed either way.
                if (f2.DialogResult == DialogResult.OK)
                {
                    // Reads back the names the settings dialog stored.
                    lblDoor1.Text = Properties.Settings.Default.d1Name;
                    lblDoor2.Text = Properties.Settings.Default.d2Name;
                    lblDoor3.Text = Properties.Settings.Default.d3Name;
                    lblDoor4.Text = Properties.Settings.Default.d4Name;

                    //いずれの扉が「使用する」に設定されていないとき、接続開始は実行不可
                    if (!Properties.Settings.Default.d1Use && !Properties.Settings.Default.d2Use && !Properties.Settings.Default.d3Use && !Properties.Settings.Default.d4Use)
                        接続開始ToolStripMenuItem.Enabled = false;
                    else
                        接続開始ToolStripMenuItem.Enabled = true;

                }

            }
        }

        /// <summary>
        /// The form's default message handling passes messages it does not process to DefWndProc,
        /// so the posted WM_DEVICE_CHECK arrives here; every other message goes on to BaseForm.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_DEVICE_CHECK:
                    OnConnect();
                    break;
                default:
                    //親(BaseForm)のDefWndProc呼び出し
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Stores the address and posts WM_DEVICE_CHECK instead of calling OnConnect, so the check
        /// runs later from the message loop, after the current handler returns. Each call
        /// overwrites TargetAddress, so a check handled after several Test calls reads the address
        /// from the last one.
        /// </summary>
        private void Test(string ip)
        {
            TargetAddress = ip;
            PostMessage(Handle, WM_DEVICE_CHECK, 0, 0);
        }

        /// <summary>
        /// Device check for TargetAddress: ReadDeviceCfg must return 1, then GetDeviceId must
        /// return 1, and the id it fills in is looked for in the decrypted content of device.ldoft.
        /// A missing file or an id not found shows a message and exits; a failed ReadDeviceCfg only
        /// shows a message; any other GetDeviceId result does nothing.
        /// </summary>
        public void OnConnect()
        {
            Cursor = Cursors.WaitCursor;

            if (ReadDeviceCfg(TargetAddress) == 1)
            {
                //製品番号を取得できれば、device.ldoftと比較して、OKだったら、Openerを使える
                StringBuilder device_id = new StringBuilder(100);
                if (GetDeviceId(device_id, 100) == 1)
                {
                    string searchString = device_id.ToString();
                    // The file is looked up in the process's current directory, which need not be
                    // the executable's folder.
                    string path = Directory.GetCurrentDirectory();
                    string file_path = path + "\\device.ldoft";
                    if (File.Exists(file_path))
                    {
                        // The whole file is read with the system's default ANSI code page and
                        // decrypted at once; Contains lets the id appear anywhere in the decrypted
                        // text.
                        StreamReader sr = new StreamReader(file_path, System.Text.Encoding.Default);
                        AESCryption aes = new AESCryption();
                        string target = aes.Decrypt(sr.ReadToEnd());
                        if (target.Contains(searchString))
                        {
                            //ここで接続してOK
                        }
                        else
                        {
                            MessageBox.Show("本ソフトウェアでは使用できない製品が接続されています。" + "\r\n" + "プログラムを終了します。");
                            // Application.Exit returns here, so the cursor reset below still runs.
                            Application.Exit();
                        }
                    }
                    else
                    {
                        MessageBox.Show("device.ldoftファイルが見つかりません。" + "\r\n" + "ソフトウェアをダウンロードし直してください。" + "\r\n" + "プログラムを終了します。");
                        Application.Exit();
                    }
                }
            }
            else
            {
                MessageBox.Show("接続できませんでした。設定を確認してください。");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// For each door enabled in settings, queues a device check with Test, opens a TCP
        /// connection to the door's address on DEVICE_PORT and keeps its stream. TcpClient.Connect
        /// blocks the UI thread until it succeeds or fails.
        /// </summary>
        private void 接続開始ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            Cursor.Current = Cursors.WaitCursor;

            // Doors connect in order 1 to 4. The first failure closes the sockets opened so far
            // and returns right away, so the menu still shows Connect.
            try
            {
                if (Properties.Settings.Default.d1Use)
                {
                    // Test only posts a message, so the device check for this address runs after
                    // this whole handler has finished.
                    Test(Properties.Settings.Default.d1IP);
                    objSck1 = new TcpClient();
                    objSck1.Connect(Properties.Settings.Default.d1IP, DEVICE_PORT);
                    objStm1 = objSck1.GetStream(); //通信受け皿
                    //ここに来たら通信できている。
                }
            }
            catch (Exception)
            {
                Disconnect();
                MessageBox.Show("[" + Properties.Settings.Default.d1Name + "]" + "に接続できませんでした");
                Cursor.Current = Cursors.Default;
                return;
            }

            try
            {
                if (Properties.Settings.Default.d2Use)
                {
                    Test(Properties.Settings.Default.d2IP);
                    objSck2 = new TcpClient();
                    objSck2.Connect(Properties.Settings.Default.d2IP, DEVICE_PORT);
                    objStm2 = objSck2.GetStream(); //通信受け皿
                    //ここに来たら通信できている。
                }
            }
            catch (Exception)
            {
                Disconnect();
                MessageBox.Show("[" + Properties.Settings.Default.d2Name + "]" + "に接続できませんでした");
                Cursor.Current = Cursors.Default;
                return;
            }

            try
            {
                if (Properties.Settings.Default.d3Use)
                {
                    Test(Properties.Settings.Default.d3IP);
                    objSck3 = new TcpClient();
                    objSck3.Connect(Properties.Settings.Default.d3IP, DEVICE_PORT);
                    objStm3 = objSck3.GetStream(); //通信受け皿
                    //ここに来たら通信できている。
                }
            }
            catch (Exception)
            {
                Disconnect();
                MessageBox.Show("[" + Properties.Settings.Default.d3Name + "]" + "に接続できませんでした");
                Cursor.Current = Cursors.Default;
                return;
            }

            try
            {
                if (Properties.Settings.Default.d4Use)
                {
                    Test(Properties.Settings.Default.d4IP);
                    objSck4 = new TcpClient();
                    objSck4.Connect(Properties.Settings.Default.d4IP, DEVICE_PORT);
                    objStm4 = objSck4.GetStream(); //通信受け皿
                    //ここに来たら通信できている。
                }
            }
            catch (Exception)
            {
                Disconnect();
                MessageBox.Show("[" + Properties.Settings.Default.d4Name + "]" + "に接続できませんでした");
                Cursor.Current = Cursors.Default;
                return;
            }

            //状態取得
            currentState();

            //タイマースタート
            timer1.Enabled = true;

            //「無効」の画像を隠す
            if (Properties.Settings.Default.d1Use)
                door1Invalid.Visible = false;
            // Hiding a door's invalid picture uncovers its ON and OFF pictures, which sit at the
            // same location beneath it; doors not in use stay covered, so their pictures take no
            // clicks.
            if (Properties.Settings.Default.d2Use)
                door2Invalid.Visible = false;
            if (Properties.Settings.Default.d3Use)
                door3Invalid.Visible = false;
            if (Properties.Settings.Default.d4Use)
                door4Invalid.Visible = false;

            // Reached only when no connect attempt threw; from here the timer polls the enabled
            // doors every 300 ms.
            接続開始ToolStripMenuItem.Enabled = false;
            切断ToolStripMenuItem.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Public handler for the Disconnect menu item.
        /// </summary>
        public void 切断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Closes whatever was opened and returns the form to its disconnected look.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                // Every socket opened so far is closed, also one that dropped or failed to connect;
                // closing one twice is harmless. Any exception stops closing the rest of the
                // sockets but still lets the UI reset below run.
                if (objSck1 != null) //通信を切る
                {
                    if (objStm1 != null) objStm1.Close();
                    objSck1.Close();
                }
                if (objSck2 != null) //通信を切る
                {
                    if (objStm2 != null) objStm2.Close();
                    objSck2.Close();
                }
                if (objSck3 != null) //通信を切る
                {
                    if (objStm3 != null) objStm3.Close();
                    objSck3.Close();
                }
                if (objSck4 != null) //通信を切る
                {
                    if (objStm4 != null) objStm4.Close();
                    objSck4.Close();
                }
            }
            catch (Exception)
            {
                //ここに来たら接続できてない
            }

            //タイマーストップ
            timer1.Enabled = false;

            //「無効」の画像を表示
            door1Invalid.Visible = true;
            // All four doors are covered again, used or not, so no picture click reaches a door
            // handler while disconnected.
            door2Invalid.Visible = true;
            door3Invalid.Visible = true;
            door4Invalid.Visible = true;
            //接続、切断の制御
            接続開始ToolStripMenuItem.Enabled = true;
            // The next Connect creates new clients for every enabled door, replacing the closed
            // ones.
            切断ToolStripMenuItem.Enabled = false;
        }


        private void lblDoor1_Click(object sender, EventArgs e)
        {

        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Only updates the in-memory setting; it reaches disk through Save in
            // frmMain_FormClosed. The door clicks read chkAuto directly, so this value matters
            // only at the next start.
            Properties.Settings.Default.autoCloseUse = chkAuto.Checked;
        }

        private void nUDtime_ValueChanged(object sender, EventArgs e)
        {
            // Same as for chkAuto: the door clicks read nUDtime.Value directly, and the stored
            // seconds are applied at the next start.
            Properties.Settings.Default.autoCloseSec = nUDtime.Value;
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the four-part version of the running assembly.
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version ver = myAssembly.GetName().Version;
            MessageBox.Show("Door Opener\r\n" + ver.ToString(), "バージョン情報",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves settings and closes any open connections.
            this.Close();
        }

        private void door1Invalid_Click(object sender, EventArgs e)
        {

        }

        private void door3Invalid_Click(object sender, EventArgs e)
        {

        }     
    }
}
