/*
 * Checks that PDF3DForm.MsgBox hands back the pressed button, and that a run in advanced mode with
 * an empty annotation number stops with an Error box before the template is copied to its output.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PDF3DAuto.Tests
{
    public class MsgBoxTests
    {
        [Fact]
        public void ShowReturnsThePressedButton()
        {
            Ui.Run(form =>
            {
                Ui.Answer("Cancel");
                Assert.Equal(DialogResult.Cancel,
                    PDF3DForm.MsgBox.Show(form, "text", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question));
                Assert.Equal("Confirm", Ui.LastBox);
            });
        }

        [Fact]
        public void AnEmptyAnnotationNumberStopsTheRunBeforeTheCopy()
        {
            string dir = Ui.Folder("template.pdf", "a.stl", "b.stl");
            Ui.Run(form =>
            {
                Ui.Select(form, dir, "a.stl", "b.stl");
                Ui.Get<RadioButton>(form, "multiButton").Checked = true;
                // DBNull leaves b.stl's number cell empty.
                Ui.Get<DataSet>(null, "fileSet").Tables["3dfile"].Rows[1]["アノテーション番号"] = DBNull.Value;

                Ui.Answer("OK");
                Ui.Click(form, "run_button_Click");
                Assert.Equal("Error", Ui.LastBox);
                // template_3D.pdf is the output the run derives from template.pdf, so its absence
                // shows the check comes before the copy.
                Assert.False(File.Exists(Path.Combine(dir, "template_3D.pdf")));
            });
        }
    }
}
