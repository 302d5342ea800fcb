/// <summary>
/// Relays patch progress to the launcher window. Each callback posts a status line to _dialog, and
/// most also reset its progress and working-on texts. The bool callbacks all return true, while
/// finishPatch returns _returnValue. _dialog must be assigned before any callback runs.
/// </summary>
class DialogPatcherFeedback : IcePatch2.PatcherFeedback
{
    internal int _returnValue;
    internal int _bytesSoFar;
    internal int _lastProgress;
    internal Launcher.Form1 _dialog;

    public bool
    noFileSummary(string reason)
    {
        _dialog.AddStatusText("File summary not found -  performing thorough patch");
        return true;
    }

    public bool
    startSummary()
    {
        _dialog.AddStatusText("Calculating checksum");
        _dialog.SetProgressText("Checksum calculated of 0 files");
        _dialog.SetWorkingOnText("");
        // Zeroes the byte count so each checksum pass starts fresh.
        _bytesSoFar = 0;
        return true;
    }

    public bool
    endSummary()
    {
        _dialog.SetProgressBar(100);
        _dialog.AddStatusText("Done calculating checksum");
        _dialog.SetProgressText("");
        _dialog.SetWorkingOnText("");
        return true;
    }

    public bool
    startRemoveFileList()
    {
        // Resets the last reported percentage to match the "0%" text.
        _lastProgress = 0;
        _dialog.AddStatusText("Reading file list");
        _dialog.SetProgressText("0%");
        return true;
    }

    public bool
    endRemoveFileList()
    {
        _dialog.AddStatusText("Done reading file list");
        _dialog.SetProgressText("");
        _dialog.SetWorkingOnText("");
        return true;
    }

    public int
    finishPatch()
    {
        _dialog.AddStatusText("Patching finished");
        _dialog.SetProgressText("");
        _dialog.SetWorkingOnText("");
        return _returnValue;
    }
}
