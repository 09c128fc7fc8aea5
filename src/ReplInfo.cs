/*
 * Holds the member, partner, replication group, replicated folder and backlog for one report row,
 * behind plain getters and setters that do no checks.
 */
using System;

namespace brinovia
{
    //une ligne du rapport : un dossier répliqué sur une connexion
    public class ReplInfo
    {
        private string member;
        private string replicationPartner;
        private string replicationGroup;
        private string replicatedFolder;
        /// <summary>
        /// Holds the code set by getBacklog. It starts at 0, so an entry that was never checked
        /// reads the same as one in sync until setBacklog is called.
        /// </summary>
        private Int32 backlog;

        public string getMember() { return member; }
        public void setMember(string member) { this.member = member; }

        public string getReplicationPartner() { return replicationPartner; }
        public void setReplicationPartner(string replicationPartner) { this.replicationPartner = replicationPartner; }

        public string getReplicationGroup() { return replicationGroup; }
        public void setReplicationGroup(string replicationGroup) { this.replicationGroup = replicationGroup; }

        public string getReplicatedFolder() { return replicatedFolder; }
        public void setReplicatedFolder(string replicatedFolder) { this.replicatedFolder = replicatedFolder; }

        public Int32 getBacklog() { return backlog; }
        public void setBacklog(Int32 backlog) { this.backlog = backlog; }
    }
}
