/*
 * Starts the editor by building its main window from the command-line arguments and running it on
 * a single-threaded message loop.
 */
using System;
using System.Windows.Forms;

namespace dravalio.schoolmaster.suh_sigiedit
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(make_form(args));
        }

        /// <summary>
        /// The caller's settings: the first argument is Db_path, the second Hakgi_com.
        /// </summary>
        internal static Form1 make_form(string[] args)
        {
            Form1 form = new Form1();
            // Both settings are optional. With no arguments the form keeps its own defaults, and
            // one argument sets Db_path only.
            if (args.Length > 0)
            {
                form.Db_path = args[0];
            }
            if (args.Length > 1)
            {
                form.Hakgi_com = args[1];
            }
            return form;
        }
    }
}
