/*
 * Entry point: turns on visual styles and GDI text rendering before any window exists, then runs
 * Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace TenMake
{
    static class Program
    {
        //------- アプリケーションのエントリポイント -------
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
