/*
 * Starts the Windows Forms application with visual styles enabled and runs MainForm on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace レンチ作成
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
