using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataOutput;
using Xunit;

namespace Tests
{
    public class DataOutputJobs
    {
        [Fact]
        public void ExportsALoadedCaptureAsCsv()
        {
            string dir = Capture.TempDir();
            string path = Capture.Write(dir, "cap", false, seed: 3);
            using (var s = new Shown(dir))
            {
                Assert.Equal(1, s.Load(path));
                s.Run("butOutput");
                string[] rows = s.Rows(dir, "cap", "csv");
                Assert.Equal("OSCF4", rows[0]);
                Assert.Equal("chA,chB", rows[1]);
                Assert.Equal(2 + 200, rows.Length);
                Assert.Equal(Capture.Value(3, 1, 0, 1, 0) + "," + Capture.Value(3, 1, 1, 1, 1), rows[2]);
                Assert.Equal(Capture.Value(3, 1, 398, 1, 0) + "," + Capture.Value(3, 1, 399, 1, 1), rows[201]);
            }
        }
    }
}
