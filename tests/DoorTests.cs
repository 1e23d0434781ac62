/*
 * Drives the main form against fake relay boards on loopback addresses. Each test stores door
 * settings, starts boards, clicks menu items or calls handlers by name, then checks what each
 * board printed, the visible pictures, the timer and menu state, and the messages shown. The
 * boards' output shows the command pattern: "00" on connect and "ID" in the device check. "1" plus
 * a relay number energises that relay and "2" plus the number releases it. When auto relock is on,
 * ":" and the delay are appended.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Door_Opener.Properties;
using Xunit;

namespace Door_Opener.Tests
{
    public class DoorTests : FormTest
    {
        private RelayBoard board1;
        private RelayBoard board2;

        /// <summary>Door 1 on relay 1 and door 2 on relay 2 of their boards, connected by 接続.</summary>
        private void ConnectTwoDoors()
        {
            // Door 2 uses relay 2, so tests can check that a door's own relay number reaches its
            // command, e.g. "12" for door 2.
            UseDoor(1, "127.0.0.2", "1");
            UseDoor(2, "127.0.0.3", "2");
            board1 = Board("127.0.0.2");
            board2 = Board("127.0.0.3");
            Start("0000");
            Menu("接続開始").PerformClick();
        }

        /// <summary>Polls as timer1 does until done, 5 seconds at most.</summary>
        private void PollUntil(Func<bool> done)
        {
            // The condition is checked before every tick, so one already true causes no tick. A
            // condition still false after 50 ticks falls through to the test's asserts.
            for (int i = 0; i < 50 && !done(); i++)
            {
                Handle("timer1_Tick");
                System.Threading.Thread.Sleep(100);
            }
        }

        [Fact]
        public void ConnectReachesEachDoorInUse()
        {
            ConnectTwoDoors();

            Assert.True(board1.Printed("got \"00\""));
            Assert.True(board2.Printed("got \"00\""));
            // Door 3 is not in use, so its invalid picture stays shown while the two connected
            // doors hide theirs.
            Assert.False(Get<PictureBox>("door1Invalid").Visible);
            Assert.False(Get<PictureBox>("door2Invalid").Visible);
            Assert.True(Get<PictureBox>("door3Invalid").Visible);
            Assert.True(Get<Timer>("timer1").Enabled);
            Assert.False(Menu("接続開始").Enabled);
            Assert.True(Menu("切断").Enabled);
        }

        [Fact]
        public void ADoorWithNoBoardIsNotConnectedAndFailsTheDeviceCheck()
        {
            UseDoor(1, "127.0.0.4", "1");
            Settings.Default.d1Name = "裏口";
            Start("0000");

            Menu("接続開始").PerformClick();
            PumpUntil(() => Messages.Count == 2);

            Assert.Contains("[裏口]に接続できませんでした", Messages);
            Assert.Contains("接続できませんでした。設定を確認してください。", Messages);
            Assert.True(Get<PictureBox>("door1Invalid").Visible);
            Assert.True(Menu("接続開始").Enabled);
        }

        [Fact]
        public void DeviceCheckReadsTheBoardsIdAndThenNeedsTheDeviceList()
        {
            UseDoor(1, "127.0.0.5", "1");
            RelayBoard board = Board("127.0.0.5");
            Start("0000");

            Menu("接続開始").PerformClick();
            PumpUntil(() => Messages.Count > 0);

            // The board's printing "ID" shows the ID request was sent; the single message expected
            // is the missing device list file.
            Assert.True(board.Printed("got \"ID\""));
            Assert.Equal(new[] { "device.ldoftファイルが見つかりません。\r\nソフトウェアをダウンロードし直してください。\r\nプログラムを終了します。" }, Messages);
        }

        [Fact]
        public void PollingShowsEachDoorFromItsRelay()
        {
            ConnectTwoDoors();
            // With auto relock off, a click sends the plain command, "12" here, instead of one
            // with a delay.
            Get<CheckBox>("chkAuto").Checked = false;
            Handle("door2OFF_Click");

            // The pictures change only after a poll reads the relay state, so the test ticks until
            // door 2's locked picture hides.
            PollUntil(() => !Get<PictureBox>("door2OFF").Visible);

            Assert.True(board2.Printed("got \"12\", relays 01"));
            Assert.True(Get<PictureBox>("door2ON").Visible);
            Assert.False(Get<PictureBox>("door2OFF").Visible);
            Assert.True(Get<PictureBox>("door1OFF").Visible);
            Assert.False(Get<PictureBox>("door1ON").Visible);
        }

        [Fact]
        public void ADoorWhoseReplyIsLateKeepsItsOwnPicture()
        {
            // Door 1's board answers each poll "00", 100 ms late; door 2's relay 1 is energised.
            TcpListener lateBoard = new TcpListener(IPAddress.Parse("127.0.0.6"), 6722);
            lateBoard.Start();
            new System.Threading.Thread(() =>
            {
                NetworkStream stream = lateBoard.AcceptTcpClient().GetStream();
                byte[] poll = new byte[2];
                try
                {
                    // Each 2-byte poll is answered with "00" after 100 ms. The loop ends when a
                    // read returns fewer than 2 bytes.
                    while (stream.Read(poll, 0, 2) == 2)
                    {
                        System.Threading.Thread.Sleep(100);
                        stream.Write(new[] { (byte)'0', (byte)'0' }, 0, 2);
                    }
                }
                catch (System.IO.IOException)
                {
                    // The program has closed the connection.
                }
            }) { IsBackground = true }.Start();
            UseDoor(1, "127.0.0.6", "1");
            // Both doors use relay 1 on different boards. Energising door 2's relay ("11", relays
            // 10) must not change door 1's picture.
            UseDoor(2, "127.0.0.3", "1");
            RelayBoard board2 = Board("127.0.0.3");
            Start("0000");
            Menu("接続開始").PerformClick();
            Get<CheckBox>("chkAuto").Checked = false;
            Handle("door2OFF_Click");
            Assert.True(board2.Printed("got \"11\", relays 10"));
            PollUntil(() => !Get<PictureBox>("door1ON").Visible);

            // Door 1's replies arrive late on each of these ticks, yet its locked picture must
            // stay shown every time.
            for (int i = 0; i < 10; i++)
            {
                Handle("timer1_Tick");
                Assert.True(Get<PictureBox>("door1OFF").Visible);
                Assert.False(Get<PictureBox>("door1ON").Visible);
            }
            Assert.True(Get<PictureBox>("door2ON").Visible);
            lateBoard.Stop();
        }

        [Fact]
        public void ClickingTheLockedPictureUnlocksWithTheAutoRelockDelay()
        {
            ConnectTwoDoors();
            // A delay of 1 is appended to the unlock command, giving "11:1", and the board
            // releases the relay after that delay.
            Get<NumericUpDown>("nUDtime").Value = 1;

            Handle("door1OFF_Click");
            Assert.True(board1.Printed("got \"11:1\", relays 10"));
            Assert.True(board1.Printed("relay 1 released after its delay, relays 00"));

            Get<CheckBox>("chkAuto").Checked = false;
            Handle("door2OFF_Click");
            Assert.True(board2.Printed("got \"12\", relays 01"));
        }

        [Fact]
        public void ClickingTheUnlockedPictureLocks()
        {
            ConnectTwoDoors();
            Get<CheckBox>("chkAuto").Checked = false;
            Handle("door1OFF_Click");
            Handle("door2OFF_Click");

            // Clicking an unlocked picture sends "2" plus the relay number, releasing it so each
            // board reports relays 00.
            Handle("door1ON_Click");
            Handle("door2ON_Click");

            Assert.True(board1.Printed("got \"21\", relays 00"));
            Assert.True(board2.Printed("got \"22\", relays 00"));
        }

        [Fact]
        public void DisconnectClosesTheSockets()
        {
            ConnectTwoDoors();

            Menu("切断").PerformClick();

            Assert.True(board1.Printed("connection closed"));
            Assert.True(board2.Printed("connection closed"));
            // After disconnecting, the doors show their invalid pictures again, polling stops, and
            // only 接続開始 is enabled.
            Assert.True(Get<PictureBox>("door1Invalid").Visible);
            Assert.False(Get<Timer>("timer1").Enabled);
            Assert.True(Menu("接続開始").Enabled);
            Assert.False(Menu("切断").Enabled);
        }

        [Fact]
        public void ABoardThatGoesAwayDisconnectsWithACommunicationError()
        {
            ConnectTwoDoors();
            // Disposing board 2 drops its end of the connection, so the next poll fails and the
            // form disconnects with a communication error.
            board2.Dispose();

            PollUntil(() => Get<PictureBox>("door2Invalid").Visible);

            Assert.Contains("通信エラーが発生しました。", Messages);
            Assert.False(Get<Timer>("timer1").Enabled);
            Assert.True(Menu("接続開始").Enabled);
        }
    }
}
