/*
 * Runs dfsrdiag backlog for each report entry and stores a number on that entry. getBacklog starts
 * the process and captures its output, and parseBacklog turns that text into a count. debugLog
 * copies each command and its raw output to the shared debug file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace brinovia
{
    public class Form1 : Form
    {
        //partagés avec frmReport pour écrire dans le même fichier de debug
        public StreamWriter sw;
        /// <summary>
        /// While false, debugLog never touches sw, so sw may stay null.
        /// </summary>
        public Boolean DebugEnabled;

        //récupère le backlog de chaque entrée avec dfsrdiag :
        //N fichiers en attente, 0 si synchronisé, -2 membre injoignable, -1 dossier désactivé
        public ReplInfo[] getBacklog(ReplInfo[] TabReport, Int32 count)
        {
            // Only the first count slots are read, so the array can be longer than count. Entries
            // change in place and the same array is returned.
            for (Int32 i = 0; i < count; i++)
            {
                ReplInfo info = TabReport[i];
                //le partenaire envoie (smem), le membre reçoit (rmem)
                String arguments = "backlog /rgname:\"" + info.getReplicationGroup() + "\" /rfname:\"" + info.getReplicatedFolder() + "\" /smem:" + info.getReplicationPartner() + " /rmem:" + info.getMember();
                debugLog("getBacklog: dfsrdiag " + arguments);
                String output;
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo("dfsrdiag", arguments);
                    psi.UseShellExecute = false;
                    psi.RedirectStandardOutput = true;
                    psi.CreateNoWindow = true;
                    using (Process p = Process.Start(psi))
                    {
                        // Output is read to the end before waiting, so a full pipe buffer cannot
                        // stall the child process.
                        output = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                    }
                }
                catch (Exception ex)
                {
                    debugLog("getBacklog:       ERROR : " + ex.Message);
                    // A process that cannot be started is reported as unreachable, the same as a
                    // failed connection.
                    info.setBacklog(-2);
                    continue;
                }
                debugLog("getBacklog: " + output);
                info.setBacklog(parseBacklog(output));
            }
            return TabReport;
        }

        private Int32 parseBacklog(String output)
        {
            if (output.Contains("Failed to connect"))
                return -2;
            foreach (String line in output.Split('\n'))
            {
                Int32 pos = line.IndexOf("Backlog File Count:");
                if (pos >= 0)
                    return Int32.Parse(line.Substring(pos + "Backlog File Count:".Length).Trim());
                if (line.TrimStart().StartsWith("No Backlog"))
                    return 0;
            }
            return -1;
        }

        private void debugLog(String DbgInfo)
        {
            if (DebugEnabled)
                sw.WriteLine(DateTime.Now + " " + DbgInfo);
        }
    }
}
