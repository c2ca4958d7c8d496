/*
 * Checks that ProgressDlg, shown modally, raises ProgressEvent, and that ProgressValue keeps 40
 * when 150 is set after it.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PDF3DAuto.Tests
{
    public class ProgressDlgTests
    {
        [Fact]
        public void ShownModallyItRunsTheSubscriberAndShowsTheValueItReports()
        {
            Ui.Run(form =>
            {
                var dialog = new ProgressDlg();
                int shown = -1;
                dialog.ProgressEvent += (sender, args) =>
                {
                    args.ProgressValue = 40;
                    args.ProgressValue = 150;
                    shown = args.ProgressValue;
                    // Close goes through Invoke so that it runs on the dialog's thread, whichever
                    // thread raised the event; closing ends ShowDialog.
                    dialog.Invoke(new Action(dialog.Close));
                };
                // Closes the dialog if the subscriber never runs, so that the test fails instead of hanging.
                var stop = new Timer { Interval = 10000 };
                stop.Tick += (s, e) => { stop.Dispose(); dialog.Close(); };
                stop.Start();
                dialog.ShowDialog(form);
                stop.Dispose();
                // A value of 40, rather than 150 or the initial -1, shows both that the subscriber
                // ran and that the second value was not taken.
                Assert.Equal(40, shown);
            });
        }
    }
}
