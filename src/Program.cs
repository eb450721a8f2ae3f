/*
 * Turns on visual styles, then runs the ayarlar form until it closes.
 */
using System;
using System.Windows.Forms;

namespace KomisyonHesabı
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ayarlar());
        }
    }
}
