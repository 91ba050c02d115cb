/*
 * Entry point: runs the settings dialog for iq.opensooq.com on a session with fresh settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmIqOpensooqComSetting(new AppSession("iq.opensooq.com", "OpenSooq Iraq", new AppSettings())));
        }
    }
}
