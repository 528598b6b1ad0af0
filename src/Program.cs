/*
 * Runs the main form on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;

namespace 汉化导入导出工具_120727
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
