/*
 * Starts the Windows Forms message loop with a TicTacToe form as the main window.
 */
using System;
using System.Windows.Forms;

namespace TicTacToe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TicTacToe());
        }
    }
}
