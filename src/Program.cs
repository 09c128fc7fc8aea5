/*
 * Parses the command line and opens the report window. The first argument left after removing
 * /debug is the domain, and the second and third are an optional username and password.
 */
using System;
using System.Windows.Forms;

namespace brinovia
{
    static class Program
    {
        //point d'entrée : brinovia.exe DOMAIN [USERNAME PASSWORD] [/debug]
        [STAThread]
        static void Main(string[] args)
        {
            Boolean debug = Array.IndexOf(args, "/debug") >= 0;
            String[] param = Array.FindAll(args, a => a != "/debug");
            if (param.Length == 0)
            {
                MessageBox.Show("Usage : brinovia.exe DOMAIN [USERNAME PASSWORD] [/debug]");
                return;
            }
            // With exactly two arguments, such as CORP admin, credentials count as explicit and
            // the password is passed as null.
            Boolean credExplicit = param.Length > 1;
            Application.Run(new frmReport(param[0], credExplicit, credExplicit ? param[1] : null, param.Length > 2 ? param[2] : null, debug));
        }
    }
}
