/*
 * Checks that BackupFile keeps three rotating generations over repeated saves, and that it returns
 * false when the source cannot be copied.
 */
using System.IO;
using Xunit;

namespace PDF3DAuto.Tests
{
    public class BackupTests
    {
        [Fact]
        public void KeepsAtMostTheGenerationsWithTheNewestAsTheEarlierContent()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string file = Path.Combine(dir, "state.pdf3dsettings");
            // With three generations, each call moves .bk2 to .bk3 and .bk1 to .bk2 before
            // copying. After five saves, .bk1 to .bk3 hold saves 5, 4 and 3, and saves 1 and 2 are
            // gone.
            for (int save = 1; save <= 5; save++)
            {
                File.WriteAllText(file, "save " + save);
                Assert.True(Backup.BackupFile(file, 3, ".bk"));
            }
            Assert.Equal(3, Directory.GetFiles(dir, "state.pdf3dsettings.bk*").Length);
            Assert.Equal("save 5", File.ReadAllText(file + ".bk1"));
            Assert.Equal("save 4", File.ReadAllText(file + ".bk2"));
            Assert.Equal("save 3", File.ReadAllText(file + ".bk3"));
        }

        [Fact]
        public void FalseWhenTheCopyCannotBeMade()
        {
            // The random folder is never created, so the copy throws.
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "state.pdf3dsettings");
            Assert.False(Backup.BackupFile(missing, 3, ".bk"));
        }
    }
}
