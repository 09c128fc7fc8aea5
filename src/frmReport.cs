/*
 * Builds a DFSR backlog report for one domain and shows it in two grids. When the form loads, a
 * worker thread searches the DFSR-GlobalSettings container over LDAP for every connection object.
 * For each connection it resolves the member, the partner and the replicated folders into ReplInfo
 * entries stored in TabReport. A Form1 instance then fills in the backlog values, and
 * displayOnGrid runs on the UI thread to split the entries into an OK grid and an error grid.
 * Status updates go through setStatus. Optional debug output goes to one shared StreamWriter,
 * which is opened on load and closed only after the worker thread has been joined.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace brinovia
{
    public partial class frmReport : Form
    {
        
        /// <summary>
        /// Dotted DNS name of the domain. It serves as the LDAP server and, with each '.' turned
        /// into ",DC=", as the domain part of every path: "corp.local" becomes "DC=corp,DC=local".
        /// </summary>
        private string DomainName;
        /// <summary>
        /// Filled in order from index 0 by getReplInfo. The first null slot marks the end, and
        /// displayOnGrid and the TabReport[0] check rely on that.
        /// </summary>
        private ReplInfo[] TabReport = new ReplInfo[10000];
        private string username;
        private string password;
        private Boolean explicitCred;
        

        /// <summary>
        /// The debug file and its writer are created only when DebugEnabled is set, so debugLog
        /// must never write without that flag. The same writer is handed to the Form1 instance that
        /// computes backlogs.
        /// </summary>
        private FileStream DbgFile;
        private StreamWriter sw;
        private Boolean DebugEnabled;

        /// <summary>
        /// Worker running getReplInfo. It is started in Report_Load and joined in
        /// frmReport_FormClosing.
        /// </summary>
        private Thread ObjThreadReportInfo;

        /// <summary>
        /// Delegate type used to marshal displayOnGrid onto the UI thread.
        /// </summary>
        private delegate void datagridScrolling();

        //constructeur 
        public frmReport(string DomainName, Boolean credExplicit, string username, string password, Boolean DebugEnabledFrm1)
        {
            // Only stores the settings; no directory access happens until the form loads.
            this.DomainName = DomainName;
            this.explicitCred = credExplicit;
            this.username = username;
            this.password = password;
            this.DebugEnabled = DebugEnabledFrm1;

            InitializeComponent();
        }
        //fonction appelé lors du chargement de l'ihm
        private void Report_Load(object sender, EventArgs e)
        {

            // The log file is opened before the worker thread starts, because getReplInfo writes
            // to it from its first lines. FileMode.Create empties any earlier log in the working
            // directory.
            if (DebugEnabled)
            {
                //%%%%%% OUVERTURE DU FICHIER POUR DEBUG %%%%%%%%%%%%%%%%
                DbgFile = new System.IO.FileStream("DFSRMonReport.Log", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                sw = new System.IO.StreamWriter(DbgFile);
            }
            //%%%%% REFRESH UI %%%%%%%%%%%%%%
            Control.CheckForIllegalCrossThreadCalls = false;

            //***** Démarrage du Thread de la requete AD pour rafraichir l'écran *****
            this.ObjThreadReportInfo = new System.Threading.Thread(getReplInfo);
            // The whole directory query runs off the UI thread, so the form is shown while data is
            // gathered.
            this.ObjThreadReportInfo.Start();
        }
        // fonction appelé à la fermeture de l'ihm
        private void frmReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            //fin du thread, attendue avant de fermer le fichier de debug où il écrit encore.
            this.ObjThreadReportInfo.Abort();
            this.ObjThreadReportInfo.Join();
            if (DebugEnabled)
            {
                // The final line is written before the writer is closed; after Close, debugLog
                // would fail on the closed writer.
                debugLog("Report: Form Report exiting");
                //FERMETURE DU FICHIER DE DEBUG
                sw.Close();
                DbgFile.Close();
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            // Row 0 of each grid is checked, so the button only proceeds when at least one grid
            // has a filled first row. The button is hidden until displayOnGrid finishes.
            if (gridReportError.Rows[0].Cells["gridReportError_Server"].Value != null || gridReportOk.Rows[0].Cells["gridReportOk_Backlog"].Value != null)
                genHTML();     
            else
                MessageBox.Show("Empty grid : can not create a HTML report");
        }

        /// <summary>
        /// Runs on the worker thread. It gathers one ReplInfo per connection and replicated folder,
        /// asks Form1 for backlogs, then blocks in Invoke until the grids are filled.
        /// </summary>
        private void getReplInfo()
        {
            // These values are declared outside the loop, so they keep the previous connection's
            // data until they are overwritten.
            String connectionDN = "";
            String replicatedFolder = "";
            String[] fromServer = null;
            String[] dn = null;
            string[] rg = null;
            string[] rp = null;
            string rg2 = null;
            string[] memberRef=null;
            
            // j is the next free TabReport slot and i the number of entries. They rise together,
            // and i is passed as the count to getBacklog.
            Int32 j = 0;
            Int32 i = 0;
           
                //modif IHM
                setStatus("Getting report information...", "Yellow");
            
            debugLog("Entering function getReplInfo");
            //connection via Active directory
            //avec/sans utilisation des credentials
            DirectoryEntry entry;
            if (this.explicitCred)
            {
                // The base is the DFSR-GlobalSettings container under System. With the default
                // subtree scope, the search below covers the connections of every replication
                // group.
                entry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="),DomainName + "\\" + username, password);
                debugLog("getReplInfo: Issuing LDAP query: LDAP://" + DomainName + "/" + "CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with explicit credentials");
            }
            else
            {
                entry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="));
                debugLog("getReplInfo: Issuing LDAP query: LDAP://" + DomainName + "/" + "CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with implicit credentials");
            }
             

            
            //get all connections
            DirectorySearcher objADSearchMsDFSR = new DirectorySearcher(entry);
            objADSearchMsDFSR.Filter = "(objectClass=msDFSR-Connection)";
            debugLog("getReplInfo: Results returned by the query");
            debugLog("");
            try
            {
                // An exception here, or any unhandled one while parsing a connection, jumps to the
                // outer catch and ends the loop. Entries gathered so far are still sent for
                // backlog and display.
                SearchResultCollection coll = objADSearchMsDFSR.FindAll();

                foreach (SearchResult sr in coll)
                {
                    //display dfs info
                    setStatus("Getting DFSR info from AD", "Yellow");

                    /////get the fromServer msDFSR attribute (member GUID) from msDFSR-Connection object/////
                    debugLog("");
                    debugLog("\t ====================================================");
                    debugLog("\t getReplInfo:       Extracting the GUID and the replication group from the distinguishedname attribute of the connection object");
                    DirectoryEntry msDFSR = sr.GetDirectoryEntry();
                    // The DN is split on '='. For "CN=c1,CN=m1,CN=Topology,CN=g1,..." index 2 is
                    // "m1,CN" and index 4 is "g1,CN", so cutting at ',' gives member m1 and group
                    // g1. An '=' or ',' inside an earlier name would shift these indexes.
                    connectionDN = msDFSR.Properties["distinguishedName"].Value.ToString();
                    dn = connectionDN.Split('=');
                    rg = dn[4].Split(',');
                    // rg2 is the group name with '/' written as the escape \2f, for use inside
                    // LDAP paths. rg[0] stays unescaped for logs and for the ReplInfo entries.
                    rg2 = rg[0].Replace("/", "\\2f");
                    debugLog("\t getReplInfo:       REPLICATION GROUP FOUND : " + rg[0]);
                    //get the only GUID
                    dn = dn[2].Split(',');
                    debugLog("\t getReplInfo:       MEMBER GUID FOUND : " + dn[0]);
                    ///////////////////////////////////////////////////////////////////////////////////////


                    ///////get info about msDFSR-member//////////////////////////////////////////////////
                    debugLog("\n\t getReplInfo:       get informations about a msDFSR-member");
                    //avec/sans utilisation des credentials
                    DirectoryEntry ADEntry;
                    if (this.explicitCred)
                    {
                        // Path of the member object, CN=<member>,CN=Topology,CN=<group>. FindOne
                        // without a filter returns that base object itself.
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=" + dn[0] + ",CN=Topology,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="), DomainName + "\\" + username, password);
                        debugLog("\t getReplInfo: Issuing LDAP query: LDAP://" + DomainName + "/" + "CN=" + dn[0] + ",CN=Topology,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with explicit credentials");
                    }
                    else
                    {
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=" + dn[0] + ",CN=Topology,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="));
                        debugLog("\t getReplInfo: Issuing LDAP query: LDAP://" + DomainName + "/" + "CN=" + dn[0] + ",CN=Topology,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with implicit credentials");
                    }
                    DirectorySearcher objADSearchMsDFSR2 = new DirectorySearcher(ADEntry);
                    //attribut msDFSR-ComputerReference contient la référence au serveur.
                    debugLog("\t getReplInfo: Result returned by the query : ");
                    // On failure the connection is skipped, so that its folder rows never carry
                    // the member of a previous connection.
                    try
                    {
                        SearchResult msDFSR2 = objADSearchMsDFSR2.FindOne();
                        DirectoryEntry memberEntry = msDFSR2.GetDirectoryEntry();
                        // Takes the first RDN value of the computer reference. "CN=SRV1,OU=x,..."
                        // splits on '=' to give "SRV1,OU" at index 1, which becomes "SRV1" after
                        // the ',' split.
                        memberRef = memberEntry.Properties["msDFSR-ComputerReference"].Value.ToString().Split('=');
                        memberRef= memberRef[1].Split(',');//format LDAP -> utilisé par la suite !!!
                        debugLog("\t getReplInfo:       CONNECTION SERVER FOUND : " + memberRef[0]);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on object : " + ADEntry.Path);
                        debugLog("\t getReplInfo (ReplicationPartner):       ERROR : " + ex.Message + " on object: " + ADEntry.Path + "\n");
                        continue;
                    }
                    ////////////////////////////////////////////////////////////////////////////////////////////////////////

                    fromServer = msDFSR.Properties["fromServer"].Value.ToString().Split('=');
                    // Same first-RDN extraction applied to the connection's fromServer DN. It
                    // yields the partner's member name, which is then looked up under the same
                    // group's Topology.
                    fromServer = fromServer[1].Split(',');

                    ///get info about replication partner
                    debugLog("");
                    debugLog("\n\t\t get informations about a replication partner");
                    //avec/sans credentials
                    if (this.explicitCred)
                    {
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=" + fromServer[0] + ",CN=Topology,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="), DomainName + "\\" + username, password);
                        debugLog("\t getReplInfo: Issuing LDAP query: LDAP://" + DomainName + "/" + "CN=" + fromServer[0] + ",CN=Topology,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with explicit credentials");
                    }
                    else
                    {
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=" + fromServer[0] + ",CN=Topology,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="));
                        debugLog("\t getReplInfo: Issuing LDAP query : LDAP://" + DomainName + "/" + "CN=" + fromServer[0] + ",CN=Topology,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with implicit credentials");
                    }
                    DirectorySearcher objADSearchMsDFSR3 = new DirectorySearcher(ADEntry);
                    debugLog("\t getReplInfo: Results returned by the query");
                    // As with the member lookup, a failure here skips the connection.
                    try
                    {
                        SearchResult msDFSR3 = objADSearchMsDFSR3.FindOne();
                        DirectoryEntry partnerEntry = msDFSR3.GetDirectoryEntry();
                        rp = partnerEntry.Properties["msDFSR-ComputerReference"].Value.ToString().Split('=');
                        rp = rp[1].Split(',');//format LDAP -> utilisé par la suite !!!
                        debugLog("\t getReplInfo:       REPLICATION PARTNER FOUND : " + rp[0]);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on object : " + ADEntry.Path);
                        debugLog("\t getReplInfo (ReplicationPartner):       ERROR : " + ex.Message + " on object: " + ADEntry.Path + "\n");
                        continue;
                    }
                    //////////////////////////////////////////////////////////////////////////////////

                    ///////get replication group /////////////////////////////////////////////////////

                    replicatedFolder = "";
                    debugLog("");
                    debugLog("\n\t\t get informations about replicated folders");
                    //avec/sans utilisation des credentials
                    
                    if (this.explicitCred) //avec credentials
                    {
                        // The Content container of the group holds the replicated folders, and the
                        // filter keeps only content-set objects. Each one found becomes a separate
                        // report row for this connection.
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=Content,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="), DomainName + "\\" + username, password);
                        debugLog("\t getReplInfo: Issuing LDAP query : LDAP://" + DomainName + "/" + "CN=Content,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with explicit credentials");
                    }
                    else
                    {
                        ADEntry = new DirectoryEntry("LDAP://" + DomainName + "/" + "CN=Content,CN=" + rg2 + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC="));
                        debugLog("\t getReplInfo: Issuing LDAP query : LDAP://" + DomainName + "/" + "CN=Content,CN=" + rg[0] + ",CN=DFSR-GlobalSettings,CN=System,DC=" + DomainName.Replace(".", ",DC=") + " with implicit credentials");
                    }
                    DirectorySearcher objADSearchMsDFSR4 = new DirectorySearcher(ADEntry);
                    objADSearchMsDFSR4.Filter = "(objectClass=msDFSR-ContentSet)";
                    debugLog("\t getReplInfo : Results returned by the query");
                    try
                    {
                        foreach (SearchResult SR in objADSearchMsDFSR4.FindAll())
                        {
                            // A new ReplInfo per folder, so every entry carries its own copy of
                            // the member, partner and group strings current for this connection.
                            ReplInfo oRpinfo = new ReplInfo();           
                            DirectoryEntry folderEntry = SR.GetDirectoryEntry();
                            replicatedFolder = folderEntry.Properties["cn"].Value.ToString();
                            debugLog("getReplInfo:       REPLICATED FOLDER FOUND : " + replicatedFolder);
                            oRpinfo.setMember(memberRef[0]);//format LDAP utilisé pr les requetes
                            oRpinfo.setReplicationPartner(rp[0]);//format LDAP utilisé pr les requetes
                            oRpinfo.setReplicationGroup(rg[0]);
                            oRpinfo.setReplicatedFolder(replicatedFolder);

                            
                            // No bound check is made against the array's fixed length.
                            TabReport[j] = oRpinfo;

                            i++;
                            j++;

                        }
                    }
                    catch (Exception ex)
                    {
                        // Entries already added for this connection are kept, and the loop moves
                        // on to the next connection.
                        MessageBox.Show("Report : " + ex.Message);
                        debugLog("\t getReplInfo (ReplicatedFolder):       ERROR : " + ex.Message);
                        setStatus("Error: " + ex.Message, "Red");

                    }

                    ////////////////////////////////////////////////////////////////////////////////
                }


            }

            catch (Exception err)
            {
                MessageBox.Show("Report : " + err.Message);
                debugLog("\t getReplInfo:       ERROR : " + err.Message);
            }
             ////////////////get backlog value//////////////////////////////////////////////////
            debugLog("\n\t\t call the baklog function");
            // Backlog values are only requested when at least one entry was collected. With an
            // empty report the grids stay empty and the HTML button still appears.
            setStatus("Getting backlog ", "Yellow");

            if (TabReport[0] != null)
            {
                //appel de la classe form1 pour recupérer les valeurs de backlog
                Form1 handleBacklog = new Form1();
                // The Form1 instance shares this form's writer and debug flag, so its log lines go
                // into the same file.
                handleBacklog.sw = this.sw;
                handleBacklog.DebugEnabled = this.DebugEnabled;
                // The returned array replaces TabReport and is what displayOnGrid reads, including
                // the -1 and -2 backlog markers.
                TabReport = handleBacklog.getBacklog(TabReport, i);
            }
            
            ////////////////////////////////////////////////////////////////////////////////////////

            debugLog("");
            debugLog("");
            // Invoke waits until displayOnGrid has returned on the UI thread, so the worker ends
            // only after the grids are filled.
            debugLog("\t\t call the DisplayOnGrid function");

            //affichage sur la grille de l'interface
             this.Invoke(new datagridScrolling(this.displayOnGrid));
        }


        /// <summary>
        /// Works in two passes over TabReport, both stopping at the first null. The first pass adds
        /// empty rows to each grid, and the second fills them using separate row counters.
        /// </summary>
        public void displayOnGrid()
        {
            Int32 i = 0;
            Int32 j = 0;
            
            debugLog("");
            debugLog("");
            debugLog("Entering function DisplayOnGrid");
            tbxStatus.Text = "Displaying info";
            tbxStatus.BackColor = System.Drawing.Color.FromName("Yellow");
            ///////////////get the number of line of the grid :
            while (TabReport[i] != null)
            {
                // Backlogs [5, -2, 0] add two rows to gridReportOk and one to gridReportError.
                if (TabReport[i].getBacklog() == -2 || TabReport[i].getBacklog() == -1)
                    gridReportError.Rows.Add();
                else
                    gridReportOk.Rows.Add();
                i++;
            }

            ////////////
            j = 0;
            int n = 0;
            i = 0;
            string status="";
            // n walks TabReport, while j and i count the rows already filled in the error grid and
            // the OK grid. For [5, -2, 0], entry 1 goes to error row 0 as "unreachable" and entry
            // 2 goes to OK row 1.
            while (TabReport[n] != null)
            {
                //si backlog à -2 (erreur de connection) ou -1(replica group désactivé), affichage sur le tableau des erreurs, sinon dans l'autre tableau.
                if (TabReport[n].getBacklog() == -2 || TabReport[n].getBacklog() == -1)//affichage dans le tableau des erreurs
                {
                    // The error group box is hidden in the designer and appears only once the
                    // first -1 or -2 entry is found.
                    if (this.grpBxError.Visible == false)
                        this.grpBxError.Visible = true;

                    // Only -2 and -1 reach this switch, so status is always set before use.
                    switch (TabReport[n].getBacklog())
                    {
                        case -2: status = "unreachable"; break;
                        case -1: status = "disabled"; break;
                    }

                    gridReportError.Rows[j].Cells["gridReportError_Status"].Value = status;
                    gridReportError.Rows[j].Cells["gridReportError_Server"].Value = TabReport[n].getMember();
                    gridReportError.Rows[j].Cells["gridReportError_Partner"].Value = TabReport[n].getReplicationPartner();
                    // Turns each doubled backslash in the group name into a single one for
                    // display.
                    gridReportError.Rows[j].Cells["gridReportError_RG"].Value = TabReport[n].getReplicationGroup().Replace(@"\\", "\\");
                    gridReportError.Rows[j].Cells["gridReportError_RF"].Value = TabReport[n].getReplicatedFolder();
                    j++;
                }
                else //affichafe dans le tableau ouvert
                {
                    gridReportOk.Rows[i].Cells["gridReportOk_Backlog"].Value = TabReport[n].getBacklog();
                    gridReportOk.Rows[i].Cells["gridReportOk_Server"].Value = TabReport[n].getMember();
                    gridReportOk.Rows[i].Cells["gridReportOk_Partner"].Value = TabReport[n].getReplicationPartner();
                    gridReportOk.Rows[i].Cells["gridReportOk_RG"].Value = TabReport[n].getReplicationGroup().Replace(@"\\","\\");
                    gridReportOk.Rows[i].Cells["gridReportOk_RF"].Value = TabReport[n].getReplicatedFolder();
                    i++;
                }

                n++;
            }

            //tri du tadleau
            try
            {
                // Descending order puts the largest backlog first, and genHTML later writes the
                // rows in this order. Any exception from the sort is swallowed, leaving insertion
                // order.
                this.gridReportOk.Sort(this.gridReportOk.Columns["gridReportOk_Backlog"], ListSortDirection.Descending);
            }
            catch
            {
            }

            // Shown only after both grids are filled, since genHTML reads the grids rather than
            // TabReport.
            btnHTML.Visible = true;

            //refresh IHM
            tbxStatus.Text = "Idle";
            tbxStatus.BackColor = System.Drawing.Color.FromName("Control");
        }

        

        //statut écrit depuis le thread de la requête : BeginInvoke le passe au thread de l'IHM, car sous
        //Mono un TextBox modifié depuis un autre thread pendant son affichage lève des exceptions (Invoke
        //s'exécute sur place tant que la fenêtre n'a pas fini d'être créée)
        private void setStatus(String text, String color)
        {
            // BeginInvoke only posts the change, so the worker thread does not wait for the UI.
            this.BeginInvoke((MethodInvoker)delegate
            {
                tbxStatus.Text = text;
                tbxStatus.BackColor = System.Drawing.Color.FromName(color);
            });
        }

        /// <summary>
        /// Each line is prefixed with DateTime.Now in its default string form. Calls from both
        /// threads share the one writer.
        /// </summary>
        public void debugLog(String DbgInfo)
        {
            if (DebugEnabled)
                sw.WriteLine(DateTime.Now + " " + DbgInfo);
        }
        //generate html backlog report and launch a browser with the html file
        private void genHTML()
        {
            Int32 i = 0;
            // The current date and time has ':' and '/' replaced by '-' and spaces by '_', so it
            // is usable in a file name. The relative name places the file in the working
            // directory.
            string filename = "DFSRMonReport_" + Convert.ToString(DateTime.Now).Replace(':', '-').Replace('/', '-').Replace(' ', '_') + ".html";

            debugLog("Report: Entering function genHTML");
            tbxStatus.Text = "Creating html report";
            tbxStatus.BackColor = System.Drawing.Color.FromName("Yellow");

            //ouverture du fichier
            System.IO.FileStream html;
            System.IO.StreamWriter SWHTML;
            try
            {
                // If the file cannot be created, a message is shown and the method returns before
                // any writing.
                html = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                SWHTML = new System.IO.StreamWriter(html);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                return;
            }
            /////////////////ecriture  du contenu/////////////

            SWHTML.WriteLine("<html>");
            SWHTML.WriteLine("<title> DFSRMon Backlog Report </title>");
            SWHTML.WriteLine("<h1 align=center> DFSRMon Backlog Report </h1><hr/>");
            SWHTML.WriteLine("<h5 align=right>" + DateTime.Now + "</h5>");
            SWHTML.WriteLine("<table border=1 align=center>");
            // Writes OK-grid rows until the first row whose backlog cell is empty. The header row
            // is emitted just before row 0, so no header appears when the grid is empty.
            while (gridReportOk.Rows[i].Cells["gridReportOk_Backlog"].Value != null)
            {
                if (i == 0)
                {
                    SWHTML.WriteLine("<tr bgcolor=silver>");
                    SWHTML.WriteLine("<b><th>Backlog</th>");
                    SWHTML.WriteLine("<th>Member</th>");
                    SWHTML.WriteLine("<th>Replication partner</th>");
                    SWHTML.WriteLine("<th>Replication group</th>");
                    SWHTML.WriteLine("<th>Replicated folder</th></b>");
                    SWHTML.WriteLine("</tr>");
                }
                // Odd rows get a silver background, even rows none.
                if (i % 2 == 0)
                    SWHTML.WriteLine("<tr>");
                else
                    SWHTML.WriteLine("<tr bgcolor=silver>");
                SWHTML.WriteLine("<th>" + gridReportOk.Rows[i].Cells["gridReportOk_Backlog"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportOk.Rows[i].Cells["gridReportOk_Server"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportOk.Rows[i].Cells["gridReportOk_Partner"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportOk.Rows[i].Cells["gridReportOk_RG"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportOk.Rows[i].Cells["gridReportOk_RF"].Value + "</th>");
                SWHTML.WriteLine("</tr>");

                i++;
            }
            SWHTML.WriteLine("</table>");
            ///////error array/////
            i = 0;
            // Stops at the first row with an empty status cell. The table tag and header are only
            // written when row 0 has a status.
            while (gridReportError.Rows[i].Cells["gridReportError_Status"].Value != null)
            {
                if (i == 0)
                {
                    SWHTML.WriteLine("<table border=1 align=center>");
                    SWHTML.WriteLine("<tr>");
                    SWHTML.WriteLine("<center><u><h4>Errors</h4></u></center>");
                    SWHTML.WriteLine("<th>Backlog</th>");
                    SWHTML.WriteLine("<th>Member</th>");
                    SWHTML.WriteLine("<th>Replication partner</th>");
                    SWHTML.WriteLine("<th>Replication group</th>");
                    SWHTML.WriteLine("<th>Replicated folder</th></b>");
                    SWHTML.WriteLine("</tr>");
                }
                // Even rows are aqua and odd rows uncoloured, the reverse of the OK table's
                // pattern.
                if (i % 2 != 0)
                    SWHTML.WriteLine("<tr>");
                else
                    SWHTML.WriteLine("<tr bgcolor=aqua>");
                SWHTML.WriteLine("<th>" + gridReportError.Rows[i].Cells["gridReportError_Status"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportError.Rows[i].Cells["gridReportError_Server"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportError.Rows[i].Cells["gridReportError_Partner"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportError.Rows[i].Cells["gridReportError_RG"].Value + "</th>");
                SWHTML.WriteLine("<th>" + gridReportError.Rows[i].Cells["gridReportError_RF"].Value + "</th>");
                SWHTML.WriteLine("</tr>");
                i++;
            }
            SWHTML.WriteLine("</table>");
            SWHTML.WriteLine("</html>");

            //closing
            SWHTML.Close();

            //lancement du .html avec le navigateur du client
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", filename);
            else
                Process.Start(filename);

            // Status is reset only on the success path, after the file is written and handed to
            // the viewer.
            tbxStatus.Text = "Idle";
            tbxStatus.BackColor = System.Drawing.Color.FromName("Control");
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        private void grpBxError_Enter(object sender, EventArgs e)
        {

        }
    }
}
