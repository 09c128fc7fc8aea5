using System;
using Xunit;

// Form1 est une fenêtre : sa création mesure des polices avec libgdiplus, qui ne supporte pas
// deux threads à la fois sous Mono ; les tests ne tournent donc jamais en parallèle.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace brinovia.Tests
{
    public class BacklogTests
    {
        private static ReplInfo entry(String member, String partner, String group, String folder)
        {
            ReplInfo info = new ReplInfo();
            info.setMember(member);
            info.setReplicationPartner(partner);
            info.setReplicationGroup(group);
            info.setReplicatedFolder(folder);
            return info;
        }

        // stubs/dfsrdiag doit être en tête du PATH, avec l'état d'exemple stubs/dfsr-state.txt
        [Fact]
        public void getBacklog_reads_count_in_sync_disabled_and_unreachable()
        {
            ReplInfo[] tab = new ReplInfo[10];
            tab[0] = entry("SRV02", "SRV01", "Sales", "Docs");
            tab[1] = entry("SRV01", "SRV02", "Sales", "Docs");
            tab[2] = entry("SRV02", "SRV01", "Sales", "Apps");
            tab[3] = entry("SRV03", "SRV02", "Archive", "Old");

            tab = new Form1().getBacklog(tab, 4);

            Assert.Equal(new[] { 2, 0, -1, -2 }, new[] { tab[0].getBacklog(), tab[1].getBacklog(), tab[2].getBacklog(), tab[3].getBacklog() });
        }
    }
}
