/*
 * Drives MineCraftServer with no form: before a launch SendCommand fails and Stop succeeds, Launch
 * fails in a folder without a server jar, and a second Launch fails while one server runs until
 * Stop.
 */
using System.IO;
using Xunit;

namespace TALTENIA.MineCraftController.Tests
{
    public class MineCraftServerTests : UiTest
    {
        [Fact]
        public void OneServerRunsAtATimeAndOnlyFromAFolderWithAJar()
        {
            string ServerFolder = Path.Combine(ServersFolder(), "survival");
            // The copied properties are replaced so the server listens on a free port and loads
            // world.
            File.WriteAllText(Path.Combine(ServerFolder, "server.properties"), "server-port=" + FreePort() + "\nlevel-name=world\n");
            MineCraftServer TheServer = new MineCraftServer();
            Assert.False(TheServer.SendCommand("list"));
            Assert.True(TheServer.Stop());
            Assert.False(TheServer.Launch(TempFolder()));
            Assert.False(MineCraftServer.ContainsServerJarFile(TempFolder()));
            Assert.Equal("minecraft_server.jar", MineCraftServer.GetJarFileName(ServerFolder));

            Assert.True(TheServer.Launch(ServerFolder));
            Assert.True(TheServer.ServerRunning);
            Assert.False(TheServer.Launch(ServerFolder));
            Assert.True(TheServer.Stop());
            Assert.False(TheServer.ServerRunning);
            Assert.False(TheServer.SendCommand("list"));
        }
    }
}
