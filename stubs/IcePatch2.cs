// A stand-in for the IcePatch2 client library, which no registry serves here: the patch server
// is a local folder holding the files to hand out.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IcePatch2
{
    public interface PatcherFeedback
    {
        bool noFileSummary(string reason);
        bool startSummary();
        bool endSummary();
        bool startRemoveFileList();
        bool endRemoveFileList();
        int finishPatch();
    }

    public class Patcher
    {
        /// <summary>
        /// Copies each server file that is missing or differs in directory, then writes the summary.
        /// </summary>
        public static int
        patch(string server, string directory, PatcherFeedback feedback)
        {
            string summary = Path.Combine(directory, ".summary");
            if ((!File.Exists(summary) && !feedback.noFileSummary(summary + " not found"))
                || !feedback.startSummary() || !feedback.endSummary() || !feedback.startRemoveFileList())
            {
                return -1;
            }
            string[] files = Directory.GetFiles(server, "*", SearchOption.AllDirectories);
            if (!feedback.endRemoveFileList())
            {
                return -1;
            }
            List<string> patched = new List<string>();
            foreach (string file in files)
            {
                string name = file.Substring(server.Length).TrimStart(Path.DirectorySeparatorChar);
                string target = Path.Combine(directory, name);
                if (!File.Exists(target) || !File.ReadAllBytes(target).SequenceEqual(File.ReadAllBytes(file)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                    patched.Add(name);
                }
            }
            File.WriteAllLines(summary, patched);
            return feedback.finishPatch();
        }
    }
}
