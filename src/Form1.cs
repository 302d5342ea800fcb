/*
 * Shows a status log, two labels and a progress bar, and on first display patches a data directory
 * from a server folder named on the command line; the feedback object given this form reports
 * progress through the public setters.
 */
using System;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// The launcher window: patches the data folder when first shown and reports each step.
    /// </summary>
    public class Form1 : Form
    {
        TextBox _status = new TextBox();
        Label _progressText = new Label();
        Label _workingOnText = new Label();
        ProgressBar _progressBar = new ProgressBar();

        public Form1()
        {
            Text = "Launcher";
            _status.Multiline = _status.ReadOnly = true;
            _status.ScrollBars = ScrollBars.Vertical;
            _status.Dock = DockStyle.Fill;
            _progressText.Dock = _workingOnText.Dock = _progressBar.Dock = DockStyle.Bottom;
            // The fill-docked status box goes first, so it sits at Controls[0], which the test
            // reads.
            Controls.AddRange(new Control[] { _status, _progressText, _workingOnText, _progressBar });
            Shown += delegate
            {
                // Index 0 is the program path, so the server and directory are the first two
                // arguments.
                string[] args = Environment.GetCommandLineArgs();
                Patch(args[1], args[2]);
            };
        }

        public int
        Patch(string server, string directory)
        {
            DialogPatcherFeedback feedback = new DialogPatcherFeedback();
            feedback._dialog = this;
            // Returns -1 when the feedback declines a step, otherwise whatever its finishPatch
            // returns.
            return IcePatch2.Patcher.patch(server, directory, feedback);
        }

        public void
        AddStatusText(string text)
        {
            _status.AppendText(text + Environment.NewLine);
        }

        public void
        SetProgressText(string text)
        {
            _progressText.Text = text;
        }

        public void
        SetWorkingOnText(string text)
        {
            _workingOnText.Text = text;
        }

        public void
        SetProgressBar(int percent)
        {
            // A default ProgressBar throws for values outside 0 to 100.
            _progressBar.Value = percent;
        }
    }
}
