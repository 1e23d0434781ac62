/*
 * Starts the message loop on the main form; the program ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace Door_Opener
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
