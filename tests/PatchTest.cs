/*
 * Patches twice into a fresh temp folder, checking copied contents, the status log and that the
 * second run finds the summary the first one wrote.
 */
using System.IO;
using Xunit;

public class PatchTest
{
    [Fact]
    public void
    PatchCopiesNewAndChangedFilesAndReportsEachStep()
    {
        string server = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // A sibling of server rather than a child, so the data files never become server files.
        string data = server + "data";
        Directory.CreateDirectory(server + "/sub");
        Directory.CreateDirectory(data);
        File.WriteAllText(server + "/a", "a");
        File.WriteAllText(server + "/sub/b", "b");
        Launcher.Form1 form = new Launcher.Form1();

        Assert.Equal(0, form.Patch(server, data));
        Assert.Equal("b", File.ReadAllText(data + "/sub/b"));
        string status = form.Controls[0].Text;
        Assert.Contains("File summary not found", status);
        Assert.EndsWith("Patching finished", status.TrimEnd());

        File.WriteAllText(server + "/a", "new");
        Assert.Equal(0, form.Patch(server, data));
        Assert.Equal("new", File.ReadAllText(data + "/a"));
        // Only the text appended after the first run is checked.
        Assert.DoesNotContain("File summary not found", form.Controls[0].Text.Substring(status.Length));
    }
}
